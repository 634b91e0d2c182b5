/*
 * Shows or closes the user agreement according to a session flag. Focus opens the agreement
 * document in a new window when the flag is "Show"; otherwise, including when the flag is unset,
 * it runs a script that closes the modal. Both buttons set the flag to "Hide", so later Focus
 * calls close the modal.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_UserAgreement : System.Web.UI.UserControl
{
    SpineCommon.Common objCommon = new SpineCommon.Common();

    public override void Focus()
    {
        if (Session[SessionContext.ShowAgreement] == null)
        {
            objCommon.ShowWindow(this.Page, "ModalUserAgreement.close(); return false;", false);
            return;
        }
        else
        {
            if(Session[SessionContext.ShowAgreement].ToString() == "Show")
            {
                LoadAgreement();
            }
            else
            {
                objCommon.ShowWindow(this.Page, "ModalUserAgreement.close(); return false;", false);
            }
            
        }
    }

    private void LoadAgreement()
    {
        // Opens the agreement document in a new window through a script sent to the page.
        objCommon.ShowWindow(this.Page, "window.open('/UserDocument/08a53a8d-ceec-4359-8fb5-46b4bb29c36c.htm', '_blank');", false);
    }
    
    protected void btnClose_Click(object sender, EventArgs e)
    {
        Session[SessionContext.ShowAgreement] = "Hide";
    }

    protected void btnYes_Click(object sender, EventArgs e)
    {
        Session[SessionContext.ShowAgreement] = "Hide";
    }
}
