/*
 * Handles the page's Load event. Without a uid in session it redirects to the login page;
 * otherwise it sets the approver caption from resources, shows the employee token when one exists,
 * then calls autoSubmit.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using SpineBase;
using ESS;
using Microsoft.VisualBasic;
using AjaxControlToolkit;
using AjaxControlToolkit.HTMLEditor.ToolbarButton;
using AjaxControlToolkit.HTMLEditor;
using Microsoft.VisualBasic.FileIO;
using System.Data.SqlClient;
public partial class AppraisalSelf : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["uid"] == null)
        {
            Response.Redirect("~/login.aspx");
        }
        else
        {
            lHOD.Text = Resources.PMSResources.Approver;
            if ((!(Session["emp_token"] == null)))
            {
                lblUserId.Text = Session["emp_token"].ToString();
            }
        }
        // This call runs on every load, postbacks included.
        autoSubmit();
       
    }
}
