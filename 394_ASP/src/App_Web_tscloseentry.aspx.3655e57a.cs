/*
 * Lets HR review open timesheet entries, then correct, save or remove them. Filter pickers fill
 * hidden fields, and each one's ValueChanged handler copies and tidies the value into a textbox,
 * then rebuilds a SQL condition through GetFilterCondition. btnView_Click calls FillGrid, which
 * loads the matching entries through TimeSheet, adds each row's shift in and out times from
 * SwipeRequest, and binds GridView1. On later postbacks, save, delete, copy and validation all
 * work from the rendered grid. They read ids and totals from its cells and checked rows from the
 * chkItem boxes. Two hidden fields, loaded once from the timesheet settings, decide whether
 * from/to times and the effective date are shown, and which validation path runs.
 */
using AjaxControlToolkit;
using HRUserSetup;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineAttendance;
using SpineCommon;
using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

/// <summary>
/// Session state is required because the data provider name and the AllowALL/RestrictALL filter
/// fragments are read from Session.
/// </summary>
public class Atten_TimeSheet_TSCloseEntry : Page, IRequiresSessionState
{
  /// <summary>
  /// These constants give the grid's column positions, from the checkbox at 0 to the HR remark at
  /// 21. The handlers below index Cells with the same literal numbers, so a change in the markup's
  /// column order has to be made in both places.
  /// </summary>
  private const int cChkItem = 0;
  private const int cSheetMastId = 1;
  private const int cSheetId = 2;
  private const int cSrNo = 3;
  private const int cemp_code = 4;
  private const int cProjId = 5;
  private const int cemp_T_code = 6;
  private const int cemp_name = 7;
  private const int cSheetDesc = 8;
  private const int cGroupname = 9;
  private const int cEffectiveDt = 10;
  private const int cActualDt = 11;
  private const int cFromTime = 12;
  private const int cToTime = 13;
  private const int cshiftIntime = 14;
  private const int cshiftOutTime = 15;
  private const int cInvoiceable = 16;
  private const int cworkHrs = 17;
  private const int cDayFactor = 18;
  private const int cTSRemark = 19;
  private const int cHrEmp_code = 20;
  private const int cHrRemark = 21;
  /// <summary>
  /// A new page instance is created for each request, so these objects live for one postback only.
  /// Nothing in them carries over between requests.
  /// </summary>
  private StringBuilder sb = (StringBuilder) null;
  private TimeSheet objTimeSheet = (TimeSheet) null;
  private SwipeRequest objSwipeRequest = (SwipeRequest) null;
  private PayslipUserSetUp objUserSetUp = (PayslipUserSetUp) null;
  private DataTable dt = (DataTable) null;
  protected ScriptManager ScriptManager1;
  protected Label Label1;
  protected Label lblMsg;
  protected Label lblErrMsg;
  protected Label Label2;
  protected TextBox lTimeSheet;
  protected ImageButton ImageButton1;
  protected Label lblGrade;
  protected TextBox lGrade;
  protected Label lblBranch;
  protected TextBox lBranch;
  protected Label lblDepartment;
  protected TextBox lDept;
  protected Label lblDivision;
  protected TextBox lDivision;
  protected Label lblUnit;
  protected TextBox lUnit;
  protected Label lblCategory;
  protected TextBox lCategory;
  protected Label lblGroup;
  protected TextBox lGroup;
  protected Label lblEmployeeStatus;
  protected RadioButtonList rdoEmp;
  protected HiddenField hdnEmpStatus;
  protected Label lblEmployee;
  protected TextBox lEmp;
  protected Label lblEffFromDate;
  protected TextBox txtEffectiveFromDate;
  protected CalendarExtender CalendarExtender2;
  protected Label lblEffToDate;
  protected TextBox txtEffectiveToDate;
  protected CalendarExtender CalendarExtender3;
  protected Label Label3;
  protected DropDownList drpOrderBy;
  protected RadioButtonList rdbOrderBy;
  protected CheckBox chkPendingEntries;
  protected Button btnView;
  protected Button btnReset;
  protected View filterView;
  protected HtmlGenericControl divNote;
  protected Button btnCopyShiftOutTimetoBlankOutTime;
  protected Button btnBack;
  protected GridView GridView1;
  protected Panel pnlTSGrid;
  protected Button btnSave;
  protected Button btnDelete;
  protected Button btnCancel;
  protected View listView;
  protected MultiView MultiView1;
  protected HiddenField txtHFld;
  protected HiddenField HdnSheetMast;
  protected HiddenField hdnFilterCond;
  protected HiddenField HdnGrade;
  protected HiddenField HdnBranch;
  protected HiddenField HdnDept;
  protected HiddenField HdnDivision;
  protected HiddenField HdnUnit;
  protected HiddenField HdnCategory;
  protected HiddenField HdnGroup;
  protected HiddenField HdnEmp;
  /// <summary>
  /// Each of these holds "Y" or another value, copied from the user setup on first load. View state
  /// then keeps them, so later postbacks read the settings without querying them again.
  /// </summary>
  protected HiddenField hdnTSShowEffectiveDate;
  protected HiddenField hdnTSShowFrmTimeToTime;
  protected UpdatePanel UpdatePanel1;

  /// <summary>
  /// The theme can only be assigned during PreInit, before controls are built.
  /// </summary>
  private void Page_PreInit(object sender, EventArgs e)
  {
    this.Page.Theme = General.LoadTheme();
  }

