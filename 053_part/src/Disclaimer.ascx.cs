/*
 * Lets a host page show the disclaimer popup on demand by calling OpenPopup, which shows
 * mpDisclaimer.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    public void OpenPopup()
    {
        this.mpDisclaimer.Show();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
