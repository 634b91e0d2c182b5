/*
 * Runs an attendance adjustment page: the user narrows employees and daily attendance rows with
 * filters, picks an adjustment field, an operation and a value or formula, and btnUpdate_Click
 * passes one assembled SQL condition with those parameters to
 * DailyAttendance.UpdateDailyAttenByUtility for the chosen date range and shift. The filter
 * pickers post their selections through hidden fields. Their ValueChanged handlers copy each
 * selection into an l* label and rebuild hdnFilterCond through GetFilterCondition.
 * ValidIntegerValue checks the value or formula and fills hdnFormulaFields and hdnAdjFieldType,
 * and ConvertTimeInMinutes turns hours.minutes into minutes. The whole form can be saved to
 * per-user XML files copied from a template and loaded back, with hdnSettingPath and
 * hdnSettingName tracking the current file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Data;
using System.Xml;
using System.Configuration;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineAttendance;
using SpineEssData;
using SpineCommon;
using AjaxControlToolkit;
using System.Text;

public partial class Atten_AttendanceUtility : System.Web.UI.Page
{
    /// <summary>
    /// Folder, relative to the user data path, that holds saved settings files; SaveReportSettings
    /// writes each one here as &lt;name&gt;.xml.
    /// </summary>
    private string Attendance_UtilityDocPath = "/AttenUtility/UtilityFiles/";
    /// <summary>
    /// Folder holding AttenUtilitySettingsTemplate.xml, which Page_Load checks for and
    /// SaveReportSettings copies as the start of every saved settings file.
    /// </summary>
    private string Attendance_DocPath = "/AttenUtility/";
    #region Page_Load Code
    /// <summary>
    /// The message labels are cleared on every request, so a message shows only on the postback
    /// that set it. The rest runs on the first request only and sets up defaults, lookups and
    /// access checks.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblInfoMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        lblMenuErrMsg.Text = "";
        if (IsPostBack == false)
        {
            // The page title comes from the mnusr query value; a missing value is passed as an
            // empty string.
            lblFormHeader.Text = General.GetMenuTitle(Request["mnusr"] ?? "", "");
            General.GetCurrentEmp();
            // A result of 0 stops setup here, leaving the form without dropdown contents or
            // default dates.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                return;            
            General.ValidateRoleEmp("3,4");

            BridaFen.HomePageComp comp = new BridaFen.HomePageComp();
            dbType.Value = Convert.ToString(comp.dbType);
            // With a dbType of 4 the formula option is shown with a red note but disabled, so
            // chkShowFormula stays unchecked and only the plain value path is used.
            if (dbType.Value == "4")
            {
                chkShowFormula.Text += "<span style='color:red;'> (Not available for MY SQL)</span>";
                chkShowFormula.Enabled = false;
            }

            // Both dates default to today in the ESS date format; btnUpdate_Click later parses
            // them with Convert.ToDateTime.
            txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, (int)GlobalFunctions.DateType.ESSDate);
            txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, (int)GlobalFunctions.DateType.ESSDate);
            // The dropdowns are filled before anything reads their selections. FillDropDownList
            // also runs the dependent handlers once.
            FillDropDownList();
            // Marks the caller as hr, which makes GetFilterCondition append the session AllowALL
            // and RestrictALL restrictions.
            hdnCall.Value = "hr";
            // Only a warning is shown when the template is missing. The page still loads, but
            // saving settings needs this file because SaveReportSettings copies it.
            if (!General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, "AttenUtilitySettingsTemplate.xml")))
            {
                Message.ShowError_UP(this, "AttenUtilitySettingsTemplate.xml file is missing. Settings cannot be saved. Please contact your administrator.", "Error");
            }

            // HTML note shown to the user. It tells the user to type values as hours.minutes,
            // which is how ConvertTimeInMinutes reads them.
            StringBuilder sbTemp = new StringBuilder();
            sbTemp.Append(" This module is meant for updating information post recalculation of attendance data is done. ");
            sbTemp.Append(" Before running this process, running of recalculation of attendance data is mandatory to avoid duplication of process effect.");
            sbTemp.Append(" (Recalculation of attendance data will remove the effective data generated from process done here.)"); //Rev 1.0
            sbTemp.Append("<br/>");
            sbTemp.Append(" Value to be updated should be entered in Hours. e.g. if 1 hr 30 min need to be updated ");
            sbTemp.Append(" then value entered should be 1.30 .<br /> ");
            sbTemp.Append(" Day Lock entry will not be editable. "); //Rev 2.0
            sbTemp.Append("<br/>");  
            sbTemp.Append(" <b>Before running this utility, please run the recalculation of an attendance.</b> ");  
            divNote.InnerHtml = sbTemp.ToString();
            // Names of the whole-number adjustment fields. ValidIntegerValue reads this list,
            // while ConvertTimeInMinutes holds the same names in its own literal, so a change here
            // must be mirrored there.
            hdnIntTypeCols.Value = "LateMark,InLateMark,OutLateMark,AF1,AF2,AF3,AF4,AF5,AF6,AF7,AF8,AF9,AF10";

            //Rev Mantis Issue 24929
            GlobalFunctions.SetEmployeeStatusPage(ref hdnEmpStatus);
            // Selects the employee-status option that the call above stored in hdnEmpStatus.
            rdoEmp.SelectedValue = hdnEmpStatus.Value;
            //End Rev Mantis Issue 24929
        }
    }
    #endregion

    //Page.Theme Is Fixed
    private void Page_PreInit(Object sender, EventArgs e)
    {
        // ASP.NET accepts a theme change only up to PreInit, so the theme is loaded here rather
        // than in Page_Load.
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Builds the SQL fragment of employee filters from the label texts, each piece starting with
    /// and so it can follow an existing WHERE clause. Grade, branch and department codes are quoted
    /// by BuiltSqlString. Division, group, category, unit and employee lists are inserted as they
    /// are, so they must already be comma lists the SQL accepts. An exception sends the user to the
    /// error page.
    /// </summary>
    private string GetFilterCondition(bool isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder mSb = new StringBuilder();
            if (txtCompanyName.Text != string.Empty)
            {
                // The company id is the text after the last hyphen, e.g. Head Office-3 gives 3;
                // text without a hyphen is used whole.
                mSb.Append(" and empinfo.CompId =" + txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length-1]);
            }
            if (lGrade.Text != "")
            {
                mSb.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                mSb.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                mSb.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                mSb.Append(" and empinfo.divisionid in (" + lDivision.Text + ")");
            }
            if (lGroup.Text != "")
            {
                mSb.Append(" and empinfo.Groupid in (" + lGroup.Text + ")");
            }
            if (lCategory.Text != "")
            {
                mSb.Append(" and empinfo.Categoryid in (" + lCategory.Text + ")");
            }
            if (lUnit.Text != "")
            {
                mSb.Append(" and empinfo.Unitid in (" + lUnit.Text + ")");
            }
            // Only btnUpdate_Click and HdnEmp_ValueChanged pass true. The other filter handlers
            // leave the employee codes out of hdnFilterCond.
            if (isIncludeEmpFilter == true)
            {
                if (lEmp.Text != "")
                {
                    mSb.Append(" and empinfo.emp_code in (" + lEmp.Text + ")");
                }
            }
            // The two session restrictions are appended only for the hr caller and only when both
            // are present; each is inserted as raw SQL joined with AND.
            if (hdnCall.Value.ToLower() == "hr")
            {
                //Restrict ALL filter Condition
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    mSb.Append(" AND ");
                    mSb.Append(Convert.ToString(Session["AllowALL"]));
                    mSb.Append(" AND ");
                    mSb.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }
            return mSb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    /// <summary>
    /// Turns a comma list into a quoted SQL list. For example, G1,,G2 splits into G1 and G2 because
    /// empty entries are dropped, the loop builds 'G1','G2', with a trailing comma, and the final
    /// Substring removes that comma.
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        try
        {
            //instance the StringBuilder class
            System.Text.StringBuilder mSB = new System.Text.StringBuilder();
            string[] mS, mS1;
            string mS2, mS3;

            //split the string with the comma as the delimiting character
            mS = mStr.Split(new string[] { "," }, System.StringSplitOptions.RemoveEmptyEntries);
            foreach (string rStr in mS)
            {
                mSB.Append("'" + rStr + "',");
            }
            if (mSB.ToString() != "")
            {
                if (mSB.ToString().Substring(mSB.ToString().Length - 1, 1) == "")
                {
                    mSB.Remove(mSB.Length - 1, 1);
                }
            }
            // Removes the last character, which is the trailing comma from the loop; callers only
            // pass non-empty label text.
            mS3 = mSB.ToString().Substring(0, mSB.ToString().Length - 1);
            return mS3;
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
            return "";
        }
    }
    /// <summary>
    /// Copies the grade picker's hidden value into lGrade and strips one leading and one trailing
    /// comma, so ,A,B, becomes A,B. Chosen employees are cleared because they may no longer match
    /// the grades, and hdnFilterCond is rebuilt.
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
                // A value that was only a comma ends up empty here, and the handler stops before
                // rebuilding the filter.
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
    /// <summary>
    /// Same comma cleanup and employee reset as the grade handler, for branches; hdnFilterCond is
    /// rebuilt inside the non-empty branch.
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
    /// <summary>
    /// Same cleanup for departments; the quoting happens later in GetFilterCondition through
    /// BuiltSqlString.
    /// </summary>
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
    /// <summary>
    /// Same cleanup for divisions, whose ids go into the SQL unquoted.
    /// </summary>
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
    /// <summary>
    /// Same cleanup for units, whose ids go into the SQL unquoted.
    /// </summary>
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
    /// <summary>
    /// Same cleanup for categories, whose ids go into the SQL unquoted.
    /// </summary>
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
    /// <summary>
    /// Same cleanup for groups, whose ids go into the SQL unquoted.
    /// </summary>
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
    /// <summary>
    /// Handles the employee picker. The status helper runs first with the picker's value. The list
    /// is then trimmed like the other filters, and hdnFilterCond is rebuilt including the employee
    /// codes. Unlike the other handlers, this one clears no other selection.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        //Rev Mantis Issue 24929
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
        //End Rev Mantis Issue 24929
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
        }
        // Passing true puts the employee codes into the stored condition.
        hdnFilterCond.Value = GetFilterCondition(true);
    }

    /// <summary>
    /// Runs the update. It validates the value or formula, guards the custom filter text, and
    /// assembles one WHERE fragment from all filters. That fragment goes with the date range,
    /// shift, field, operation and value to UpdateDailyAttenByUtility, and the returned row count
    /// is reported.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        StringBuilder sb = new StringBuilder();
        StringBuilder sbtemp = new StringBuilder();
        StringBuilder sbTempCond = new StringBuilder();
        int numberOfRecordsUpdated = 0;
         
        try
        {
            // ValidIntegerValue shows its own error and also fills hdnFormulaFields and
            // hdnAdjFieldType, which the update call below passes on, so it must run first.
            if (!ValidIntegerValue())
            {
                return;
            }

            // The custom text is lower-cased and rejected if any listed keyword appears anywhere,
            // even inside a longer word such as updated. The page then switches to the tab at
            // index 1 where that text is edited.
            string mCond = txtCustomFilterCondn.Text.ToLower();
            if (mCond.Contains("drop") == true || mCond.Contains("delete") == true || mCond.Contains("insert") == true || mCond.Contains("update") == true || mCond.Contains("truncate") == true)
            {
                Message.ShowError_UP(this, "Reserved keywords are used in filter condition", "Error");
                TabContainer1.ActiveTabIndex = 1;
                return;
            }

            sb.Append(GetFilterCondition(true));
            // IsValid is read after GetMultiGroupCondition because the call is what sets it.
            sb.Append(ExtraGroupFilter1.GetMultiGroupCondition());
            if (ExtraGroupFilter1.IsValid == false)
            {
                Message.ShowError_UP(this, ExtraGroupFilter1.ErrMsg, "Error");
                return;
            }

            // The custom text is appended as typed; conditions added by btnAddFilter_Click start
            // with Master.
            sb.Append(txtCustomFilterCondn.Text);
            // Every Master in the whole condition built so far is renamed to DailyAtten, not only
            // in the custom text. The match is case-sensitive.
            sb.Replace("Master", "DailyAtten");

            // Builds a quoted list of the ticked attendance types, e.g. ticking A and P gives
            // 'A','P'.
            foreach (ListItem item in chkAttenTypes.Items)
            {
                if (item.Selected)
                {
                    if (sbtemp.ToString().Length > 0) 
                        sbtemp.Append(",");
                    sbtemp.Append("'");
                    sbtemp.Append(item.Value);
                    sbtemp.Append("'");
                }
            }

            // A day matches when either of its two type columns holds a ticked type. With nothing
            // ticked, no type condition is added.
            if (sbtemp.ToString().Length > 0)
            {
                sbTempCond.Append(" and ( DailyAtten.DAType1 in (");
                sbTempCond.Append(sbtemp.ToString());
                sbTempCond.Append(" ) or DailyAtten.DAType2 in (");
                sbTempCond.Append(sbtemp.ToString());
                sbTempCond.Append(" ) )");                
            }
            // User-defined types are matched against the UDAType columns instead. The replace does
            // nothing when no types are ticked.
            if (ddlAttenTypeGroup.SelectedValue == "UserAttenType")
            {
                sbTempCond.Replace("DAType1", "UDAType1").Replace("DAType2", "UDAType2");
            }
            sb.Append(sbTempCond.ToString());

            //Filter data on the adjustment field range
            if (txtAdjValueFrom.Text.Trim() != "" && txtAdjValueTo.Text.Trim() != "")
            {
                // A range on the adjustment field is added only when both bounds are filled. For
                // example, LateHrs 1 to 3 gives and LateHrs >= 1 and LateHrs <= 3. The bounds go
                // in as typed, without the minutes conversion applied to the value.
                sb.Append(" and ");
                sb.Append(ddlAdjField.SelectedValue);
                sb.Append(" >= ");
                sb.Append(txtAdjValueFrom.Text.Trim());
                sb.Append(" and ");
                sb.Append(ddlAdjField.SelectedValue);
                sb.Append(" <= ");
                sb.Append(txtAdjValueTo.Text.Trim());
            }
            // The TotHrs range also needs both bounds. Its row is hidden and cleared when TotHrs
            // itself is the adjustment field.
            if (txtTotHrsFrom.Text.Trim() != "" && txtTotHrsTo.Text.Trim() != "")
            {
                sb.Append(" and TotHrs >= ");
                sb.Append(txtTotHrsFrom.Text.Trim());
                sb.Append(" and TotHrs <= ");
                sb.Append(txtTotHrsTo.Text.Trim());
            }
            
            // The data object is built from the provider name kept in session.
            DailyAttendance objAtt = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // Dates are parsed with Convert.ToDateTime, and shift 0 is the blank first entry. The
            // value goes through ConvertTimeInMinutes, while the Upto value is passed as raw text.
            numberOfRecordsUpdated = objAtt.UpdateDailyAttenByUtility(sb.ToString(), Convert.ToDateTime(txtFromDate.Text),
                Convert.ToDateTime(txtToDate.Text), Convert.ToInt32(ddlShiftCode.SelectedValue), ddlAdjField.SelectedValue,
                ddlAdjOperation.SelectedValue, ConvertTimeInMinutes(txtAdjValue.Text).ToString(), txtUptoValue.Text, txtFormula.Text.Trim(),
                hdnFormulaFields.Value, hdnAdjFieldType.Value, rdoEmp.SelectedValue);
            // Success is judged by the ex property being null, not by the row count, so an update
            // of zero rows still reports success.
            if (objAtt.ex == null)
                Message.ShowSuccess_UP(this, numberOfRecordsUpdated + " Record(s) updated successfully. ", "Success");
            else
                Message.ShowError_UP(this, "* Could not update records.", "Error");
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Converts the typed value to the number sent to the update. Val reads the leading number and
    /// gives 0 when there is none. Upto returns the whole number unchanged, so 3 stays 3. Otherwise
    /// the digits after the point count as minutes: 1.30 is read as 1.3, giving 60 + 30 = 90, and
    /// 1.5 gives 60 + 50 = 110. Whole-number fields are converted to an integer string first and
    /// then scaled the same way, so 2 becomes 120.
    /// </summary>
    private int ConvertTimeInMinutes(string pVal)
    {
        pVal = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(pVal));
        string strIntType = "LateMark,InLateMark,OutLateMark,AF1,AF2,AF3,AF4,AF5,AF6,AF7,AF8,AF9,AF10";
        if (ddlAdjOperation.SelectedValue == "Upto")
        {
            return Convert.ToInt32(pVal);
        }
        else
        {
            // This field list matches hdnIntTypeCols set in Page_Load.
            if (strIntType.Split(',').Contains(ddlAdjField.SelectedValue))
            {
                pVal = Convert.ToInt32(pVal).ToString();
            }

            // The whole and fractional parts are split with Math.Floor; for 1.45 the whole part is
            // 1 and the fraction 0.45, giving 60 + 45 = 105.
            decimal fVal = Convert.ToDecimal(pVal);
            int numOfMins = 0;
            //extract decimal part
            decimal decim = Convert.ToDecimal(fVal) - System.Math.Floor(fVal);
            //extract whole number part
            int whole = Convert.ToInt32(fVal - decim);
            //calculate mins by multiplying whole part by 60. eg 1.30hrs = 60 + 30 = 90 mins
            numOfMins = whole * 60;
            //add the decimal as mins to the total mins. eg 1.30 = 60 + 30 = 90 mins.
            numOfMins += Convert.ToInt32(decim * 100);
            return numOfMins;
        }
    }
    /// <summary>
    /// Resets every filter, date, adjustment and formula control to its default. It then calls the
    /// dropdown and checkbox handlers so the Upto option, the Upto box, the TotHrs row and the
    /// formula panel match the reset values. The settings-file fields are left to the callers.
    /// </summary>
    private void ClearFormControls()
    {
        HdnGrade.Value = "";
        HdnBranch.Value = "";
        HdnDept.Value = "";
        HdnDivision.Value = "";
        HdnUnit.Value = "";
        HdnCategory.Value = "";
        HdnGroup.Value = "";
        HdnEmp.Value = "";
        hdnFilterCond.Value = "";
        HdnCompany.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        txtCompanyName.Text = "";

        txtFromDate.Text = "";
        txtToDate.Text = "";

        ExtraGroupFilter1.ClearSelection();

        foreach (ListItem rItem in chkAttenTypes.Items)
            rItem.Selected = false;

        ddlShiftCode.SelectedIndex = 0;
        txtCustomFilterCondn.Text = "";
        txtValue.Text = "";

        // The dates end at today's date, not empty, after the blanking above.
        txtFromDate.Text = GlobalFunctions.FormatDate(DateTime.Now, (int)GlobalFunctions.DateType.ESSDate);
        txtToDate.Text = GlobalFunctions.FormatDate(DateTime.Now, (int)GlobalFunctions.DateType.ESSDate);

        ddlAdjField.SelectedIndex = 0;
        // Index 0 is the first field from FillDropDownList. Its handler adds or removes the Upto
        // operation and then refreshes the Upto box.
        ddlAdjField_SelectedIndexChanged(this, EventArgs.Empty);

        // The operation handler runs again after the operation is reset, so the Upto box follows
        // the first operation.
        ddlAdjOperation.SelectedIndex = 0;
        ddlAdjOperation_SelectedIndexChanged(this, EventArgs.Empty);

        txtAdjValue.Text = "";
        txtUptoValue.Text = "";

        txtAdjValueFrom.Text = "";
        txtAdjValueTo.Text = "";

        txtTotHrsFrom.Text = "";
        txtTotHrsTo.Text = "";
        
        txtFormula.Text = "";
        chkShowFormula.Checked = false;
        // With the box unchecked, the handler hides the formula panel and re-enables the operation
        // and value controls; it does not read the null arguments.
        chkShowFormula_CheckedChanged(null, null);
    }
    /// <summary>
    /// Clears the form and forgets the loaded settings file, so a later Save asks for a new name.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        try
        {
            ClearFormControls();
            tbSettings.Visible = false;
            hdnSettingPath.Value = "";
            hdnSettingName.Value = "";
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Appends one condition to the custom filter text: the join value, then Master. and the field
    /// column, the operator and the typed value with no spaces between the last three. For example,
    /// the result ends in Master.LateHrs&gt;=2. btnUpdate_Click later renames Master to DailyAtten.
    /// </summary>
    protected void btnAddFilter_Click(object sender, EventArgs e)
    {
        try
        {
            String strField = " Master.";
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(" ");
            sb.Append(ddlJon.SelectedValue);
            sb.Append(strField);
            sb.Append(ddlFieldName.SelectedValue);
            sb.Append(ddlOperator.SelectedValue);
            sb.Append(txtValue.Text);
            txtCustomFilterCondn.Text += sb.ToString();
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    protected void btnClearCustomFilter_Click(object sender, EventArgs e)
    {
        txtCustomFilterCondn.Text = "";
    }
    /// <summary>
    /// Refills the attendance type checklist with the distinct values of the column named by the
    /// selected group value. Any ticks are lost, so callers that restore ticks do it after calling
    /// this.
    /// </summary>
    protected void ddlAttenTypeGroup_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            SpineEssData.SpineEssData objEss = new SpineEssData.SpineEssData();
            // The key is validated first so that AdditionalLeave, passed to FillUserAttenType,
            // reflects the session's module key.
            objEss.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
            DailyAttendance objatt = new DailyAttendance(Convert.ToString(Session["Provider"]));
            DataSet ds = objatt.FillUserAttenType(objEss.AdditionalLeave);
            DataView view = ds.Tables[0].DefaultView;
            // ToTable with true keeps only distinct rows of that one column, so each type appears
            // once.
            DataTable dt = view.ToTable(true, new[] { ddlAttenTypeGroup.SelectedValue });

            chkAttenTypes.Items.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Rows holding --- are skipped and never offered as a type.
                if (dt.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString() == "---")
                    continue;

                chkAttenTypes.Items.Add(new ListItem(dt.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString(), dt.Rows[i][ddlAttenTypeGroup.SelectedValue].ToString()));
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }

    /// <summary>
    /// Fills all lookup lists and then runs the handlers that depend on them. ddlAdjField and
    /// ddlFieldName are appended to without being cleared, so a second call would list each field
    /// twice.
    /// </summary>
    private void FillDropDownList()
    {
        try
        {
            SqlDataSource objSource = new SqlDataSource();
            Shifts objShift = new Shifts(Convert.ToString(Session["Provider"]));
            objShift.FillShift(ref objSource, false, false);
            ddlShiftCode.Items.Clear();
            ddlShiftCode.DataSource = objSource;
            ddlShiftCode.DataTextField = "shiftcode";
            ddlShiftCode.DataValueField = "shiftid";
            ddlShiftCode.DataBind();
            // The blank first entry carries value 0, which btnUpdate_Click passes as the shift id
            // when no shift is picked.
            ddlShiftCode.Items.Insert(0, new ListItem("", "0"));

            // Maps display names to column names. The column name is the value used in SQL, in
            // saved settings and in formulas.
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("Total Working Hours", "TotHrs");
            dic.Add("Late Hours", "LateHrs");
            dic.Add("Early Hours", "EarlyHrs");
            dic.Add("Extra Working Hours", "ExtraHrs");
            dic.Add("OT Working Hours", "OtHrs");
            dic.Add("Portion", "Portion");
            dic.Add("Late Mark", "LateMark");
            dic.Add("Card Punch", "CardPunch");
            dic.Add("LT Hours", "nOtHrs");
            dic.Add("Actual OT Hours", "ActOTHrs");

            dic.Add("Effective Hours", "EffectiveHrs");
            dic.Add("Effective Hours OT", "EffectiveHrsOT");
            dic.Add("Effective Hours Shift", "EffectiveHrsShift");
            dic.Add("Comp Min Hrs", "CompMinHrs");
            dic.Add("Day Lock", "DayLock");

            dic.Add("In LateMark", "InLateMark");
            dic.Add("Out LateMark", "OutLateMark");
            dic.Add("LM_ABS", "LM_ABS");
            dic.Add("CO+ Credit", "Co_plus_credit");
            dic.Add("AF1", "AF1");
            dic.Add("AF2", "AF2");
            dic.Add("AF3", "AF3");
            dic.Add("AF4", "AF4");
            dic.Add("AF5", "AF5");
            dic.Add("AF6", "AF6");
            dic.Add("AF7", "AF7");
            dic.Add("AF8", "AF8");
            dic.Add("AF9", "AF9");
            dic.Add("AF10", "AF10");
            dic.Add("AT1", "AT1");
            dic.Add("AT2", "AT2");
            dic.Add("AT3", "AT3");
            dic.Add("AT4", "AT4");
            dic.Add("AT5", "AT5");
            dic.Add("AT6", "AT6");
            dic.Add("AT7", "AT7");
            dic.Add("AT8", "AT8");
            dic.Add("AT9", "AT9");
            dic.Add("AT10", "AT10");

            // The adjustment field list and the custom filter field list get the same entries in
            // the same order.
            for (int i = 0; i < dic.Count; i++)
            {
                ddlAdjField.Items.Add(new ListItem(dic.ElementAt(i).Key, dic.ElementAt(i).Value));
                ddlFieldName.Items.Add(new ListItem(dic.ElementAt(i).Key, dic.ElementAt(i).Value));
            }

            ddlOperator.Items.Clear();
            ddlOperator.Items.Add(new ListItem(">=", ">="));
            ddlOperator.Items.Add(new ListItem("=", "="));
            ddlOperator.Items.Add(new ListItem("<=", "<="));
            ddlOperator.Items.Add(new ListItem(">", ">"));
            ddlOperator.Items.Add(new ListItem("<", "<"));
            ddlOperator.Items.Add(new ListItem("<>", "<>"));

            ddlAttenTypeGroup.Items.Clear();
            ddlAttenTypeGroup.Items.Add(new ListItem("Spine Types", "SpineType"));
            ddlAttenTypeGroup.Items.Add(new ListItem("User Defined Types", "UserAttenType"));

            // Upto is listed here, but the ddlAdjField handler below removes it, because the first
            // field, TotHrs, is not a late-mark field.
            ddlAdjOperation.Items.Clear();
            ddlAdjOperation.Items.Add(new ListItem("=", "="));
            ddlAdjOperation.Items.Add(new ListItem("+", "+"));
            ddlAdjOperation.Items.Add(new ListItem("-", "-"));
            ddlAdjOperation.Items.Add(new ListItem("Upto", "Upto"));

            // Fills the type checklist for the first group before any saved settings are applied.
            ddlAttenTypeGroup_SelectedIndexChanged(this, EventArgs.Empty);

            ddlAdjField_SelectedIndexChanged(this, EventArgs.Empty);
            ddlAdjOperation_SelectedIndexChanged(this, EventArgs.Empty);

            //Filling Formula related controls
            ddlFormulaAdjField.Items.Clear();
            // The formula field list shows column names. hdnAllAdjTypes collects them as a comma
            // list, e.g. TotHrs,LateHrs,..., which ValidIntegerValue uses to recognise field names
            // in a formula.
            for (int i = 0; i < dic.Count; i++)
            {
                ddlFormulaAdjField.Items.Add(new ListItem(dic.ElementAt(i).Value));
                hdnAllAdjTypes.Value += (hdnAllAdjTypes.Value.Trim() == "" ? dic.ElementAt(i).Value : "," + dic.ElementAt(i).Value);
            }
            // The buttons only insert + and -, while ValidIntegerValue also accepts * and / typed
            // by hand.
            ddlFormulaAdjOperation.Items.Clear();
            ddlFormulaAdjOperation.Items.Add(new ListItem("+"));
            ddlFormulaAdjOperation.Items.Add(new ListItem("-"));
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Keeps the exception in GlobalFunctions.gException for the error page and redirects;
    /// Response.Redirect with one argument ends the current response.
    /// </summary>
    private void ReturnToErrorPage(Exception ex)
    {
        GlobalFunctions.gException = ex;
        Response.Redirect("~/ErrorPage.aspx");
    }

    /// <summary>
    /// Keeps the controls that depend on the adjustment field in step: the range labels, the TotHrs
    /// range row, whether Upto is offered, and the Upto box via the operation handler.
    /// </summary>
    protected void ddlAdjField_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // ListControl.Text returns the selected value, so the labels read e.g. LateHrs From.
            lblAdjValueFrom.Text = ddlAdjField.Text + " From";
            lblAdjValueTo.Text = ddlAdjField.Text + " To";

            // When TotHrs is the adjusted field, the adjustment range already filters on it, so
            // the separate TotHrs range is cleared and hidden.
            if (ddlAdjField.SelectedValue == "TotHrs")
            {
                txtTotHrsFrom.Text = "";
                txtTotHrsTo.Text = "";
                trTotHrFilter.Visible = false;
            }
            else
                trTotHrFilter.Visible = true;

            int index = -1;
            // Upto is offered only for LateMark, InLateMark and OutLateMark. IndexOf matches an
            // item with the same text and value, and the item is added only when absent so it
            // never appears twice.
            if (ddlAdjField.SelectedValue == "LateMark" || ddlAdjField.SelectedValue == "InLateMark" || ddlAdjField.SelectedValue == "OutLateMark")
            {
                index = ddlAdjOperation.Items.IndexOf(new ListItem("Upto", "Upto"));
                if (index == -1)
                    ddlAdjOperation.Items.Add(new ListItem("Upto", "Upto"));
            }
            else
            {
                index = ddlAdjOperation.Items.IndexOf(new ListItem("Upto", "Upto"));
                if (index != -1)
                    ddlAdjOperation.Items.RemoveAt(index);
            }
            // Runs after the list change so the Upto box follows whichever operation is now
            // selected.
            ddlAdjOperation_SelectedIndexChanged(this, EventArgs.Empty);
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Shows the Upto label and box only while Upto is the operation.
    /// </summary>
    protected void ddlAdjOperation_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (ddlAdjOperation.SelectedValue == "Upto")
            {
                txtUptoValue.Visible = true;
                lblUptoValue.Visible = true;
            }
            else
            {
                txtUptoValue.Visible = false;
                lblUptoValue.Visible = false;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Handles the settings menu. New clears the form and shows the settings bar as unsaved. Save
    /// asks to overwrite when a setting is loaded and otherwise asks for a name. Save As always
    /// asks for a new name. Both save paths open pnlSettingsDialog with the matching view.
    /// </summary>
    protected void Menu2_MenuItemClick(object sender, MenuEventArgs e)
    {
        try
        {
            StringBuilder sbPath = new StringBuilder();
            if (e.Item.Text == "New")
            {
                ClearFormControls();                
                hdnSettingPath.Value = "";
                hdnSettingName.Value = "";
                lblSettingFileDesc.Text = "";
                lblSettingFileName.Text = "< New >";

                tbSettings.Visible = true;
            }
            if (e.Item.Text == "Open")
            {                
                
            }
            bool isNameBlank;
            if (e.Item.Text == "Save")
            {
                isNameBlank = false;
                if (hdnSettingName.Value != "")
                {
                    // A non-empty hdnSettingName means a file was loaded or saved earlier, so Save
                    // offers to overwrite it.
                    MultiView1.SetActiveView(vwOverWriteSetting);
                    lblOverWriteMsg.Text = "Do you want to overwrite the existing settings - " + hdnSettingName.Value + " ?";
                }
                else
                {
                    txtSettingName.Text = "";
                    txtSettingDesc.Text = "";
                    MultiView1.SetActiveView(vwSaveSetting);
                }
                pnlSettingsDialog.Visible = true;
            }

            if (e.Item.Text == "Save As")
            {
                isNameBlank = false;
                txtSettingName.Text = "";
                txtSettingDesc.Text = "";
                MultiView1.SetActiveView(vwSaveSetting);
                pnlSettingsDialog.Visible = true;
            }
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }       
    }
    /// <summary>
    /// Saves under name_CompanyCode_EmpTCode; for example, Weekly_C01_E100 becomes
    /// Weekly_C01_E100.xml, so the same name from different companies or users gives different
    /// files. The label shows the typed name, while hdnSettingName, set by SaveReportSettings,
    /// holds the full one.
    /// </summary>
    protected void btnSaveSetting_Click(object sender, EventArgs e)
    {
        StringBuilder sbPath = new StringBuilder();
        sbPath.Append(txtSettingName.Text);
        sbPath.Append("_");
        sbPath.Append(Convert.ToString(Session["CompanyCode"]));
        sbPath.Append("_");
        sbPath.Append(Convert.ToString(Session["EmpTCode"]));

        SaveReportSettings(sbPath.ToString());
        lblSettingFileName.Text = txtSettingName.Text;
        lblSettingFileDesc.Text = txtSettingDesc.Text;
        tbSettings.Visible = true;
        pnlSettingsDialog.Visible = false;
    }
    protected void btnSaveSettingCancel_Click(object sender, EventArgs e)
    {
        pnlSettingsDialog.Visible = false;
    }
    /// <summary>
    /// SaveReportSettings writes FileDesc from txtSettingDesc, so the loaded description is copied
    /// there first to keep it. hdnSettingName already holds the full suffixed name.
    /// </summary>
    protected void btnOverwriteYes_Click(object sender, EventArgs e)
    {
        txtSettingDesc.Text = lblSettingFileDesc.Text;
        SaveReportSettings(hdnSettingName.Value);
        pnlSettingsDialog.Visible = false;
    }
    protected void btnOverwriteNo_Click(object sender, EventArgs e)
    {
        pnlSettingsDialog.Visible = false;
    }
    /// <summary>
    /// Loads a settings file chosen on the client. The form is cleared first so any tag missing
    /// from the file leaves its control at the default. Item(0) gives null for an absent tag, so
    /// each step writes only when its tag exists. An empty name hides the settings bar instead.
    /// </summary>
    protected void hdnSettingName_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            ClearFormControls();

            if (hdnSettingName.Value == "")
            {
                tbSettings.Visible = false;
                lblSettingFileName.Text = "";
                lblSettingFileDesc.Text = "";
                return;
            }

            tbSettings.Visible = true;
            // hdnSettingPath arrives HTML-encoded and is decoded before loading.
            String NewFile = Server.HtmlDecode(hdnSettingPath.Value);
            XmlDocument fDoc = new XmlDocument();
            // With XmlResolver set to null, external references in the file are not fetched while
            // it loads.
            fDoc.XmlResolver = null;
            fDoc.Load(NewFile);
            XmlNode xNode = null;
            lblSettingFileName.Text = hdnSettingName.Value;

            if (fDoc.GetElementsByTagName("FileDesc") != null)
                xNode = fDoc.GetElementsByTagName("FileDesc").Item(0);
            if (xNode != null)
                lblSettingFileDesc.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("ShiftCode") != null)
                xNode = fDoc.GetElementsByTagName("ShiftCode").Item(0);
            if (xNode != null)
            {
                // A shift id no longer in the list is ignored, and the blank entry stays selected.
                try { ddlShiftCode.SelectedValue = xNode.InnerText; } catch { }
            }

            if (fDoc.GetElementsByTagName("FilterGradeText") != null)
                xNode = fDoc.GetElementsByTagName("FilterGradeText").Item(0);
            // Both the label text, which GetFilterCondition reads when the update runs, and the
            // picker's hidden value are restored.
            if (xNode != null)
                lGrade.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterGradeValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterGradeValue").Item(0);
            if (xNode != null)
                HdnGrade.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterBranchText") != null)
                xNode = fDoc.GetElementsByTagName("FilterBranchText").Item(0);
            if (xNode != null)
                lBranch.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterBranchValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterBranchValue").Item(0);
            if (xNode != null)
                HdnBranch.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterDeptText") != null)
                xNode = fDoc.GetElementsByTagName("FilterDeptText").Item(0);
            if (xNode != null)
                lDept.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterDeptValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterDeptValue").Item(0);
            if (xNode != null)
                HdnDept.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterDivisionText") != null)
                xNode = fDoc.GetElementsByTagName("FilterDivisionText").Item(0);
            if (xNode != null)
                lDivision.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterDivisionValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterDivisionValue").Item(0);
            if (xNode != null)
                HdnDivision.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterUnitText") != null)
                xNode = fDoc.GetElementsByTagName("FilterUnitText").Item(0);
            if (xNode != null)
                lUnit.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterUnitValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterUnitValue").Item(0);
            if (xNode != null)
                HdnUnit.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterCategoryText") != null)
                xNode = fDoc.GetElementsByTagName("FilterCategoryText").Item(0);
            if (xNode != null)
                lCategory.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterCategoryValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterCategoryValue").Item(0);
            if (xNode != null)
                HdnCategory.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterGroupText") != null)
                xNode = fDoc.GetElementsByTagName("FilterGroupText").Item(0);
            if (xNode != null)
                lGroup.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterGroupValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterGroupValue").Item(0);
            if (xNode != null)
                HdnGroup.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("FilterEmpText") != null)
                xNode = fDoc.GetElementsByTagName("FilterEmpText").Item(0);
            if (xNode != null)
                lEmp.Text = xNode.InnerText;
            if (fDoc.GetElementsByTagName("FilterEmpValue") != null)
                xNode = fDoc.GetElementsByTagName("FilterEmpValue").Item(0);
            if (xNode != null)
                HdnEmp.Value = xNode.InnerText;

            if (fDoc.GetElementsByTagName("CustomFilterConditon") != null)
                xNode = fDoc.GetElementsByTagName("CustomFilterConditon").Item(0);
            if (xNode != null)
                txtCustomFilterCondn.Text = xNode.InnerText;

            // The group must be set and the checklist refilled before the saved types are ticked,
            // because refilling clears the list.
            if (fDoc.GetElementsByTagName("AttenTypeGroup") != null)
                xNode = fDoc.GetElementsByTagName("AttenTypeGroup").Item(0);
            if (xNode != null)
            {
                ddlAttenTypeGroup.SelectedValue = xNode.InnerText;
                ddlAttenTypeGroup_SelectedIndexChanged(this, EventArgs.Empty);
            }
            if (fDoc.GetElementsByTagName("AttenTypes") != null)
                xNode = fDoc.GetElementsByTagName("AttenTypes").Item(0);
            // Saved types are a comma list such as A,P; values no longer in the checklist are
            // skipped.
            if (xNode != null)
            {
                string str = xNode.InnerText.ToString();
                foreach (string mStr in str.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (chkAttenTypes.Items.FindByValue(mStr) != null)
                        chkAttenTypes.Items.FindByValue(mStr).Selected = true;
                }
            }

            if (fDoc.GetElementsByTagName("AdjField") != null)
                xNode = fDoc.GetElementsByTagName("AdjField").Item(0);
            if (xNode != null)
            {
                // The field handler runs before the operation is restored, so Upto is in the list
                // when a late-mark setting selected it.
                ddlAdjField.SelectedValue = xNode.InnerText;
                ddlAdjField_SelectedIndexChanged(this, EventArgs.Empty);
            }

            if (fDoc.GetElementsByTagName("AdjOperator") != null)
                xNode = fDoc.GetElementsByTagName("AdjOperator").Item(0);
            if (xNode != null)
            {
                ddlAdjOperation.SelectedValue = xNode.InnerText;
                ddlAdjOperation_SelectedIndexChanged(this, EventArgs.Empty);
            }

            if (fDoc.GetElementsByTagName("AdjValue") != null)
                xNode = fDoc.GetElementsByTagName("AdjValue").Item(0);
            if (xNode != null)
                txtAdjValue.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("AdjUptoValue") != null)
                xNode = fDoc.GetElementsByTagName("AdjUptoValue").Item(0);
            if (xNode != null)
                txtUptoValue.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("AdjFromValue") != null)
                xNode = fDoc.GetElementsByTagName("AdjFromValue").Item(0);
            if (xNode != null)
                txtAdjValueFrom.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("AdjToValue") != null)
                xNode = fDoc.GetElementsByTagName("AdjToValue").Item(0);
            if (xNode != null)
                txtAdjValueTo.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("TothrsFromValue") != null)
                xNode = fDoc.GetElementsByTagName("TothrsFromValue").Item(0);
            if (xNode != null)
                txtTotHrsFrom.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("TothrsToValue") != null)
                xNode = fDoc.GetElementsByTagName("TothrsToValue").Item(0);
            if (xNode != null)
                txtTotHrsTo.Text = xNode.InnerText;

            if (fDoc.GetElementsByTagName("AddFormula") != null)
                xNode = fDoc.GetElementsByTagName("AddFormula").Item(0);
            // Y checks the formula box; any other value unchecks it.
            if (xNode != null)
                chkShowFormula.Checked = (xNode.InnerText == "Y" ? true : false);

            if (chkShowFormula.Checked == true)
            {
                // The handler clears txtFormula and locks the operation to =, so the saved formula
                // is loaded after it.
                chkShowFormula_CheckedChanged(null, null);
                if (fDoc.GetElementsByTagName("FormulaValue") != null)
                    xNode = fDoc.GetElementsByTagName("FormulaValue").Item(0);
                if (xNode != null)
                    txtFormula.Text = xNode.InnerText;
            }            
        }
        catch (Exception ex)
        {
            ReturnToErrorPage(ex);
        }
    }
    /// <summary>
    /// Writes the current form to &lt;fileName&gt;.xml. It ensures the folder exists, deletes any
    /// old file, copies the template, and fills in its tags. Tags absent from the template are
    /// skipped because Item(0) returns null. The path and name are kept in hdnSettingPath and
    /// hdnSettingName, so later saves overwrite this file. Access-denied and other errors each show
    /// a message rather than leaving the page.
    /// </summary>
    private void SaveReportSettings(string fileName)
    {
        try
        {
            string FName = General.GetUserDataPath(Attendance_UtilityDocPath, fileName + ".xml"); 
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Attendance_UtilityDocPath)))
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }
            
            string errMsg = string.Empty;
            // A failed delete shows errMsg and carries on. If the old file is still there,
            // File.Copy without overwrite throws, and the generic error message is shown.
            if (!General.CheckFileExists_Delete(General.GetUserDataPath(Attendance_UtilityDocPath, fileName + ".xml"), ref errMsg))
            {
                Message.ShowError(this, errMsg, "Error");
            }
            
            System.IO.File.Copy(General.GetUserDataPath(Attendance_DocPath, "AttenUtilitySettingsTemplate.xml"), FName);
            // Normal attributes clear any read-only flag copied from the template, so xmlDoc.Save
            // below can write the file.
            System.IO.File.SetAttributes(FName, System.IO.FileAttributes.Normal);

            if (System.IO.File.Exists(FName))
            {
                // Recording path and name here makes the next Save take the overwrite path.
                hdnSettingPath.Value = FName;
                hdnSettingName.Value = fileName;
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.Load(FName);

                XmlNode xNode = null;

                if (xmlDoc.GetElementsByTagName("FileDesc") != null)
                    xNode = xmlDoc.GetElementsByTagName("FileDesc").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtSettingDesc.Text;


                if (xmlDoc.GetElementsByTagName("ShiftCode") != null)
                    xNode = xmlDoc.GetElementsByTagName("ShiftCode").Item(0);
                if (xNode != null)
                    xNode.InnerText = ddlShiftCode.SelectedValue;

                if (xmlDoc.GetElementsByTagName("FilterGradeText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterGradeText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lGrade.Text;
                if (xmlDoc.GetElementsByTagName("FilterGradeValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterGradeValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnGrade.Value;

                if (xmlDoc.GetElementsByTagName("FilterBranchText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterBranchText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lBranch.Text;
                if (xmlDoc.GetElementsByTagName("FilterBranchValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterBranchValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnBranch.Value;

                if (xmlDoc.GetElementsByTagName("FilterDeptText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterDeptText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lDept.Text;
                if (xmlDoc.GetElementsByTagName("FilterDeptValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterDeptValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnDept.Value;

                if (xmlDoc.GetElementsByTagName("FilterDivisionText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterDivisionText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lDivision.Text;
                if (xmlDoc.GetElementsByTagName("FilterDivisionValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterDivisionValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnDivision.Value;

                if (xmlDoc.GetElementsByTagName("FilterUnitText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterUnitText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lUnit.Text;
                if (xmlDoc.GetElementsByTagName("FilterUnitValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterUnitValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnUnit.Value;

                if (xmlDoc.GetElementsByTagName("FilterCategoryText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterCategoryText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lCategory.Text;
                if (xmlDoc.GetElementsByTagName("FilterCategoryValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterCategoryValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnCategory.Value;

                if (xmlDoc.GetElementsByTagName("FilterGroupText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterGroupText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lGroup.Text;
                if (xmlDoc.GetElementsByTagName("FilterGroupValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterGroupValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnGroup.Value;

                if (xmlDoc.GetElementsByTagName("FilterEmpText") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterEmpText").Item(0);
                if (xNode != null)
                    xNode.InnerText = lEmp.Text;
                if (xmlDoc.GetElementsByTagName("FilterEmpValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("FilterEmpValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = HdnEmp.Value;

                if (xmlDoc.GetElementsByTagName("CustomFilterConditon") != null)
                    xNode = xmlDoc.GetElementsByTagName("CustomFilterConditon").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtCustomFilterCondn.Text;

                if (xmlDoc.GetElementsByTagName("AttenTypeGroup") != null)
                    xNode = xmlDoc.GetElementsByTagName("AttenTypeGroup").Item(0);
                if (xNode != null)
                    xNode.InnerText = ddlAttenTypeGroup.SelectedValue;
                if (xmlDoc.GetElementsByTagName("AttenTypes") != null)
                    xNode = xmlDoc.GetElementsByTagName("AttenTypes").Item(0);
                // Types are saved unquoted, e.g. A,P, which is the form the load handler splits on
                // commas.
                StringBuilder sbAttenTypes = new StringBuilder();
                foreach (ListItem item in chkAttenTypes.Items)
                {
                    if (item.Selected)
                    {
                        if (sbAttenTypes.ToString().Length > 0)
                            sbAttenTypes.Append(",");
                        sbAttenTypes.Append(item.Value);
                    }
                }
                if (xNode != null)
                    xNode.InnerText = sbAttenTypes.ToString();

                if (xmlDoc.GetElementsByTagName("AdjField") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjField").Item(0);
                if (xNode != null)
                    xNode.InnerText = ddlAdjField.SelectedValue;

                if (xmlDoc.GetElementsByTagName("AdjOperator") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjOperator").Item(0);
                if (xNode != null)
                    xNode.InnerText = ddlAdjOperation.SelectedValue;

                if (xmlDoc.GetElementsByTagName("AdjValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtAdjValue.Text;

                if (xmlDoc.GetElementsByTagName("AdjUptoValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjUptoValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtUptoValue.Text;

                if (xmlDoc.GetElementsByTagName("AdjFromValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjFromValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtAdjValueFrom.Text;
                
                if (xmlDoc.GetElementsByTagName("AdjToValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("AdjToValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtAdjValueTo.Text;

                if (xmlDoc.GetElementsByTagName("TothrsFromValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("TothrsFromValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtTotHrsFrom.Text;

                if (xmlDoc.GetElementsByTagName("TothrsToValue") != null)
                    xNode = xmlDoc.GetElementsByTagName("TothrsToValue").Item(0);
                if (xNode != null)
                    xNode.InnerText = txtTotHrsTo.Text;

                if (xmlDoc.GetElementsByTagName("AddFormula") != null)
                    xNode = xmlDoc.GetElementsByTagName("AddFormula").Item(0);
                if (xNode != null)
                    xNode.InnerText = (chkShowFormula.Checked == true ? "Y" : "N");
                // The formula is written only when the box is checked; otherwise FormulaValue
                // keeps the template's text.
                if (chkShowFormula.Checked == true)
                {
                    if (xmlDoc.GetElementsByTagName("FormulaValue") != null)
                        xNode = xmlDoc.GetElementsByTagName("FormulaValue").Item(0);
                    if (xNode != null)
                        xNode.InnerText = txtFormula.Text;
                }

                xmlDoc.Save(FName);
            }


        }
        //Rev Mantis Issue 24929
        catch (UnauthorizedAccessException)
        {
            Message.ShowError_UP(this, "Settings File not Deleted. Access to file's path is denied.", "Error");
        }
        //End Rev Mantis Issue 24929
        catch (Exception)
        {
            Message.ShowError_UP(this, "Some Error Occurred in Saving Setting.", "Error");
        }
    }
    /// <summary>
    /// Checks the adjustment value and any formula before an update, showing an error for the
    /// failed check. It returns false on failure or on any exception. For whole-number fields it
    /// rejects a fractional value and a fractional Upto value. When a formula is used, it sets
    /// hdnAdjFieldType to int or time and collects the fields into hdnFormulaFields for
    /// UpdateDailyAttenByUtility; otherwise both stay empty.
    /// </summary>
    public bool ValidIntegerValue()
    {
        try
        {
            string strIntType = hdnIntTypeCols.Value; ;
            string strVal = txtAdjValue.Text.Trim();
            bool val = true;
            String adjFieldtype = "";

            // Both hidden values are reset on every call so an earlier formula's fields are not
            // sent with a plain value.
            hdnFormulaFields.Value = "";
            hdnAdjFieldType.Value = "";

            if (strIntType.Split(',').Contains(ddlAdjField.SelectedValue))
            {
                // Val reads the leading number and the cast truncates it, so the difference is the
                // fractional part; 2.5 leaves 0.5 and is rejected.
                double decimalVal = Microsoft.VisualBasic.Conversion.Val(strVal) - (int)Microsoft.VisualBasic.Conversion.Val(strVal);
                if (decimalVal > 0)
                {
                    val = false;
                    Message.ShowError_UP(this, "* Decimal value is not allowed for " + ddlAdjField.SelectedItem.Text + ".", "Error");
                }

                if (val && ddlAdjOperation.SelectedValue == "Upto")
                {
                    strVal = txtUptoValue.Text.Trim();
                    decimalVal = Microsoft.VisualBasic.Conversion.Val(strVal) - (int)Microsoft.VisualBasic.Conversion.Val(strVal);
                    if (decimalVal > 0)
                    {
                        val = false;
                        Message.ShowError_UP(this, "* Decimal value is not allowed in Upto value for " + ddlAdjField.SelectedItem.Text + ".", "Error");
                    }
                }
                // The field type chosen here decides which formula type check runs below.
                adjFieldtype = "int";
            }
            else
            {
                adjFieldtype = "time";
            }

            //Adding code to check whether formula has any invalid adjustment values/fields
            if (chkShowFormula.Checked == true && txtFormula.Text.Trim() != "" && val == true)
            {
                // Formula checks run only when the box is checked, the formula is not blank and
                // the value checks passed.
                hdnAdjFieldType.Value = adjFieldtype;

                // Spaces are removed and case lowered, so (TotHrs + LateHrs)*2 becomes
                // (tothrs+latehrs)*2, which splits on + - * / into (tothrs, latehrs) and 2.
                string CurrentFormula = txtFormula.Text.ToLower().Replace(" ", string.Empty);
                string[] allADJColumns = (strIntType.ToLower()).Split(',');
                char[] charArrOperators = { '+', '-', '*', '/' };
                string[] ArrCurrentFormula = CurrentFormula.Split(charArrOperators, StringSplitOptions.RemoveEmptyEntries);

                // These count tokens that contain a bracket, not bracket characters, so ((a counts
                // as one opening.
                int iOpenBrackets = 0, iCloseBrackets = 0;

                for (int i = 0; i < ArrCurrentFormula.Length; i++)
                {
                    if (ArrCurrentFormula[i].Contains("("))
                    {
                        iOpenBrackets++;
                    }
                    if (ArrCurrentFormula[i].Contains(")"))
                    {
                        iCloseBrackets++;
                    }
                    ArrCurrentFormula[i] = ArrCurrentFormula[i].Replace("(", "");
                    ArrCurrentFormula[i] = ArrCurrentFormula[i].Replace(")", "");

                    // With brackets stripped, each token must be a field name from hdnAllAdjTypes,
                    // a number or empty. Anything else stops the loop with an error.
                    if (!(hdnAllAdjTypes.Value.ToLower()).Split(',').Contains(ArrCurrentFormula[i]) && ArrCurrentFormula[i].Trim() != ""
                        && !Microsoft.VisualBasic.Information.IsNumeric(ArrCurrentFormula[i].Trim()))
                    {
                        val = false;
                        Message.ShowError_UP(this, "* Invalid adjustment value in formula " + ArrCurrentFormula[i] + ".", "Error");
                        break;
                    }
                    

					// A token is added only if it is a field name, differs from the adjusted field
					// and is not already listed; numbers and the adjusted field stay out. With
					// TotHrs adjusted in the example above, only latehrs is added.
					bool containsField = hdnFormulaFields.Value.Contains(ArrCurrentFormula[i] + ",") ? true :
                        (hdnAllAdjTypes.Value.ToLower()).Split(',').Contains(ArrCurrentFormula[i]) ? (ArrCurrentFormula[i] == ddlAdjField.SelectedValue.ToLower() ? true : false):true;

                    if (!containsField)
                    {
						hdnFormulaFields.Value += ArrCurrentFormula[i] + ",";
                    }
                }

                if (hdnFormulaFields.Value.Contains(","))
                {
                    // Drops the trailing comma and adds a leading one, so latehrs, becomes
                    // ,latehrs. With no fields, the value stays empty.
                    hdnFormulaFields.Value = "," + hdnFormulaFields.Value.Remove(hdnFormulaFields.Value.LastIndexOf(","), 1);
                }
				
                // Unequal counts fail; for example, (a+b has one opening token and no closing one.
                if (iOpenBrackets != iCloseBrackets && val == true)
                {
                    val = false;
                    Message.ShowError_UP(this, "* Invalid opening and closing brackets in formula.", "Error");
                }
                // Splitting drops empty pieces, so a leading or trailing operator is caught only
                // by this check.
                if (CurrentFormula.Length > 0 && val == true)
                {
                    if (CurrentFormula.StartsWith("+") || CurrentFormula.StartsWith("-") || CurrentFormula.StartsWith("*") || CurrentFormula.StartsWith("/")
                        || CurrentFormula.EndsWith("+") || CurrentFormula.EndsWith("-") || CurrentFormula.EndsWith("*") || CurrentFormula.EndsWith("/"))
                    {
                        val = false;
                        Message.ShowError_UP(this, "* Formula should start and end with adjustment value.", "Error");
                    }
                }

                // For whole-number fields, every non-empty token must be a whole-number field or a
                // number, so tothrs in a LateMark formula fails.
                if (adjFieldtype == "int" && val == true)
                {
                    for (int i = 0; i < ArrCurrentFormula.Length; i++)
                    {
                        if (!((strIntType.ToLower()).Split(',').Contains(ArrCurrentFormula[i]) || allADJColumns.Contains(ArrCurrentFormula[i])) 
                            && ArrCurrentFormula[i].Trim() != "" && !Microsoft.VisualBasic.Information.IsNumeric(ArrCurrentFormula[i].Trim()))
                        {
                            val = false;
                            Message.ShowError_UP(this, "* Invalid adjustment value in formula " + ArrCurrentFormula[i] + ". Only Similar Type(Number) values are allowed.", "Error");
                            break;
                        }
                    }                    
                }
                else if (adjFieldtype == "time" && val == true)
                {
                    // For time fields, no token may be a whole-number field, so latemark in a
                    // TotHrs formula fails.
                    for (int i = 0; i < ArrCurrentFormula.Length; i++)
                    {
                        if (allADJColumns.Contains(ArrCurrentFormula[i]) && ArrCurrentFormula[i].Trim() != "")
                        {
                            val = false;
                            Message.ShowError_UP(this, "* Invalid adjustment value in formula " + ArrCurrentFormula[i] + ". Only Similar Type(Time) values are allowed.", "Error");
                            break;
                        }
                    }
                }
            }

            return val;
        }
        catch (Exception)
        {
            // Any exception counts as invalid without a message, so the update simply does not
            // run.
            return false;
        }
    }

    /// <summary>
    /// Switches between the plain value and the formula. Checking shows the formula panel, fixes
    /// the operation to = and empties and locks the value box; unchecking reverses that. txtFormula
    /// is cleared either way, and the field handler runs last to refresh Upto and the dependent
    /// rows. Exceptions are swallowed.
    /// </summary>
    protected void chkShowFormula_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            txtFormula.Text = "";
            if (chkShowFormula.Checked == true)
            {
                pnlFormula.Visible = true;
                ddlAdjOperation.Enabled = false;
                ddlAdjOperation.SelectedValue = "=";
                txtAdjValue.Enabled = false;
                txtAdjValue.Text = "";
            }
            else
            {
                pnlFormula.Visible = false;
                ddlAdjOperation.Enabled = true;
                txtAdjValue.Enabled = true;
            }
            ddlAdjField_SelectedIndexChanged(null, null);
        }
        catch (Exception)
        { }
    }
    /// <summary>
    /// Appends the chosen column name without spaces; ValidIntegerValue removes spaces anyway.
    /// </summary>
    protected void btnAddFormulaAdjField_Click(object sender, EventArgs e)
    {
        txtFormula.Text = txtFormula.Text + ddlFormulaAdjField.SelectedValue;
    }
    /// <summary>
    /// Appends the chosen operator directly after the existing formula text.
    /// </summary>
    protected void btnAddFormulaOperator_Click(object sender, EventArgs e)
    {
        txtFormula.Text = txtFormula.Text + ddlFormulaAdjOperation.SelectedValue;
    }
    protected void lnkAtten_Click(object sender, EventArgs e)
    {
        // Opens the extended utility page with a fixed menu value in the query.
        Response.Redirect("~/Atten/AttendanceUtilityExtn.aspx?mnusr=menu__10680");
    }

    //Rev Mantis Issue 24929
    protected void rdoEmp_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Stores the chosen status and resets the employee selection through ResetEmpFilter. The
        // condition is then rebuilt without employee codes.
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }
    //End Rev Mantis Issue 24929
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        // The company text is kept for GetFilterCondition, which takes the id after the last
        // hyphen. Choosing a company clears the employee label, and the condition is rebuilt even
        // when the company is cleared.
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
}
