/*
 * Shows the user agreement either in an iframe or inline, depending on the request's type value,
 * each time the control loads.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using BridaFen;
using UserSetups;

public partial class UserControls_UserAgreement : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Request's indexer checks the query string, form, cookies and server variables. Any other
        // value also disables the parent's UserAgreement element.
        if (Page.Request["type"] == "iframe")
        {
            iAgreement.Visible = true;
            divAgreement.Visible = false;
        }
        else
        {
            iAgreement.Visible = false;
            divAgreement.Visible = true;

            ((HtmlGenericControl)this.Parent.FindControl("UserAgreement")).Disabled = true; ;
        }
    }

    #region -:Methods:-

    #endregion

}
