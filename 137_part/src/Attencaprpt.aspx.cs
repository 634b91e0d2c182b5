/*
 * Shows a filtered, paged report of attendance entries from face attendance capture, and lets a
 * user mark chosen entries as X. Filter pickers write comma-separated ids into hidden fields. Each
 * change handler copies its value into a label and rebuilds a SQL condition fragment from all the
 * labels. FillGrid passes that fragment, with dates, times, in/out mode, source and sort order, to
 * DailyAttendance, which configures SqlDataSource1. Row binding hides key columns, formats date,
 * time, mode and source, and reads photo paths from text files on disk. Marking first flags the
 * selected serial numbers, then recalculates attendance once per employee and date, then refreshes
 * the grid.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Drawing.Imaging;
using System.IO;
using DBUtiFinder;

using SpineCommon;
using SpineAttendance;
using SpineEssData;
using System.Globalization;
using System.Collections.Generic;
using Microsoft.VisualBasic;

public partial class AttenCapRpt : System.Web.UI.Page
{
    /// <summary>
    /// Column positions in GridView1, used for cell lookups and for hiding and relabelling; they
    /// must follow the grid's column order. Cell 3 (cEmpCode) holds the hidden code used in filters
    /// and recalculation, while cEmptcode is the column shown as Employee Code.
    /// </summary>
    const int cChk = 0;
    const int cEmpImage = 1;
    const int cPhoto = 2;
    const int cEmpCode = 3;
    const int cEmptcode = 4;
    const int cEmpname = 5;
    const int cDt = 6;
    const int cInOut = 7;
    const int cEntryTime = 8;
    const int cIP = 9;
    const int cMachine = 10;
    const int cSwipedt = 11;
    const int cSrno = 12;
    const int cReqFrom = 13;
    /// <summary>
    /// Folder under the user data path with one subfolder per employee code, each holding the
    /// registered photo text file that BindRegisteredPhoto reads.
    /// </summary>
    const string Attendance_DocPath = "AttenEmpImage";

    /// <summary>
    /// Created fresh inside FillGrid and btnMark_Click on each request; they hold nothing between
    /// postbacks.
    /// </summary>
    DailyAttendance objDailyAtten = null;
    DailyAttenInfo objDailyAttenInfo = null;
    private SpineEssData.SpineEssData objEssData = null;

    string strBaseFolder;
    string strFinalPath;
    string strMappedPath;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Message labels are cleared on every request, including postbacks, so a message lasts
        // only for the response that set it.
        lblErrMsg.Text = string.Empty;
        lblErrMsg1.Text = string.Empty;
        lblMsg1.Text = string.Empty;

        if (!this.IsPostBack)
        {
            try
            {
                lblMsg.Text = string.Empty;
                Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");
                if (Convert.ToString(Request.QueryString["ReportType"]) != "")
                {
                    // The report type arrives encoded in the query string. The decoded value in
                    // hdnReportType decides, in FillGrid and GetFilterCondition, between the
                    // HR-wide scope and the current employee's own scope.
                    hdnReportType.Value = General.DecodeData(Convert.ToString(Request.QueryString["ReportType"]));
                }

                objEssData = new SpineEssData.SpineEssData();
                // The feature gate comes from the session's module key; when FaceDetection is off,
                // setup stops here and the page shows only the message.
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                if (objEssData.FaceDetection == false)
                {
                    lblErrMsg.Text = "This feature is not available.";
                    return;
                }

                // A zero result ends setup with no message, and the remaining controls keep their
                // markup defaults.
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0) return;
                GridView1.PageSize = 50;
                drpOrderBy.Items.Clear();
                drpOrderBy.Items.Add(new ListItem("Date", "dt"));
                drpOrderBy.Items.Add(new ListItem("Employee Code", "emp_t_code"));
                drpOrderBy.Items.Add(new ListItem("Employee Name", "emp_name"));
                drpOrderBy.Items.Add(new ListItem("In / Out Mode", "In_Out"));
                drpOrderBy.Items.Add(new ListItem("Entry Time", "Entry_Time"));
                drpOrderBy.DataBind();
                // Sort items are built on first load only and survive postbacks in view state;
                // Entry_Time is the default sort.
                SetDefaultOrderBy();
                MultiView1.ActiveViewIndex = 0;
                if (hdnReportType.Value == "HR")
                {
                    General.ValidateRoleEmp("3,4");
                }
                // Employee status starts on the second radio item. hdnEmpStatus mirrors it because
                // FillGrid reads the hidden field, not the radio list.
                rdoEmp.Items[1].Selected = true;
                hdnEmpStatus.Value = "1";
                ResetDatetodefault();
                ResetAttenSource();
            }
            catch (Exception ex)
            {
                ReturnToErrorPage(ex);
            }
        }
    }

    void SetDefaultOrderBy()
    {
        drpOrderBy.SelectedValue = "Entry_Time";
    }
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds a SQL fragment from the filter labels; each clause starts with " and", so the result
    /// is empty when nothing is set. Text codes (grade, branch, department) are quoted by
    /// BuiltSqlString, and the other ids go through BuiltNumericString. Example: lBranch "B1,B2"
    /// and lEmp "101" give " and empinfo.br_code in ('B1','B2') and empinfo.emp_code in (101)".
    /// </summary>
    private string GetFilterCondition()
    {
        StringBuilder sb = new StringBuilder();
        if (lGrade.Text != "")
        {
            sb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
        }
        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
        }
        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
        }
        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
        }
        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
        }
        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
        }
        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
        }
        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
        }

        // Outside the HOD report, the session's AllowALL and RestrictALL conditions are appended
        // as raw SQL, and only when both are present.
        if (hdnReportType.Value != "HOD")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["AllowALL"]));

                sb.Append(" AND ");
                sb.Append(Convert.ToString(Session["RestrictALL"]));
            }
        }

        return sb.ToString();
    }

    /// <summary>
    /// Wraps each comma-separated item in single quotes and doubles any embedded quotes, e.g.
    /// "A,O'B" becomes "'A','O''B'". The trailing comma left by the loop is cut by the final
    /// Substring.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        StringBuilder sb = new StringBuilder();

        string[] s = { "," };
        string[] paramArray = mStr.Split(s, StringSplitOptions.RemoveEmptyEntries);

        foreach (string str in paramArray)
        {
            sb.Append("'" + str.Replace("'", "''") + "',");
        }

        if (sb.ToString() != "")
        {
            if (sb.ToString().Substring((sb.ToString().Length) - 1, 1) == "")
            {
                sb.Remove((sb.Length) - 1, 1);
            }
        }
        string retStr = sb.ToString().Substring(0, sb.ToString().Length - 1);

        return retStr;
    }

    /// <summary>
    /// Keeps only items that parse as long, e.g. "12, x,7" gives "12,7". When none parse it returns
    /// "NULL", so the clause becomes "in (NULL)", which matches no rows.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        List<string> ids = new List<string>();
        foreach (string str in mStr.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            long id;
            if (long.TryParse(str.Trim(), out id))
            {
                ids.Add(id.ToString(CultureInfo.InvariantCulture));
            }
        }
        return ids.Count > 0 ? string.Join(",", ids) : "NULL";
    }

    /// <summary>
    /// The grade picker fills this hidden field on the client. One trailing and one leading comma
    /// are removed, e.g. ",G1,G2," becomes "G1,G2", and then the whole filter fragment is rebuilt.
    /// The other Hdn*_ValueChanged handlers follow the same pattern for their own label.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "") { }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "") { }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "") { }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "") { }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "") { }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;


        if (lCategory.Text != "")
        {
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "") { }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            hdnFilterCond.Value = GetFilterCondition();

        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "") { }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();

    }

    /// <summary>
    /// GlobalFunctions.SetEmpStatusRDB receives the hidden value, the radio list and the status
    /// field by reference before the employee label is copied, so it can adjust the status to match
    /// the chosen employees.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);
        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "") { }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Changing the status clears any employee selection through GlobalFunctions.ResetEmpFilter,
    /// and the fragment is then rebuilt without the employee clause.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    protected void btnViewReport_Click(object sender, EventArgs e)
    {
        FillGrid();
    }

    protected void btnReset_Click(object sender, EventArgs e)
    {
        ResetText();
    }

    /// <summary>
    /// Restores every filter to its first-load state. drpOrderBy is set to index 0 and then
    /// overridden by SetDefaultOrderBy, so after a reset the sort is Entry_Time descending.
    /// </summary>
    private void ResetText()
    {
        ResetDatetodefault();
        cboInout.Text = "";
        ((ExtraGroupFilter)ExtraGroupFilter1).ClearSelection();
        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";

        rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        ResetAttenSource();
        cboInout.SelectedIndex = 0;
        drpOrderBy.SelectedIndex = 0;
        hdnSelectedGroup.Value = string.Empty;
        rdSortoder.SelectedValue = "desc";
        txtFromInTime.Text = string.Empty;
        txtToInTime.Text = string.Empty;
        SetDefaultOrderBy();
    }

    private void ResetAttenSource()
    {
        // "4" is the value SetSource names Face Attendance Capture; FillGrid uses "4,5" when no
        // source is selected.
        ddlAttenSource.SelectedValue = "4";
    }

    private void ResetDatetodefault()
    {
        // Both dates default to today. FillGrid widens them to 00:00 and 23:59 when no times are
        // entered.
        txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, 6);
        txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now.Date, 6);
    }

    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Runs for every header and data row. Hiding the same cells on both row types keeps each
    /// heading above its column. Data cells are formatted in place, so later steps, such as the X
    /// check, see the converted text.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow || e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[3].Visible = false;
            e.Row.Cells[cSrno].Visible = false;
            e.Row.Cells[cSwipedt].Visible = false;
        }
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[2].Text = "Employee Photo";
            e.Row.Cells[1].Text = "Attendance Marked Photo";
            e.Row.Cells[5].Text = "Employee Name";
            e.Row.Cells[4].Text = "Employee Code";
            e.Row.Cells[6].Text = "Date";
            e.Row.Cells[7].Text = "In / Out Mode";
            e.Row.Cells[8].Text = "Entry Time";
            e.Row.Cells[9].Text = "IP Address";
            e.Row.Cells[cMachine].Text = "Machine Name  ";
            e.Row.Cells[cReqFrom].Text = "Source";
        }

        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Empty GridView cells render as "&nbsp;". Decoding before Trim lets such cells count
            // as empty, so they are not passed to the formatters.
            if (Server.HtmlDecode(e.Row.Cells[6].Text).Trim() != "")
            {
                e.Row.Cells[6].Text = GlobalFunctions.FormatDate(e.Row.Cells[6].Text, 133);
            }
            if (Server.HtmlDecode(e.Row.Cells[8].Text).Trim() != "")
            {
                e.Row.Cells[8].Text = GlobalFunctions.FormatTime(e.Row.Cells[8].Text, 106);
            }

            if (Server.HtmlDecode(e.Row.Cells[cReqFrom].Text).Trim() != "")
            {
                // Conversion.Val reads the leading number of the cell, e.g. "5" gives 5 and the
                // label "Face Attendance Capture - Manual"; values outside 1 to 5 show as "N.A".
                e.Row.Cells[cReqFrom].Text = SetSource(Convert.ToInt32(Conversion.Val(e.Row.Cells[cReqFrom].Text)));
            }
            else
            {
                e.Row.Cells[cReqFrom].Text = "N.A";
            }

            e.Row.Cells[cInOut].Text = SetInOut(e.Row.Cells[cInOut].Text);
            // The hidden serial number names the text file that holds the captured image's source.
            // "N.A" means no file, and it is shown as text instead of an img tag.
            string imgname = GetEmpImageData(e.Row.Cells[cSrno].Text);
            if (imgname != "N.A")
            {
                e.Row.Cells[cEmpImage].Text = "<img class='custImg' src='" + imgname + "' />";
            }
            else
            {
                e.Row.Cells[cEmpImage].Text = imgname;
            }
            BindRegisteredPhoto(e);
            // SetInOut leaves "X" unchanged, so rows already marked still read "X" here and their
            // checkbox is disabled to prevent marking them again.
            if (e.Row.Cells[cInOut].Text == "X")
            {
                e.Row.Cells[cChk].Enabled = false;
            }
        }
    }

    /// <summary>
    /// GridView1.Rows holds only the current page. This shows the result view whenever that page
    /// has rows, or returns to the filter view with a message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count > 0)
        {
            MultiView1.ActiveViewIndex = 1;
        }
        else
        {
            lblErrMsg.Text = "* No Records found";
            lblErrMsg1.Text = lblErrMsg.Text;
            MultiView1.ActiveViewIndex = 0;
        }
    }

    /// <summary>
    /// Changing the page goes through FillGrid, so the data source is configured again with the
    /// current filters.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    void FillGrid()
    {
        try
        {
            DateTime? fromdate = null;
            DateTime? todate = null;
            // Each date is combined with its optional time, with seconds set to zero. A from date
            // with no time becomes that day at 00:00, and a to date with no time becomes 23:59, so
            // the whole day is covered; a from time of 9:30 gives 09:30.
            if (txtFromDate.Text != "") fromdate = new DateTime(Convert.ToDateTime(txtFromDate.Text).Year, Convert.ToDateTime(txtFromDate.Text).Month, Convert.ToDateTime(txtFromDate.Text).Day, Convert.ToInt32(txtFromInTime.Text != "" ? Convert.ToDateTime(txtFromInTime.Text).Hour : 00), Convert.ToInt32(txtFromInTime.Text != "" ? Convert.ToDateTime(txtFromInTime.Text).Minute : 00), 0);
            if (txtToDate.Text != "") todate = new DateTime(Convert.ToDateTime(txtToDate.Text).Year, Convert.ToDateTime(txtToDate.Text).Month, Convert.ToDateTime(txtToDate.Text).Day, Convert.ToInt32(txtToInTime.Text != "" ? Convert.ToDateTime(txtToInTime.Text).Hour : 23), Convert.ToInt32(txtToInTime.Text != "" ? Convert.ToDateTime(txtToInTime.Text).Minute : 59), 0);

            bool bAll = true;
            int nLoginId = 0;
            string orderby = string.Empty;
            string attensource = string.Empty;

            // Any report type other than HR (compared case-insensitively) limits the query to the
            // logged-in employee's scope, through nLoginId and bAll set to false.
            if (hdnReportType.Value.ToLower() != "hr")
            {
                bAll = false;
                nLoginId = General.GetCurrentEmp();
            }

            // Date and Entry_Time sorts add the other column as a tiebreak in the same direction,
            // e.g. "dt desc, attendence.Entry_Time desc"; other keys sort on one column.
            if (drpOrderBy.SelectedValue != "")
            {
                if (drpOrderBy.SelectedValue == "dt")
                {
                    orderby = drpOrderBy.SelectedValue + " " + rdSortoder.SelectedValue + ", attendence.Entry_Time " + rdSortoder.SelectedValue + "";
                }
                else if (drpOrderBy.SelectedValue == "Entry_Time")
                {
                    orderby = drpOrderBy.SelectedValue + " " + rdSortoder.SelectedValue + ", attendence.dt " + rdSortoder.SelectedValue + "";
                }
                else
                {
                    orderby = drpOrderBy.SelectedValue + " " + rdSortoder.SelectedValue + "";
                }
            }
            if (ddlAttenSource.SelectedValue == "")
            {
                attensource = "4,5";
            }
            else {
                attensource = ddlAttenSource.SelectedValue;
            }
            objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // DailyAttendance configures SqlDataSource1 by reference; the boolean tells it whether
            // orderby holds a sort.
            objDailyAtten.DailyInOutReportForCapture(ref SqlDataSource1, GetFilterCondition(), 0, fromdate, todate, "", "", cboInout.SelectedValue, nLoginId, bAll, (orderby != "" ? true : false), hdnEmpStatus.Value, attensource, orderby);
            GridView1.DataBind();
            // A separate Select on the configured source returns every matching row, so the total
            // counts all pages, not only the one shown.
            DataView dv = (DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty);
            lblMsg.Text = "Total Records : " + dv.Count.ToString();
        }
        catch (Exception ec)
        {
            ReturnToErrorPage(ec);
        }
    }

    void ReturnToErrorPage(Exception ex)
    {
        // The exception reaches the error page through GlobalFunctions.gException. Passing false
        // to Redirect lets the current request finish instead of aborting the thread.
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx", false);
    }

    /// <summary>
    /// Maps the numeric request source to a label; any value without a case stays "N.A".
    /// </summary>
    private string SetSource(int ReqFRom)
    {
        string str = "N.A";
        switch (ReqFRom)
        {
            case 1:
                str = "Attendance API";
                break;

            case 2:
                str = "Swipe";
                break;

            case 3:
                str = "Mobile Attendance";
                break;

            case 4:
                str = "Face Attendance Capture";
                break;

            case 5:
                str = "Face Attendance Capture - Manual";
                break;
        }
        return str;
    }

    /// <summary>
    /// Maps "I" and "O" to words and returns any other code, such as "X", unchanged.
    /// </summary>
    private string SetInOut(string InOutMode)
    {
        string str = "";
        switch (InOutMode)
        {
            case "I":
                str = "In";
                break;

            case "O":
                str = "Out";
                break;
        }
        if (str.Trim() == "")
        {
            str = InOutMode;
        }
        return str;
    }

    /// <summary>
    /// Reads the first line of Attendance_&lt;serial&gt;.txt in the AttenMarkImage data folder and
    /// returns it as the image source. A missing file or any read error yields "N.A".
    /// </summary>
    private string GetEmpImageData(string cSrNo)
    {
        string fname = "Attendance_" + cSrNo + ".txt";
        string folder = "AttenMarkImage";
        string srcpath = General.GetUserDataPath(folder);
        string strReturnPhotoPath = "N.A";

        try
        {
            if (fname.EndsWith(".txt") == true)
            {
                if (General.CheckFileExists(srcpath + "/" + fname) == true)
                {
                    using (TextReader tr = new StreamReader(srcpath + "/" + fname))
                    {
                        strReturnPhotoPath = tr.ReadLine();
                    }
                }
            }
            return strReturnPhotoPath;
        }
        catch (Exception)
        {
            return strReturnPhotoPath;
        }
    }

    /// <summary>
    /// Starts from the default EmpPhoto.jpg path. It switches to the employee's own image path only
    /// when a non-blank name exists as a file under EmpPhotoes; errors keep the default.
    /// </summary>
    private string GetEmpPhoto(string photo)
    {
        string fname = photo;
        string folder = "/EmpPhotoes/";
        string srcpath = General.GetUserDataPath(folder);
        string strReturnPhotoPath = General.GetUserDataPath(folder, "EmpPhoto.jpg");

        try
        {
            if (fname.Trim() != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(srcpath, fname)) == true)
                {
                    strReturnPhotoPath = General.GetImagePath("EmpPhotoes", fname, "");
                }
            }
            return strReturnPhotoPath;
        }
        catch (Exception)
        {
            return strReturnPhotoPath;
        }
    }

    /// <summary>
    /// Makes two passes over the current page. The first joins the checked serial numbers into a
    /// list like "12,15" for UpdateXFlag. The second runs after a successful update and
    /// recalculates attendance for each checked row's employee and date.
    /// </summary>
    protected void btnMark_Click(object sender, EventArgs eArgs)
    {
        try
        {
            CheckBox cb = null;
            string srnos = string.Empty;
            bool slctchk = false;
            bool bIsProcessed = true;
            for (int i = 0; i < GridView1.Rows.Count; i++)
            {
                cb = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                if (cb.Checked)
                {
                    slctchk = true;
                    srnos = srnos + GridView1.Rows[i].Cells[cSrno].Text + ",";
                }
            }
            if (slctchk != true)
            {
                lblErrMsg.Text = "* Please select records to Mark as X";
                lblErrMsg1.Text = lblErrMsg.Text;
                return;
            }
            srnos = srnos.TrimEnd(',');
            if (srnos != "")
            {
                objDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
                objDailyAtten = new DailyAttendance(Convert.ToString(Session["Provider"]));

                if (objDailyAttenInfo.UpdateXFlag(srnos, "XFlag") == true)
                {
                    string empcode = "";
                    DataTable dt = new DataTable();
                    dt.Columns.Add("Dt");
                    dt.Columns.Add("Empcode");

                    for (int i = 0; i < GridView1.Rows.Count; i++)
                    {
                        cb = (CheckBox)GridView1.Rows[i].FindControl("chkDetail");
                        if (cb.Checked)
                        {
                            // The employee condition uses the hidden code and the same " and"
                            // fragment form that GetFilterCondition produces.
                            empcode = "and empinfo.emp_code in (" + GridView1.Rows[i].Cells[cEmpCode].Text + ") AND  1=1 ";
                            // CheckForDupRec records each employee and date pair, so several
                            // checked rows for one employee on one day cause one recalculation.
                            // The first failed recalculation stops the loop.
                            if (CheckForDupRec(ref dt, GridView1.Rows[i].Cells[cEmpCode].Text, GridView1.Rows[i].Cells[cDt].Text) == false)
                            {
                                if (!objDailyAtten.ReCalculateAttendance(Convert.ToDateTime(GridView1.Rows[i].Cells[cDt].Text), Convert.ToDateTime(GridView1.Rows[i].Cells[cDt].Text), empcode, true))
                                {
                                    bIsProcessed = false;
                                    break;
                                }
                            }
                        }
                    }
                    if (bIsProcessed == false)
                    {
                        lblErrMsg.Text = "* Something went wrong.";
                        lblErrMsg1.Text = lblErrMsg.Text;
                        return;
                    }
                }
            }

            lblMsg1.Text = "Record(s) marked as X successfully.";
            FillGrid();
        }
        catch (Exception e)
        {
            ReturnToErrorPage(e);
        }
    }

    /// <summary>
    /// Returns true when the pair is already in dt; otherwise it adds the pair and returns false.
    /// Dates compare as exact text and codes as integers, so "0101" and "101" match. Any exception,
    /// such as from a non-numeric code, returns true, so that row is skipped.
    /// </summary>
    protected bool CheckForDupRec(ref DataTable dt, string empcode, string date)
    {
        bool exists = false;
        DataRow r;
        string emsg;

        try
        {
            exists = false;
            r = dt.NewRow();
            r["Dt"] = date;
            r["Empcode"] = empcode;

            exists = dt.AsEnumerable().Any(x => Convert.ToString(x["Dt"]) == date && Convert.ToInt32(Conversion.Val((Convert.ToString(x["Empcode"])))) == Convert.ToInt32(empcode));
            if (!exists)
            {
                dt.Rows.Add(r);
            }

            return exists;
        }
        catch (Exception ex)
        {
            emsg = ex.Message;
            return true;
        }
    }
    /// <summary>
    /// The registered photo needs both the employee folder and its &lt;code&gt;_1.txt file under
    /// AttenEmpImage. The file's whole text becomes the img src; otherwise the cell shows "N.A".
    /// The lookup uses the displayed code cell, not the hidden one.
    /// </summary>
    private void BindRegisteredPhoto(GridViewRowEventArgs e)
    {
        string empCode = e.Row.Cells[cEmptcode].Text;

        string registrationDBPath = General.GetUserDataPath(Attendance_DocPath, empCode);
        string registerPhotoPath = General.GetUserDataPath(Attendance_DocPath, "/" + empCode + "/" + empCode + "_1.txt");

        if (General.CheckDirectoryExists(registrationDBPath) && General.CheckFileExists(registerPhotoPath))
        {
            string filepath = File.ReadAllText(registerPhotoPath);
            e.Row.Cells[cPhoto].Text = "<img class='custImg' src='" + filepath + "' />";
        }
        else
        {

            e.Row.Cells[cPhoto].Text = "N.A";
        }
    }
}
