/*
 * Master page that configures three policy hyperlinks on each request. Page_PreLoad points
 * HyperLink1, HyperLink2 and HyperLink3 at their .aspx pages and carries over any "dest" query
 * value; it also applies the theme from General.LoadTheme. Page_Load shows or hides each link from
 * an application setting. When the application is marked live, it also passes the response to
 * UIUtils.NoCache. HyperLink1's target is set in both handlers, so whichever runs last decides it.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;


public partial class MasterPg_New : System.Web.UI.MasterPage
{
    #region "Properties"

    #endregion "Properties"


    protected void Page_Load( object sender,  System.EventArgs e )
    {
        // Encoded download path of the policy PDF, built from
        // GlobalFunctions.ApplicationDownloadPath.
        HyperLink1.NavigateUrl = SpineCommon.UIUtils.EncodeData(GlobalFunctions.ApplicationDownloadPath +"PrivacyPolicy.pdf");
        ConfigurationManager.AppSettings["UserAgreement"].ToString();
        // This is an exact, case-sensitive match on "Yes", unlike the two settings below, which
        // are lower-cased first.
        if (ConfigurationManager.AppSettings["UserAgreement"].ToString() == "Yes")
        {
            HyperLink3.Visible = true;
        }
        else
        {
            HyperLink3.Visible = false;
        }
        if (ConfigurationManager.AppSettings["PrivacyPolicy"].ToString().ToLower() == "yes")
        {
            HyperLink1.Visible = true;
        }
        else
        {
            HyperLink1.Visible = false;
        }
        if (ConfigurationManager.AppSettings["DisclaimerAgreement"].ToString().ToLower() == "yes")
        {
            HyperLink2.Visible = true;
        }
        else
        {
            HyperLink2.Visible = false;
        }
        // ApplicationLive is upper-cased first, so "yes", "Yes" and "YES" all match.
        if(GlobalFunctions.ApplicationLive.ToUpper()=="YES")
        {
            UIUtils.NoCache(Response);
        }
    }

    protected void Page_PreLoad(object sender, EventArgs e)
    {
        string strquery = string.Empty;
        // The dest value is appended as received, so "?dest=abc" turns the first link into
        // "PrivacyPolicy.aspx?dest=abc".
        if (Request.QueryString["dest"] != null)
        {
            strquery = "?dest=" + (Request.QueryString["dest"]);
        }
        HyperLink1.NavigateUrl ="PrivacyPolicy.aspx" + strquery;
        HyperLink2.NavigateUrl = "Disclaimer.aspx" + strquery;
       HyperLink3.NavigateUrl = "UserAgreement.aspx" + strquery;
          Page.Theme = General.LoadTheme();
    }
}
