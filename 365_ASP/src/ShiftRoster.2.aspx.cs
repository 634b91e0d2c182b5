/*
 * Shows a shift roster report in a grid and lets the user edit one employee's monthly shift entry
 * from a popup. Page_Load sets the report type on the first request and calls DD1. DD1 asks an
 * Employee object for the report data and binds its first table to GridView1. Changing the report
 * type toggles which panels are visible, and saving from the popup updates ESS_CALENDER and then
 * calls DD1 again so the grid shows the new values.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.ApplicationBlocks.Data;
using System.Data.SqlClient;
using DataAccess;
public partial class ShiftRoster : System.Web.UI.Page
{

    /// <summary>
    /// Holds the DataSet from the most recent DD1 call; only its first table is bound.
    /// </summary>
    DataSet ds;
    string strProcName, strFormName;
    /// <summary>
    /// A new page object is created for each request, so on a postback this starts at 0 and
    /// LnkSave_Click reloads it from Session.
    /// </summary>
    int intCompanyId = 0;
    SqlTransaction trns;
    DataSet DS;
    /// <summary>
    /// Filter text set for each report type; the report type change event reassigns it on every
    /// selection change.
    /// </summary>
    string cond = "1=1";

    protected void Page_Load(object sender, EventArgs e)
    {
        // The schema prefix is the first '|'-separated part of LoginUserDetails, so "abc|x|y"
        // gives "abc.[ProcShiftRoster_Report]". A null session value throws here.
        strProcName = Session["LoginUserDetails"].ToString().Split('|')[0].ToString() + ".[ProcShiftRoster_Report]";
        // Takes everything after the last '/', so ".../ShiftRoster.aspx?x=1" gives
        // "ShiftRoster.aspx?x=1".
        strFormName = Request.Url.AbsoluteUri.Substring(Request.Url.AbsoluteUri.LastIndexOf("/") + 1);
        if (!(Page.IsPostBack))
        {
            intCompanyId = Convert.ToInt32(Session["CompanyId"]);
            // Convert.ToInt32 turns a null session value into 0. Both branches therefore give the
            // converted value, and non-numeric text throws.
            ObjEmployee.Company_Id =(Convert.ToInt32(Session["CompId"]) != 0) ? Convert.ToInt32(Session["CompId"]) : 0;
            ObjEmployee.GroupId = (Convert.ToInt32(Session["GroupId"]) != 0) ? Convert.ToInt32(Session["GroupId"]) : 0;
            ObjEmployee.UnitId = (Convert.ToInt32(Session["UnitId"]) != 0) ? Convert.ToInt32(Session["UnitId"]) : 0;
            ObjEmployee.DeptId = (Convert.ToInt32(Session["DeptId"]) != 0) ? Convert.ToInt32(Session["DeptId"]) : 0;
            ObjEmployee.SubDeptId = (Convert.ToInt32(Session["SubDeptId"]) != 0) ? Convert.ToInt32(Session["SubDeptId"]) : 0;
            ObjEmployee.DefaultFlag = Session["GlobalDefaultFlag"].ToString();

            // Index 4 shows the grid and hides the report-from row, matching the visibility that
            // the report type change event sets for that index.
            dpReportType.SelectedIndex = 4;
            cond = "EmpStatus in ('1','2','3','5') and active='Y' and Emp_Cont <> 1";
            // DD1 creates a new Employee object, so only its own assignments reach the query.
            DD1();
        }
            
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // Only the first cell is handled, so controls in the other cells of header, footer and
        // pager rows stay visible.
        System.Web.UI.ControlCollection ctrlCollection = e.Row.Cells[0].Controls;

        if (e.Row.RowType == DataControlRowType.Header || e.Row.RowType == DataControlRowType.Footer || e.Row.RowType == DataControlRowType.Pager)
        {
            for (int i = 0; i <= ctrlCollection.Count - 1; i++)
            {
                System.Web.UI.Control control = e.Row.Cells[0].Controls[i];
                control.Visible = false;
            }
        }
    }
    private void DD1()
    {
        // The extra filter comes from dpReportfrom for index 0 and from the report type's own
        // value for index 1. Every other index sends an empty string.
        string d = "";
        if (dpReportType.SelectedIndex == 0)
        {
            d = dpReportfrom.SelectedValue.ToString();
        }
        else if (dpReportType.SelectedIndex == 1)
        {
            d = dpReportType.SelectedValue.ToString();
        }
        ObjEmployee = new Employee();
        ObjEmployee.CommandType = "Report";
        ObjEmployee.ReportType = dpReportType.SelectedValue.ToString();
        ObjEmployee.ReportFrom = d;
        ObjEmployee.Company_Id =(Convert.ToInt32(Session["CompId"]) != 0) ? Convert.ToInt32(Session["CompId"]) : 0;
        ds = ObjEmployee.FnGetDetails();
        GridView1.DataSource = ds.Tables[0];

        // If binding fails, the user is sent to the filter page instead of seeing an error.
        try
        {
            GridView1.DataBind();
        }
        catch
        {
            Response.Redirect("../Filters.aspx");
        }

        // Counts the rows GridView1 created, not the rows in ds.Tables[0].
        TotalCount.Text = "Total Count : " + GridView1.Rows.Count.ToString();

        lblMsg.Visible = false;
        lblErr.Visible = false;
        if (GridView1.HeaderRow != null)
        {
            // Renders the header row inside a thead section. The null check covers a bind that
            // produced no header.
            GridView1.HeaderRow.TableSection = TableRowSection.TableHeader;
        }


    }
    protected void btnOk_Click(object sender, EventArgs e)
    {
        trns = null;

        // Parameters keep the popup's text out of the SQL text. Rows are matched on employee code,
        // month name and year together.
        string UPDATE = "Update ESS_CALENDER Set DayCount = @DayCount"
                + ",Shift=@Shift Where empcode =@EmpCode And MonthName = @MonthName and YEAR =@Year  ";
        SqlCommand sqlcmd1 = new SqlCommand(UPDATE, con);
        sqlcmd1.Parameters.AddWithValue("@DayCount", TxtMonthlyCount.Text);
        sqlcmd1.Parameters.AddWithValue("@Shift", txtshift.Text);
        // The employee code and month name come from hidden fields holding the row that opened the
        // popup.
        sqlcmd1.Parameters.AddWithValue("@EmpCode", HiddenField1.Value);
        sqlcmd1.Parameters.AddWithValue("@MonthName", HiddenField2.Value);
        // Takes the part after the second '/', so "a/b/2024" gives "2024". Text without two
        // slashes throws an index error, and a non-numeric part throws a FormatException.
        sqlcmd1.Parameters.AddWithValue("@Year", Convert.ToInt32(dtpickerFrom.TxtDate.Text.Split('/')[2]).ToString());

        // The shared connection is opened only when closed, so reusing it with an already open
        // connection does not throw.
        if (con.State == ConnectionState.Closed)
        {
            con.Open();
        }
        sqlcmd1.ExecuteNonQuery();



        // Reloads the grid so the edited DayCount and Shift appear before the popup closes.
        DD1();

        MpeRemarks.Hide();
    }
    protected void BtnRemarkscancel_Click(object sender, EventArgs e)
    {
        // Clears the messages so they are not shown the next time the popup opens.
        LblRemarksErr.Text = "";
        LblRemarksMsg.Text = "";
        LblHealremarksMsg.Text = "";
        LblHealremarksErr.Text = "";
        MpeRemarks.Hide();
    }

    protected void dpReportType_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Index 0 also shows TblSelectRept. Indexes 0 and 1 show the report-from row and reset its
        // selection. Index 3 hides the grid. Indexes 4 to 6 behave alike.
        if (dpReportType.SelectedIndex == 0)
        {
            TblSelectRept.Visible = true;
            trReportFrom.Visible = true;
            BtnSelCol.Visible = true;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
            dpReportfrom.SelectedIndex = 0;
        }
        else if (dpReportType.SelectedIndex == 1)
        {
            trReportFrom.Visible = true;
            BtnSelCol.Visible = true;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
            dpReportfrom.SelectedIndex = 0;
        }
        else if (dpReportType.SelectedIndex == 2)
        {
            trReportFrom.Visible = false;
            BtnSelCol.Visible = true;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
        }
        else if (dpReportType.SelectedIndex == 3)
        {
            trReportFrom.Visible = false;
            BtnSelCol.Visible = false;
            GridView1.Visible = false;
            TblSelectCol.Visible = false;
        }
        else if (dpReportType.SelectedIndex == 4)
        {
            trReportFrom.Visible = false;
            BtnSelCol.Visible = false;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
        }
        else if (dpReportType.SelectedIndex == 5)
        {
            trReportFrom.Visible = false;
            BtnSelCol.Visible = false;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
        }
        else if (dpReportType.SelectedIndex == 6)
        {
            trReportFrom.Visible = false;
            BtnSelCol.Visible = false;
            GridView1.Visible = true;
            TblSelectCol.Visible = false;
        }

        // The five named report values get the status list ('1','5','3','5'). Every other value
        // gets ('1','2','3','5'), the same list Page_Load sets.
        if (dpReportType.SelectedValue.ToString() == "EmployeewiseShiftCountAnalysis")
        {
            cond = "EmpStatus in ('1','5','3','5') and active='Y' and Emp_Cont <> 1";
        }
        else if (dpReportType.SelectedValue.ToString() == "ShiftWiseCountAnalysis")
        {
            cond = "EmpStatus in ('1','5','3','5') and active='Y' and Emp_Cont <> 1";
        }
        else if (dpReportType.SelectedValue.ToString() == "Card/ShiftWiseCountAnalysisReport")
        {
            cond = "EmpStatus in ('1','5','3','5') and active='Y' and Emp_Cont <> 1";
        }
        else if (dpReportType.SelectedValue.ToString() == "EmployeewiseConsolidatedShiftCountAnalysis")
        {
            cond = "EmpStatus in ('1','5','3','5') and active='Y' and Emp_Cont <> 1";
        }
        else if (dpReportType.SelectedValue.ToString() == "MasterWiseHeadCount")
        {
            cond = "EmpStatus in ('1','5','3','5') and active='Y' and Emp_Cont <> 1";
        }

        else
        {
            cond = "EmpStatus in ('1','2','3','5') and active='Y' and Emp_Cont <> 1";
        }
    }
    protected void LnkSave_Click(object sender, EventArgs e)
    {

        // Builds the procedure and form names, but the only action below is writing the user trail
        // entry.
        strProcName = Session["LoginUserDetails"].ToString().Split('|')[0].ToString() + ".[FinalSave_SAP_Trans]";
        strFormName = Request.Url.AbsoluteUri.Substring(Request.Url.AbsoluteUri.LastIndexOf("/") + 1);



        string strErr = "";


        if (intCompanyId == 0)
        {
            intCompanyId = Convert.ToInt32(Session["CompanyId"]);
        }
        // Page.MapPath resolves "UserTrail" relative to this page's folder. Any error text comes
        // back through strErr, and the method does not check it.
        SpineHrcls.User_Information_Transaction(Page.MapPath("UserTrail"), intCompanyId, Convert.ToInt32(Session["UserId"]), Session["UserCategory"].ToString(), Request.RawUrl.Substring(Request.RawUrl.LastIndexOf("/") + 1), "Save Modified Entry", "Success", Session["ClientIp"].ToString(), HttpContext.Current.Request.UserAgent, ref strErr);

    }

}
