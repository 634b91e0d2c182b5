/*
 * Loads once, skipping postbacks, asks a new PageNavBar for its "LibVersion" entry and keeps it in
 * the protected libVersion field, which the master page markup can read.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.IO;

public partial class Master : System.Web.UI.MasterPage
{
    protected String libVersion;
    protected StreamReader srChgLog;
    protected StreamReader srNavBar;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            PageNavBar objPageNavBar = new PageNavBar();
            libVersion = objPageNavBar.GetNavBarData("LibVersion");
        }
    }
}
