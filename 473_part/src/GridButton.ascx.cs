/*
 * Code-behind for a user control; its Page_Load handler runs no code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data.SqlClient;

public partial class UserControls_GridButton : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
             
    }
}
