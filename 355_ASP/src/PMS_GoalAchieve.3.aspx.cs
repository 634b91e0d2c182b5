/*
 * Lets the goal-achievement page load only when an EmpID session value exists and redirects to
 * Login.aspx otherwise. On the first non-postback load it copies session and query-string values
 * into the page's hidden fields.
 */
using System;
using clsPMS;
using clsUserSetupDB; 
using clsCommon;

public partial class PMS_GoalAchieve : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["EmpID"] == null)
        {
            Response.Redirect("Login.aspx");
        }
        else
        {
            if (!Page.IsPostBack)
            {
                // Runs only on the first load; on postbacks the hidden fields keep their values
                // through the posted form.
                SessInfo_Holdget_Values();
            }
        }
    }

    #region Session Info

    public void SessInfo_Holdget_Values()
    {
        if (Session["EmpID"] != null)
        {
            hdnEmp.Value = Session["EmpID"].ToString();
        }
        
        ViewState["filtercondition"] = Request.QueryString["filtercond"];
        // Requires Session["FilterCond"] to be set, since ToString is called on it directly.
        hdnFilterCond.Value = Session["FilterCond"].ToString();

        // Falls back to "x" when the query string has no req parameter.
        hdnCallFrm.Value = Request.QueryString["req"] == null ? "x" : Request.QueryString["req"].ToString();
    }

    #endregion

}