  protected void Page_Load(object sender, EventArgs e)
  {
    try
    {
      // The message labels are cleared on every request, so a message shows only on the postback
      // that set it.
      this.lblErrMsg.Text = "";
      this.lblMsg.Text = "";
      if (this.IsPostBack)
        return;
      this.Label1.Text = General.GetMenuTitle(Convert.ToString(this.Request["mnusr"] ?? ""), "");
      General.GetCurrentEmp();
      // A zero result stops setup early. The settings, order list and grid page size are then
      // never loaded.
      if (General.ValidatePageAccess(this.Request.AppRelativeCurrentExecutionFilePath + this.Request.Url.Query) == 0)
        return;
      General.ValidateRoleEmp("3,4");
      this.objUserSetUp = new PayslipUserSetUp(Convert.ToString(this.Session["Provider"]));
      // GetTimeSheetSett fills the two show-flags read below. A null setting becomes an empty
      // string, which counts as "not Y".
      this.objUserSetUp.GetTimeSheetSett();
      this.hdnTSShowFrmTimeToTime.Value = Convert.ToString(this.objUserSetUp.TSShowFrmTimeToTime ?? "");
      this.hdnTSShowEffectiveDate.Value = Convert.ToString(this.objUserSetUp.TSShowEffectiveDate ?? "");
      // When from/to times are hidden, copying shift times into them makes no sense, so the copy
      // button is disabled and the explanatory note is shown.
      if (this.hdnTSShowFrmTimeToTime.Value != "Y")
      {
        this.btnCopyShiftOutTimetoBlankOutTime.Enabled = false;
        this.divNote.Visible = true;
      }
      this.GridView1.PageSize = General.GridPageSize;
      // View 0 is the filter panel and view 1 is the grid list.
      this.MultiView1.ActiveViewIndex = 0;
      this.FilldrpOrderBy();
      GlobalFunctions.SetEmployeeStatusPage(ref this.hdnEmpStatus);
      this.rdoEmp.SelectedValue = this.hdnEmpStatus.Value;
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// The text stored here is parsed by FillGrid later, which takes the id from the last segment of
  /// it.
  /// </summary>
  protected void HdnSheetMast_ValueChanged(object sender, EventArgs e)
  {
    this.lTimeSheet.Text = this.HdnSheetMast.Value;
  }

  /// <summary>
  /// Trims one trailing and one leading comma from the picked list. For example, ",G1,G2," becomes
  /// ",G1,G2" and then "G1,G2". A value of only "," ends up empty, and the handler returns without
  /// rebuilding the condition. Unlike the other category handlers, an empty grade still reaches
  /// GetFilterCondition at the end.
  /// </summary>
  protected void HdnGrade_ValueChanged(object sender, EventArgs e)
  {
    this.lGrade.Text = this.HdnGrade.Value;
    // Picking a grade clears the chosen employees, so an old employee list cannot contradict the
    // new grade filter.
    if (this.lGrade.Text != "")
    {
      this.lEmp.Text = "";
      if (this.lGrade.Text.Substring(this.lGrade.Text.Length - 1, 1) == ",")
      {
        this.lGrade.Text = this.lGrade.Text.Substring(0, this.lGrade.Text.Length - 1);
        if (this.lGrade.Text == "")
          return;
      }
      if (this.lGrade.Text.Substring(0, 1) == ",")
        this.lGrade.Text = this.lGrade.Text.Substring(1, this.lGrade.Text.Length - 1);
    }
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Same comma trimming as the grade handler, except that an empty value returns at once and
  /// leaves hdnFilterCond as it was.
  /// </summary>
  protected void HdnBranch_ValueChanged(object sender, EventArgs e)
  {
    this.lBranch.Text = this.HdnBranch.Value;
    if (!(this.lBranch.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lBranch.Text.Substring(this.lBranch.Text.Length - 1, 1) == ",")
    {
      this.lBranch.Text = this.lBranch.Text.Substring(0, this.lBranch.Text.Length - 1);
      if (this.lBranch.Text == "")
        return;
    }
    if (this.lBranch.Text.Substring(0, 1) == ",")
      this.lBranch.Text = this.lBranch.Text.Substring(1, this.lBranch.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Department codes, like grade and branch codes, are later quoted by BuiltSqlString rather than
  /// parsed as numbers.
  /// </summary>
  protected void HdnDept_ValueChanged(object sender, EventArgs e)
  {
    this.lDept.Text = this.HdnDept.Value;
    if (!(this.lDept.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lDept.Text.Substring(this.lDept.Text.Length - 1, 1) == ",")
    {
      this.lDept.Text = this.lDept.Text.Substring(0, this.lDept.Text.Length - 1);
      if (this.lDept.Text == "")
        return;
    }
    if (this.lDept.Text.Substring(0, 1) == ",")
      this.lDept.Text = this.lDept.Text.Substring(1, this.lDept.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Division ids go through BuiltNumericString, so any entry that is not a whole number is dropped
  /// from the condition.
  /// </summary>
  protected void HdnDivision_ValueChanged(object sender, EventArgs e)
  {
    this.lDivision.Text = this.HdnDivision.Value;
    if (!(this.lDivision.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lDivision.Text.Substring(this.lDivision.Text.Length - 1, 1) == ",")
    {
      this.lDivision.Text = this.lDivision.Text.Substring(0, this.lDivision.Text.Length - 1);
      if (this.lDivision.Text == "")
        return;
    }
    if (this.lDivision.Text.Substring(0, 1) == ",")
      this.lDivision.Text = this.lDivision.Text.Substring(1, this.lDivision.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Same pattern as division. Unit ids are numeric in the built condition.
  /// </summary>
  protected void HdnUnit_ValueChanged(object sender, EventArgs e)
  {
    this.lUnit.Text = this.HdnUnit.Value;
    if (!(this.lUnit.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lUnit.Text.Substring(this.lUnit.Text.Length - 1, 1) == ",")
    {
      this.lUnit.Text = this.lUnit.Text.Substring(0, this.lUnit.Text.Length - 1);
      if (this.lUnit.Text == "")
        return;
    }
    if (this.lUnit.Text.Substring(0, 1) == ",")
      this.lUnit.Text = this.lUnit.Text.Substring(1, this.lUnit.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Same pattern as division. Category ids are numeric in the built condition.
  /// </summary>
  protected void HdnCategory_ValueChanged(object sender, EventArgs e)
  {
    this.lCategory.Text = this.HdnCategory.Value;
    if (!(this.lCategory.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lCategory.Text.Substring(this.lCategory.Text.Length - 1, 1) == ",")
    {
      this.lCategory.Text = this.lCategory.Text.Substring(0, this.lCategory.Text.Length - 1);
      if (this.lCategory.Text == "")
        return;
    }
    if (this.lCategory.Text.Substring(0, 1) == ",")
      this.lCategory.Text = this.lCategory.Text.Substring(1, this.lCategory.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Same pattern as division. Group ids are numeric in the built condition.
  /// </summary>
  protected void HdnGroup_ValueChanged(object sender, EventArgs e)
  {
    this.lGroup.Text = this.HdnGroup.Value;
    if (!(this.lGroup.Text != ""))
      return;
    this.lEmp.Text = "";
    if (this.lGroup.Text.Substring(this.lGroup.Text.Length - 1, 1) == ",")
    {
      this.lGroup.Text = this.lGroup.Text.Substring(0, this.lGroup.Text.Length - 1);
      if (this.lGroup.Text == "")
        return;
    }
    if (this.lGroup.Text.Substring(0, 1) == ",")
      this.lGroup.Text = this.lGroup.Text.Substring(1, this.lGroup.Text.Length - 1);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// The employee-status radio list is synced from the picked employees before the text is copied.
  /// This handler does not clear lEmp, because lEmp is the field being set.
  /// </summary>
  protected void HdnEmp_ValueChanged(object sender, EventArgs e)
  {
    GlobalFunctions.SetEmpStatusRDB(ref this.HdnEmp, ref this.rdoEmp, ref this.hdnEmpStatus, true);
    this.lEmp.Text = this.HdnEmp.Value;
    if (this.lEmp.Text != "")
    {
      if (this.lEmp.Text.Substring(this.lEmp.Text.Length - 1, 1) == ",")
      {
        this.lEmp.Text = this.lEmp.Text.Substring(0, this.lEmp.Text.Length - 1);
        if (this.lEmp.Text == "")
          return;
      }
      if (this.lEmp.Text.Substring(0, 1) == ",")
        this.lEmp.Text = this.lEmp.Text.Substring(1, this.lEmp.Text.Length - 1);
    }
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }

  /// <summary>
  /// Turns a comma list into a quoted SQL IN list. Empty entries are skipped and each embedded
  /// quote is doubled. For example, "G1,O'K" gives "'G1','O''K'". An empty or all-comma input
  /// returns "".
  /// </summary>
  private string BuiltSqlString(string mStr)
  {
    string str = "";
    foreach (string mStr1 in mStr.Split(new string[1]{ "," }, StringSplitOptions.RemoveEmptyEntries))
      str = str + "'" + mStr1.Replace("'", "''") + "',";
    if (str != "" && str.Substring(str.Length - 1, 1) == ",")
      str = str.Substring(0, str.Length - 1);
    return str;
  }

  /// <summary>
  /// Keeps only entries that parse as a long after trimming, rebuilt from the parsed value. For
  /// example, " 12, x,007" gives "12,7". If no entry parses, the result is "".
  /// </summary>
  private string BuiltNumericString(string mStr)
  {
    string str = "";
    foreach (string mStr1 in mStr.Split(new string[1]{ "," }, StringSplitOptions.RemoveEmptyEntries))
    {
      long value;
      if (long.TryParse(mStr1.Trim(), out value))
        str = str + value.ToString() + ",";
    }
    if (str != "")
      str = str.Substring(0, str.Length - 1);
    return str;
  }

  /// <summary>
  /// Builds a fragment in which every part starts with " and ", so it can be appended to an
  /// existing WHERE clause. Text codes are quoted and id columns are numeric. With no filters and
  /// no session restrictions it returns "".
  /// </summary>
  public string GetFilterCondition()
  {
    this.sb = new StringBuilder();
    if (this.lGrade.Text != "")
    {
      this.sb.Append(" and empinfo.gr_code in (");
      this.sb.Append(this.BuiltSqlString(this.lGrade.Text));
      this.sb.Append(")");
    }
    if (this.lBranch.Text != "")
    {
      this.sb.Append(" and empinfo.br_code in (");
      this.sb.Append(this.BuiltSqlString(this.lBranch.Text));
      this.sb.Append(")");
    }
    if (this.lDept.Text != "")
    {
      this.sb.Append(" and empinfo.dept in (");
      this.sb.Append(this.BuiltSqlString(this.lDept.Text));
      this.sb.Append(")");
    }
    if (this.lDivision.Text != "")
    {
      this.sb.Append(" and empinfo.divisionid in (");
      this.sb.Append(this.BuiltNumericString(this.lDivision.Text));
      this.sb.Append(")");
    }
    if (this.lGroup.Text != "")
    {
      this.sb.Append(" and empinfo.Groupid in (");
      this.sb.Append(this.BuiltNumericString(this.lGroup.Text));
      this.sb.Append(")");
    }
    if (this.lCategory.Text != "")
    {
      this.sb.Append(" and empinfo.Categoryid in (");
      this.sb.Append(this.BuiltNumericString(this.lCategory.Text));
      this.sb.Append(")");
    }
    if (this.lUnit.Text != "")
    {
      this.sb.Append(" and empinfo.Unitid in (");
      this.sb.Append(this.BuiltNumericString(this.lUnit.Text));
      this.sb.Append(")");
    }
    if (this.lEmp.Text != "")
    {
      this.sb.Append(" and empinfo.emp_code in (");
      this.sb.Append(this.BuiltNumericString(this.lEmp.Text));
      this.sb.Append(")");
    }
    // The session access fragments are added only when both are present, and each is inserted as
    // raw SQL.
    if (this.Session["AllowALL"] != null && this.Session["RestrictALL"] != null)
    {
      this.sb.Append(" AND ");
      this.sb.Append(Convert.ToString(this.Session["AllowALL"]));
      this.sb.Append(" AND ");
      this.sb.Append(Convert.ToString(this.Session["RestrictALL"]));
    }
    return this.sb.ToString();
  }

  protected void btnView_Click(object sender, EventArgs e)
  {
    // The view switches to the grid only when FillGrid bound at least one row. Otherwise the
    // filter panel stays and an info message is shown.
    this.FillGrid();
    if (this.GridView1.Rows.Count == 0)
      Message.ShowInfo_UP((Page) this, "No details available", "Info");
    else
      this.MultiView1.ActiveViewIndex = 1;
  }

  /// <summary>
  /// Any exception here sends the user to the error page, with the exception kept in
  /// GlobalFunctions.gException.
  /// </summary>
  private void FillGrid()
  {
    try
    {
      int num1 = 0;
      DateTime? nullable1 = new DateTime?();
      DateTime? nullable2 = new DateTime?();
      string[] splitChar = GlobalFunctions.getSplitChar();
      // Builds the ORDER BY text from a column expression listed in FilldrpOrderBy plus the
      // direction radio value. For example, "empinfo.emp_name" plus the selected direction.
      string str = this.drpOrderBy.SelectedValue + " " + this.rdbOrderBy.SelectedValue;
      // The timesheet id is the last segment of the picked text after splitting on the shared
      // split characters. Conversion.Val yields 0 for a non-numeric segment, and 0 is also used
      // when nothing is picked.
      if (this.lTimeSheet.Text.Trim() != string.Empty)
      {
        string[] strArray = this.lTimeSheet.Text.Split(splitChar, StringSplitOptions.None);
        num1 = Convert.ToInt32(Conversion.Val(strArray[strArray.Length - 1]));
      }
      // The date filters are checked only after the id is parsed. An invalid date returns before
      // any query runs, leaving the grid unchanged.
      if (!this.ValidateData())
        return;
      this.objTimeSheet = new TimeSheet(Convert.ToString(this.Session["Provider"]));
      this.dt = this.objTimeSheet.GetNotFinishedTimesheetProjectList(num1, this.chkPendingEntries.Checked, this.GetFilterCondition(), this.txtEffectiveFromDate.Text.Trim(), this.txtEffectiveToDate.Text.Trim(), str, this.hdnEmpStatus.Value);
      if (this.dt != null)
      {
        // GetShiftInOut resets both outputs on each call, so one row's shift times never carry
        // over to the next. A row's own columns are overwritten only when a shift time was found.
        for (int index = 0; index < this.dt.Rows.Count; ++index)
        {
          this.GetShiftInOut(Convert.ToInt32(Conversion.Val(this.dt.Rows[index]["emp_code"])), Convert.ToDateTime(this.dt.Rows[index]["EffectiveDt"]), ref nullable1, ref nullable2);
          if (nullable1.HasValue)
            this.dt.Rows[index]["shiftIntime"] = (object) nullable1;
          if (nullable2.HasValue)
            this.dt.Rows[index]["shiftOutTime"] = (object) nullable2;
        }
      }
      this.GridView1.DataSource = (object) this.dt;
      this.GridView1.DataBind();
      // An empty result puts the page back on the filter view. This matters for the paging, save
      // and delete paths, which call FillGrid while the grid is showing.
      if (this.GridView1.Rows.Count != 0)
        return;
      this.MultiView1.ActiveViewIndex = 0;
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// Fetches the employee's shift for one date. SwipeRequest configures the SqlDataSource, and
  /// Select runs it and returns a DataView that is copied into a table. The results are written
  /// through the two ref parameters.
  /// </summary>
  private void GetShiftInOut(
    int pEmp_code,
    DateTime pForDate,
    ref DateTime? shiftIntime,
    ref DateTime? shiftOuttime)
  {
    try
    {
      SqlDataSource sqlDataSource = new SqlDataSource();
      shiftIntime = new DateTime?();
      shiftOuttime = new DateTime?();
      this.objSwipeRequest = new SwipeRequest(Convert.ToString(this.Session["Provider"]));
      this.objSwipeRequest.getShiftDetails(ref sqlDataSource, Convert.ToString(pEmp_code), GlobalFunctions.FormatDate(pForDate, 6), false, 0);
      DataTable table = ((DataView) sqlDataSource.Select(DataSourceSelectArguments.Empty)).ToTable();
      if (table != null)
      {
        // If several rows come back, the last row with a non-blank InTime or OutTime wins for that
        // value.
        for (int index = 0; index < table.Rows.Count; ++index)
        {
          if (Convert.ToString(table.Rows[index]["InTime"]).Trim() != string.Empty)
            shiftIntime = new DateTime?(Convert.ToDateTime(table.Rows[index]["InTime"]));
          if (Convert.ToString(table.Rows[index]["OutTime"]).Trim() != string.Empty)
            shiftOuttime = new DateTime?(Convert.ToDateTime(table.Rows[index]["OutTime"]));
        }
      }
    }
    catch (Exception ex)
    {
      // Failures are swallowed: both times become null, so the row keeps whatever shift times the
      // timesheet query returned.
      shiftIntime = new DateTime?();
      shiftOuttime = new DateTime?();
    }
  }

  /// <summary>
  /// Clears every picker's hidden value and textbox, plus the stored condition and the dates, then
  /// restores the default employee status. The sort choice and the pending-entries box are left as
  /// they are.
  /// </summary>
  protected void btnReset_Click(object sender, EventArgs e)
  {
    this.HdnGrade.Value = "";
    this.lGrade.Text = "";
    this.HdnBranch.Value = "";
    this.lBranch.Text = "";
    this.HdnDept.Value = "";
    this.lDept.Text = "";
    this.HdnDivision.Value = "";
    this.lDivision.Text = "";
    this.HdnUnit.Value = "";
    this.lUnit.Text = "";
    this.HdnCategory.Value = "";
    this.lCategory.Text = "";
    this.HdnGroup.Value = "";
    this.lGroup.Text = "";
    this.HdnEmp.Value = "";
    this.lEmp.Text = "";
    this.hdnFilterCond.Value = "";
    this.HdnSheetMast.Value = "";
    this.lTimeSheet.Text = "";
    this.txtEffectiveFromDate.Text = "";
    this.txtEffectiveToDate.Text = "";
    GlobalFunctions.SetEmployeeStatusPage(ref this.hdnEmpStatus);
    this.rdoEmp.SelectedValue = this.hdnEmpStatus.Value;
  }

  protected void btnBack_Click(object sender, EventArgs e)
  {
    this.MultiView1.ActiveViewIndex = 0;
  }

  protected void btnCancel_Click(object sender, EventArgs e)
  {
    this.MultiView1.ActiveViewIndex = 0;
  }

  protected void GridView1_DataBound(object sender, EventArgs e)
  {
  }

  /// <summary>
  /// Hides the id and key columns in both the header and data rows. The save, delete and validation
  /// handlers still read SheetMastId, SrNo, emp_code, ProjId and the day factor from those cells'
  /// text on postback.
  /// </summary>
  protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
  {
    try
    {
      if (e.Row.RowType == DataControlRowType.Header)
      {
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[2].Visible = false;
        e.Row.Cells[3].Visible = false;
        e.Row.Cells[4].Visible = false;
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[20].Visible = false;
        e.Row.Cells[18].Visible = false;
        e.Row.Cells[0].Width = new Unit(5.0, UnitType.Pixel);
        e.Row.Cells[6].Text = "Employee Code";
        e.Row.Cells[6].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[7].Text = "Employee Name";
        e.Row.Cells[7].Width = new Unit(10.0, UnitType.Percentage);
        e.Row.Cells[8].Text = "Sheet Desc";
        e.Row.Cells[8].Width = new Unit(10.0, UnitType.Percentage);
        e.Row.Cells[9].Text = "Project";
        e.Row.Cells[9].Width = new Unit(10.0, UnitType.Percentage);
        e.Row.Cells[10].Text = "Effective Date";
        e.Row.Cells[10].Width = new Unit(10.0, UnitType.Percentage);
        e.Row.Cells[11].Text = "Actual Date";
        e.Row.Cells[11].Width = new Unit(10.0, UnitType.Percentage);
        e.Row.Cells[12].Text = "From Time";
        e.Row.Cells[12].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[13].Text = "To Time";
        e.Row.Cells[13].Width = new Unit(8.0, UnitType.Percentage);
        e.Row.Cells[14].Text = "Shift In Time";
        e.Row.Cells[14].Width = new Unit(7.0, UnitType.Percentage);
        e.Row.Cells[15].Text = "Shift Out time";
        e.Row.Cells[15].Width = new Unit(7.0, UnitType.Percentage);
        e.Row.Cells[16].Text = "Invoiceable";
        e.Row.Cells[16].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[17].Text = "Work Hours";
        e.Row.Cells[17].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[18].Text = "Day Factor";
        e.Row.Cells[18].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[19].Text = "Remark";
        e.Row.Cells[19].Width = new Unit(5.0, UnitType.Percentage);
        e.Row.Cells[21].Text = "HR Remark";
        e.Row.Cells[21].Width = new Unit(10.0, UnitType.Percentage);
        // When from/to times are disabled in settings, their columns are hidden, and work hours
        // become directly editable further down.
        if (this.hdnTSShowFrmTimeToTime.Value != "Y")
        {
          e.Row.Cells[12].Visible = false;
          e.Row.Cells[13].Visible = false;
        }
        // The effective-date header is shown only when the setting is "Y". The data rows below
        // handle the matching case.
        e.Row.Cells[10].Visible = this.hdnTSShowEffectiveDate.Value == "Y";
      }
      else
      {
        if (e.Row.RowType != DataControlRowType.DataRow)
          return;
        e.Row.Cells[1].Visible = false;
        e.Row.Cells[2].Visible = false;
        e.Row.Cells[3].Visible = false;
        e.Row.Cells[4].Visible = false;
        e.Row.Cells[5].Visible = false;
        e.Row.Cells[20].Visible = false;
        e.Row.Cells[18].Visible = false;
        if (this.hdnTSShowFrmTimeToTime.Value != "Y")
        {
          e.Row.Cells[12].Visible = false;
          e.Row.Cells[13].Visible = false;
        }
        // Bound text arrives HTML-encoded, so a blank value shows as "&nbsp;". It is decoded
        // before the blank test. Dates are reformatted with format 6 for display and later
        // parsing.
        if (Server.HtmlDecode(e.Row.Cells[10].Text).Trim() != "")
          e.Row.Cells[10].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[10].Text), 6);
        if (Server.HtmlDecode(e.Row.Cells[11].Text).Trim() != "")
          e.Row.Cells[11].Text = GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[11].Text), 6);
        // When the effective date is hidden, its cell takes the actual date's text. Validation,
        // save and delete read cell 10, so they then work with the actual date.
        if (this.hdnTSShowEffectiveDate.Value != "Y")
        {
          e.Row.Cells[10].Visible = false;
          e.Row.Cells[10].Text = e.Row.Cells[11].Text;
        }
        // Times are shown as "hh:mm tt", for example "09:30 AM". That is the eight-character shape
        // ValidateGridData checks for.
        TextBox cell1 = (TextBox) e.Row.Cells[12].FindControl("txtFromTime");
        if (Server.HtmlDecode(cell1.Text).Trim() != "")
          cell1.Text = Convert.ToDateTime(GlobalFunctions.FormatDate(Server.HtmlDecode(cell1.Text), 106)).ToString("hh:mm tt");
        TextBox cell2 = (TextBox) e.Row.Cells[13].FindControl("txtToTime");
        if (Server.HtmlDecode(cell2.Text).Trim() != "")
          cell2.Text = Convert.ToDateTime(GlobalFunctions.FormatDate(Server.HtmlDecode(cell2.Text), 106)).ToString("hh:mm tt");
        if (Server.HtmlDecode(e.Row.Cells[14].Text).Trim() != "")
          e.Row.Cells[14].Text = Convert.ToDateTime(GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[14].Text), 106)).ToString("hh:mm tt");
        if (Server.HtmlDecode(e.Row.Cells[15].Text).Trim() != "")
          e.Row.Cells[15].Text = Convert.ToDateTime(GlobalFunctions.FormatDate(Server.HtmlDecode(e.Row.Cells[15].Text), 106)).ToString("hh:mm tt");
        // Work hours are shown with two decimals, and a non-numeric value becomes 0.00 through
        // Conversion.Val.
        TextBox cell3 = (TextBox) e.Row.Cells[17].FindControl("txtworkHrs");
        cell3.Text = string.Format("{0:0.00}", (object) Conversion.Val(cell3.Text));
        // When from/to times are used, work hours are computed from them, so the box is read-only.
        // Otherwise HR types the hours directly.
        cell3.Enabled = !(this.hdnTSShowFrmTimeToTime.Value == "Y");
        // The day factor cell is hidden but kept as a two-decimal number. Save sends it as the
        // total, and the time recalculation and delete adjust it.
        e.Row.Cells[18].Text = string.Format("{0:0.00}", (object) Conversion.Val(Server.HtmlDecode(e.Row.Cells[18].Text)));
        e.Row.Cells[18].HorizontalAlign = HorizontalAlign.Right;
        ((TextBox) e.Row.Cells[12].FindControl("txtFromTime")).Attributes.Add("onchange", "RowChecked(" + ((TextBox) e.Row.Cells[12].FindControl("txtFromTime")).ClientID + "," + ((CheckBox) e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
        ((TextBox) e.Row.Cells[13].FindControl("txtToTime")).Attributes.Add("onchange", "RowChecked(" + ((TextBox) e.Row.Cells[13].FindControl("txtToTime")).ClientID + "," + ((CheckBox) e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
        ((TextBox) e.Row.Cells[21].FindControl("txtHrRemark")).Attributes.Add("onchange", "RowChecked(" + ((TextBox) e.Row.Cells[21].FindControl("txtHrRemark")).ClientID + "," + ((CheckBox) e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
        ((DropDownList) e.Row.Cells[16].FindControl("ddlInvoiceable")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList) e.Row.Cells[16].FindControl("ddlInvoiceable")).ClientID + "," + ((CheckBox) e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
        ((TextBox) e.Row.Cells[17].FindControl("txtworkHrs")).Attributes.Add("onchange", "RowChecked(" + ((TextBox) e.Row.Cells[17].FindControl("txtworkHrs")).ClientID + "," + ((CheckBox) e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
      }
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// The grid keeps no data source across postbacks, so the full list is reloaded before the new
  /// page index is applied. It is then bound again so that page is the one rendered.
  /// </summary>
  protected void GridView1_PageIndexChanging(object sender, GridViewPageEventArgs e)
  {
    try
    {
      this.FillGrid();
      this.GridView1.PageIndex = e.NewPageIndex;
      this.GridView1.DataBind();
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// Only checked rows are saved, and only after ValidateGridData("Save") has passed for every
  /// checked row. It also needs at least one checked row.
  /// </summary>
  protected void btnSave_Click(object sender, EventArgs e)
  {
    try
    {
      // A single TimeSheet instance is reused for each checked row. Any property not assigned for
      // a row, such as FromTime when times are hidden, keeps its value from the previous row.
      this.objTimeSheet = new TimeSheet();
      int index = 0;
      if (!this.ValidateGridData("Save"))
        return;
      bool mflag = false;
      while (index < this.GridView1.Rows.Count)
      {
        CheckBox cell = (CheckBox) this.GridView1.Rows[index].Cells[0].FindControl("chkItem");
        if (cell != null && cell.Checked)
        {
          TextBox control1 = (TextBox) this.GridView1.Rows[index].Cells[12].FindControl("txtFromTime");
          TextBox control2 = (TextBox) this.GridView1.Rows[index].Cells[13].FindControl("txtToTime");
          TextBox control3 = (TextBox) this.GridView1.Rows[index].Cells[13].FindControl("txtHrRemark");
          TextBox control4 = (TextBox) this.GridView1.Rows[index].Cells[17].FindControl("txtWorkHrs");
          DropDownList control5 = (DropDownList) this.GridView1.Rows[index].FindControl("ddlInvoiceable");
          // From and to times are sent only when the times setting is on. Otherwise only the typed
          // work hours are sent.
          if (this.hdnTSShowFrmTimeToTime.Value == "Y")
          {
            this.objTimeSheet.FromTime = Convert.ToDateTime(control1.Text);
            this.objTimeSheet.ToTime = new DateTime?(Convert.ToDateTime(control2.Text));
          }
          this.objTimeSheet.workHrs = Convert.ToDouble(control4.Text);
          this.objTimeSheet.Invoiceable = Convert.ToByte(control5.SelectedValue);
          this.objTimeSheet.HrRemark = control3.Text.Trim();
          // The HR employee recorded on the entry is the current user.
          this.objTimeSheet.HrEmp_code = General.GetCurrentEmp();
          this.objTimeSheet.SrNo = Convert.ToInt32(this.GridView1.Rows[index].Cells[3].Text);
          // The total comes from the hidden day factor cell. With times on, that cell already
          // holds the total after the txtTime recalculation.
          this.objTimeSheet.TotalworkHrs = Convert.ToDouble(this.GridView1.Rows[index].Cells[18].Text);
          this.objTimeSheet.emp_code = Convert.ToInt32(this.GridView1.Rows[index].Cells[4].Text);
          this.objTimeSheet.SheetMastId = Convert.ToInt32(this.GridView1.Rows[index].Cells[1].Text);
          this.objTimeSheet.ProjId = Convert.ToInt32(this.GridView1.Rows[index].Cells[5].Text);
          this.objTimeSheet.EffectiveDt = Convert.ToDateTime(this.GridView1.Rows[index].Cells[10].Text);
          // The first failing update redirects to the error page with the TimeSheet object's
          // exception.
          if (!this.objTimeSheet.UpdateTSToTimeByHR())
          {
            GlobalFunctions.gException = this.objTimeSheet.ex;
            this.Response.Redirect("~/ErrorPage.aspx");
          }
          else
            mflag = true;
        }
        ++index;
      }
      // A reload and success message follow only when at least one row was updated. With nothing
      // updated, validation has already shown its message.
      if (!mflag)
        return;
      Message.ShowSuccess_UP((Page) this, "Record(s) saved successfully.", "Success");
      this.FillGrid();
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// Checks the checked rows one by one. Each row reports at most its first failing rule, and the
  /// loop stops at the first failing row, so one error message shows at a time. CallFrom "Save"
  /// also requires a checked row. "txtTime" additionally recomputes hours for valid rows. Any other
  /// value only validates.
  /// </summary>
  private bool ValidateGridData(string CallFrom)
  {
    try
    {
      bool flag = true;
      bool mflag = false;
      for (int index2 = 0; index2 < this.GridView1.Rows.Count; ++index2)
      {
        CheckBox cell1 = (CheckBox) this.GridView1.Rows[index2].FindControl("chkItem");
        TextBox cell2 = (TextBox) this.GridView1.Rows[index2].Cells[12].FindControl("txtFromTime");
        TextBox cell3 = (TextBox) this.GridView1.Rows[index2].Cells[13].FindControl("txtToTime");
        TextBox cell4 = (TextBox) this.GridView1.Rows[index2].Cells[13].FindControl("txtHrRemark");
        TextBox cell5 = (TextBox) this.GridView1.Rows[index2].Cells[17].FindControl("txtworkHrs");
        HiddenField cell6 = (HiddenField) this.GridView1.Rows[index2].Cells[17].FindControl("hdnWorkHrs");
        double Percentage = 0.0;
        double num = 0.0;
        // Red borders from an earlier run are cleared on every row, checked or not, before it is
        // rechecked.
        cell2.Style.Remove("border-color");
        cell3.Style.Remove("border-color");
        if (cell1 != null && cell1.Checked)
        {
          int index3 = index2 + 1;
          mflag = true;
          // With times on, the rules are: both times non-blank; each exactly eight characters and
          // parseable; from before to on the row's date; both within the shift in and out times
          // shown in cells 14 and 15. For example, on a 09:00 AM to 06:00 PM shift, 08:45 AM fails
          // as a from time.
          if (this.hdnTSShowFrmTimeToTime.Value == "Y")
          {
            if (cell2.Text.Trim() == "")
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : From time can not be blank.", "Error");
              cell2.Style.Add("border-color", "red");
              flag = false;
            }
            else if (cell2.Text.Trim().Length != 8 || !General.ValidateDate(cell2.Text.Trim()))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : From time should be in HH:MM AM/PM Format (Eg. 09:30 AM)", "Error");
              cell2.Style.Add("border-color", "red");
              flag = false;
            }
            else if (cell3.Text.Trim() == "")
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : To time can not be blank.", "Error");
              cell3.Style.Add("border-color", "red");
              flag = false;
            }
            else if (cell3.Text.Trim().Length != 8 || !General.ValidateDate(cell3.Text))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : To time should be in HH:MM AM/PM Format (Eg. 05:30 PM)", "Error");
              cell3.Style.Add("border-color", "red");
              flag = false;
            }
            else if (Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell2.Text) >= Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell3.Text))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : From time can not be greater then or equal To time.", "Error");
              cell2.Style.Add("border-color", "red");
              cell3.Style.Add("border-color", "red");
              flag = false;
            }
            else if (Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell2.Text) < Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + Server.HtmlDecode(this.GridView1.Rows[index2].Cells[14].Text).Trim()) || Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell2.Text) > Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + Server.HtmlDecode(this.GridView1.Rows[index2].Cells[15].Text).Trim()))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : From time should be between shift in and out time.", "Error");
              cell2.Style.Add("border-color", "red");
              flag = false;
            }
            else if (Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell3.Text) < Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + Server.HtmlDecode(this.GridView1.Rows[index2].Cells[14].Text).Trim()) || Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + cell3.Text) > Convert.ToDateTime(this.GridView1.Rows[index2].Cells[10].Text + " " + Server.HtmlDecode(this.GridView1.Rows[index2].Cells[15].Text).Trim()))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : To time should be between shift in and out time.", "Error");
              cell3.Style.Add("border-color", "red");
              flag = false;
            }
          }
          else
          {
            if (!General.SpecialChars(cell4.Text.Trim()))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : HR Remark can not contain special characters.", "Error");
              flag = false;
            }
            else if (cell5.Text.Trim() == string.Empty)
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : work hours can not be blank", "Error");
              flag = false;
            }
            else if (!Information.IsNumeric((object) cell5.Text))
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : Please enter numeric values for work hours.", "Error");
              cell5.Text = "";
              flag = false;
            }
            else if (Conversion.Val(cell5.Text) <= 0.0)
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : Work hours can not be zero.", "Error");
              flag = false;
            }
            else if (Conversion.Val(cell5.Text) > 24.0)
            {
              Message.ShowError_UP((Page) this, "Row " + (object) index3 + " : Work hours can not be greater than 24h.", "Error");
              flag = false;
            }
          }
          // Recalculation runs only on a valid row when the call came from a time change.
          // hdnWorkHrs holds the row's previously counted hours, so the old amount can be taken
          // back out of the day factor.
          if (CallFrom == "txtTime" && flag)
          {
            Percentage = Convert.ToDouble(cell6.Value);
            if (this.hdnTSShowFrmTimeToTime.Value == "Y")
            {
              // With times on, work hours are recomputed from the two times. For example, 09:00 AM
              // to 01:30 PM gives a span of "04:30:00", which GetTimetoNumeric turns into "4.50".
              cell5.Text = Convert.ToDateTime(cell3.Text).Subtract(Convert.ToDateTime(cell2.Text)).ToString();
              cell5.Text = this.GetTimetoNumeric(cell5.Text);
            }
            cell6.Value = cell5.Text;
            // Adjusts the total: day factor minus the old hours plus the new hours. For example,
            // 8.00 - 3.00 + 4.50 = 9.50. The new hours become the stored old value for the next
            // change.
            num = Conversion.Val(this.GridView1.Rows[index2].Cells[18].Text) - Percentage + Conversion.Val(cell5.Text);
            this.GridView1.Rows[index2].Cells[18].Text = string.Format("{0:0.00}", (object) num);
          }
        }
        if (!flag)
          break;
      }
      if (CallFrom == "Save" && !mflag)
      {
        Message.ShowInfo_UP((Page) this, "Please select a record.", "Info");
        flag = false;
      }
      return flag;
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
      // After the redirect the method returns false, so callers never go on with unvalidated rows.
      return false;
    }
  }

  /// <summary>
  /// For each checked row, a blank from time takes the shift in time and a blank to time takes the
  /// shift out time. Work hours are recomputed only when the to time was filled this way.
  /// </summary>
  protected void btnCopyShiftOutTimetoBlankOutTime_Click(object sender, EventArgs e)
  {
    try
    {
      bool mflag = false;
      int index = 0;
      while (index < this.GridView1.Rows.Count)
      {
        CheckBox cell1 = (CheckBox) this.GridView1.Rows[index].Cells[0].FindControl("chkItem");
        if (cell1 != null && cell1.Checked)
        {
          mflag = true;
          TextBox cell2 = (TextBox) this.GridView1.Rows[index].Cells[12].FindControl("txtFromTime");
          TextBox cell3 = (TextBox) this.GridView1.Rows[index].Cells[13].FindControl("txtToTime");
          if (Server.HtmlDecode(cell2.Text).Trim() == "")
            cell2.Text = this.GridView1.Rows[index].Cells[14].Text;
          if (Server.HtmlDecode(cell3.Text).Trim() == "")
          {
            cell3.Text = this.GridView1.Rows[index].Cells[15].Text;
            // The computed hours are added to the day factor. For example, from 09:00 AM with
            // shift out 06:00 PM gives "09:00:00", then "9.00", and a day factor of 0.00 becomes
            // 9.00.
            this.GridView1.Rows[index].Cells[17].Text = Convert.ToDateTime(cell3.Text).Subtract(Convert.ToDateTime(cell2.Text)).ToString();
            this.GridView1.Rows[index].Cells[17].Text = this.GetTimetoNumeric(this.GridView1.Rows[index].Cells[17].Text);
            this.GridView1.Rows[index].Cells[18].Text = string.Format("{0:0.00}", (object) (Conversion.Val(this.GridView1.Rows[index].Cells[18].Text) + Conversion.Val(this.GridView1.Rows[index].Cells[17].Text)));
          }
        }
        ++index;
      }
      // After copying, validation runs with an empty CallFrom. Red borders and messages appear,
      // but no hours are recomputed a second time.
      if (!mflag)
        Message.ShowInfo_UP((Page) this, "Please select a record.", "Info");
      else
        this.ValidateGridData("");
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// Converts an "hours:minutes" string to decimal hours and rounds the minutes to hundredths of an
  /// hour. For example, "04:30:00" becomes "04.30", then 4.3, then "4.30", then "4.50". Three
  /// minutes give 5 hundredths, padded to "05", so "4.05". Any exception returns "0.00".
  /// </summary>
  private string GetTimetoNumeric(string TimeValue)
  {
    try
    {
      TimeValue = this.ConvertTimeToDecimal(TimeValue);
      char[] chArray = new char[1]{ '.' };
      // The two-decimal format guarantees two minute digits after the split. For example, 4.3
      // becomes "4.30", so the fraction reads 30 and not 3.
      string[] strArray = string.Format("{0:0.00}", (object) Conversion.Val(TimeValue)).Split(chArray, StringSplitOptions.RemoveEmptyEntries);
      // Minutes times 100/60, rounded half away from zero. For example, 45 minutes gives 75, and
      // 59 minutes gives 98.33, rounded to 98.
      string str2 = Convert.ToString(Math.Round(Conversion.Val(strArray[1]) / 60.0 * 100.0, MidpointRounding.AwayFromZero));
      string str3 = Convert.ToString(Conversion.Val(strArray[0])) + "." + (Conversion.Val(str2) < 10.0 ? "0" + str2 : str2);
      return str3;
    }
    catch (Exception ex)
    {
      return "0.00";
    }
  }

  /// <summary>
  /// Keeps only the first two colon-separated parts, joined by a dot. For example, "04:30:00"
  /// becomes "04.30". An input with no colon leaves one part, and the index then throws to
  /// GetTimetoNumeric's catch.
  /// </summary>
  private string ConvertTimeToDecimal(string TimeValue)
  {
    char[] chArray = new char[1]{ ':' };
    string[] strArray = TimeValue.Split(chArray, StringSplitOptions.RemoveEmptyEntries);
    TimeValue = strArray[0] + "." + strArray[1];
    return TimeValue;
  }

  /// <summary>
  /// Removes each checked row's entry, with no call to ValidateGridData. Ids come from the hidden
  /// cells, as in save.
  /// </summary>
  protected void btnDelete_Click(object sender, EventArgs e)
  {
    try
    {
      this.objTimeSheet = new TimeSheet();
      bool flag = false;
      bool mflag = false;
      int index = 0;
      while (index < this.GridView1.Rows.Count)
      {
        CheckBox cell = (CheckBox) this.GridView1.Rows[index].Cells[0].FindControl("chkItem");
        if (cell != null && cell.Checked)
        {
          flag = true;
          TextBox control = (TextBox) this.GridView1.Rows[index].Cells[17].FindControl("txtworkHrs");
          this.objTimeSheet.SrNo = Convert.ToInt32(this.GridView1.Rows[index].Cells[3].Text);
          // The total sent is the day factor after removing this entry's hours. For example, 9.50
          // - 4.50 gives 5.00.
          this.objTimeSheet.TotalworkHrs = Convert.ToDouble(this.GridView1.Rows[index].Cells[18].Text) - Convert.ToDouble(control.Text);
          this.objTimeSheet.emp_code = Convert.ToInt32(this.GridView1.Rows[index].Cells[4].Text);
          this.objTimeSheet.SheetMastId = Convert.ToInt32(this.GridView1.Rows[index].Cells[1].Text);
          this.objTimeSheet.ProjId = Convert.ToInt32(this.GridView1.Rows[index].Cells[5].Text);
          this.objTimeSheet.EffectiveDt = Convert.ToDateTime(this.GridView1.Rows[index].Cells[10].Text);
          if (!this.objTimeSheet.RemoveTSEntryByHR())
          {
            GlobalFunctions.gException = this.objTimeSheet.ex;
            this.Response.Redirect("~/ErrorPage.aspx");
          }
          else
            mflag = true;
        }
        ++index;
      }
      // The no-selection message and the reload are separate checks. A reload happens only when at
      // least one removal succeeded, and no success message is shown.
      if (!flag)
        Message.ShowInfo_UP((Page) this, "Please select a record.", "Info");
      if (!mflag)
        return;
      this.FillGrid();
    }
    catch (Exception ex)
    {
      GlobalFunctions.gException = ex;
      this.Response.Redirect("~/ErrorPage.aspx");
    }
  }

  /// <summary>
  /// Reruns validation in "txtTime" mode, which also recomputes work hours and the day factor for
  /// valid checked rows.
  /// </summary>
  protected void TimeChange_TextChanged(object sender, EventArgs e)
  {
    this.ValidateGridData("txtTime");
  }

  /// <summary>
  /// Each item's value is a column expression placed directly in the ORDER BY text built by
  /// FillGrid. The items are added on first load only, and view state keeps them after that.
  /// </summary>
  private void FilldrpOrderBy()
  {
    this.drpOrderBy.Items.Add(new ListItem("Effective Date", "TimeSheetMastList.EffectiveDt"));
    this.drpOrderBy.Items.Add(new ListItem("Employee Name", "empinfo.emp_name"));
    this.drpOrderBy.Items.Add(new ListItem("Employee Code", "empinfo.emp_T_code"));
  }

  /// <summary>
  /// Blank dates are allowed. Only the first invalid date is reported, because the to-date check is
  /// an else branch.
  /// </summary>
  private bool ValidateData()
  {
    bool flag = true;
    if (this.txtEffectiveFromDate.Text.Trim() != "" && !General.ValidateDate(this.txtEffectiveFromDate.Text.Trim()))
    {
      Message.ShowError_UP((Page) this, "* Effective From Date should be in dd-MMM-yy format.", "Error");
      flag = false;
    }
    else if (this.txtEffectiveToDate.Text.Trim() != "" && !General.ValidateDate(this.txtEffectiveToDate.Text.Trim()))
    {
      Message.ShowError_UP((Page) this, "* Effective To Date should be in dd-MMM-yy format.", "Error");
      flag = false;
    }
    return flag;
  }

  /// <summary>
  /// Changing the status stores it, resets the employee picker (since the chosen employees may not
  /// match the new status), and rebuilds the condition.
  /// </summary>
  protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
  {
    this.hdnEmpStatus.Value = this.rdoEmp.SelectedValue;
    GlobalFunctions.ResetEmpFilter(this.HdnEmp, this.lEmp);
    this.hdnFilterCond.Value = this.GetFilterCondition();
  }
}
