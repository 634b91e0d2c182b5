/*
 * Renders a contact-info profile into a literal on first load, after a page-access check; a
 * decoded MgrDesk query value switches the page to the manager layout and shows that employee's
 * profile instead of the current user's.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using BridaFen;
using HRUserSetup;

public partial class ContactInfo : System.Web.UI.Page
{
    EmpInfo objPer;
    PayslipUserSetUp objsetup;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!(IsPostBack))
        {
            //----Screen Access Validation
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                // When access is refused, the heading and profile are left empty.
                return;
            }
            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");

            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                lblHeading.Text = "Contact Details";
            }
            General.GetCurrentEmp();
            objPer = new EmpInfo(Convert.ToString(Session["Provider"]));

            // An empty decoded MgrDesk value means the viewer sees their own profile.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                Literal1.Text = objPer.Call_FillPage(General.GetCurrentEmp(), "Contact Info Profile").ToString();
            }
            else
            {
                // The decoded MgrDesk value must parse as an integer, or Convert.ToInt32 throws a
                // FormatException.
                Literal1.Text = objPer.Call_FillPage(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), "Contact Info Profile").ToString();
            }
        }
    }

    /// <summary>
    /// This runs during PreInit, before Page_Load, which is the only stage where ASP.NET lets both
    /// the master page and the theme be set.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }
}
