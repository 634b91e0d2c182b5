/*
 * Shows one employee's past leave applications, or past leave encashment requests, in a read-only
 * grid. On the first load, Page_Load reads the "paralist" query value into mLeaveAppType and
 * decodes the employee code from "app". It then has HRLeave.LeaveAdjustment (for "LEncash") or
 * HRLeave.EmpLeaveApp configure SqlDataSource1, and binds GridView1. The binding raises
 * GridView1_RowDataBound for each row, which reads mLeaveAppType again to pick one of two layouts,
 * then GridView1_DataBound shows a message when no rows came back.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data.OleDb;
using System.Data.Odbc;
using HRLeave;
using SpineCommon;
public partial class Leave_ShowPastLeaveHistory : System.Web.UI.Page
{

    #region "GridEntryTrans_Columns_Index"
    /// <summary>
    /// Cell positions in the encashment grid. Of these, only cE_LeaveType is also used in the other
    /// layout, where it hides cell 4.
    /// </summary>
    private const int cE_TransNo = 0;
    private const int cE_RequestDate = 1;
    private const int cE_emp_t_code = 2;
    private const int cE_emp_name = 3;
    private const int cE_LeaveType = 4;
    private const int cE_EnchDays = 5;
    private const int cE_AppType = 6;
    private const int cE_Remark= 7;
    private const int cE_Appr_Remark = 8;
    private const int cE_AppStatus = 9;
    #endregion

    /// <summary>
    /// Set only in Page_Load, and read by the row handler while DataBind runs in the same request,
    /// so its value decides the grid layout.
    /// </summary>
    string mLeaveAppType = "";
    /// <summary>
    /// Only one of obj and objLeaveAdjustment is created per request, depending on the branch
    /// Page_Load takes.
    /// </summary>
    private HRLeave.EmpLeaveApp obj = null;
    private HRLeave.LeaveAdjustment objLeaveAdjustment = null;
    int Emp_Code = 0;    

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // Puts the shared page size in a hidden field so the rendered page can read it.
            hdnGridPageSize.Value = Convert.ToString(General.GridPageSize);
            
            // Without "paralist" no data source is configured and the grid is never bound.
            if (Request.QueryString["paralist"] != null)
            {
              

                 mLeaveAppType = Convert.ToString(Request["paralist"] ?? ""); 
                if (mLeaveAppType == "LEncash")
                {
                    // Conversion.Val parses the leading number of the decoded text and gives 0 for
                    // "" or non-numeric text. The ?? "" covers a null decode result, and
                    // Convert.ToInt32 rounds the double Val returns.
                    Emp_Code = Convert.ToInt32(Conversion.Val(General.DecodeData(Request["app"]) ?? ""));
                    lblTitle.Text = "Past Leave Encashment History";
                    objLeaveAdjustment = new HRLeave.LeaveAdjustment(Convert.ToString(Session["Provider"]));
                    objLeaveAdjustment.GetEmpSql( ref SqlDataSource1, "History", Emp_Code, "1", false);
                }
                else
                {
                    lblTitle.Text = "Past Leave History";
                    obj = new HRLeave.EmpLeaveApp(Convert.ToString(Session["Provider"]));
                    Emp_Code = Convert.ToInt32(Conversion.Val( General.DecodeData(Request["app"]) ?? ""));
                    obj.EmpCode = Emp_Code;
                    
                    // Type "L" passes "---" as the third argument and every other type passes "O".
                    obj.GetEmpSql(ref SqlDataSource1, "History", mLeaveAppType == "L" ? "---" : "O", "", false);
                }
                // Binding raises GridView1_RowDataBound for each header and data row, then
                // GridView1_DataBound.
                GridView1.DataBind();
            }
        }
    }
    /// <summary>
    /// The theme must be assigned in PreInit, because ASP.NET rejects a Theme change once this
    /// stage has passed.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
 
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        // Runs after binding, so an empty result from the data source ends up here with zero rows.
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Text = "No details available";
        }
    }
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
         if (mLeaveAppType == "LEncash")
        {
            // Header and data cells are hidden together so the visible headings stay over the
            // matching values.
            if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cE_TransNo].Visible = false;
                e.Row.Cells[cE_AppType].Visible = false;
                e.Row.Cells[cE_Appr_Remark].Visible = false;
                e.Row.Cells[cE_emp_name].Visible = false;
                e.Row.Cells[cE_emp_t_code].Visible = false;
            }

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[cE_RequestDate].Text = "Request Date";
                e.Row.Cells[cE_LeaveType].Text = "Leave Type";
                e.Row.Cells[cE_EnchDays].Text = "Encashment Days";
                e.Row.Cells[cE_Remark].Text = "Remark";
                e.Row.Cells[cE_AppStatus].Text = "Status";

                // These widths total 90 percent, and the remark column takes the largest share.
                e.Row.Cells[cE_RequestDate].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cE_LeaveType].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cE_EnchDays].Width = new Unit(10, UnitType.Percentage);
                e.Row.Cells[cE_Remark].Width = new Unit(50, UnitType.Percentage);
                e.Row.Cells[cE_AppStatus].Width = new Unit(10, UnitType.Percentage);
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[cE_emp_t_code].Visible = false;
                e.Row.Cells[cE_RequestDate].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[cE_RequestDate].Text, 6) ;
                // A GridView renders an empty value as "&nbsp;", so both checks are needed before
                // the approver's remark is appended under the employee's remark.
                if (e.Row.Cells[cE_Appr_Remark].Text.Trim() != "" && e.Row.Cells[cE_Appr_Remark].Text != "&nbsp;" )
                    e.Row.Cells[cE_Remark].Text = e.Row.Cells[cE_Remark].Text + "<br/><b>Approver : </b> " + e.Row.Cells[cE_Appr_Remark].Text;
                e.Row.Cells[cE_EnchDays].HorizontalAlign = HorizontalAlign.Right;
                // Shows the day count with two decimals, for example 2 becomes "2.00" and 1.5
                // becomes "1.50".
                e.Row.Cells[cE_EnchDays].Text = string.Format("{0:0.00}",Convert.ToDouble(e.Row.Cells[cE_EnchDays].Text));
              
                
            }
        }
        else
        {
                // These two cells are hidden for every row type of the leave history layout,
                // before the row type is checked.
                e.Row.Cells[11].Visible = false;
                e.Row.Cells[12].Visible = false;

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Headings are only renamed when the header row has more than one cell.
                if (e.Row.Cells.Count > 1)
                {
                    // Cells are matched by their lowercased header text, not by position, so a
                    // column keeps its label and width if the query's column order changes.
                    for (int c = 0; c < e.Row.Cells.Count; c++)
                    {
                        switch (e.Row.Cells[c].Text.ToLower())
                        {
                            case "from_date":
                                e.Row.Cells[c].Text = "From Date";
                                e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                                break;
                            case "to_date":
                                e.Row.Cells[c].Text = "To Date";
                                e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                                break;
                            // Both "days" and "app_days" are labelled "Apply Days", but only
                            // app_days stays visible.
                            case "days":
                                e.Row.Cells[c].Text = "Apply Days";
                                e.Row.Cells[c].Width = new Unit(10, UnitType.Percentage);
                                e.Row.Cells[c].Visible = false;
                                break;
                            case "app_days":
                                e.Row.Cells[c].Text = "Apply Days";
                                e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                                break;
                            case "remarks":
                                e.Row.Cells[c].Text = "Remarks";
                                e.Row.Cells[c].Width = new Unit(44, UnitType.Percentage);
                                e.Row.Cells[c].Visible = false;
                                break;
                            case "appstatus":
                                e.Row.Cells[c].Text = "Status";
                                e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                                break;
                            case "transno":
                                e.Row.Cells[c].Text = "App. Id";
                                e.Row.Cells[c].Width = new Unit(15, UnitType.Percentage);
                                break;
                            case "halftype1":
                                e.Row.Cells[c].Text = "Half Type";
                                e.Row.Cells[c].Width = new Unit(12, UnitType.Percentage);
                                e.Row.Cells[c].Visible = false;
                                break;
                            case "halftype2":
                                e.Row.Cells[c].Visible = false;
                                break;
                            case "sandgrace":
                                e.Row.Cells[c].Visible = false;
                                break;
                            case "leavetype":
                                e.Row.Cells[c].Text = "Leave Type";
                                e.Row.Cells[c].Width = new Unit(8, UnitType.Percentage);
                                break;
                            case "leavecategory":
                                e.Row.Cells[c].Text = "Leave category";
                                e.Row.Cells[c].Width = new Unit(8, UnitType.Percentage);
                                break;
                            case "adminfeedback":
                                e.Row.Cells[c].Text = "Admin feedback";
                                break;
                        }

                    }
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Cell 1 is formatted with FormatDate style 6, and the text is also parsed as a
                // date to add the short weekday in bold on a new line. For example, a Monday date
                // ends with "<b>Mon</b>". The raw cell text must therefore be a parseable date.
                e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6) + " </br><b>" + Convert.ToDateTime(e.Row.Cells[1].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
                e.Row.Cells[2].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6) + " </br><b>" + Convert.ToDateTime(e.Row.Cells[2].Text).DayOfWeek.ToString().Substring(0, 3) + "</b>";
                // Cell 6 is read below after being hidden, because hiding a cell does not clear
                // its text.
                e.Row.Cells[cE_LeaveType].Visible = false;
                e.Row.Cells[6].Visible = false;
                // Cell 6 and cell 7 each add a half-day note under the To Date cell: "F" adds
                // "First Half" and "S" adds "Second Half", so both notes can appear.
                if (e.Row.Cells[6].Text == "F")
                    e.Row.Cells[2].Text += "<br/>First Half";
                else if (e.Row.Cells[6].Text == "S")
                    e.Row.Cells[2].Text += "<br/>Second Half";

                if (e.Row.Cells[7].Text == "F")
                    e.Row.Cells[2].Text += "<br/>First Half";
                else if (e.Row.Cells[7].Text == "S")
                    e.Row.Cells[2].Text += "<br/>Second Half";

                // HtmlDecode turns the "&nbsp;" shown for empty values back into a character that
                // Trim removes, so rows with neither half marked count as full days. The "Full
                // Day" text goes into the already hidden cell 6.
                if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() == "" && Server.HtmlDecode(e.Row.Cells[7].Text).Trim()=="")
                    e.Row.Cells[6].Text = "Full Day";
                e.Row.Cells[7].Visible = false;
                // Cells 7 and 10 are hidden only after cell 7's value has been used for the
                // half-day notes above.
                e.Row.Cells[10].Visible = false;
            }
        }
    }
}
