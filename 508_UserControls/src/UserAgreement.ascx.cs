/*
 * Shows an agreement panel when the session holds agreement status "5", except on the registration
 * page. Agreeing sets the stored status to 6 for the session's user and branch and hides the
 * panel. Cancelling clears the whole session and leaves the site area. The privacy policy and
 * disclaimer buttons swap the agreement panel for the matching panel.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineDBAccess;
using System.Data.SqlClient;

public partial class UserControls_UserAgreement : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // The path is lower-cased before the comparison, so the registration page is skipped
        // whatever the URL's letter case.
        if (Request.Url.AbsolutePath.ToString().ToLower() != "/spinehr8/dashboard/reg.aspx")
        {
            if (Session["AggStatus"] != null)
            {
                if (Session["AggStatus"].ToString() == "5")
                {
                    popup();
                }
            }
        }
    }
    /// <summary>
    /// Because popup checks the status itself, calling it from outside still shows the panel only
    /// for status "5"; it never hides the panel.
    /// </summary>
    public void popup()
    {
        if (Session["AggStatus"].ToString() == "5")
        {
            mycontent.Visible = true;
        }
    }
    protected void btnagree_Click(object sender, EventArgs e)
    {
        String sql = "";
        
        // Single quotes in the session values are doubled before they are placed inside the quoted
        // SQL literals.
        sql = "Update DACOL7A set DA_AGREEMENT_STATUS=6 where DA_EMP_CODE='" + Session["AggUser"].ToString().Replace("'", "''") + "' and DA_BRHCODE='" + Session["AggBranch"].ToString().Replace("'", "''") + "'";

        SQLServer dbtr = new SQLServer();

        dbtr.ExecuteNonQuery(sql);
        mycontent.Visible = false;

    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        mycontent.Visible = false;
        // The session is emptied before the redirect, so the next page sees no login values.
        Session.RemoveAll();

        HttpContext.Current.Response.Redirect("/SpineHR/default.aspx");
    }
    
    protected void btnpp_Click(object sender, EventArgs e)
    {
        PrivacyPolicy.Visible = true;
        mycontent.Visible = false;
    }
    protected void btndisc_Click(object sender, EventArgs e)
    {
        Disclaimer.Visible = true;
        mycontent.Visible = false;
    }
}
