/*
 * Handles the interview page's server events. Page_Load first checks a rights key and redirects
 * users who fail it. On the first request it loads form codes and module rights for the session
 * user, then binds the employee list with a placeholder row at the top. Both drop-down change
 * handlers call ProcessCheckBoxIDs, so either list change leads to the same processing.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineBLL.Recruitment;
using OracleClient;
using System.Data.OleDb;

public partial class InterviewMast : clsRecrPage
{
    string sql, BL, BU, Location, AL, sStatus, LogicalOperator, UserLocation;
    intDBCommonClass intDb = new intDBCommonClass();
    Connection Con = new Connection();
    string uid;
    string Age, Doj, uid1;
    DateTime dt;
    clsDBUtil du = new clsDBUtil();
    Otherfunctions fn = new Otherfunctions();
    private string sAction = "CREATE";
    string strSessionUserId;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!CyleZa.ValidForRights("IFFu11bS5lzJ9znZ6qZpIYufuwIT4tYM"))
        {

            // Response.Redirect with one argument ends the response, so no further page code runs
            // for a user without rights.
            Response.Redirect("~/UnAuthorized.aspx?strMess=E0001");

        }
        else
        {
            // Setup runs only on the first request. On postbacks the bound list keeps its items
            // through view state.
            if (!IsPostBack)
            {
                appformkeysBLL objappformkeysBLL = new appformkeysBLL(strAppPath, Int32.Parse(applicationcoreBLL.getapplicationid()));
                hdnaformkey.Value = objappformkeysBLL.getformcode();
                objAppRightsBLL = new appmodulerightsBLL(Int32.Parse(applicationcoreBLL.getapplicationid()));
                // Reads Session["spineuserid"] with no null check, so the session must already
                // hold that key.
                AppRightsDV = objAppRightsBLL.getappmodulerights(hdnaformkey.Value, Session["spineuserid"].ToString());
                partialemployeeBLL objemployeeBLL = new partialemployeeBLL();
                DataTable dt = new DataTable();
                uid = (string)Session["uid"];
                hdnformkey.Value = objappformkeysBLL.getformcode();
                AppRightsDV = new appmodulerightsBLL(Int32.Parse(applicationcoreBLL.getapplicationid())).getappmodulerights(hdnformkey.Value, Session["spineuserid"].ToString());
                dt = objemployeeBLL.getemployeedetails();
                DataRow dr = dt.NewRow();
                // The placeholder needs column 0 to accept an Int64 and column 1 to accept text.
                // Inserting it at index 0 makes "---Select---" the default choice, with value -1.
                dr[0] = Convert.ToInt64("-1");
                dr[1] = "---Select---";
                dt.Rows.InsertAt(dr, 0);
                drpEmpName.DataSource = dt;
                drpEmpName.DataTextField = "empname";
                drpEmpName.DataValueField = "empid";
                drpEmpName.DataBind();
                btncancel.Visible = false;
            }
        }
    }
    #region Dataload
    public void dataload()
    {
    }
    #endregion

    /// <summary>
    /// Runs after the list's AutoPostBack posts the form.
    /// </summary>
    protected void drpEmpName_SelectedIndexChanged(object sender, EventArgs e)
    {

        ProcessCheckBoxIDs();
    }

    protected void drpStatus_SelectedIndexChanged(object sender, EventArgs e)
    {

        ProcessCheckBoxIDs();
    }

    #region Web Form Designer generated code
    override protected void OnInit(EventArgs e)
    {
        base.OnInit(e);
    }
    #endregion
}
