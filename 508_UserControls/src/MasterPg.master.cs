/*
 * Fills the master page header from session values on the first load and may send dashboard
 * visitors to a shift acknowledgement page. Content pages can call HideMenu to hide panel4.
 * Page_Load does its work only when the request is not a postback. In that pass it clears browser
 * adapters for WebKit user agents and sets the branch, greeting and role labels. It writes an
 * audit entry when a "mode" query value is present, then redirects through Navigator depending on
 * UserTypeList and on whether a referrer exists.
 */
using SpineBLL;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using SpineCommon;

public partial class MasterPg : System.Web.UI.MasterPage
{
    /// <summary>
    /// Content pages call this through their Master reference to hide the menu panel; it changes
    /// visibility for the current render only.
    /// </summary>
    public void HideMenu()
    {
        panel4.Visible = false;
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        #region
        if (!IsPostBack)
        {
            // The check clears every adapter registered for this browser, so controls render their
            // own default markup for WebKit agents.
            if (Request.UserAgent.IndexOf("AppleWebKit") > 0)
                Request.Browser.Adapters.Clear();

            // A non-null referrer marks the request as reached from another page; this flag is the
            // only thing that stops the tab shift redirect further down.
            bool isTabInSession = false;
            if (Request.UrlReferrer != null)
            {
                isTabInSession = true;
            }

            lblerr.Text = "";
            // The branch label is shown with the branch description only when neither department
            // comparison below matches; otherwise it is hidden.
            if (PublicFunctions.CheckSession())
            {
                if ((Session["UserBranch"].ToString() == "00000000") && (Session["DEPTID"].ToString() == null))
                {
                    lblbranch.Visible = false;
                }
                else if (Session["DEPTID"].ToString() == "00000000")
                {
                    lblbranch.Visible = false;
                }
                else
                {
                    lblbranch.Visible = true;
                    lblbranch.Text = "(" + LoginBranch.GetbranchDescription(Session["UserBranch"].ToString()) + ")";
                }
            }
            // The greeting needs both a UserName entry and a non-empty Emp_Code; Convert.ToString
            // turns a missing Emp_Code into an empty string, so that case skips the greeting.
            if (Session["UserName"] != null && Convert.ToString(Session["Emp_Code"]) != "")
            {
                lblWelcome.Text = "Hi, " + SpineCommon.PublicFunctions.GetEmpNameReverse(Session["Emp_Code"].ToString());
            }
            // The role label sits inside LoginView1's active template, so it is looked up by ID
            // and may be null when a different template is shown.
            Label lblUserRole = (Label)LoginView1.FindControl("lblUserRole");
            if (lblUserRole != null)
            {
                lblUserRole.Text = UAMaccess.GetRoleName(Session["User_Role"].ToString());
            }

            // An audit entry is written only for requests whose URL carries a "mode" query
            // parameter.
            if (Request.QueryString["mode"] != null)
            {
                AuditLog.WriteLog(Session["UserID"].ToString(), Request, HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority), Convert.ToInt32(Session["UserID"]), Context);
            }

            if (Session["UserShiftList"] != null && Session["UserTypeList"] != null && !IsPostBack)
            {
                // With UserTypeList 1 on the dashboard path, this redirect is attempted first. The
                // tab redirect below is reached only if Navigator.CallPageLink returns.
                if (Convert.ToInt32(Session["UserTypeList"]) == 1 && Request.Url.AbsolutePath == "/SpineHR8/mydashboard.aspx")
                {
                    Navigator.CallPageLink("MasterPg_Load:ShiftAcknowledge.aspx?mode=ShiftAcknowledge", "LoginPage");
                }

                // UserTypeList -1 or 1 on the dashboard path leads to the tab acknowledgement
                // page, but only when the request had no referrer.
                if ((Convert.ToInt32(Session["UserTypeList"])==-1 || Convert.ToInt32(Session["UserTypeList"]) == 1) && Request.Url.AbsolutePath == "/SpineHR8/mydashboard.aspx")
                {
                    if (!isTabInSession)
                    {
                        Navigator.CallPageLink("MasterPg_Load:TabShiftAcknowledge.aspx?mode=TabShiftAcknowledge", "LoginPage");
                    }
                }
            }
        }
        #endregion
    }
}
