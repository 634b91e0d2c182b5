/*
 * Sets the Process mode page's label: an error when the request has reqFail set to "1", otherwise
 * the period stored in session, or nothing if either session date is missing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
public partial class ProcessMode : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Convert.ToString(Request["reqFail"]) == "1")
        {
            lblProcessMode.Text = "<span style='color:red;'>!! Failed to validate Process mode access.</span>";
        }
        else
        {
            // Both dates must be in session, or the label is left unchanged.
            if (Session["ProcessModeFromDate"] != null && Session["ProcessModeToDate"] != null)
            {
                lblProcessMode.Text = "This application is in Process mode for Period " + Session["ProcessModeFromDate"] + " to " +
                        Session["ProcessModeToDate"] + "<br/>Try again after " + Session["ProcessModeToDate"];
            }
        }
        
    }
}
