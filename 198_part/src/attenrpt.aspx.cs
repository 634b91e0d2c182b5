/*
 * Builds a month grid of shift codes per employee, overlays leave applications on it, and renders
 * it with coloured, merged cells for recognised attendance types. Page_Load decodes the
 * query-string parameter list into the month, year, filter and HOD fields. On first load, fillgrid
 * builds a DataTable with one column per day, fills it from Shifts.ShiftFill and LeaveFill, and
 * binds it. GridView1_RowDataBound then reformats the day headers and merges runs of equal
 * coloured cells. Paging rebuilds the whole table through fillgrid, because page fields are reset
 * on every request.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using SpineCommon;
using BridaFen;
using SpineAttendance;
using System.Net.Mail;


public partial class Atten_Attenrpt : System.Web.UI.Page
{

    Shifts objShift = null;
    /// <summary>
    /// mCount is reset for each day cell in RowDataBound and counts how many following cells are
    /// merged into it.
    /// </summary>
    int  mYear = 0, mMonthNo = 0, mEmpcode = 0,  noofDays = 0, mCount = 0;
    /// <summary>
    /// cell, tipfrm and tipto hold per-cell state while RowDataBound merges runs of days.
    /// </summary>
    string mFilter = "", Paralist = "", mMonthName = "", mLeaveTp = "", cell = "",tipfrm="",tipto="";
    /// <summary>
    /// The "dd-MMM-yy" strings here serve both as the day column names and as the keys used to
    /// place shift and leave values.
    /// </summary>
    List<string> lstDays = null;
    DataTable dtAttenMaster = null;
    DataSet dtEmpList = null; DataTable dtEmpAtten = null,dtEmpLeave=null;
    DataSet dtLeaveTypeColor = null;
    DataRow nwRow = null;
    bool mIsHOD = false;
    DailyAttendance objAtten = null;
    DateTime firstDay;
    DateTime lastDay;

    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        objShift = new Shifts(Convert.ToString(Session["Provider"]));
        // The decoded list alternates keys and values separated by "$", so "mMonthNo$3" sets
        // mMonthNo to 3.
        string[] TempPara = new string[] { "$" };
        if (Request.QueryString["Paralist"] != null)
        {
            Paralist = General.DecodeData(Request.QueryString["Paralist"]);
            if (Paralist != null)
            {
                string[] Para = Paralist.Split(TempPara, StringSplitOptions.None);
                for (int i = 0; i < Para.Length; i++)
                {
                    // Each recognised key takes the next element as its value; unknown keys are
                    // skipped.
                    if (Para[i] == "mFilter")
                    {
                        mFilter = Para[i + 1];
                    }
                    if (Para[i] == "mMonthName")
                    {
                        mMonthName = Para[i + 1];
                    }
                    if (Para[i] == "mMonthNo")
                    {
                        mMonthNo = Convert.ToInt32(Para[i + 1]);
                    }
                    if (Para[i] == "mYear")
                    {
                        mYear = Convert.ToInt32(Para[i + 1]);
                    }
                    if (Para[i] == "IsHOD")
                    {
                        mIsHOD = Convert.ToBoolean(Para[i + 1]);
                    }
                }
                if (mIsHOD)
                {
                    Label1.Text = "Shift Allocation Report - HOD";
                }
                else
                {
                    Label1.Text = "Shift Allocation Report - HR";
                }
            }
        }
        // The grid is built only on the first request; later postbacks keep the bound rows except
        // when paging rebuilds them.
        if (!IsPostBack)
        {
            fillgrid();
        }
    }

    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
               lblMsg.Text = "Details not available. !";
         }
        else
        {
            lblMsg.Text = "";
        }
    }

    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }

    private void fillgrid()
    {
        try
        {
            DataRowView dr = null;
            int i = 0;
            objAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            lblFor.Text = "For " + mMonthName + " " + mYear;
            // The first day is parsed from "01-MonthName-Year", so mMonthName must be a month name
            // that Convert.ToDateTime accepts. Adding one month and subtracting one day gives the
            // last day, for example the 31st for March.
            firstDay = Convert.ToDateTime("01-" + mMonthName + "-" + mYear);
            lastDay = firstDay.AddMonths(1).AddDays(-1);
            // The column count comes from mYear and mMonthNo rather than the name, so both must
            // describe the same month; a leap-year February gives 29 day columns.
            noofDays = DateTime.DaysInMonth(mYear,mMonthNo);
            lstDays = new List<string>();
            for (i = 0; i < noofDays; i++)
            {
                lstDays.Add(firstDay.AddDays(i).ToString("dd-MMM-yy"));
            }
            dtAttenMaster = new DataTable();
            // Columns 0 to 2 are fixed (display code, numeric code, name); RowDataBound depends on
            // this and treats index 3 onward as days.
            dtAttenMaster.Columns.Add("Emp Code");
            dtAttenMaster.Columns.Add("emp_code");
            dtAttenMaster.Columns.Add("Name");
            
            foreach (string cl in lstDays)
            {
                dtAttenMaster.Columns.Add(cl);
            }            
            dtEmpList = new DataSet();
            dtEmpAtten = new DataTable();
            if (mIsHOD)
            {
                dtEmpList = SearchData.HODEmployeeList(mFilter, 4, General.GetCurrentEmp(), Convert.ToString(Session["Provider"]), ""); 
            }
            else
            {
                dtEmpList = SearchData.EmployeeMaster(mFilter, Convert.ToString(Session["Provider"]), "");
            }            
            dtEmpList.Tables[0].DefaultView.Sort = "Employee_Code asc";
            if (dtEmpList != null)
            {
                for (i = 0; i < dtEmpList.Tables[0].DefaultView.Count; i++)
                {
                    dr = dtEmpList.Tables[0].DefaultView[i];
                    nwRow = dtAttenMaster.NewRow();
                    nwRow["Emp Code"] = dr["Employee_Code"].ToString();
                    nwRow["emp_code"] = dr["Code"].ToString();
                    nwRow["Name"] = dr["Employee_Name"].ToString();
                    // The numeric Code is the key for ShiftFill and is later matched against the
                    // leave rows' emp_code.
                    mEmpcode = Convert.ToInt32(dr["Code"].ToString());
                    dtEmpAtten = objShift.ShiftFill(mEmpcode, firstDay, lastDay);
                    foreach (DataRow Attd in dtEmpAtten.Rows)
                    {
                        foreach (string cl in lstDays)
                        {
                            // Both dates are parsed to DateTime before comparing, so formatting
                            // differences don't matter; days with no shift row stay empty.
                            if (Convert.ToDateTime(Attd["Dt"].ToString()) == Convert.ToDateTime(cl))
                            {
                                nwRow[cl] = Convert.ToString(Attd["ShiftCode"]);
                            }
                        }                        
                    }
                dtAttenMaster.Rows.Add(nwRow);
                }
            }
            // Leaves for the whole month are fetched once for all employees; rows for employees
            // not in the grid are skipped because the filtered view is empty.
            dtEmpLeave = objShift.LeaveFill(firstDay, lastDay);
            foreach (DataRow lv in dtEmpLeave.Rows)
            {
                // The filter narrows the view to this employee's row, so DefaultView[0] below is
                // that row and writes go to the table.
                dtAttenMaster.DefaultView.RowFilter = "emp_code=" + lv["emp_code"].ToString();
                dtAttenMaster.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                if (dtAttenMaster.DefaultView.Count > 0)
                {
                    DateTime _fromDt = Convert.ToDateTime(lv["FromDate"].ToString());
                    DateTime _toDt = Convert.ToDateTime(lv["ToDate"].ToString());

                    // diff counts whole days between FromDate and ToDate: a leave from the 5th to
                    // the 7th gives diff 2, and the loop writes 3 columns.
                    long diff = DateAndTime.DateDiff(DateInterval.Day, _fromDt, _toDt, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, FirstWeekOfYear.System);

                    if (diff > 0)
                    { 
                    for (int j = 0; j < diff + 1; j++)
                    {
                        dtAttenMaster.DefaultView[0][_fromDt.AddDays(j).ToString("dd-MMM-yy")] = lv["AppType"].ToString();
                    }
                    }
                    else
                    {
                        // A single-day leave (diff 0) overwrites only the FromDate column.
                        dtAttenMaster.DefaultView[0][_fromDt.ToString("dd-MMM-yy")] = lv["AppType"].ToString();
                    }
                    // Edits are committed before the next iteration changes the row filter.
                    dtAttenMaster.AcceptChanges();
                }
            }
            // The filter is cleared so the bound view shows every employee again.
            dtAttenMaster.DefaultView.RowFilter = "";
            dtAttenMaster.DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
            // The colour table is loaded before binding because RowDataBound reads it for every
            // day cell.
            dtLeaveTypeColor = objAtten.FillAttenType(false);
            GridView1.DataSource = dtAttenMaster;
            GridView1.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].HorizontalAlign = HorizontalAlign.Center;
            // The numeric code column is hidden in the header and, below, in each data row.
            e.Row.Cells[1].Visible = false;
            // Header texts are the "dd-MMM-yy" column names, rewritten as day number, a line break
            // and the short weekday name.
            for (int i = 3; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].Text = Convert.ToDateTime(e.Row.Cells[i].Text).ToString("dd") + "</br>" + Convert.ToDateTime(e.Row.Cells[i].Text).ToString("ddd");
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
            }
        }
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Cells[0].Width = new Unit(60, UnitType.Pixel);
            e.Row.Cells[2].Width = new Unit(200, UnitType.Pixel);
            e.Row.Cells[2].Wrap = false;
            e.Row.Cells[1].Visible = false;

            // Hovering over a row passes the employee name to the page's client-side getName
            // function.
            e.Row.Attributes.Add("onmouseover", "this.style.backgroundColor='#ECFBFF'; getName('" + e.Row.Cells[2].Text + "')");
            e.Row.Attributes.Add("onmouseout", "this.style.backgroundColor='#ffffff'; getName('')");
            for (int i = 3; i < e.Row.Cells.Count; i++)
            {
                e.Row.Cells[i].Width = new Unit(35, UnitType.Pixel);
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
                // The tooltip is the header text with the line break replaced by a space.
                e.Row.Cells[i].ToolTip = GridView1.HeaderRow.Cells[i].Text.Replace("</br>", " ");
                mCount = 0;
                cell = e.Row.Cells[i].Text;
                tipfrm = GridView1.HeaderRow.Cells[i].Text.Replace("</br>"," ");
                if (dtLeaveTypeColor != null)
                {
                    // Only cell text found as a UserAttenType in the colour table is merged and
                    // coloured; any other text is just centred.
                    dtLeaveTypeColor.Tables[0].DefaultView.RowFilter = "UserAttenType='" + cell + "'";
                    dtLeaveTypeColor.Tables[0].DefaultView.RowStateFilter = DataViewRowState.CurrentRows;
                    if (dtLeaveTypeColor.Tables[0].DefaultView.Count > 0)
                    {
                        // The scan moves right while the cells hold the same text, hiding each one
                        // and remembering its header for the tooltip. It stops at the first cell
                        // that differs. If a code fills days 5 to 7, day 5 gets ColumnSpan 3 and
                        // days 6 and 7 are hidden.
                        for (int j = i + 1; j < e.Row.Cells.Count; j++)
                        {
                            if (cell == e.Row.Cells[j].Text)
                            {
                                mCount = mCount + 1;
                                e.Row.Cells[j].Visible = false;
                                tipto = "";
                                tipto=GridView1.HeaderRow.Cells[j].Text.Replace("</br>"," ");
                            }
                            else
                            {
                                break;
                            }
                        }
                        if (mCount != 0)
                        {
                            e.Row.Cells[i].ColumnSpan = mCount + 1;
                            // The width is 30 pixels for each spanned day, so a three-day run is
                            // 90 pixels.
                            e.Row.Cells[i].Width = new Unit(30 * (mCount + 1), UnitType.Pixel);
                            if (tipto != "")
                            {
                                e.Row.Cells[i].ToolTip = tipfrm + "  to  " + tipto; 
                            }
                            
                        }
                        // ColourValue is read as a colour name for Color.FromName, and the text is
                        // drawn in white over it.
                        e.Row.Cells[i].BackColor = System.Drawing.Color.FromName(dtLeaveTypeColor.Tables[0].DefaultView[0]["ColourValue"].ToString());
                        e.Row.Cells[i].ForeColor = System.Drawing.Color.White;

                    }
                }
                e.Row.Cells[i].HorizontalAlign = HorizontalAlign.Center;
            }
        }
    }

    protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // The table isn't kept between requests, so it is rebuilt after the page index is set.
        GridView1.PageIndex = e.NewPageIndex;
        fillgrid();
    }
    protected void btnBack_Click(object sender, EventArgs e)
    {
        // The redirect happens only when the hidden field holds a return address.
        if (hdnBackPage.Value.Trim() != "")
        {
            Response.Redirect(hdnBackPage.Value);
        }
    }
}
