/*
 * Builds the filter and page setup for an attendance muster report that has an ordinary muster
 * mode and an editable "AttnMusterPlus" mode. Page_Load reads the query string into hidden fields
 * once per first request: the caller type, grouping flag and report type. It then checks page and
 * role access, loads attendance settings and shows or hides controls for the chosen mode. Each
 * filter's hidden-field change handler copies a comma-separated selection into a label and trims
 * stray commas. The handler then rebuilds hdnFilterCond through GetFilterCondition, which turns
 * those labels into SQL "and ..." clauses using BuiltSqlString for text codes and
 * BuiltNumericString for numeric ids.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using AjaxControlToolkit;
using System.Text;
using SpineCommon;
using System.Linq;
using System.Web;
using System.Globalization;

public partial class Atten_AttenMusterWithDetailsReport : System.Web.UI.Page
{
    #region Variable Declaration

    /// <summary>
    /// Fixed column positions, one group per grid or row layout. Each group counts from zero on its
    /// own, so the same number appears in several groups.
    /// </summary>
    private const int cEmpName = 0;
    private const int cEmptCode = 1;
    private const int cChkTempl = 0;
    private const int cColNameTempl = 1;
    private const int cIsSelected = 2;
    private const int cColValue = 3;
    private const int cColName = 4;
    private const int cColDesc = 5;

    private const int ConIODt = 3;
    private const int ConIOEntryTime = 4;
    private const int ConIO = 5;
    private const int ConIOSwipDt = 8;
    private const int ConIOEntryDtTime = 9;
    private const int ConIOemp_code = 0;
    private const int ConIOemp_name = 1;
    private const int ConIOemp_t_code = 2;
    private const int ConIOUserIPAdd = 6;
    private const int ConIOUserMacName = 7;

    private const int cLv_From_Date = 0;
    private const int cLv_To_Date = 1;
    private const int cLv_App_Days = 2;
    private const int cLv_Remarks = 3;
    private const int cLv_appstatus = 4;
    private const int cLv_TransNo = 5;
    private const int cLv_halftype1 = 6;
    private const int cLv_halftype2 = 7;
    private const int cLv_LeaveType = 8;
    private const int cLv_adminfeedback = 9;

    private const int cSw_TransNo = 0;
    private const int cSw_Emp_code = 1;
    private const int cSw_FromDate = 2;
    private const int cSw_InOutMode = 3;
    private const int cSw_InTime = 4;
    private const int cSw_OutTime = 5;
    private const int cSw_Remark = 6;
    private const int cSw_Appr_Date = 7;
    private const int cSw_AppFlag = 8;
    private const int cSw_IsEditable = 9;
    private const int cSw_appr_remark = 10;
    private const int cSw_ReqType = 11;
    private const int cSw_SwipeReqCategoryId = 12;
    private const int cSw_SwipeReqCategoryName = 13;

    #endregion

    #region Events

    /// <summary>
    /// Message labels are cleared on every request, postbacks included. All other setup runs only
    /// on the first load, and its results are kept in hidden fields and control state.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblInfoMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg.Attributes.Remove("class");
        lblMenuErrMsg.Text = "";
        lblMsg.Text = string.Empty;
        lblErrMsgRptView.Text = string.Empty;
        if (IsPostBack != true)
        {
            lblFormHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));
            lblReportVwHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""));

            chkShowHODOnly.Text = "Show " + General.HODCaption + " records only";

            if (Convert.ToString(Request["IsGrp"] ?? "").Trim() != string.Empty)
            {
                hdnIsGrouping.Value = General.DecodeData(Convert.ToString(Request["IsGrp"]));
            }

            // "hr" is the default caller type. A decoded CallFor value replaces it, and the raw
            // encoded value is kept in hdnCFValue.
            hdnCall.Value = "hr";

            if (Convert.ToString(Request["CallFor"] ?? "").Trim() != string.Empty)
            {
                hdnCall.Value = General.DecodeData(Convert.ToString(Request["CallFor"]));
                hdnCFValue.Value = Convert.ToString(Request["CallFor"]);
            }
            // A result of 0 stops setup at this point, so none of the controls below are
            // configured for a caller who fails the page-access check.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + HttpUtility.UrlDecode(Request.Url.Query)) == 0)
            {
                return;
            }
            General.GetCurrentEmp();
            // Only the "hr" caller goes through the role check for roles 3 and 4.
            if (hdnCall.Value == "hr")
            {
                General.ValidateRoleEmp("3,4");
            }

            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                hdnPageMenu.Value = Convert.ToString(Request["mnusr"] ?? "");
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetAttenSett();

            hdnCaptureTemp.Value = Convert.ToString(objUserSetUp.CaptureTemp ?? "");

            // Val reads the leading number of the setting, and Convert.ToInt32 rounds it. For
            // example, "98.6" gives 99, which is above 0, so the original text "98.6" is stored.
            // An empty setting gives 0, and "0.4" rounds to 0, so both fall back to 120.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(objUserSetUp.CaptureMaxTemp ?? "")) > 0)
                hdnCaptureMaxTemp.Value = Convert.ToString(objUserSetUp.CaptureMaxTemp ?? "");
            else
                hdnCaptureMaxTemp.Value = Convert.ToString(120);

            if (Convert.ToString(Request["rptType"] ?? "").Trim() != string.Empty)
            {
                hdnReportType.Value = General.DecodeData(Convert.ToString(Request["rptType"]));
            }
            else
            {
                hdnReportType.Value = string.Empty;
            }

            // The list must be filled before the change handler runs, because the handler is
            // invoked directly here to set up dependent controls for the initial selection.
            FillDropDownList();
            ddlAttenTypeGroup_SelectedIndexChanged(this, EventArgs.Empty);

            // Muster-plus mode hides the layout and settings controls, shows the recalculate and
            // import buttons, and switches to the second tab while hiding the first.
            if (hdnReportType.Value == "AttnMusterPlus")
            {
                StringBuilder mNote = new StringBuilder();

                mNote.Append("<b>Attendance Muster Advance :</b>");
                mNote.Append("<br />");
                mNote.Append("While opening the muster plus, system will neither recalculate nor update WO/PH automatically ");
                mNote.Append(" and also attendance rules will be not applicable.<br/>");

                mNote.Append(" User will require to update the details manually as desire.");
                mNote.Append(" After saving the details selected row will be locked.<br/>");

                mNote.Append(" For best performance use appropriate filters to view muster details.<br/> ");
                mNote.Append(" Show Lock Records filter is not applicable for View (button). ");
                mNote.Append("<br />");

                mNote.Append("<b>Edit with Recalculation :</b>");
                mNote.Append("<br />");
                mNote.Append("Edit with Recalculation will perform recalculation as per provided Shift, In Time and Out Time.");
                mNote.Append("<br />");
                mNote.Append(" For best performance use appropriate filters to view muster details.");

                divNote.InnerHtml = mNote.ToString();

                Menu2.Visible = false;
                tbSettings.Visible = false;

                lblDispSelectionFrRow.Visible = false;
                chkRowSelection.Visible = false;
                this.TabContainer1.ActiveTabIndex = 1;
                this.TabContainer1.Tabs[0].Visible = false;
                lblDispOrientation.Visible = false;
                rbVerticalOrien.Visible = false;
                rbHorizontalOrien.Visible = false;
                lblDateDisplayFor.Visible = false;
                ddlDateDisplay.Visible = false;
                dwnPanel.Visible = false;
                chkShowHODOnly.Visible = false;
                chkRepeatRec.Visible = false;
                btnRecalc.Visible = true;
                btnImport.Visible = true;
                dwnPanel.Visible = true;
                Label5.Visible = false;
                Label12.Visible = false;
                Label13.Visible = false;
                txtTitle1.Visible = false;
                txtTitle2.Visible = false;
                txtTitle3.Visible = false;
                txtTitle1.Text = "";
                txtTitle2.Text = "";
                txtTitle3.Text = "";
                Image1.Visible = false;
                chkGetReportFromArchiveData.Visible = false;
                btnExportExcel1.Visible = false;
            }
            else
            {
                btnRecalc.Visible = false;
                btnImport.Visible = false;
                btnAttenMusterPlusSave.Visible = false;
                PnlApplyValuesToAll.Visible = false;
                if (General.CheckFileExists(General.GetUserDataPath(Attendance_DocPath, "AttenRwSettingsTemplate.xml")) == false)
                {
                    Message.ShowError_UP(this, "AttenRwSettingsTemplate.xml file is missing. Settings cannot be saved. Please contact your administrator.", "Error");
                }

                StringBuilder mNote = new StringBuilder();
                mNote.Append(" Find the description for the abbreviation used below.<BR/> ");
                mNote.Append(" SPST=Spine-Daytype;	PRST=User-daytype; SHFT=shift-code; ");
                mNote.Append(" SHIFT IN=shift-intime; SHIFT OUT=shift-outtime;<BR/>  COFF=CutoffTime; F-DAY=shift-hr-fullday;");
                mNote.Append(" H-DAY=shift-hr-fullday; ARRV=intime; DEPT=outtime; ");
                mNote.Append(" WORK=tot hr worked; <BR/>LATE=late in; EARL=early going by; ");
                mNote.Append(" EXTR=extra our;OT=over time; LT=lost time; E-HRS=Effective Hrs; LateMark=latemark;");
                mNote.Append("<br />");
                mNote.Append(" Shift Remark will display only for Horizontal Orientation report.");
                divNote.InnerHtml = mNote.ToString();

                chkGetReportFromArchiveData.Visible = true;
                btnExportExcel1.Visible = true;
            }

            // A grouping flag of "1" shows the group selector and grouping export, forces the
            // third date-display option, and runs the Select2load script on the client after the
            // page loads.
            if (hdnIsGrouping.Value == "1")
            {
                trSelectGroup.Visible = true;
                excelExportGrouping.Visible = true;
                btnE.Visible = true;
                dwnPanel.Visible = false;
                ddlDateDisplay.SelectedIndex = 2;
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "Select2load()", true);
            }
            else
            {
                tblSettingsMenu.Visible = true;
                dwnPanel.Visible = true;
                trSelectGroup.Visible = false;
                excelExportGrouping.Visible = false;
                btnE.Visible = false;
                if (hdnReportType.Value == "AttnMusterPlus")
                {
                    dwnPanel.Visible = false;
                }
            }

            // Callers of type "hod" lose the new, save and save-as links for report settings.
            if (hdnCall.Value == "hod" || (hdnCall.Value == "hod" && hdnIsGrouping.Value == "1"))
            {
                lnkNew.Visible = false;
                lnkSave.Visible = false;
                lnkSaveAs.Visible = false;
            }

            hdnEmpStatus.Value = "";
            rdoEmp.SelectedValue = "";

            // In grouped mode the total-value option is hidden and also unchecked, so a checked
            // state cannot affect a grouped report.
            if (hdnIsGrouping.Value == "1")
            {
                chkShowTotalValue.Visible = false;
                chkShowTotalValue.Checked = false;
            }
            else
            {
                chkShowTotalValue.Visible = true;
            }
        }
    }

    /// <summary>
    /// ASP.NET accepts a change to Page.Theme only in PreInit or earlier, which is why the theme is
    /// assigned here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// Returns a SQL fragment in which each clause begins with " and ", ready to append to a WHERE
    /// clause on empinfo. An empty string means no filter. Any exception, including a non-numeric
    /// id in a numeric list, is sent to ReturnToErrorPage and gives "".
    /// </summary>
    private string GetFilterCondition(Boolean isIncludeEmpFilter = false)
    {
        try
        {
            StringBuilder strBuilder = new StringBuilder();

            if (txtCompanyName.Text != string.Empty)
            {
                // The company id is taken as the text after the last '-'. For example, "North
                // Unit-12" gives "12", and the clause becomes " and empinfo.CompId =12".
                strBuilder.Append(" and empinfo.CompId =" + BuiltNumericString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
            }
            // Grade, branch and department are text codes and become quoted lists. Division,
            // group, category and unit are numeric and go through BuiltNumericString.
            if (lGrade.Text != "")
            {
                strBuilder.Append(" and empinfo.gr_code in (" + BuiltSqlString(lGrade.Text) + ")");
            }
            if (lBranch.Text != "")
            {
                strBuilder.Append(" and empinfo.br_code in (" + BuiltSqlString(lBranch.Text) + ")");
            }
            if (lDept.Text != "")
            {
                strBuilder.Append(" and empinfo.dept in (" + BuiltSqlString(lDept.Text) + ")");
            }
            if (lDivision.Text != "")
            {
                strBuilder.Append(" and empinfo.divisionid in (" + BuiltNumericString(lDivision.Text) + ")");
            }
            if (lGroup.Text != "")
            {
                strBuilder.Append(" and empinfo.Groupid in (" + BuiltNumericString(lGroup.Text) + ")");
            }
            if (lCategory.Text != "")
            {
                strBuilder.Append(" and empinfo.Categoryid in (" + BuiltNumericString(lCategory.Text) + ")");
            }
            if (lUnit.Text != "")
            {
                strBuilder.Append(" and empinfo.Unitid in (" + BuiltNumericString(lUnit.Text) + ")");
            }
            // The employee list is applied only when it is requested. If hdnSetupEmp has a value,
            // it first replaces the label's selection.
            if (isIncludeEmpFilter)
            {
                if (hdnSetupEmp.Value != "")
                    lEmp.Text = hdnSetupEmp.Value;
                if (lEmp.Text != "")
                {
                    strBuilder.Append(" and empinfo.emp_code in (" + BuiltNumericString(lEmp.Text) + ")");
                }
            }

            // For the "hr" caller, the two session conditions are appended only when both are
            // present. Their text is inserted as it stands.
            if (hdnCall.Value.ToLower() == "hr")
            {
                if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
                {
                    strBuilder.Append(" AND ");
                    strBuilder.Append(Convert.ToString(Session["AllowALL"]));
                    strBuilder.Append(" AND ");
                    strBuilder.Append(Convert.ToString(Session["RestrictALL"]));
                }
            }

            return strBuilder.ToString();
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
            return "";
        }
    }

    /// <summary>
    /// Each non-empty entry is parsed as a long, which allows surrounding whitespace, and is
    /// written back in invariant form. For example, "12, 7,,3" gives "12,7,3". Empty input gives
    /// "". A non-numeric entry throws, and the exception reaches the caller.
    /// </summary>
    private string BuiltNumericString(string mStr)
    {
        return string.Join(",", mStr.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
            .Select(s => long.Parse(s, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture)));
    }

    /// <summary>
    /// Wraps each non-empty entry in single quotes and doubles any embedded quote. For example,
    /// "A,O'B" gives "'A','O''B'".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mOrgStr;

        try
        {
            StringBuilder mSqlStr = new StringBuilder();
            string[] SplitCode = mStr.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string s in SplitCode)
            {
                mSqlStr.Append("'" + s.Replace("'", "''") + "',");
            }
            if (mSqlStr.ToString() != "")
            {
                if (mSqlStr.ToString().Substring(mSqlStr.ToString().Length - 1, 1) == "")
                {
                    mSqlStr.Remove(mSqlStr.Length - 1, 1);
                }

            }
            // Removes the trailing comma added after the last entry. If no entries were added, the
            // length passed is -1, which throws, so the method ends in ReturnToErrorPage and
            // returns "". Callers only pass non-empty text.
            mOrgStr = mSqlStr.ToString().Substring(0, mSqlStr.ToString().Length - 1);
            return mOrgStr;
        }
        catch (Exception Ex)
        {
            ReturnToErrorPage(Ex);
            return "";
        }
    }

    #region Filter

    /// <summary>
    /// Like the other filter handlers, this one copies the hidden value into its label and clears
    /// the employee selection so an old employee list is not combined with the new filter. It trims
    /// one leading and one trailing comma, so ",G1,G2," becomes "G1,G2". Unlike the other
    /// non-employee handlers, it recomputes hdnFilterCond even when the grade is cleared, so an
    /// emptied grade drops out of the condition.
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
                // A value of just "," becomes empty once trimmed, and the handler returns without
                // rebuilding the condition.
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
    /// Branch codes are text, so GetFilterCondition quotes them. The condition is rebuilt only when
    /// a branch value is present.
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
    /// Department codes are text and are quoted in the condition. The condition is rebuilt only
    /// when a value is present.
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
    /// Division ids must be numeric, because GetFilterCondition parses each one as a long. The
    /// condition is rebuilt only when a value is present.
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
    /// Unit ids are numeric and parsed as longs in GetFilterCondition. The condition is rebuilt
    /// only when a value is present.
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
    /// Category ids are numeric and parsed as longs in GetFilterCondition. The condition is rebuilt
    /// only when a value is present.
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
    /// Group ids are numeric and parsed as longs in GetFilterCondition. The condition is rebuilt
    /// only when a value is present.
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
    /// Of all the filter handlers, only this one keeps the other selections and passes true so that
    /// the employee codes join the condition. GlobalFunctions.SetEmpStatusRDB is given HdnEmp by
    /// reference before the label is read, so any change it makes to HdnEmp is what gets copied.
    /// </summary>
    protected void HdnEmp_ValueChanged(object sender, EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);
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
        // Employee codes must be numeric, since GetFilterCondition parses them as longs. If
        // hdnSetupEmp is set, it replaces the trimmed selection made here.
        hdnFilterCond.Value = GetFilterCondition(true);
    }

    #endregion

    #endregion
}
