/*
 * Runs an HR report page that lists employees whose rows for the chosen attendance types fall on
 * consecutive dates for at least a given number of days. Each filter picker (grade, branch,
 * department, division, unit, category, group, company, employee) posts a hidden-field value. Its
 * handler copies that value into a label and rebuilds hdnFilterCond through GetFilterCondition.
 * btnView_Click builds the same SQL fragment again, adds the extra group filter, loads rows
 * through DailyAttendance, and keeps each employee's date runs that reach the threshold. It then
 * binds the result to a local RDLC report and switches from the form view to the viewer view.
 * Caught exceptions go to ReturnToErrorPage, which stores the exception and redirects to the error
 * page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Globalization;
using Microsoft.VisualBasic;
using SPNatAtten = SpineAttendance;

public partial class Atten_AttenContAbsentListReport : System.Web.UI.Page
{
    #region Declaration Section

    #region Methods

    #region Page Load

    private void Page_PreInit(object sender, EventArgs e)
    {
        // ASP.NET only accepts a Page.Theme assignment during PreInit, so the theme has to be set
        // here rather than in Page_Load.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        lblInfoMsg.Text = "";
        lblErrMsg.Text = "";

        lblErrMsg.Attributes.Remove("class");

        if (!IsPostBack)
        {
            // The title comes from the "mnusr" request value, or from an empty string when it is
            // absent, and is shown in both header labels.
            lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            Label3.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            // When ValidatePageAccess returns 0 for the app-relative path plus query string, the
            // rest of the first-load setup is skipped.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;

            General.ValidateRoleEmp("3,4");
            FillDropDownList();
            // The handler is called directly so that chkAttenTypes is filled for the default group
            // before SetFormDefaultValues runs, because that method can only preselect ABS and LWP
            // once the items exist.
            ddlAttenTypeGroup_SelectedIndexChanged(this, EventArgs.Empty);
            SetFormDefaultValues();
            // The value "hr" makes GetFilterCondition append the session AllowALL and RestrictALL
            // clauses.
            hdnCall.Value = "hr";
            
            //Set New Note
            StringBuilder sbNote = new StringBuilder();
            sbNote.Append(" Save attendance muster properly before generating result here.<BR/> ");
            sbNote.Append(" Report will be generated based on type selected and employee with ");
            sbNote.Append(" any type remain jointly for X number of days or greater will shown here. ");
            sbNote.Append(" Please select  WO and PH incase you want to count those days as absent. ");
            divNote.InnerHtml = sbNote.ToString();

            // Selects the second radio item and mirrors status "1" into hdnEmpStatus, which
            // btnView_Click passes to the report query.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
        }
    }

    #endregion Page Load

    #region built_sqlCondition

    /// <summary>
    /// Returns a run of " and ..." clauses meant to be appended after an existing WHERE condition,
    /// or an empty string when no filter is set. Grade, branch and department become quoted string
    /// lists; division, group, category, unit and employee become numeric lists. A non-numeric
    /// value makes ParseNumericValue throw FormatException, which the catch turns into a redirect
    /// to the error page.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder strFilter = new StringBuilder();

            // Only the text after the last '-' is used, so "North Unit-12" yields " and
            // empinfo.CompId =12".
            if (txtCompanyName.Text != string.Empty)
                strFilter.Append(" and empinfo.CompId =" + ParseNumericValue(this.txtCompanyName.Text.Split('-')[this.txtCompanyName.Text.Split('-').Length - 1]));

            if (lGrade.Text != "")
            {
                strFilter.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strFilter.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                strFilter.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                strFilter.Append(" and empinfo.divisionid in (" + BuiltNumericList(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                strFilter.Append(" and empinfo.Groupid in (" + BuiltNumericList(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                strFilter.Append(" and empinfo.Categoryid in (" + BuiltNumericList(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                strFilter.Append(" and empinfo.Unitid in (" + BuiltNumericList(lUnit.Text) + ")");
            }
            // Only HdnEmp_ValueChanged and btnView_Click pass true, so the other handlers leave
            // the employee clause out of hdnFilterCond.
            if (isIncludeEmpFilter)
            {
                if (lEmp.Text != "")
                {
                    strFilter.Append(" and empinfo.emp_code in (" + BuiltNumericList(lEmp.Text) + ")");
                }
            }
            if (hdnCall.Value.ToLower() == "hr")
            {
                // Both session values must be present, and each is appended verbatim behind its
                // own AND.
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strFilter.Append(" AND ");
                    strFilter.Append(Convert.ToString(Session["AllowALL"]));
                    strFilter.Append(" AND ");
                    strFilter.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }      
            return strFilter.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    /// <summary>
    /// Trims the input and parses it as a long with invariant culture, returning the canonical
    /// digits (for example " 007 " gives "7"). Text that is not an integer, or that is out of long
    /// range, throws FormatException.
    /// </summary>
    private string ParseNumericValue(string mStr)
    {
        long value;
        if (!long.TryParse(mStr.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
            throw new FormatException("Invalid filter value.");
        return value.ToString(CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// Splits on commas, drops empty entries and normalises each entry, so "3,,15" gives "3,15" and
    /// " 4" gives "4".
    /// </summary>
    private string BuiltNumericList(string mStr)
    {
        StringBuilder items = new StringBuilder();
        foreach (string s in mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
        {
            if (items.Length > 0)
                items.Append(",");
            items.Append(ParseNumericValue(s));
        }
        return items.ToString();
    }

    /// <summary>
    /// Wraps each comma-separated entry in single quotes and doubles any embedded quote, so "A,O'B"
    /// becomes "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            System.Text.StringBuilder OItem = new System.Text.StringBuilder();
            string[] MItems, RItems;
            string RItem, mAppend;
            MItems = new string[] { "," };
            RItems = mStr.Split(MItems, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in RItems)
            {
                RItem = s;
                OItem.Append("'" + RItem.Replace("'", "''") + "',");
            }
            if (OItem.ToString() != "")
            {
                if (OItem.ToString().Substring(OItem.ToString().Length - 1, 1) == "")
                {
                    OItem.Remove(OItem.Length - 1, 1);
                }
            }

            // Drops the trailing comma. With no entries the buffer is empty, Substring gets a
            // length of -1 and throws, and the catch sends the request to the error page.
            mAppend = OItem.ToString().Substring(0, OItem.ToString().Length - 1);
            return mAppend;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }

    #endregion built_sqlCondition

    #region Grade

    /// <summary>
    /// Strips one trailing and one leading comma, so ",G1,G2," becomes "G1,G2", and clears the
    /// chosen employees when a grade is picked. A bare "," returns before the filter is rebuilt.
    /// Unlike the other pickers, an empty grade still rebuilds hdnFilterCond.
    /// </summary>
    protected void HdnGrade_ValueChanged(object sender, EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;
        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                {
                    return;
                }
            }
            if (lGrade.Text.Substring(0, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
            }
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion Grade

    #region Branch

    /// <summary>
    /// Follows the same trimming as the grade handler, but when the value is empty hdnFilterCond is
    /// left as it was.
    /// </summary>
    protected void HdnBranch_ValueChanged(object sender, EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                {
                    return;
                }
            }
            if (lBranch.Text.Substring(0, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);
            }

            
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Branch

    #region Department

    protected void HdnDept_ValueChanged(object sender, EventArgs e)
    {
        lDept.Text = HdnDept.Value;
        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                {
                    return;
                }
            }
            if (lDept.Text.Substring(0, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);
            }
            
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Department

    #region Division

    protected void HdnDivision_ValueChanged(object sender, EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;
        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                {
                    return;
                }
            }
            if (lDivision.Text.Substring(0, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);
            }
            
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Division

    #region Unit

    protected void HdnUnit_ValueChanged(object sender, EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;
        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                {
                    return;
                }
            }
            if (lUnit.Text.Substring(0, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);
            }
            
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Unit

    #region Category

    protected void HdnCategory_ValueChanged(object sender, EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;
        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                {
                    return;
                }
            }
            if (lCategory.Text.Substring(0, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);
            }
            
            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Category

    #region Group

    protected void HdnGroup_ValueChanged(object sender, EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;
        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                {
                    return;
                }
            }
            if (lGroup.Text.Substring(0, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);
            }

            hdnFilterCond.Value = GetFilterCondition();
        }
    }

    #endregion Group

    #region Employee

    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        // The hidden employee field, the radio list and the status field are passed by reference
        // before the employee label is read.
        SpineCommon.GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                {
                    return;
                }
            }
            if (lEmp.Text.Substring(0, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
            }

            // Passing true is what puts the employee code list into the stored condition.
            hdnFilterCond.Value = GetFilterCondition(true);
        }
    }

    #endregion Employee

    protected void btnView_Click(object sender, EventArgs e)
    {
        try
        {
            StringBuilder mFilter = new StringBuilder();
            mFilter.Append(GetFilterCondition(true));
            // IsValid is read only after GetMultiGroupCondition has been called, and an invalid
            // state stops the report before any query runs.
            mFilter.Append(ExtraGroupFilter1.GetMultiGroupCondition());

            if (!ExtraGroupFilter1.IsValid)
            {
                lblErrMsg.Attributes.Add("class", "warning");
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            string attenType = string.Empty;
            // Builds "'ABS','LWP'," from the checked items; the Trim(',') at the call below
            // removes the final comma, and an empty string is passed when nothing is checked.
            foreach (ListItem li in chkAttenTypes.Items)
            {
                if (li.Selected)
                {
                    attenType = attenType + "'" + li.Value + "',";
                }
            }

            SpineAttendance.DailyAttendance mDailyAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));
            // Convert.ToDateTime parses with the current culture, so a blank or malformed date
            // throws and goes to the error page.
            DataView dvReport = mDailyAttendance.GetAttenContAbsentListReport(mFilter.ToString(), Convert.ToDateTime(txtFromDate.Text), Convert.ToDateTime(txtToDate.Text),
                                                        ddlAttenTypeGroup.SelectedValue, attenType.Trim(','), hdnEmpStatus.Value);
            if (dvReport == null)
            {
                Message.ShowError_UP(this, "* Could Not Load Report.", "Error");
                return;
            }

            DataTable dtFinalReport = new DataTable();
            // Starts as a full copy of every returned row, which is the result used as-is when the
            // day threshold is 1 or less.
            dtFinalReport.Merge(dvReport.ToTable(), true, MissingSchemaAction.Add);

            DataTable dtEmpCode = dvReport.ToTable(true, "emp_code").Copy();
            // Conversion.Val reads the leading number, so "5 days" gives 5 and non-numeric text
            // gives 0, which skips run filtering.
            if (Convert.ToInt32(Conversion.Val(txtNoOfDaysAbsent.Text)) > 1)
            {
                // Clearing rows keeps the schema, so dtConsolidate becomes an empty table with the
                // same columns and can collect one run at a time.
                dtFinalReport.Rows.Clear();

                DataTable dtConsolidate = dtFinalReport.Copy();

                DateTime expDate = default(DateTime);
                for (int i = 0; i < dtEmpCode.Rows.Count; i++)
                {
                    // The emp_code value is inserted unquoted, so the filter is a numeric
                    // comparison. The run logic relies on each employee's rows appearing in
                    // ascending dt order.
                    dvReport.RowFilter = " emp_code=" + dtEmpCode.Rows[i]["emp_code"];

                    expDate = default(DateTime);
                    for (int j = 0; j < dvReport.Count; j++)
                    {
                        // A row extends the run when its date equals the previous date plus one
                        // day. With threshold 3 and dates 1, 2, 3, 5, rows 1 to 3 collect and
                        // expDate becomes 4. Row 5 then fails the test, the three-day run is kept,
                        // and 5 starts a new run that is later dropped. A repeated date also
                        // breaks the run.
                        if ((j == 0) || (expDate == Convert.ToDateTime(dvReport.ToTable().Rows[j]["dt"])))
                        {
                            dtConsolidate.ImportRow(dvReport[j].Row);
                            expDate = Convert.ToDateTime(dvReport.ToTable().Rows[j]["dt"]).AddDays(1);
                            continue;
                        }
                        
                        if (dtConsolidate.Rows.Count > 0 && dtConsolidate.Rows.Count >= Convert.ToInt32(Conversion.Val(txtNoOfDaysAbsent.Text)))
                        {
                            dtFinalReport.Merge(dtConsolidate);
                        }

                        // Clear empties the run buffer but keeps its columns for the next run.
                        dtConsolidate.Clear();
                        dtConsolidate.ImportRow(dvReport[j].Row);
                        expDate = Convert.ToDateTime(dvReport.ToTable().Rows[j]["dt"]).AddDays(1);
                    }

                    // Flushes the last run, because the inner loop only saves a run when a later
                    // non-consecutive row arrives.
                    if (dtConsolidate.Rows.Count > 0 && dtConsolidate.Rows.Count >= Convert.ToInt32(Conversion.Val(txtNoOfDaysAbsent.Text)))
                    {
                        dtFinalReport.Merge(dtConsolidate);
                    }

                    dtConsolidate.Clear();
                }
            }

            if (dtFinalReport.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                return;
            }

            lblReportMsg.Text = " Total Records : " + dtFinalReport.Rows.Count;

            // The viewer is reset before its report path, parameters and data source are set
            // again, so no earlier report state remains.
            ReportViewer1.Reset();
            ReportViewer1.Visible = true;
            ReportViewer1.LocalReport.ReportPath = MapPath("~/Reports/AttenRpt/AttenContAbsentList.rdlc");

            // The name "DataSet1" must match the dataset name defined inside the RDLC file for the
            // rows to bind.
            Microsoft.Reporting.WebForms.ReportDataSource rds = new Microsoft.Reporting.WebForms.ReportDataSource("DataSet1", dtFinalReport);
            Microsoft.Reporting.WebForms.ReportParameter[] rptParam = null;

            rptParam = new Microsoft.Reporting.WebForms.ReportParameter[2];
            rptParam[0] = new Microsoft.Reporting.WebForms.ReportParameter("CompanyName", Convert.ToString(General.SetCompanyNameForReport(this.txtCompanyName.Text.Trim()) ?? ""));
            rptParam[1] = new Microsoft.Reporting.WebForms.ReportParameter("ReportTitle", "Attendance Continuous Absent List Report");

            ReportViewer1.LocalReport.SetParameters(rptParam);

            ReportViewer1.LocalReport.DataSources.Clear();
            ReportViewer1.LocalReport.DataSources.Add(rds);
            ReportViewer1.LocalReport.Refresh();

            // Hides the filter form and shows the report; btnBack_Click reverses this.
            vwReportForm.Visible = false;
            vwReportViewer.Visible = true;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    #region Fill_DropDown_List

    /// <summary>
    /// The item values "SpineType" and "UserAttenType" are used as column names when
    /// ddlAttenTypeGroup_SelectedIndexChanged reads the attendance type table.
    /// </summary>
    private void FillDropDownList()
    {
        try
        {
            ddlAttenTypeGroup.Items.Clear();
            ddlAttenTypeGroup.Items.Add(new ListItem("Spine Types", "SpineType"));
            ddlAttenTypeGroup.Items.Add(new ListItem("User Defined Types", "UserAttenType"));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    #endregion Fill_DropDown_List

    /// <summary>
    /// hdnFilterCond is emptied rather than rebuilt, and the blank dates are refilled with today's
    /// date by SetFormDefaultValues.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            #region Filter Condition
            HdnGrade.Value = "";
            HdnBranch.Value = "";
            HdnDept.Value = "";
            HdnDivision.Value = "";
            HdnUnit.Value = "";
            HdnCategory.Value = "";
            HdnGroup.Value = "";
            HdnEmp.Value = "";
            hdnFilterCond.Value = "";
            lGrade.Text = "";
            lBranch.Text = "";
            lDept.Text = "";
            lDivision.Text = "";
            lUnit.Text = "";
            lCategory.Text = "";
            lGroup.Text = "";
            lEmp.Text = "";
            this.HdnCompany.Value = string.Empty;
            this.txtCompanyName.Text = string.Empty;
            #endregion Filter Codition

            txtFromDate.Text = "";
            txtToDate.Text = "";
            ExtraGroupFilter1.ClearSelection();
            SetFormDefaultValues();
            rdoEmp.SelectedValue = hdnEmpStatus.Value = "1";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }        
    }

    /// <summary>
    /// Checks only the ABS and LWP items, sets both dates to today, and sets the day threshold to
    /// 5.
    /// </summary>
    private void SetFormDefaultValues()
    {
        foreach (ListItem li in chkAttenTypes.Items)
        {
            if (li.Value == "ABS" || li.Value == "LWP")
                li.Selected = true;
            else
                li.Selected = false;
        }

        txtFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
        txtToDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now, 6);
        this.txtNoOfDaysAbsent.Text = "5";
    }

    /// <summary>
    /// The exception is stored in SpineCommon.GlobalFunctions.gException before the redirect.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        SpineCommon.GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }


    protected void btnBack_Click(object sender, EventArgs e)
    {
        vwReportForm.Visible = true;
        vwReportViewer.Visible = false;
    }

    protected void gvReport_RowDataBound(object sender, GridViewRowEventArgs e)
    {

    }


    #region COMPANY

    #region COMPANY_HIDDEN_VALUE

    /// <summary>
    /// Unlike the label handlers, this one rebuilds the condition even when the company text is
    /// empty, which drops the CompId clause.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        this.txtCompanyName.Text = this.HdnCompany.Value;

        if (this.txtCompanyName.Text != string.Empty)
        {
            this.lEmp.Text = "";
        }

        hdnFilterCond.Value = GetFilterCondition();

    }

    #endregion COMPANY_HIDDEN_VALUE

    #endregion COMPANY


    #region attentype selection

    /// <summary>
    /// Validates the module key held in the session, then loads the attendance type table using the
    /// key's AdditionalLeave value. It takes the distinct values of the column named by the
    /// selected group and lists them with the same text and value, skipping "---". The list is
    /// rebuilt from scratch, so earlier checks are lost when the group changes.
    /// </summary>
    protected void ddlAttenTypeGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            #region Fill Attendance type

            SpineEssData.SpineEssData ObjEOLEssKey;
            ObjEOLEssKey = new SpineEssData.SpineEssData();

            ObjEOLEssKey.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            SpineAttendance.DailyAttendance mDailyAttendance = new SpineAttendance.DailyAttendance(Convert.ToString(Session["Provider"]));

            DataSet ds = new DataSet();
            ds = mDailyAttendance.FillUserAttenType(ObjEOLEssKey.AdditionalLeave);
            DataView dvUserAttenType = ds.Tables[0].DefaultView;
            DataTable dtUserAttenType = dvUserAttenType.ToTable(true,ddlAttenTypeGroup.SelectedValue);
            this.chkAttenTypes.Items.Clear();

            for (int i = 0; i < dtUserAttenType.Rows.Count; i++)
            {
                if (dtUserAttenType.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString() == "---")
                { 
                }
                else
                    this.chkAttenTypes.Items.Add(new ListItem(dtUserAttenType.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString(), dtUserAttenType.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString()));
            }
            #endregion Fill Attendance type
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    #endregion attentype selection


    /// <summary>
    /// Stores the chosen status, hands HdnEmp and lEmp to ResetEmpFilter, and rebuilds the
    /// condition without the employee clause.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        hdnEmpStatus.Value = this.rdoEmp.SelectedValue;
        SpineCommon.GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    #endregion Methods

    #endregion Declaration Section
}
