/*
 * Serves the statutory details view of an employee. On the first request, Page_Load checks page
 * access and sets the heading from the menu title. On every request, including postbacks, it
 * builds the employee objects from the session's Provider value. It then fills Literal1 for the
 * current employee or for the employee id decoded from MgrDesk. Any exception is stored globally
 * and the user is redirected to the error page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using BridaFen;
using SpineCommon;

public class StatutoryDetails : System.Web.UI.Page, IRequiresSessionState
{
    protected Label lblHeading;
    protected Label lblMsg;
    protected Literal Literal1;

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A nonzero result ends the load before any content is filled. This check runs only on
            // the first request.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) != 0)
            {
                return;
            }

            lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
        }
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        try
        {
            General.GetCurrentEmp();
            objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));

            objEmpinfo.Provider = Convert.ToString(Session["Provider"]);
            // An empty decoded MgrDesk value selects the current employee. Otherwise the decoded
            // text must parse as an Int32, and a failure there reaches the catch block.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                Literal1.Text = objEmpinfo.Call_FillPage(General.GetCurrentEmp(), "Statutory Details").ToString();
                return;
            }
            else
            {
                Literal1.Text = objEmpinfo.Call_FillPage(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), "Statutory Details").ToString();
            }
            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
        
            
       
        
    }
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo = null;
    protected void Page_DataBinding(object sender, EventArgs e)
    {
    }
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


}
