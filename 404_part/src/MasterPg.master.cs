/*
 * Guards every page that uses this master: a session with no employee number is sent to
 * Login.aspx, and otherwise the theme and menu values are copied from session into fields and
 * "smpime" defaults to "no". A connection object already in session is reused. On a first,
 * non-popup request with none cached, a connection is built from the session's user name and
 * decoded password and stored under two session keys; if that fails, both keys are cleared and the
 * user returns to login. btnChangeTab_Click repeats the session reads, and the other handlers are
 * empty.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class MasterPg : System.Web.UI.MasterPage
{

    string StrMenuXml = "";
    string sTheme = "";


    protected void Page_Load(object sender, EventArgs e)
    {
        BosCommon.CommonControls CtrlCom;
        CtrlCom = new BosCommon.CommonControls();

        // Response.Redirect with one argument ends the request, so the session reads below only
        // run for a signed-in employee.
        if (Session["empno"] == null)
        {
            Response.Redirect("Login.aspx");
        }
        sTheme = Session["Theme"].ToString();
        if (Session["TraceMenu"] != null)
        {
            StrMenuXml = Session["TraceMenu"].ToString();
        }
        if (Session["smpime"] == null)
        {
            Session["smpime"] = "no";
        }

        // Reusing the cached object keeps one connection per session, because a new one is built
        // further down only when none is cached.
        if (Session["S_SqlConnection"] != null)
            Con = (SQLFns)Session["S_SqlConnection"];

        #region Load Menu
        
        if (!IsPostBack)
        {
            // Keeps the part of Emp_Name before the first dash and appends the employee number, so
            // "NAME-DEPT" with empno "E01" shows "NAME-E01".
            LabelUserName.Text = Session["Emp_Name"].ToString().Split('-')[0] + "-" + Session["empno"];

            string strUserName = "";
            string strUserPass = "";

            if (Session["UserName"] != null)
                strUserName = Session["UserName"].ToString();

            if (Session["password"] != null)
                strUserPass = BosCommon.CommonControls.Decode(Session["password"].ToString());

            if (Request.QueryString["PopupReq"] == null && ((Session["S_SqlConnection"]) == null) )
            {
                // The session lifetime is raised to 360 minutes only when a new connection is
                // about to be made.
                Session.Timeout = 360;

                if ((strUserPass != "") && (strUserName != ""))
                {
                    int runOut = 0;

                    Con = new SQLFns(strUserName, strUserPass, "SELECT Con_Str FROM App_Data_Con WHERE App_Con_Name='SPINConnLogin'", ref runOut);

                    // The constructor reports through runOut: zero counts as success and any other
                    // value is handled as a failure.
                    if (runOut == 0)
                    {
                        Session["S_SqlConnection"] = Con;
                        Session["SQLFns"] = Con;
                    }
                    else
                    {
                        Session["S_SqlConnection"] = null;
                        Session["SQLFns"] = null;
                        if (Session["empno"] != null)
                            Response.Redirect("Login.aspx");
                        else
                        {
                            Session["S_SqlConnection"] = null;
                            Session["SQLFns"] = null;
                        }
                    }

                }
            }

        }

        #endregion Load Menu
    }
    protected void btnChangeTab_Click(object sender, EventArgs e)
    {
        if (Session["empno"] == null)
        {
            Response.Redirect("Login.aspx");
        }
        sTheme = Session["Theme"].ToString();
        if (Session["TraceMenu"] != null)
        {
            StrMenuXml = Session["TraceMenu"].ToString();
        }
        if (Session["smpime"] == null)
        {
            Session["smpime"] = "no";
        }

        #region Load Menu
        if (!IsPostBack)
        {
            LabelUserName.Text = Session["Emp_Name"].ToString().Split('-')[0] + "-" + Session["empno"];
        }
        #endregion Load Menu
    }
    public void btnAddOn_Click(object sender, EventArgs e)
    {

    }

    protected void DataGrid1_ItemCommand(object source, DataGridCommandEventArgs e)
    {

    }


    protected void CommandThemeSel(Object sender, CommandEventArgs e)
    {

    }

    protected void ddlLinks_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

}
