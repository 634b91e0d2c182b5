/*
 * Fills the organization name and current year literals each time the control loads.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class UserControls_Disclaimer : System.Web.UI.UserControl
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string org = SettingsData.OrgnName;


        ltrOrgName.Text = org;
        ltrYear.Text = DateTime.Now.Year.ToString();

    }
}
