/*
 * Provides a disclaimer user control whose Focus override and close-button handler do nothing, so
 * calling Focus on it has no effect.
 */
using System;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    public override void Focus()
    {
        
    }
    protected void btnClose_Click(object sender, EventArgs e)
    {
        
    }
}
