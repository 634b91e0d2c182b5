/*
 * Renders an employee's personal details profile. On first load it checks page access and sets the
 * menu title. On every load it writes the profile markup into Literal1, for the current employee
 * or for the one named by the MgrDesk query value. Errors go to ErrorPage.aspx.
 */
using System;
using SpineCommon;
using BridaFen;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;



public partial class PersonalInfo : System.Web.UI.Page
{
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // A zero result ends Page_Load, so nothing is rendered; postbacks skip this check.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            Label9.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
        }

        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmpinfo.Provider = Convert.ToString(Session["Provider"]);
        try
        {
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                Literal1.Text = objEmpinfo.Call_FillPage(General.GetCurrentEmp(), "Personal Details Profile").ToString();
            else
                Literal1.Text = objEmpinfo.Call_FillPage(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), "Personal Details Profile").ToString();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("LeaveStdSetting.aspx", true);
    }
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET only accepts a theme assigned during PreInit.
        this.Page.Theme = General.LoadTheme();
    }
}
