/*
 * Shows a grid of holidays for either the signed-in employee or, when the MgrDesk query value
 * decodes to an employee number, for that employee. On the first request, Page_Load checks page
 * access and then fills SqlDataSource1 through EmpPersonalDetail. The grid then raises
 * RowDataBound for each row and DataBound once at the end. RowDataBound relabels the header, turns
 * raw cell text into a date and a weekday name, and shades past dates. DataBound hides the panel
 * and shows a notice when no rows came back.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using BridaFen;
using SpineCommon;
using System.Data.OleDb;
using Microsoft.VisualBasic;

public partial class HolidayList : System.Web.UI.Page
{
    /// <summary>
    /// Created in Page_Load on the first request; its ex field carries any error from the fill
    /// call.
    /// </summary>
    private BridaFen.EmpPersonalDetail obj = null;
    /// <summary>
    /// Grid column positions: the first two columns both hold a date, shown as a date and as its
    /// weekday name.
    /// </summary>
    private const int cDt1 = 0;
    private const int cDt2 = 1;
    private const int cRemarks = 2;
    #region Profile Implementation
    protected new System.Web.Profile.DefaultProfile Profile
    {
        get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
    }
    #endregion

    #region Application Instance
    #endregion

   

    #region Page Events
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = string.Empty;
        // The access check and the data loading run only on the first request, not on postbacks.
        if (IsPostBack == false)
        {
             // Validate page Request
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            GridView1.PageSize = General.GridPageSize;
            obj = new EmpPersonalDetail(Convert.ToString(Session["Provider"]));
            // An empty decoded MgrDesk value loads the signed-in employee's holidays; otherwise
            // the decoded value is read as an employee number, and Convert.ToInt32 throws if it is
            // not numeric.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                obj.CallFill_EmpHolidays(ref SqlDataSource1, General.GetCurrentEmp());
            }
            else
            {
                obj.CallFill_EmpHolidays(ref SqlDataSource1, Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
            }
            if (obj.ex != null)
            {
                Message.ShowError(this, "Contact your website administrator. Please check your server data settings.", "Error");
                obj.ex = null;
            }
        }
    }
    #endregion

    #region Events
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[cDt1].Text = "Date";
            e.Row.Cells[cDt1].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cDt2].Text = "Day<span data-newfeature='407_373_250'></span>";
            e.Row.Cells[cDt2].Width = new Unit(10, UnitType.Percentage);
            e.Row.Cells[cRemarks].Text = "Remarks";
            e.Row.Cells[cRemarks].Width = new Unit(80, UnitType.Percentage);
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[cDt1].Text = GlobalFunctions.FormatDate(e.Row.Cells[cDt1].Text, (int)GlobalFunctions._datetype.DateOnly);
            // With Sunday as the first day, Weekday returns 1 for a Sunday, and WeekdayName with
            // the same setting maps 1 back to Sunday.
            e.Row.Cells[cDt2].Text = DateAndTime.WeekdayName((int)DateAndTime.Weekday(Convert.ToDateTime(e.Row.Cells[cDt2].Text), Microsoft.VisualBasic.FirstDayOfWeek.Sunday), false, Microsoft.VisualBasic.FirstDayOfWeek.Sunday);
            // Parses the date text after it has been reformatted above; any date before today is
            // shaded as already passed.
            if (Convert.ToDateTime(e.Row.Cells[cDt1].Text) < DateTime.Today.Date)
            {
                e.Row.BackColor = Color.LightYellow;
                e.Row.Height =  new Unit(32, UnitType.Pixel);
            }
        }
    }
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            Message.ShowInfo(this, "No details available", "Info");
            pnlHolidayPassed.Visible = false;
        }
        else
        {
            lblMsg.Text = string.Empty;
            pnlHolidayPassed.Visible = true;
        }
    }
    #endregion
}
