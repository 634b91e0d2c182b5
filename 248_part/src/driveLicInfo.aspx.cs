/*
 * Shows the driving license rows for one employee in a grid. By default that employee is the
 * signed-in user; when the MgrDesk query value decodes to a non-empty string, it is the employee
 * code carried in that value. PreInit uses the same query value to pick the master page and theme.
 * Page_Load checks access on the first request and then fills SqlDataSource1 through
 * EmpPersonalDetail on every request. The grid's row events hide bookkeeping columns, set header
 * captions and reformat dates and Y/N flags.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using BridaFen;

public partial class driveLicInfo : System.Web.UI.Page
{
    /// <summary>
    /// Zero-based cell positions in GridView1 rows; they must match the column order the data
    /// source returns, or the hiding and reformatting below will act on the wrong cells.
    /// </summary>
    private const Int32 gvSrNo = 0;
    private const Int32 gvMemName = 1;
    private const Int32 gvDrvLicenseNo = 2;
    private const Int32 gvLicIssueDate = 3;
    private const Int32 gvLicExpDate = 4;
    private const Int32 gvTwoWheeler = 5;
    private const Int32 gvThreeWheeler = 6;
    private const Int32 gvFourWheeler = 7;
    private const Int32 gvVehicleDet = 8;
    private const Int32 gvEmpcode = 9;
    private const Int32 gvSortOrder = 10;
    /// <summary>
    /// Both helpers are rebuilt in Page_Load on every request from the session's Provider value, so
    /// they carry nothing across postbacks.
    /// </summary>
    EmpPersonalDetail obj;
    EmpInfo objEmpinfo;
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!Page.IsPostBack)
        {
            // Access is checked only on the first request; a result of 0 ends Page_Load here,
            // before any data is loaded, while postbacks skip the check.
            if (General.ValidatePageAccess((Request.AppRelativeCurrentExecutionFilePath) + (Request.Url.Query)) == 0)
            {
                return;
            }

            Label12.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            // The menu title looked up from mnusr is replaced by a fixed caption whenever the page
            // is opened with a non-empty MgrDesk value.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
            {
                Label12.Text = "Driving Licenses Details";
            }
        }
        // This runs on postbacks too, so the data source is refilled on each request.
        obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
        objEmpinfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        objEmpinfo.Provider = Convert.ToString(Session["Provider"]);

        try
        {
            // An empty decoded MgrDesk value selects the current employee's own records; otherwise
            // the decoded text must convert to an Int32 employee code, and text that does not
            // throws into the catch below.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.CallFill_PersonalDetail(General.GetCurrentEmp());
                obj.CallFill_DrivingLicWithEmpCode(ref SqlDataSource1, Convert.ToInt32(General.GetCurrentEmp()));
            }
            else
            {
                obj.CallFill_PersonalDetail(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                obj.CallFill_DrivingLicWithEmpCode(ref SqlDataSource1, Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));

            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Response.Redirect with one argument ends the current response, so nothing after it
            // runs.
            Response.Redirect("ErrorPage.aspx");
        }
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("LeaveStdSetting.aspx", true);
    }

    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // The master page can only be changed in PreInit, before the control tree is built, so the
        // manager-desk layout is chosen here rather than in Page_Load.
        if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) != "")
        {
            this.MasterPageFile = "~/MISHR/ManagerDesk.master";
        }
        this.Page.Theme = General.LoadTheme();
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // DataBound fires after binding, so a zero row count means the query returned nothing, and
        // an info message is shown instead.
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this.Page, "No details available", "Info");
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Hidden columns are hidden in header and data rows alike, so headings stay aligned with
        // their cells.
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[gvSrNo].Visible = false;
            e.Row.Cells[gvSortOrder].Visible = false;
            e.Row.Cells[gvEmpcode].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            

            e.Row.Cells[gvDrvLicenseNo].Text = "License No.";
            e.Row.Cells[gvLicIssueDate].Text = "Issue Date";
            e.Row.Cells[gvLicExpDate].Text = "Expiry Date";
            e.Row.Cells[gvTwoWheeler].Text = "Two Wheeler"; 
            e.Row.Cells[gvThreeWheeler].Text = "Three Wheeler";
            e.Row.Cells[gvFourWheeler].Text = "Four Wheeler";
            e.Row.Cells[gvVehicleDet].Text = "Vehicle Detail";
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Dates are reformatted only when the decoded cell text is non-empty.
            if (Server.HtmlDecode(e.Row.Cells[gvLicIssueDate].Text) != "")
            {
                e.Row.Cells[gvLicIssueDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[gvLicIssueDate].Text, 6);
            }
            if (Server.HtmlDecode(e.Row.Cells[gvLicExpDate].Text) != "")
            {
                e.Row.Cells[gvLicExpDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[gvLicExpDate].Text, 6);
            }
            // Y becomes Yes and N becomes No; any other value, including an empty cell, is left as
            // bound.
            if (Server.HtmlDecode(e.Row.Cells[gvTwoWheeler].Text) == "Y")
            {
                e.Row.Cells[gvTwoWheeler].Text = "Yes";
            }
            else if (Server.HtmlDecode(e.Row.Cells[gvTwoWheeler].Text) == "N")
            {
                e.Row.Cells[gvTwoWheeler].Text = "No";
            }
            if (Server.HtmlDecode(e.Row.Cells[gvThreeWheeler].Text) == "Y")
            {
                e.Row.Cells[gvThreeWheeler].Text = "Yes";
            }
            else if (Server.HtmlDecode(e.Row.Cells[gvThreeWheeler].Text) == "N")
            {
                e.Row.Cells[gvThreeWheeler].Text = "No";
            }
            if (Server.HtmlDecode(e.Row.Cells[gvFourWheeler].Text) == "Y")
            {
                e.Row.Cells[gvFourWheeler].Text = "Yes";
            }
            else if (Server.HtmlDecode(e.Row.Cells[gvFourWheeler].Text) == "N")
            {
                e.Row.Cells[gvFourWheeler].Text = "No";
            }
            
        }
    }

}
