/*
 * Drives an admin page for viewing and bulk-editing employee login settings. Hidden-field change
 * handlers gather comma-separated filter picks into labels. GetFilterCondition turns those labels,
 * plus the search-panel controls, into an SQL fragment whose clauses each start with " and". That
 * fragment feeds the grid listing, the Excel export and the default-password reset. The MultiView
 * moves between the filter panel (0), the editable grid (1) and the password-option grid (2).
 * isOkCall and isSetPasswordCall last for one request only, so each handler sets them before
 * building the filter; hidden fields carry the page's feature flags between postbacks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.VisualBasic;
using WebConnection;
using System.Text;
using SpineCommon;
using System.Web.Configuration;

public partial class ADM_MngEmailPass : System.Web.UI.Page
{
    #region Declaration Section


    /// <summary>
    /// Per-request helpers. WebForms builds a new page object for each request, so each of these
    /// starts as null and is created by the handler that needs it; none carries a value from one
    /// postback to the next.
    /// </summary>
    BridaFen.HomePageComp obj = null;
    StringBuilder sb = null;
    HRLeave.EmpLogin objL = null;
    BridaFen.EmpInfoEdit objEmpEdit = null;
    BridaFen.LocalizationMast objLocalizationMast = null;

    /// <summary>
    /// Read by GetFilterCondition. When either is true, the search-panel checkboxes and dropdowns
    /// are added to the condition; otherwise only the organisational picks and the hr restriction
    /// are. Both start false on each request, so a handler must set one before it builds the
    /// filter.
    /// </summary>
    bool isOkCall = false;
    bool isSetPasswordCall = false;


    /// <summary>
    /// Cell positions in GridView1, used with Cells[...] so the binding and saving code reach the
    /// same templated controls. For example mwebflag = 4 is the cell whose cboWebFlag holds the web
    /// login flag. Some lines write the same positions as literal numbers, so moving a column means
    /// updating those literals as well.
    /// </summary>
    private const byte mchkItem = 0;
    private const byte memp_code = 1;
    private const byte memp_t_code = 2;
    private const byte memp_name = 3;
    private const byte mwebflag = 4;
    private const byte mdo_join = 5;
    private const byte memail = 6;
    private const byte mpassword = 7;
    private const byte mwebpass = 8;
    private const byte mdo_left = 9;
    private const byte mempgreet = 10;
    private const byte mnickname = 11;
    private const byte mempcalendar = 12;
    private const byte mmarkwebatten = 13;
    private const byte msysusername = 14;
    private const byte mlanguage = 15;
    private const byte massignautoshift = 16;
    /// <summary>
    /// The last three are declared as int rather than byte and are used the same way: 17 for the
    /// sandwich-grace text box, and 18 and 19 for the two mobile dropdowns.
    /// </summary>
    private const int mLeaveSandGrace = 17;
    private const int mMobileLogin = 18;
    private const int mMobileMarkInOut = 19;

    /// <summary>
    /// Cell positions in GridView2, the option grid bound from getOption's table.
    /// GridView2_RowDataBound hides cells 1 to 4, and btnSetPassword_Click adds up the numbers in
    /// cell 5 (cCol_Length).
    /// </summary>
    private const int cCol_Option = 2;
    private const int cCol_Field = 3;
    private const int cCol_Value = 4;
    private const int cCol_Length = 5;
    /// <summary>
    /// Loaded in btnSetDefaultPassword_Click before GridView2 is bound. GridView2_DataBound reads
    /// its WebPassSetting, so this field must be set before that grid binds.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetup = null;
    #endregion

    #region "New Events"
    /// <summary>
    /// PreInit is the last page stage at which Page.Theme may be assigned, so the theme is set
    /// here.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    #endregion

    /// <summary>
    /// Left empty so the base check, which requires a control to sit inside a server form, does
    /// nothing. btnExportExcel_Click renders a GridView built in code straight to the response, and
    /// RenderControl would otherwise throw for that grid.
    /// </summary>
    public override void VerifyRenderingInServerForm(System.Web.UI.Control control)
    {
    }
    #region Events

    #region Page Events

    /// <summary>
    /// Message labels are cleared on every request, so text from an earlier postback does not
    /// linger; Savefill later relies on lblErrMsg starting empty. The first-load block reads the
    /// menu title and checks the role and the module key. It then stores feature switches in hidden
    /// fields (hdnHrFunction, hdnMobileKey, hdnLeaveSand, hdnHideLanguage), which later postbacks
    /// read instead of querying again.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblMPassMsg.Text = "";
        lblMPassErrMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsgF.Text = "";
        lblMsgF.Text = "";
        Label2.Text = "";
        lblTotal.Text = "";
        if (!IsPostBack)
        {
            // The menu key comes from the mnusr request value, with an empty string when it is
            // missing.
            Label1.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("2,3");
            isOkCall = false;
            // hdnIsOkClick is emptied on first load. GetFilterCondition sets it to "1" once the
            // search-panel criteria have been applied, and Savefill uses it to apply them again
            // when it refreshes.
            hdnIsOkClick.Value = "";
            hdnHideLanguage.Value = "Y";
            // The grid page size comes from a shared setting, so paging through
            // GridView1_PageIndexChanging moves in steps of that size.
            GridView1.PageSize = General.GridPageSize;

            //Check whether HRFunction is On or Off:
            SpineEssData.SpineEssData obj = new SpineEssData.SpineEssData();
            Page page = new Page();
            obj.ValidateEssKey(Convert.ToString(page.Session["ModuleKey"]));
            // Later checks compare these hidden values with the exact text "True", which is what
            // Convert.ToString gives for a true bool.
            hdnHrFunction.Value = Convert.ToString(obj.HrFunction);
            hdnMobileKey.Value = Convert.ToString(obj.chkMobile);

            // "Y" or "N" decides whether the sandwich-grace column is shown, and whether Savefill
            // validates and saves that value.
            if (obj.ChkLeaveSand)
                hdnLeaveSand.Value = "Y";
            else
                hdnLeaveSand.Value = "N";

            // hdnHideLanguage was set to "Y" above and becomes "N" only when multiple languages
            // are enabled. While it stays "Y", the grid hides the language column at position 15
            // and Savefill stores a null LocId.
            if (obj.MultiLang)
                hdnHideLanguage.Value = "N";
            // With hdnCallFrm set to "hr", GetFilterCondition appends the session AllowALL and
            // RestrictALL conditions.
            if (General.ApplyGRBR_Restriction())
            {
                hdnCallFrm.Value = "hr";
            }

            // When page access is refused, the method returns before the default status radio is
            // chosen and the filter dropdowns are filled.
            if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
            {
                return;
            }

            // Selects the second radio item and sets hdnEmpStatus to "1", the same value that
            // btnClear_Click restores through SelectedValue.
            rdoEmp.Items[1].Selected = true;
            hdnEmpStatus.Value = "1";
            MultiView1.ActiveViewIndex = 0;
            FillGridDropDownsforFilter();
        }
    }
    #endregion

    #region Company hidden field events
    /// <summary>
    /// Copies the company picked on the client into the text box. Choosing a company clears any
    /// single-employee pick in lEmp. The filter is rebuilt whether or not a company is set.
    /// GetFilterCondition uses only the part after the last '-' as the company id, so "Head
    /// Office-12" gives CompId 12.
    /// </summary>
    protected void HdnCompany_ValueChanged(object sender, EventArgs e)
    {
        txtCompanyName.Text = HdnCompany.Value;
        if (txtCompanyName.Text != string.Empty)
        {
            lEmp.Text = "";
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region Grade hidden field events
    /// <summary>
    /// The hidden value arrives as a comma list that may start or end with a comma, and one of each
    /// is trimmed: ",A,B," becomes "A,B". A lone "," trims to empty and returns early, which leaves
    /// hdnFilterCond as it was. A non-empty grade also clears the single-employee pick. An empty
    /// value still rebuilds the filter, which removes the grade clause.
    /// </summary>
    protected void HdnGrade_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lGrade.Text = HdnGrade.Value;

        if (lGrade.Text != "")
        {
            lEmp.Text = "";
            if (lGrade.Text.Substring(lGrade.Text.Length - 1, 1) == ",")
            {
                lGrade.Text = lGrade.Text.Substring(0, lGrade.Text.Length - 1);
                if (lGrade.Text == "")
                    return;
            }

            if (lGrade.Text.Substring(0, 1) == ",")
                lGrade.Text = lGrade.Text.Substring(1, lGrade.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }
    #endregion

    #region Branch hidden field events
    /// <summary>
    /// Uses the same comma trimming as the grade handler, but here the filter is rebuilt only when
    /// a branch value is present. An empty branch value leaves hdnFilterCond unchanged until
    /// another handler rebuilds it. Branch codes are quoted by BuiltSqlString.
    /// </summary>
    protected void HdnBranch_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lBranch.Text = HdnBranch.Value;
        if (lBranch.Text != "")
        {
            lEmp.Text = "";
            if (lBranch.Text.Substring(lBranch.Text.Length - 1, 1) == ",")
            {
                lBranch.Text = lBranch.Text.Substring(0, lBranch.Text.Length - 1);
                if (lBranch.Text == "")
                    return;
            }

            if (lBranch.Text.Substring(0, 1) == ",")
                lBranch.Text = lBranch.Text.Substring(1, lBranch.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    #region Department hidden field events
    /// <summary>
    /// Same trimming and same rebuild-only-when-non-empty rule as the branch handler. Department
    /// codes go through BuiltSqlString, so they become quoted strings with any single quotes
    /// doubled.
    /// </summary>
    protected void HdnDept_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lDept.Text = HdnDept.Value;

        if (lDept.Text != "")
        {
            lEmp.Text = "";
            if (lDept.Text.Substring(lDept.Text.Length - 1, 1) == ",")
            {
                lDept.Text = lDept.Text.Substring(0, lDept.Text.Length - 1);
                if (lDept.Text == "")
                    return;
            }

            if (lDept.Text.Substring(0, 1) == ",")
                lDept.Text = lDept.Text.Substring(1, lDept.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    #region Division hidden field events
    /// <summary>
    /// Same trimming as the other handlers. Division ids go through BuiltNumberString, so an entry
    /// that does not parse as a long is dropped from the IN list.
    /// </summary>
    protected void HdnDivision_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lDivision.Text = HdnDivision.Value;

        if (lDivision.Text != "")
        {
            lEmp.Text = "";
            if (lDivision.Text.Substring(lDivision.Text.Length - 1, 1) == ",")
            {
                lDivision.Text = lDivision.Text.Substring(0, lDivision.Text.Length - 1);
                if (lDivision.Text == "")
                    return;
            }

            if (lDivision.Text.Substring(0, 1) == ",")
                lDivision.Text = lDivision.Text.Substring(1, lDivision.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    #region Unit hidden field events
    /// <summary>
    /// Same trimming and rebuild rule as the division handler. Unit ids are kept only when they are
    /// numeric.
    /// </summary>
    protected void HdnUnit_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lUnit.Text = HdnUnit.Value;

        if (lUnit.Text != "")
        {
            lEmp.Text = "";
            if (lUnit.Text.Substring(lUnit.Text.Length - 1, 1) == ",")
            {
                lUnit.Text = lUnit.Text.Substring(0, lUnit.Text.Length - 1);
                if (lUnit.Text == "")
                    return;
            }

            if (lUnit.Text.Substring(0, 1) == ",")
                lUnit.Text = lUnit.Text.Substring(1, lUnit.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    #region Category hidden field events
    /// <summary>
    /// Same trimming and rebuild rule as the division handler. Category ids pass through
    /// BuiltNumberString.
    /// </summary>
    protected void HdnCategory_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lCategory.Text = HdnCategory.Value;

        if (lCategory.Text != "")
        {
            lEmp.Text = "";
            if (lCategory.Text.Substring(lCategory.Text.Length - 1, 1) == ",")
            {
                lCategory.Text = lCategory.Text.Substring(0, lCategory.Text.Length - 1);
                if (lCategory.Text == "")
                    return;
            }

            if (lCategory.Text.Substring(0, 1) == ",")
                lCategory.Text = lCategory.Text.Substring(1, lCategory.Text.Length - 1);


            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    #region Group hidden field events
    /// <summary>
    /// Same trimming and rebuild rule as the division handler. Group ids pass through
    /// BuiltNumberString.
    /// </summary>
    protected void HdnGroup_ValueChanged(System.Object sender, System.EventArgs e)
    {
        lGroup.Text = HdnGroup.Value;

        if (lGroup.Text != "")
        {
            lEmp.Text = "";
            if (lGroup.Text.Substring(lGroup.Text.Length - 1, 1) == ",")
            {
                lGroup.Text = lGroup.Text.Substring(0, lGroup.Text.Length - 1);
                if (lGroup.Text == "")
                    return;
            }

            if (lGroup.Text.Substring(0, 1) == ",")
                lGroup.Text = lGroup.Text.Substring(1, lGroup.Text.Length - 1);

            hdnFilterCond.Value = GetFilterCondition();
        }
    }
    #endregion

    /// <summary>
    /// GlobalFunctions.SetEmpStatusRDB first brings the status radio list and hdnEmpStatus into
    /// line with the employees picked. The same comma trimming as the other handlers follows. The
    /// filter is rebuilt even when the pick is empty, which drops the emp_code clause.
    /// </summary>
    protected void HdnEmp_ValueChanged(System.Object sender, System.EventArgs e)
    {
        GlobalFunctions.SetEmpStatusRDB(ref HdnEmp, ref rdoEmp, ref hdnEmpStatus, true);

        lEmp.Text = HdnEmp.Value;
        if (lEmp.Text != "")
        {
            if (lEmp.Text.Substring(lEmp.Text.Length - 1, 1) == ",")
            {
                lEmp.Text = lEmp.Text.Substring(0, lEmp.Text.Length - 1);
                if (lEmp.Text == "")
                    return;
            }

            if (lEmp.Text.Substring(0, 1) == ",")
                lEmp.Text = lEmp.Text.Substring(1, lEmp.Text.Length - 1);
        }
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Builds an SQL fragment in which every clause starts with " and" or " AND", so it can follow
    /// an existing WHERE; an empty result adds no filter. For example, lGrade "A,B" and lEmp "12,x"
    /// give " and empinfo.gr_code in ('A','B') and empinfo.emp_code in (12)". The sb field is
    /// replaced on each call, so nothing from an earlier call carries over.
    /// </summary>
    private string GetFilterCondition()
    {

        sb = new StringBuilder();

        if (txtCompanyName.Text != string.Empty)
        {
            // Only the text after the last '-' is used, and it survives only if it parses as a
            // long, so "Head Office-12" yields " and empinfo.CompId =12".
            sb.Append(" and empinfo.CompId =" + BuiltNumberString(txtCompanyName.Text.Split('-')[txtCompanyName.Text.Split('-').Length - 1]));
        }

        if (lGrade.Text != "")
        {
            // Code lists (grade, branch, department) become quoted strings. Id lists (division,
            // group, category, unit, employee) stay numeric through BuiltNumberString.
            sb.Append(" and empinfo.gr_code in (");
            sb.Append(BuiltSqlString(lGrade.Text));
            sb.Append(")");
        }

        if (lBranch.Text != "")
        {
            sb.Append(" and empinfo.br_code in (");
            sb.Append(BuiltSqlString(lBranch.Text));
            sb.Append(")");
        }

        if (lDept.Text != "")
        {
            sb.Append(" and empinfo.dept in (");
            sb.Append(BuiltSqlString(lDept.Text));
            sb.Append(")");
        }

        if (lDivision.Text != "")
        {
            sb.Append(" and empinfo.divisionid in (");
            sb.Append(BuiltNumberString(lDivision.Text));
            sb.Append(")");
        }

        if (lGroup.Text != "")
        {
            sb.Append(" and empinfo.Groupid in (");
            sb.Append(BuiltNumberString(lGroup.Text));
            sb.Append(")");
        }

        if (lCategory.Text != "")
        {
            sb.Append(" and empinfo.Categoryid in (");
            sb.Append(BuiltNumberString(lCategory.Text));
            sb.Append(")");
        }

        if (lUnit.Text != "")
        {
            sb.Append(" and empinfo.Unitid in (");
            sb.Append(BuiltNumberString(lUnit.Text));
            sb.Append(")");
        }

        if (lEmp.Text != "")
        {
            sb.Append(" and empinfo.emp_code in (");
            sb.Append(BuiltNumberString(lEmp.Text));
            sb.Append(")");
        }



        // The search-panel criteria apply only when the list is shown (OK, paging, export, refresh
        // after save) or a password reset runs. The filter-change handlers leave them out, so
        // hdnFilterCond holds only the organisational and hr clauses. hdnIsOkClick is marked "1"
        // so a later Savefill postback can set isOkCall again.
        if (isOkCall || isSetPasswordCall)
        {
            hdnIsOkClick.Value = "1";
            if (chkEmail.Checked || chkPayrollPassword.Checked || chkWebPassword.Checked || chkGreetings.Checked || chkNickName.Checked || chkSystemUserName.Checked)
            {
                // The checked "blank field" options are ORed together inside " AND (1=2 ... )".
                // Because 1=2 is false, the group matches only through the OR terms: an employee
                // matches when any selected field is blank. With only chkEmail checked, the result
                // is " AND (1=2  OR ( email ='' OR email IS NULL ) ) ".
                sb.Append(" AND (1=2 ");
                if (chkEmail.Checked)
                {
                    sb.Append(" OR ( email ='' OR email IS NULL ) ");
                }

                if (chkPayrollPassword.Checked)
                {
                    sb.Append(" OR ( password ='");
                    // Passwords are stored encoded, so a blank password is matched by comparing
                    // with the encoded form of the empty string instead of with ''.
                    sb.Append(General.EncodeData(""));
                    sb.Append("'");
                    sb.Append(" OR password IS NULL )");
                }
                if (chkWebPassword.Checked)
                {
                    sb.Append(" OR ( webpass='");
                    sb.Append(General.EncodeData(""));
                    sb.Append("'");
                    sb.Append(" OR webpass IS NULL )");
                }
                if (chkGreetings.Checked)
                {
                    sb.Append(" OR ( empgreet='' OR empgreet IS NULL ) ");
                }
                if (chkNickName.Checked)
                {
                    sb.Append(" OR ( nickname='' OR nickname IS NULL ) ");
                }
                if (chkSystemUserName.Checked)
                {
                    sb.Append(" OR (sysusername='' OR sysusername IS NULL ) ");
                }
                sb.Append(" ) ");
            }




            // Each dropdown is skipped when its text is "ALL" in any letter case. For a "NO"
            // choice, NULL counts the same as the chosen value, so rows where the flag was never
            // set are included.
            if (drpWebStatus.SelectedItem.Text.ToUpper() != "ALL")
            {
                if (drpWebStatus.SelectedItem.Text.ToUpper() == "NO")
                {
                    sb.Append(" AND (webflag Is Null Or webflag = " + drpWebStatus.SelectedValue + ")");
                }
                else
                {
                    sb.Append(" AND webflag= ");
                    sb.Append(drpWebStatus.SelectedValue);
                }
            }

            if (drpCalendar.SelectedItem.Text.ToUpper() != "ALL")
            {
                // Calendar filter. On database type 3, a blank choice is matched by IS NULL alone;
                // other types match both '' and NULL. A non-blank choice compares empcalendar with
                // the selected value inside quotes.
                if (drpCalendar.SelectedItem.Text.ToUpper() == "" && WebConnection.SpineGlobal.GDatabaseType == 3)
                {
                    sb.Append(" AND empcalendar IS NULL ");
                }
                else
                {
                    if (drpCalendar.SelectedItem.Text == "")
                    {
                        sb.Append(" AND ( empcalendar=''");
                        sb.Append(" or empcalendar IS NULL ) ");
                    }
                    else
                    {
                        sb.Append(" AND empcalendar='");
                        sb.Append(drpCalendar.SelectedValue);
                        sb.Append("'");
                    }
                }
            }

            if (drpMarkWebAtten.SelectedItem.Text.ToUpper() != "ALL")
            {
                if (drpMarkWebAtten.SelectedItem.Text.ToUpper() == "NO")
                {
                    sb.Append(" AND (markwebatten Is Null Or markwebatten = " + drpMarkWebAtten.SelectedValue + ")");
                }
                else
                {
                    sb.Append(" AND markwebatten= ");
                    sb.Append(drpMarkWebAtten.SelectedValue);
                }
            }

            // Language matches LocId exactly; unlike the flag dropdowns above, there is no NULL
            // branch.
            if (drpLanguage.SelectedItem.Text.ToUpper() != "ALL")
            {
                sb.Append(" AND LocId= ");
                sb.Append(drpLanguage.SelectedValue);
            }

            if (drpMobileLogin.SelectedItem.Text.ToUpper() != "ALL")
            {
                if (drpMobileLogin.SelectedItem.Text.ToUpper() == "NO")
                {
                    sb.Append(" AND (MobiFlag Is Null Or MobiFlag = " + drpMobileLogin.SelectedValue + ")");
                }
                else
                {
                    sb.Append(" AND MobiFlag=" + drpMobileLogin.SelectedValue + "");
                }
            }

            if (drpMobMarkInOut.SelectedItem.Text.ToUpper() != "ALL")
            {
                if (drpMobMarkInOut.SelectedItem.Text.ToUpper() == "NO")
                {
                    // These clauses name the EmpUserLogin table, so they depend on the query they
                    // are appended to exposing a table or alias with that name.
                    sb.Append(" AND (EmpUserLogin.IsMobileMarkInOut Is Null Or EmpUserLogin.IsMobileMarkInOut = " + drpMobMarkInOut.SelectedValue + ")");
                }
                else
                {
                    sb.Append(" AND EmpUserLogin.IsMobileMarkInOut=" + drpMobMarkInOut.SelectedValue + "");
                }
            }

            if (drpAssignAutoShift.SelectedItem.Text.ToUpper() != "ALL")
            {
                if (drpAssignAutoShift.SelectedItem.Text.ToUpper() == "NO")
                {
                    sb.Append(" AND (EmpUserLogin.AssignAutoShift Is Null Or EmpUserLogin.AssignAutoShift = " + drpAssignAutoShift.SelectedValue + ")");
                }
                else
                {
                    sb.Append(" AND EmpUserLogin.AssignAutoShift=" + drpAssignAutoShift.SelectedValue + "");
                }
            }
        }

        // For the hr caller, the two session conditions are appended as they are, and only when
        // both exist; if either is missing, neither is added.
        if (hdnCallFrm.Value.ToLower() == "hr")
        {
            if (Session["AllowALL"] != null && Session["RestrictALL"] != null)
            {
                sb.Append(" AND " + Convert.ToString(Session["AllowALL"]) + " AND " + Convert.ToString(Session["RestrictALL"]) + "");
            }
        }

        return sb.ToString();
    }


    /// <summary>
    /// Turns a comma list into a quoted SQL list, skipping empty entries and doubling single
    /// quotes. For example "A,O'B,,C" becomes "'A','O''B','C'". Entries are not trimmed, so spaces
    /// around commas stay inside the quotes. Input made only of commas returns "".
    /// </summary>
    private string BuiltSqlString(string mStr)
    {
        string mSqlS = "";

        string[] Arr;
        string vC;

        Arr = mStr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

        foreach (var word in Arr)
        {
            vC = word.Replace("'", "''");
            mSqlS = mSqlS + "'" + vC + "'" + ",";
        }

        // Every entry adds a trailing comma, so the last comma is removed; the empty check keeps
        // Substring from running on an empty string.
        if (mSqlS != "")
        {
            if (mSqlS.Substring(mSqlS.Length - 1, 1) == ",")
                mSqlS = mSqlS.Substring(0, mSqlS.Length - 1);
        }

        return mSqlS;
    }

    /// <summary>
    /// Keeps only entries that parse as a long after trimming, and writes them back in number form.
    /// For example " 12, x,007," becomes "12,7". A comma is written only before the second and
    /// later kept values, and the result is empty when nothing parses.
    /// </summary>
    private string BuiltNumberString(string mStr)
    {
        StringBuilder mSqlN = new StringBuilder();
        long vN;

        foreach (var word in mStr.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries))
        {
            if (long.TryParse(word.Trim(), out vN))
            {
                if (mSqlN.Length > 0)
                    mSqlN.Append(",");
                mSqlN.Append(vN);
            }
        }

        return mSqlN.ToString();
    }

    /// <summary>
    /// Doubles single quotes and backticks. GetDBFunctions writes quotes as backticks, and
    /// btnSetPassword_Click turns every backtick back into a quote before running the expression.
    /// So "a`b'c" becomes "a``b''c" here, and after that final replacement both marks end up as the
    /// escaped pair ''.
    /// </summary>
    private string EscapeSqlText(string mStr)
    {
        return mStr.Replace("'", "''").Replace("`", "``");
    }



    #region "Common Events"
    /// <summary>
    /// Checks the optional joining-date range, then prepares the listing. The dates must be both
    /// blank or both valid, and From must not fall after To. isOkCall is set before
    /// GetFilterCondition so the search-panel criteria are included. FillGridDropDowns loads the
    /// calendar and language sources used by the row dropdowns.
    /// </summary>
    protected void btnOk_Click(object sender, EventArgs e)
    {
        try
        {
            objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            if (txtFromDate.Text.Trim() != "")
            {
                // Information.IsDate accepts any text the VB runtime can read as a date, so the
                // dd-MMM-yy wording in the message is a hint rather than the only format accepted.
                if (!Information.IsDate(txtFromDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }

            if (txtToDate.Text.Trim() != "")
            {
                if (!Information.IsDate(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining To Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }

            // One joining date without the other is rejected in both directions, so the range is
            // never half open.
            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Joining To Date can not be blank.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() == "" && txtToDate.Text.Trim() != "")
            {
                Message.ShowError_UP(this, "* Joining From Date can not be blank.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
            {
                // Both dates are known to be valid at this point. A From later than To, such as
                // 10-Mar-20 to 01-Mar-20, is rejected.
                if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should not be greater than Joining To Date.", "Error");
                    return;
                }
            }


            isOkCall = true;
            FillGridDropDowns();
            // SqlDataSource1 is configured by reference from the filter text, the status radio's
            // value and the trimmed dates. Switching to view 1 shows the grid that reads from it.
            objEmpEdit.ManageEmailPasswordList(ref SqlDataSource1, Convert.ToString(Session["Provider"]), GetFilterCondition(), rdoEmp.SelectedValue, txtFromDate.Text.Trim(), txtToDate.Text.Trim());
            MultiView1.ActiveViewIndex = 1;
        }
        catch (Exception ex)
        {
            // The exception is stored in a shared slot for the error page. Redirect with false
            // does not end the response at once, so the handler then returns normally.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// pFor chooses what to load: "empcalendar" fills SqlDataSource2, "language" fills
    /// SqlDataSource3, and the default "all" fills both. objEmpEdit is created only when it is
    /// null, so an instance already made in this request is reused.
    /// </summary>
    private void FillGridDropDowns(string pFor = "all")
    {
        try
        {
            if (objEmpEdit == null)
            {
                objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            }
            if (pFor == "all" || pFor == "empcalendar")
            {
                // SqlDataSource2 is the calendar source; GridView1_RowDataBound calls this with
                // "empcalendar" when a row's calendar dropdown has no items.
                objEmpEdit.FillEmpCal(ref SqlDataSource2);
                SqlDataSource2.DataBind();
            }

            if (pFor == "all" || pFor == "language")
            {
                // A new localization helper is created on every language load; it fills
                // SqlDataSource3 with no extra condition.
                objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
                objLocalizationMast.getLocalizationMastList(ref SqlDataSource3, string.Empty);
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Resets every filter input on the panel: the hidden picks and their labels, the status radio
    /// (back to "1"), the blank-field checkboxes, the dropdowns and the dates. SelectedIndex = -1
    /// clears each dropdown's selection. hdnFilterCond is emptied directly instead of being
    /// rebuilt.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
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
        txtHFld.Value = "";

        lGrade.Text = "";
        lBranch.Text = "";
        lDept.Text = "";
        lDivision.Text = "";
        lUnit.Text = "";
        lCategory.Text = "";
        lGroup.Text = "";
        lEmp.Text = "";
        rdoEmp.SelectedValue = "1";
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        chkEmail.Checked = false;
        chkPayrollPassword.Checked = false;
        chkWebPassword.Checked = false;
        chkGreetings.Checked = false;
        chkNickName.Checked = false;
        chkSystemUserName.Checked = false;
        drpWebStatus.SelectedIndex = -1;
        drpCalendar.SelectedIndex = -1;
        drpMarkWebAtten.SelectedIndex = -1;
        drpLanguage.SelectedIndex = -1;
        drpMobileLogin.SelectedIndex = -1;
        txtFromDate.Text = "";
        txtToDate.Text = "";
        drpMobMarkInOut.SelectedIndex = -1;
        drpAssignAutoShift.SelectedIndex = -1;
    }

    /// <summary>
    /// btnSave and btnSave1 both call Savefill, so the two buttons save in the same way.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        Savefill();
    }

    /// <summary>
    /// Loads the employee's login record and returns false when ApproveStatus is "I"; any other
    /// value, null included, returns true. Any exception also returns false, so a failed lookup
    /// blocks that row's save in the same way as a pending approval.
    /// </summary>
    private Boolean validateOnBoardActivity(Int32 pEmpCode)
    {
        try
        {
            Boolean result = true;
            BridaFen.EmpUserLogin obj = null;
            obj = new BridaFen.EmpUserLogin(Convert.ToString(Session["Provider"]));
            obj.emp_code = pEmpCode;
            obj.FillEmpUserLogin();
            if (Convert.ToString(obj.ApproveStatus == null ? "" : obj.ApproveStatus) == "I")
            {
                result = false;
            }
            return result;
        }
        catch (Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Walks the rows of GridView1 and saves only those whose chkItem box is ticked. For each
    /// ticked row it copies the edited controls into the shared HomePageComp object, saves it, and
    /// writes two audit entries. A non-numeric sandwich grace stops the loop at that row, after any
    /// earlier ticked rows were already saved. After the loop it reports the outcome and rebuilds
    /// the listing.
    /// </summary>
    private void Savefill()
    {
        Boolean isDemo = false;
        obj = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
        objL = new HRLeave.EmpLogin(Convert.ToString(Session["Provider"]));
        Boolean mUpdateWebPwdStatus = false;

        try
        {
            for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
            {
                if (((CheckBox)GridView1.Rows[i].Cells[0].FindControl("chkItem")).Checked == true)
                {
                    // The grace text is checked before any other value on the row is read, so a
                    // bad value stops the save before this row is touched.
                    if (hdnLeaveSand.Value == "Y")
                    {
                        TextBox txt = (TextBox)GridView1.Rows[i].FindControl("txtLeaveSandGrace");
                        if (SpineValidators.ValidateNumber(txt.Text) == false)
                        {
                            Message.ShowError_UP(this, "* Sandwich Grace should be numeric.", "Error");
                            return;
                        }
                    }

                    // The employee code is read from the text of cell 1, the cell that
                    // GridView1_RowDataBound hides on each data row.
                    obj.EmpCode = Convert.ToInt32(GridView1.Rows[i].Cells[1].Text);

                    obj.WebFlag = Convert.ToInt32((((DropDownList)GridView1.Rows[i].Cells[4].FindControl("cboWebFlag")).SelectedValue));
                    obj.email = Convert.ToString((((TextBox)GridView1.Rows[i].Cells[6].FindControl("txtEmail")).Text));
                    // The payroll password is always re-encoded from its text box, with the same
                    // argument 27 that GridView1_RowDataBound passes to dCodePwd when it shows the
                    // password.
                    obj.password = objL.EnCodePwd(Convert.ToString((((TextBox)GridView1.Rows[i].Cells[7].FindControl("txtPassword")).Text)), 27);
                    // The web password is stored only when its box no longer holds the 20-asterisk
                    // mask that GridView1_RowDataBound writes for an existing password.
                    // mUpdateWebPwdStatus tells UpdateEmailPassword whether to write it, and an
                    // untouched mask passes false.
                    if (Convert.ToString((((TextBox)GridView1.Rows[i].Cells[7].FindControl("txtWebPass")).Text)) != "********************")
                    {
                        obj.webpass = objL.EnCodePwd(Convert.ToString((((TextBox)GridView1.Rows[i].Cells[8].FindControl("txtWebPass")).Text)), 27);
                        mUpdateWebPwdStatus = true;
                    }
                    else
                    {
                        mUpdateWebPwdStatus = false;
                    }

                    obj.empgreet = Convert.ToString((((TextBox)GridView1.Rows[i].Cells[10].FindControl("txtGreetings")).Text));
                    obj.nickname = Convert.ToString((((TextBox)GridView1.Rows[i].Cells[11].FindControl("txtNickName")).Text));
                    obj.empcalendar = Convert.ToString((((DropDownList)GridView1.Rows[i].Cells[12].FindControl("cboEmpCalendar")).SelectedValue));
                    obj.markwebatten = Convert.ToString((((DropDownList)GridView1.Rows[i].Cells[13].FindControl("cboWebAtten")).SelectedValue));
                    obj.sysusername = Convert.ToString((((TextBox)GridView1.Rows[i].Cells[14].FindControl("txtSysUserName")).Text));
                    if (hdnLeaveSand.Value == "Y")
                    {
                        // Conversion.Val reads the leading number, so "3" gives 3 and blank gives
                        // 0; the text has already passed the numeric check above.
                        obj.LeaveSandGrace = Convert.ToInt32(Conversion.Val(((TextBox)GridView1.Rows[i].Cells[(int)mLeaveSandGrace].FindControl("txtLeaveSandGrace")).Text));
                    }
                    else
                    {
                        obj.LeaveSandGrace = 0;
                    }

                    // When the language column is hidden, LocId is stored as null instead of being
                    // read from a dropdown that is not shown.
                    if (hdnHideLanguage.Value != "Y")
                    {
                        obj.LocId = Convert.ToInt32((((DropDownList)GridView1.Rows[i].Cells[15].FindControl("cboLanguage")).SelectedValue));
                    }
                    else
                    {
                        obj.LocId = null;
                    }

                    // Auto-shift comes from its dropdown only when the HR function is on;
                    // otherwise 0 is saved.
                    if (hdnHrFunction.Value == "True")
                    {
                        obj.assignautoshift = Convert.ToByte(((DropDownList)GridView1.Rows[i].Cells[16].FindControl("ddlAssignAutoShift")).SelectedValue);
                    }
                    else
                    {
                        obj.assignautoshift = 0;
                    }

                    // With the mobile key on, both mobile values are read from the row; with it
                    // off, MobiFlag is set to 0.
                    if (hdnMobileKey.Value == "True")
                    {
                        obj.MobiFlag = Convert.ToByte(((DropDownList)GridView1.Rows[i].Cells[mMobileLogin].FindControl("ddlMobileLogin")).SelectedValue);
                        obj.IsMobileMarkInOut = Convert.ToByte(((DropDownList)GridView1.Rows[i].Cells[mMobileMarkInOut].FindControl("ddlMobileMarkInOut")).SelectedValue);
                    }
                    else
                    {
                        obj.MobiFlag = 0;
                    }

                    // Turning web login on (WebFlag 1) requires validateOnBoardActivity to pass.
                    // If it fails, the row is not saved and an error names the employee from cells
                    // 3 and 2. Other flag values save without that check. isDemo records that at
                    // least one row was saved.
                    if(obj.WebFlag == 1)
                    {
                        if (validateOnBoardActivity(obj.EmpCode)==true)
                        {
                            obj.UpdateEmailPassword(mUpdateWebPwdStatus);
                            isDemo = true;
                        }
                        else
                        {
                            Message.ShowError_UP(this, "* [Onboard Approval Pending], for Employee : " + Convert.ToString((GridView1.Rows[i].Cells[3].Text == null ? "" : GridView1.Rows[i].Cells[3].Text)) + "-" + Convert.ToString((GridView1.Rows[i].Cells[2].Text == null ? "" : GridView1.Rows[i].Cells[2].Text)) + "<br/>", "Error");
                        }
                    }
                    else
                    {
                        obj.UpdateEmailPassword(mUpdateWebPwdStatus);
                        isDemo = true;
                    }              

                    // Each ticked row then gets two audit entries: LOG-2 records the mobile and
                    // calendar values, and LOG-1 records the login flag, email, password and the
                    // other settings.
                    string setAttribute;
                    string MenuTitle = string.Empty;
                    string ModuleTitle = string.Empty;
                    setAttribute = "";
                    General.GetMenuTitleForSettingsLog(General.userMngmt_PwdSettings, ref MenuTitle, ref ModuleTitle, "");
                    DataTable dt = SettingsLog.CreateSettingsLogTable(MenuTitle, ModuleTitle);
                    // Conversion.Val turns the byte flags into numbers, so 1 reads "Yes" and any
                    // other value reads "No".
                    setAttribute = "Mobile Login - " + (Conversion.Val(obj.MobiFlag) == 1 ? "Yes" : "No") + ", Mobile MarkInOut -" + (Conversion.Val(obj.IsMobileMarkInOut) == 1 ? "Yes" : "No") + ",Calendar - " + obj.empcalendar;
                    SettingsLog.InsertUpdateDt(dt, "LOG-2 :Manage User Profile updated for " + Convert.ToString((GridView1.Rows[i].Cells[3].Text == null ? "" : GridView1.Rows[i].Cells[3].Text)) + " - " + setAttribute + " changed by  " + Session["EmpName"] + "-" + Session["EmpTCode"] + "", "Manage User Profile", "Manage User Profile Changed", "C", "2");
                    // The first row of the SettingsLog table is copied into a UserWebLog and saved
                    // with the current employee, UserType 2 and the caller's address.
                    WebConnection.UserWebLog logObj = new WebConnection.UserWebLog();
                    logObj.LogDesc = Convert.ToString(dt.Rows[0]["LogDesc"]);
                    logObj.TopMenuName = Convert.ToString(dt.Rows[0]["TopMenuName"]);
                    logObj.ModuleName = Convert.ToString(dt.Rows[0]["ModuleName"]);
                    logObj.Emp_code = Convert.ToInt32(General.GetCurrentEmp());
                    logObj.UserType = 2;
                    logObj.LogDate = General.getDateTimeNow();
                    logObj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[0]["ActionId"]));
                    logObj.UserIP = Request.UserHostAddress;
                    logObj.saveUserWebLog(false);

                    // A fresh log table is created for the second entry, so row 0 holds the LOG-1
                    // text rather than the LOG-2 text.
                    dt = SettingsLog.CreateSettingsLogTable(MenuTitle, ModuleTitle);
                    string Attribute1 = "Web Password";
                    // The log records only whether the web password changed, never the password
                    // text.
                    if (mUpdateWebPwdStatus)
                        Attribute1 = "Web Password Changed";

                    // WebFlag 1 logs "Yes", 0 logs "No" and any other value logs "Terminate", in
                    // line with the grid, where flag 2 shades the row.
                    setAttribute = "Allow Web Login - " + (obj.WebFlag == 1 ? "Yes" : (obj.WebFlag == 0 ? "No" : "Terminate")) + ", Email - " + obj.email + " , Payroll Password, " + Attribute1 + ", Mark Atten Punch On Login - " + (Conversion.Val(obj.markwebatten == null ? "" : obj.markwebatten) == 1 ? "Yes" : "No") + " System User Name - " + obj.sysusername + ", Assign Auto Shift - " + (Conversion.Val(obj.assignautoshift) == 1 ? "Yes" : "No");
                    SettingsLog.InsertUpdateDt(dt, "LOG-1 :Manage User Profile updated for " + Convert.ToString((GridView1.Rows[i].Cells[3].Text == null ? "" : GridView1.Rows[i].Cells[3].Text)) + " - " + setAttribute + " changed by  " + Session["EmpName"] + "-" + Session["EmpTCode"] + "", "Manage User Profile", "Manage User Profile Changed", "C", "2");
                    logObj = new WebConnection.UserWebLog();
                    logObj.LogDesc = Convert.ToString(dt.Rows[0]["LogDesc"]);
                    logObj.TopMenuName = Convert.ToString(dt.Rows[0]["TopMenuName"]);
                    logObj.ModuleName = Convert.ToString(dt.Rows[0]["ModuleName"]);
                    logObj.Emp_code = Convert.ToInt32(General.GetCurrentEmp());
                    logObj.UserType = 2;
                    logObj.LogDate = General.getDateTimeNow();
                    logObj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dt.Rows[0]["ActionId"]));
                    logObj.UserIP = Request.UserHostAddress;
                    logObj.saveUserWebLog(false);
                }
            }

            // obj.ex is checked once, after the loop; when it is set, no message is shown and the
            // listing is not rebuilt. Otherwise lblErrMsg, cleared in Page_Load, decides the
            // message: empty means success, and isDemo separates a partial save from none.
            if (obj.ex == null)
            {
                if (lblErrMsg.Text.Trim() == string.Empty)
                {
                    Label2.Visible = true;
                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
                else
                {
                    if (isDemo)
                    {
                        Message.ShowInfo_UP(this, "* Some Record(s) not saved.<br/>" + lblErrMsg.Text, "Info");
                    }
                    else
                    {
                        Message.ShowError_UP(this, "* Record(s) not saved.<br/>" + lblErrMsg.Text, "Error");
                    }
                }

                // The listing is rebuilt so the saved values show again. hdnIsOkClick, marked "1"
                // by an earlier GetFilterCondition run, sets isOkCall again so the same
                // search-panel criteria apply as when the list was first shown.
                objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));


                if (hdnIsOkClick.Value == "1")
                { isOkCall = true; }


                objEmpEdit.ManageEmailPasswordList(ref SqlDataSource1, Convert.ToString(Session["Provider"]), GetFilterCondition(), rdoEmp.SelectedValue, txtFromDate.Text.Trim(), txtToDate.Text.Trim());
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Goes back to the filter panel and keeps every pick as it is.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// For the header row, hides the emp_code column by its header text and hides optional columns
    /// according to the feature flags. For data rows, it wires client RowChecked calls so that
    /// editing a field ticks the row's checkbox. It also decodes the payroll password, masks an
    /// existing web password, formats dates and selects each dropdown from its hidden label.
    /// Exceptions are swallowed, so a failure leaves that row partly set up without stopping the
    /// bind.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        try
        {
            int i = 0;
            HRLeave.EmpLogin objEmp = null;
            TextBox txtPassword = null;
            TextBox txtWebPass = null;
            Label lblWebFlag = null;
            Label lblEmpCalender = null;
            Label lblWebAtten = null;
            Label lblLanguage = null;
            DropDownList cboWebFlag = null;
            DropDownList cboEmpCalendar = null;
            DropDownList cboWebAtten = null;
            DropDownList cboLanguage = null;
            Label lblassignautoshift = null;
            DropDownList ddlAssignAutoShift = null;
            Label lblMobileLogin = null;
            DropDownList ddlMobileLogin = null;
            Label lblMobileMarkInOut = null;
            DropDownList ddlMobileMarkInOut = null;
            string vFIELD;

            if (e.Row.RowType == DataControlRowType.Header)
            {
                // Hide the columns of header
                for (i = 0; i <= e.Row.Cells.Count - 1; i++)
                {
                    vFIELD = e.Row.Cells[i].Text.ToLower();
                    // Header cells are matched by their lower-cased text, so a column titled
                    // emp_code in any letter case is hidden.
                    switch (vFIELD)
                    {
                        case "emp_code":

                            e.Row.Cells[i].Visible = false;
                            break;
                    }
                }

                // Header visibility follows the same flags as the data-row rules below, so header
                // cells stay aligned with row cells.
                if (hdnHideLanguage.Value == "Y")
                {
                    e.Row.Cells[15].Visible = false;
                }

                if (hdnHrFunction.Value == "True")
                {
                    e.Row.Cells[16].Visible = true;
                }
                else
                {
                    e.Row.Cells[16].Visible = false;
                }

                if (hdnLeaveSand.Value == "N")
                {
                    e.Row.Cells[(int)mLeaveSandGrace].Visible = false;
                }

                if (hdnMobileKey.Value == "True")
                {
                    e.Row.Cells[(int)mMobileLogin].Visible = true;
                    e.Row.Cells[(int)mMobileMarkInOut].Visible = true;
                }
                else
                {
                    e.Row.Cells[(int)mMobileLogin].Visible = false;
                    e.Row.Cells[(int)mMobileMarkInOut].Visible = false;
                }
            }
            else if (e.Row.RowType == DataControlRowType.DataRow)
            {
                // Attach 'on click as checked' event to the intended controls of the grid view.



                ((DropDownList)e.Row.Cells[(int)mwebflag].FindControl("cboWebFlag")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[4].FindControl("cboWebFlag")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)memail].FindControl("txtEmail")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[6].FindControl("txtEmail")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)mpassword].FindControl("txtPassword")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[7].FindControl("txtPassword")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)mwebpass].FindControl("txtWebPass")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[8].FindControl("txtWebPass")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)mempgreet].FindControl("txtGreetings")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[10].FindControl("txtGreetings")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)mnickname].FindControl("txtNickName")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[11].FindControl("txtNickName")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((DropDownList)e.Row.Cells[(int)mempcalendar].FindControl("cboEmpCalendar")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[12].FindControl("cboEmpCalendar")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((DropDownList)e.Row.Cells[(int)mmarkwebatten].FindControl("cboWebAtten")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[13].FindControl("cboWebAtten")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)msysusername].FindControl("txtSysUserName")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[14].FindControl("txtSysUserName")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((TextBox)e.Row.Cells[(int)mLeaveSandGrace].FindControl("txtLeaveSandGrace")).Attributes.Add("onclick", "RowChecked(" + ((TextBox)e.Row.Cells[14].FindControl("txtLeaveSandGrace")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");

                // The language dropdown is wired to RowChecked only when the language column is in
                // use; the other editable controls above are wired on every row, so changing or
                // clicking them ticks chkItem on the client.
                if (hdnHideLanguage.Value != "Y")
                {
                    ((DropDownList)e.Row.Cells[(int)mlanguage].FindControl("cboLanguage")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[15].FindControl("cboLanguage")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                }

                ((DropDownList)e.Row.Cells[(int)massignautoshift].FindControl("ddlAssignAutoShift")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[16].FindControl("ddlAssignAutoShift")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((DropDownList)e.Row.Cells[(int)mMobileLogin].FindControl("ddlMobileLogin")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[mMobileLogin].FindControl("ddlMobileLogin")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");
                ((DropDownList)e.Row.Cells[(int)mMobileMarkInOut].FindControl("ddlMobileMarkInOut")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[mMobileMarkInOut].FindControl("ddlMobileMarkInOut")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");

                // Hovering a row passes the text of cells 2 and 3 to the client mover function,
                // and mout runs when the pointer leaves.
                e.Row.Attributes.Add("onmouseover", "mover('" + e.Row.Cells[2].Text + " : " + e.Row.Cells[3].Text + "')");
                e.Row.Attributes.Add("onmouseout", "mout()");

                // Cell 1 holds the employee code that Savefill reads; it is hidden on each data
                // row.
                e.Row.Cells[1].Visible = false;
                objEmp = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyId"]));
                txtPassword = (TextBox)e.Row.Cells[7].FindControl("txtPassword");
                txtWebPass = (TextBox)e.Row.Cells[8].FindControl("txtWebPass");
                // dCodePwd with 27 reverses the EnCodePwd call that Savefill makes, so the box
                // shows the payroll password as text.
                txtPassword.Text = objEmp.dCodePwd(txtPassword.Text, 27);
                // An existing web password is never decoded. It is replaced by 20 asterisks, the
                // exact text Savefill compares against to tell an untouched password from a new
                // one. A blank web password stays blank.
                if (txtWebPass.Text != "")
                {
                    txtWebPass.Text = "********************";
                }

                // ASP.NET does not render the Text of a password-mode text box, so the value is
                // written as an HTML value attribute to keep it in the box and post it back.
                if (txtPassword.TextMode == TextBoxMode.Password)
                    txtPassword.Attributes.Add("value", txtPassword.Text);
                if (txtWebPass.TextMode == TextBoxMode.Password)
                    txtWebPass.Attributes.Add("value", txtWebPass.Text);
                // The joining date is always reformatted with format code 6. The leaving date is
                // reformatted only when it is non-blank after HtmlDecode, because an empty bound
                // cell holds &nbsp;.
                e.Row.Cells[(int)mdo_join].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[(int)mdo_join].Text), 6).ToString();
                if (Server.HtmlDecode(e.Row.Cells[(int)mdo_left].Text).Trim() != string.Empty)
                {
                    e.Row.Cells[(int)mdo_left].Text = GlobalFunctions.FormatDate(Convert.ToDateTime(e.Row.Cells[(int)mdo_left].Text), 6).ToString();
                }

                lblWebFlag = (Label)e.Row.Cells[(int)mwebflag].FindControl("lblWebFlag");
                lblEmpCalender = (Label)e.Row.Cells[(int)mempcalendar].FindControl("lblEmpCalendar");
                lblWebAtten = (Label)e.Row.Cells[(int)mmarkwebatten].FindControl("lblWebAtten");

                if (hdnHideLanguage.Value != "Y")
                {
                    lblLanguage = (Label)e.Row.Cells[(int)mlanguage].FindControl("lblLanguage");
                }

                cboWebFlag = (DropDownList)e.Row.Cells[(int)mwebflag].FindControl("cboWebFlag");
                cboEmpCalendar = (DropDownList)e.Row.Cells[(int)mempcalendar].FindControl("cboEmpCalendar");
                cboWebAtten = (DropDownList)e.Row.Cells[(int)mmarkwebatten].FindControl("cboWebAtten");
                // An empty calendar dropdown means its source has not been loaded in this request,
                // so the source is loaded and this dropdown bound on the spot.
                if (cboEmpCalendar.Items.Count == 0)
                {
                    FillGridDropDowns("empcalendar");
                    cboEmpCalendar.DataBind();
                }

                if (hdnHideLanguage.Value != "Y")
                {
                    cboLanguage = (DropDownList)e.Row.Cells[(int)mlanguage].FindControl("cboLanguage");
                    if (cboLanguage.Items.Count == 0)
                    {
                        // Only the language source is loaded here; unlike the calendar dropdown,
                        // this one gets no explicit DataBind call.
                        FillGridDropDowns("language");
                    }
                }


                // If Flag is terminate then make that row to red
                switch (lblWebFlag.Text)
                {
                    // Flag 2 shades the row light red; 0 and 1 leave it as it is, and any other
                    // value changes nothing.
                    case "0":
                    case "1":
                        break;
                    case "2":
                        e.Row.BackColor = System.Drawing.Color.FromName("#FFDADA");
                        break;
                }
                // end of termination flag code


                if (lblWebFlag.Text != "")
                {
                    // Selections are copied from the hidden labels only when the label holds a
                    // value and the dropdown has items.
                    if ((cboWebFlag.Items.Count > 0))
                    {
                        cboWebFlag.SelectedValue = lblWebFlag.Text;
                    }
                }

                // The calendar selection is first reset to "" and then replaced by the label's
                // value when there is one.
                cboEmpCalendar.SelectedValue = "";
                if (lblEmpCalender.Text != "")
                {
                    if ((cboEmpCalendar.Items.Count > 0))
                    {
                        cboEmpCalendar.SelectedValue = lblEmpCalender.Text;
                    }
                }

                if (lblWebAtten.Text != "")
                {
                    if ((cboWebAtten.Items.Count > 0))
                    {
                        cboWebAtten.SelectedValue = lblWebAtten.Text;
                    }
                }

                // The labels carry the bound values only for this copying and are hidden
                // afterwards.
                lblWebFlag.Visible = false;
                lblEmpCalender.Visible = false;
                lblWebAtten.Visible = false;

                if (hdnHideLanguage.Value != "Y")
                {
                    if ((lblLanguage != null) && (cboLanguage != null))
                    {
                        if ((cboLanguage.Items.Count > 0))
                        {
                            cboLanguage.SelectedValue = lblLanguage.Text;
                        }

                        lblLanguage.Visible = false;
                    }
                }

                if (hdnHideLanguage.Value == "Y")
                {
                    e.Row.Cells[15].Visible = false;
                }

                // With the HR function on, the auto-shift dropdown takes the label's value, or "0"
                // when the label is blank; with it off, the whole cell is hidden.
                if (hdnHrFunction.Value == "True")
                {
                    ((DropDownList)e.Row.Cells[(int)massignautoshift].FindControl("ddlAssignAutoShift")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[16].FindControl("ddlAssignAutoShift")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");

                    lblassignautoshift = null;
                    lblassignautoshift = (Label)e.Row.Cells[(int)mmarkwebatten].FindControl("lblassignautoshift");
                    ddlAssignAutoShift = null;
                    ddlAssignAutoShift = (DropDownList)e.Row.Cells[(int)massignautoshift].FindControl("ddlAssignAutoShift");
                    if (lblassignautoshift.Text != "" && ddlAssignAutoShift.Items.Count > 0)
                    {
                        ddlAssignAutoShift.SelectedValue = lblassignautoshift.Text;
                    }
                    else if (lblassignautoshift.Text == "" && ddlAssignAutoShift.Items.Count > 0)
                    {
                        ddlAssignAutoShift.SelectedValue = "0";
                    }

                    lblassignautoshift.Visible = false;
                }
                else
                {
                    e.Row.Cells[(int)massignautoshift].Visible = false;
                }

                if (hdnLeaveSand.Value == "N")
                {
                    e.Row.Cells[(int)mLeaveSandGrace].Visible = false;
                }
                // The mobile dropdowns take the labels' values through Conversion.Val, so a blank
                // label selects "0". When mobile login is "0", mark in/out is set to "0" and
                // disabled.
                if (hdnMobileKey.Value == "True")
                {
                    ((DropDownList)e.Row.Cells[(int)mMobileLogin].FindControl("ddlAssignAutoShift")).Attributes.Add("onchange", "RowChecked(" + ((DropDownList)e.Row.Cells[(int)massignautoshift].FindControl("ddlAssignAutoShift")).ClientID + "," + ((CheckBox)e.Row.Cells[0].FindControl("chkItem")).ClientID + ")");

                    lblMobileLogin = (Label)e.Row.Cells[(int)mMobileLogin].FindControl("lblMobileLogin");
                    ddlMobileLogin = (DropDownList)e.Row.Cells[(int)mMobileLogin].FindControl("ddlMobileLogin");
                    if ((ddlMobileLogin.Items.Count > 0))
                    {
                        ddlMobileLogin.SelectedValue = Conversion.Val(lblMobileLogin.Text).ToString();
                    }
                    lblMobileLogin.Visible = false;

                    lblMobileMarkInOut = (Label)e.Row.Cells[(int)mMobileMarkInOut].FindControl("lblMobileMarkInOut");
                    ddlMobileMarkInOut = (DropDownList)e.Row.Cells[(int)mMobileMarkInOut].FindControl("ddlMobileMarkInOut");
                    if ((ddlMobileMarkInOut.Items.Count > 0))
                    {
                        if (ddlMobileLogin.SelectedValue == "0")
                        {
                            ddlMobileMarkInOut.Enabled = false;
                            ddlMobileMarkInOut.SelectedValue = "0";
                        }
                        else
                        {
                            ddlMobileMarkInOut.SelectedValue = Conversion.Val(lblMobileMarkInOut.Text).ToString();
                        }
                    }
                    lblMobileMarkInOut.Visible = false;
                }
                else
                {
                    e.Row.Cells[(int)mMobileLogin].Visible = false;
                    e.Row.Cells[(int)mMobileMarkInOut].Visible = false;
                }
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// The listing source is configured again with isOkCall set, the same way as btnOk_Click,
    /// before the new page index is applied and the grid rebound. Unsaved edits on the page being
    /// left are not carried over.
    /// </summary>
    protected void GridView1_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        isOkCall = true;
        objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
        objEmpEdit.ManageEmailPasswordList(ref SqlDataSource1, Convert.ToString(Session["Provider"]), GetFilterCondition(), rdoEmp.SelectedValue, txtFromDate.Text.Trim(), txtToDate.Text.Trim());
        GridView1.PageIndex = e.NewPageIndex;
        GridView1.DataBind();
    }

    /// <summary>
    /// An empty grid hides both save buttons and shows an information message. Otherwise both
    /// buttons run the client ValidateGrid first and post only when it returns true.
    /// </summary>
    protected void GridView1_DataBound(object sender, System.EventArgs e)
    {
        try
        {
            if (GridView1.Rows.Count == 0)
            {
                Message.ShowInfo_UP(this, "No details available", "Info");
                btnSave.Visible = false;
                btnSave1.Visible = false;
            }
            else
            {
                btnSave.Attributes.Add("onclick", "return ValidateGrid();");
                btnSave1.Attributes.Add("onclick", "return ValidateGrid();");
                btnSave.Visible = true;
                btnSave1.Visible = true;
            }
        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// For a select, AffectedRows is the number of rows returned, which is shown as the total.
    /// </summary>
    protected void SqlDataSource1_Selected(object sender, System.Web.UI.WebControls.SqlDataSourceStatusEventArgs e)
    {
        lblTotal.Text = "Total Records : " + Convert.ToInt32(e.AffectedRows);
    }

    /// <summary>
    /// Copies the header dropdown's value into every row's web-flag dropdown on the current page
    /// only. The rows' checkboxes are not ticked, so Savefill saves only rows ticked separately.
    /// </summary>
    protected void cboWebFlagAll_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList cboWebFlagAll = null;
        cboWebFlagAll = (DropDownList)GridView1.HeaderRow.FindControl("cboWebFlagAll");

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            ((DropDownList)GridView1.Rows[i].Cells[4].FindControl("cboWebFlag")).SelectedValue = cboWebFlagAll.SelectedValue;

        }
    }

    /// <summary>
    /// Same copy as the web-flag header, applied to the calendar dropdown in cell 12 of each
    /// visible row.
    /// </summary>
    protected void cboEmpCalendarAll_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList cboEmpCalendarAll = null;
        cboEmpCalendarAll = (DropDownList)GridView1.HeaderRow.FindControl("cboEmpCalendarAll");

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            ((DropDownList)GridView1.Rows[i].Cells[12].FindControl("cboEmpCalendar")).SelectedValue = cboEmpCalendarAll.SelectedValue;


        }
    }

    /// <summary>
    /// Same copy as the web-flag header, applied to the mark-attendance dropdown in cell 13 of each
    /// visible row.
    /// </summary>
    protected void cboWebAttenAll_SelectedIndexChanged(object sender, EventArgs e)
    {
        DropDownList cboWebAttenAll = null;
        cboWebAttenAll = (DropDownList)GridView1.HeaderRow.FindControl("cboWebAttenAll");

        for (int i = 0; i <= GridView1.Rows.Count - 1; i++)
        {
            ((DropDownList)GridView1.Rows[i].Cells[13].FindControl("cboWebAtten")).SelectedValue = cboWebAttenAll.SelectedValue;


        }
    }

    /// <summary>
    /// Second save button; it shares Savefill with btnSave.
    /// </summary>
    protected void btnSave1_Click(object sender, EventArgs e)
    {
        Savefill();
    }

    /// <summary>
    /// Second back button; like btnBack_Click, it returns to the filter panel without clearing
    /// anything.
    /// </summary>
    protected void btnBack1_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Runs the same joining-date checks as btnOk_Click, then prepares view 2. It binds the option
    /// grid from getOption, fills the prefix and suffix from the saved web password settings, and
    /// shows a prompt with the number of employees the reset would touch. objUserSetup is loaded
    /// before GridView2.DataBind so that GridView2_DataBound can tick the saved options.
    /// </summary>
    protected void btnSetDefaultPassword_Click(object sender, EventArgs e)
    {
        try
        {
            if (txtFromDate.Text.Trim() != "")
            {
                if (!Information.IsDate(txtFromDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }

            if (txtToDate.Text.Trim() != "")
            {
                if (!Information.IsDate(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining To Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }


            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Joining To Date can not be blank.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() == "" && txtToDate.Text.Trim() != "")
            {
                Message.ShowError_UP(this, "* Joining From Date can not be blank.", "Error");
                return;
            }

            if (txtFromDate.Text.Trim() != "" && txtToDate.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtFromDate.Text.Trim()) > Convert.ToDateTime(txtToDate.Text.Trim()))
                {
                    Message.ShowError_UP(this, "* Joining From Date should not be greater than Joining To Date.", "Error");
                    return;
                }
            }

            DataTable optionDataTable = getOption();
            objUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetup.GetWebPassSettings();
            txtPassPrefix.Text = Convert.ToString(objUserSetup.WebPassPrefix == null ? "" : objUserSetup.WebPassPrefix);
            txtPassSuffix.Text = Convert.ToString(objUserSetup.WebPassSuffix == null ? "" : objUserSetup.WebPassSuffix);

            GridView2.DataSource = optionDataTable;
            GridView2.DataBind();
            MultiView1.ActiveViewIndex = 2;
            // isSetPasswordCall is set before GetFilterCondition runs, so the count uses the same
            // search-panel criteria as the reset itself.
            isSetPasswordCall = true;

            int countAffectedRow = 0;
            HRLeave.Passwordpolicies obj = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            // Unlike the listing, the reset calls pass the status radio's item text in lower case
            // rather than its value.
            obj.EmpResetPasswordGetNoOfRowAffected(GetFilterCondition(), rdoEmp.SelectedItem.Text.ToLower(), ref countAffectedRow, txtFromDate.Text.Trim(), txtToDate.Text.Trim());
            lblResetPasswordSaveMsg.Text = "Do you want to reset password for " + Convert.ToString(countAffectedRow) + " employee(s)";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    protected void btnCancel_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }

    /// <summary>
    /// Builds an SQL expression that joins the prefix, the ticked options' column expressions and
    /// the suffix, using each database type's concatenation syntax. It also builds a '?'-joined
    /// list of the option expressions. Each ticked option is checked against getOption, fields that
    /// some filtered employees lack are refused, and the summed length is capped at 20.
    /// Confirmation is asked through the modal popup before the reset runs and is logged.
    /// </summary>
    protected void btnSetPassword_Click(object sender, EventArgs e)
    {
        try
        {
            //Check Paassword Length
            HRLeave.Passwordpolicies obj = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            DataTable passwordOptions = getOption();
            DataSet ds = null;
            int countIncludedOption = 0;
            int countAffectedRow = 0;
            StringBuilder tempPassStr = new StringBuilder();
            StringBuilder tempParamName = new StringBuilder();
            // countIncludedOption starts as the prefix length plus the suffix length, then adds
            // each ticked option's length from cell 5. For example, prefix "ab" (2) plus birth
            // year (4) plus a 10-wide employee code gives 16.
            countIncludedOption += txtPassPrefix.Text.Trim().Length;
            countIncludedOption += txtPassSuffix.Text.Trim().Length;
            // For database type 4, the expression is wrapped in concat( ... ) and its parts are
            // separated by commas. Later, the 7 characters of "concat(" are checked to detect that
            // nothing else was added.
            if (WebConnection.SpineGlobal.GDatabaseType == 4)
            {
                tempPassStr.Append("concat(");
            }
            // The prefix is added as a quoted literal, with its quotes and backticks doubled by
            // EscapeSqlText.
            if (txtPassPrefix.Text.Trim() != "")
            {
                tempPassStr.Append("'");
                tempPassStr.Append(EscapeSqlText(txtPassPrefix.Text.Trim()));
                tempPassStr.Append("'");
            }
            isSetPasswordCall = true;
            for (int i = 0; i < GridView2.Rows.Count; i++)
            {
                CheckBox chkItem = null;
                TextBox txtValue = null;
                TextBox txtField = null;
                chkItem = (CheckBox)GridView2.Rows[i].FindControl("chkItem");
                if (chkItem != null)
                {
                    if (chkItem.Checked)
                    {
                        txtField = (TextBox)GridView2.Rows[i].FindControl("txtField");
                        txtValue = (TextBox)GridView2.Rows[i].FindControl("txtValue");
                        if (txtField != null && txtValue != null)
                        {
                            // The field and value posted from the grid must exactly match a
                            // Col_Field and Col_Value pair in a freshly built option table; any
                            // mismatch stops the whole request with an error.
                            if (!IsPasswordOption(passwordOptions, txtField.Text, txtValue.Text))
                            {
                                Message.ShowError_UP(this, "* Invalid password option selected.", "Error");
                                return;
                            }
                            // For PAN, permanent pin, father name and Aadhar,
                            // CheckPasswordBlankField returns the filtered employees who lack that
                            // field, and any returned row stops the reset. The PAN and Aadhar
                            // names are compared without regard to case; P_Pin and father_name
                            // must match exactly.
                            if ((txtField.Text.ToLower() == "pan_no_new" || txtField.Text == "P_Pin" || txtField.Text == "father_name" || txtField.Text.ToLower() == "aadharno_new"))
                            {
                                ds = new DataSet();
                                ds = obj.CheckPasswordBlankField(txtField.Text, rdoEmp.SelectedItem.Text.ToLower(), GetFilterCondition());
                                if (ds.Tables[0].Rows.Count > 0)
                                {
                                    Message.ShowError_UP(this, "Cannot set " + txtField.Text + " as password, some of the employees doesn't have required details", "Error");
                                    return;
                                }
                            }
                            // When the buffer is still empty (no prefix and no earlier option),
                            // the expression goes in without a separator and also starts
                            // tempParamName.
                            if (tempPassStr.Length == 0)
                            {
                                tempPassStr.Append(txtValue.Text);
                                tempParamName.Append(txtValue.Text);
                            }
                            else
                            {
                                // Date options are converted to text before joining: type 1 uses +
                                // with Cstr, type 2 uses + with convert(nvarchar, ...), type 4
                                // uses commas with convert(..., char), and type 3 uses || with
                                // to_char. Other columns are joined with the bare operator. For
                                // type 2, prefix "ab" plus birth year gives 'ab' +
                                // convert(nvarchar, convert(nvarchar,Year(do_birth))).
                                switch (WebConnection.SpineGlobal.GDatabaseType)
                                {
                                    case 1:
                                        if (txtField.Text == "do_birth" || txtField.Text == "do_join")
                                        {
                                            tempPassStr.Append(" + Cstr (");
                                            tempPassStr.Append(txtValue.Text);
                                            tempPassStr.Append(")");
                                        }
                                        else
                                        {
                                            tempPassStr.Append(" + ");
                                            tempPassStr.Append(txtValue.Text);
                                        }
                                        break;
                                    case 2:
                                        if (txtField.Text == "do_birth" || txtField.Text == "do_join")
                                        {
                                            tempPassStr.Append(" + convert(nvarchar, ");
                                            tempPassStr.Append(txtValue.Text);
                                            tempPassStr.Append(")");
                                        }
                                        else
                                        {
                                            tempPassStr.Append(" + ");
                                            tempPassStr.Append(txtValue.Text);
                                        }
                                        break;
                                    case 4:
                                        if (txtField.Text == "do_birth" || txtField.Text == "do_join")
                                        {
                                            tempPassStr.Append(" ,  convert(");
                                            tempPassStr.Append(txtValue.Text);
                                            tempPassStr.Append(",char)");
                                        }
                                        else
                                        {
                                            tempPassStr.Append(" , ");
                                            tempPassStr.Append(txtValue.Text);
                                        }
                                        break;
                                    case 3:
                                        if (txtField.Text == "do_birth" || txtField.Text == "do_join")
                                        {
                                            tempPassStr.Append(" || to_char (");
                                            tempPassStr.Append(txtValue.Text);
                                            tempPassStr.Append(")");
                                        }
                                        else
                                        {
                                            tempPassStr.Append(" || ");
                                            tempPassStr.Append(txtValue.Text);
                                        }
                                        break;
                                }
                                // tempParamName joins the chosen expressions with '?', the same
                                // separator that GridView2_DataBound splits the saved
                                // WebPassSetting on.
                                tempParamName.Append("?");
                                tempParamName.Append(txtValue.Text);
                            }
                            // Cell 5 holds Col_Length. HtmlDecode turns an empty cell's &nbsp;
                            // into a space that Trim removes, and Val of a blank is 0.
                            countIncludedOption += Convert.ToInt32(Conversion.Val((Server.HtmlDecode(GridView2.Rows[i].Cells[5].Text).Trim())));
                        }
                    }
                }
            }

            // The suffix is joined with the same operator as the options, or stands alone when
            // nothing came before it; for type 4 it becomes one more concat argument.
            if (txtPassSuffix.Text.Trim() != "")
            {
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                        if (tempPassStr.Length == 0)
                        {
                            tempPassStr.Append("'");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        else
                        {
                            tempPassStr.Append(" + '");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        break;
                    case 4:
                        if (tempPassStr.Length == 0)
                        {
                            tempPassStr.Append("'");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        else
                        {
                            tempPassStr.Append(" , '");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        break;
                    case 3:
                        if (tempPassStr.Length == 0)
                        {
                            tempPassStr.Append("'");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        else
                        {
                            tempPassStr.Append(" || '");
                            tempPassStr.Append(EscapeSqlText(txtPassSuffix.Text.Trim()));
                            tempPassStr.Append("'");
                        }
                        break;
                }
            }
            // For type 4, a buffer of exactly 7 characters holds only "concat(", meaning no
            // prefix, option or suffix was added. It is cleared so the blank check below catches
            // it; otherwise the call is closed.
            if (WebConnection.SpineGlobal.GDatabaseType == 4)
            {
                if (tempPassStr.Length == 7)
                {
                    tempPassStr.Clear();
                }
                else
                {
                    tempPassStr.Append(")");
                }
            }

            // At least one prefix, option or suffix is required before the reset can run.
            if (tempPassStr.Length == 0)
            {
                Message.ShowError_UP(this, "* Password can not be blank, select atleast one option.", "Error");
                return;
            }

            // The limit applies to the summed declared lengths, not to real values; the employee
            // code option counts as the column width read in getOption.
            if (countIncludedOption > 20)
            {
                Message.ShowError_UP(this, "Password length exceeds 20 characters.", "Error");
                return;
            }

            //Check Paassword Length End

            if (hdnResetPasswordConfirm.Value != "YES")
            {
                // Without an earlier YES, the method stops after validation and opens the
                // confirmation popup. btnResetPasswordYES_Click sets the flag and calls this
                // method again, so every check runs again before the update.
                ModalPopupExtender1.Show();
                return;
            }
            
            // Backticks written by GetDBFunctions and by EscapeSqlText become single quotes here,
            // just before the expression reaches EmpResetPassword. On success, the number of
            // updated employees is shown and logged.
            if (obj.EmpResetPassword(tempPassStr.ToString().Replace('`','\''), tempParamName.ToString(), txtPassPrefix.Text.Trim(), txtPassSuffix.Text.Trim(), GetFilterCondition(), rdoEmp.SelectedItem.Text.ToLower(), ref countAffectedRow, txtFromDate.Text.Trim(), txtToDate.Text.Trim()))
            {
                Message.ShowSuccess_UP(this, "Password updated successfully for " + Convert.ToString(countAffectedRow) + " Employee(s).", "Success");
                CreateLogs(Convert.ToString(countAffectedRow));
            }
            else
            {
                Message.ShowError_UP(this, "Password not updated.", "Error");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns true only when both field and value match one option row exactly, with case
    /// counting. A null table, as returned when getOption fails, rejects every option.
    /// </summary>
    private bool IsPasswordOption(DataTable options, string field, string value)
    {
        if (options == null)
            return false;
        foreach (DataRow row in options.Rows)
        {
            if (Convert.ToString(row["Col_Field"]) == field && Convert.ToString(row["Col_Value"]) == value)
                return true;
        }
        return false;
    }

    /// <summary>
    /// Builds the fixed list of password building blocks shown in GridView2. Col_Value holds a
    /// database-specific column expression from GetDBFunctions, with its quotes stored as
    /// backticks, and Col_Length holds its character count. Several rows share Col_Field do_birth,
    /// so they can be told apart only by Col_Value. On any exception it returns null, which makes
    /// IsPasswordOption reject every option.
    /// </summary>
    private DataTable getOption()
    {
        DataTable userOption;
        try
        {
            HRLeave.Passwordpolicies obj = new HRLeave.Passwordpolicies(Convert.ToString(Session["Provider"]));
            // The employee code width is read from the database and replaces the literal 10 in the
            // expression, so a width of 8 turns Left(emp_t_code,10) into Left(emp_t_code,8).
            string empTcodeCharLen = Convert.ToString(obj.GetCharacterLen("empinfo", "emp_t_code"));
            userOption = new DataTable();
            userOption.Columns.Add("Col_Option");
            userOption.Columns.Add("Col_Field");
            userOption.Columns.Add("Col_Value");
            userOption.Columns.Add("Col_Length");

            DataRow dr1 = userOption.NewRow();
            dr1["Col_Option"] = "Employee code";
            dr1["Col_Field"] = "emp_t_code";
            dr1["Col_Value"] = GetDBFunctions("emp_t_code").Replace("10", empTcodeCharLen);
            dr1["Col_Length"] = empTcodeCharLen;
            userOption.Rows.Add(dr1);

            DataRow dr2 = userOption.NewRow();
            dr2["Col_Option"] = "First 3 char of employee name";
            dr2["Col_Field"] = "emp_name";
            dr2["Col_Value"] = GetDBFunctions("emp_name");
            dr2["Col_Length"] = "3";
            userOption.Rows.Add(dr2);

            DataRow dr3 = userOption.NewRow();
            dr3["Col_Option"] = "PAN No.";
            dr3["Col_Field"] = "pan_no_new";
            dr3["Col_Value"] = GetDBFunctions("pan_no_new");
            dr3["Col_Length"] = "10";
            userOption.Rows.Add(dr3);

            DataRow dr4 = userOption.NewRow();
            dr4["Col_Option"] = "Birth year";
            dr4["Col_Field"] = "do_birth";
            dr4["Col_Value"] = GetDBFunctions("do_birthyear");
            dr4["Col_Length"] = "4";
            userOption.Rows.Add(dr4);

            DataRow dr5 = userOption.NewRow();
            dr5["Col_Option"] = "Birth month";
            dr5["Col_Field"] = "do_birth";
            dr5["Col_Value"] = GetDBFunctions("do_birthmonth");
            dr5["Col_Length"] = "2";
            userOption.Rows.Add(dr5);

            DataRow dr6 = userOption.NewRow();
            dr6["Col_Option"] = "Birth day";
            dr6["Col_Field"] = "do_birth";
            dr6["Col_Value"] = GetDBFunctions("do_birthday");
            dr6["Col_Length"] = "2";
            userOption.Rows.Add(dr6);

            DataRow dr7 = userOption.NewRow();
            dr7["Col_Option"] = "Pin code (Permanent address)";
            dr7["Col_Field"] = "P_Pin";
            dr7["Col_Value"] = GetDBFunctions("pin");
            dr7["Col_Length"] = "10";
            userOption.Rows.Add(dr7);

            DataRow dr8 = userOption.NewRow();
            dr8["Col_Option"] = "Date of birth (dd/MM/yyyy)";
            dr8["Col_Field"] = "do_birth";
            dr8["Col_Value"] = GetDBFunctions("do_birthdd/MM/yyyy");
            dr8["Col_Length"] = "10";
            userOption.Rows.Add(dr8);

            DataRow dr9 = userOption.NewRow();
            dr9["Col_Option"] = "Date of join (dd/MM/yyyy)";
            dr9["Col_Field"] = "do_join";
            dr9["Col_Value"] = GetDBFunctions("do_join");
            dr9["Col_Length"] = "10";
            userOption.Rows.Add(dr9);

            DataRow dr10 = userOption.NewRow();
            dr10["Col_Option"] = "Last 5 char of PAN No.";
            dr10["Col_Field"] = "pan_no_new";
            dr10["Col_Value"] = GetDBFunctions("pan_nolast5char");
            dr10["Col_Length"] = "5";
            userOption.Rows.Add(dr10);

            DataRow dr11 = userOption.NewRow();
            dr11["Col_Option"] = "Date of birth (ddMMyyyy)";
            dr11["Col_Field"] = "do_birth";
            dr11["Col_Value"] = GetDBFunctions("do_birthddMMyyyy");
            dr11["Col_Length"] = "8";
            userOption.Rows.Add(dr11);

            DataRow dr12 = userOption.NewRow();
            dr12["Col_Option"] = "First 4 char of father name";
            dr12["Col_Field"] = "father_name";
            dr12["Col_Value"] = GetDBFunctions("father_name");
            dr12["Col_Length"] = "4";
            userOption.Rows.Add(dr12);

            DataRow dr13 = userOption.NewRow();
            dr13["Col_Option"] = "Aadhar No.";
            dr13["Col_Field"] = "aadharno_new";
            // The Aadhar option uses the bare column name as its value, not a GetDBFunctions
            // expression.
            dr13["Col_Value"] = "aadharno_new";
            dr13["Col_Length"] = "12";
            userOption.Rows.Add(dr13);
            return userOption;
        }
        catch (Exception ex)
        {
            userOption = null;
            return null;
        }
    }

    /// <summary>
    /// Hides cells 1 to 4 in both the header and the data rows, so the visible grid shows the
    /// option column 0 and the character count in cell 5. It also fixes row height and column
    /// widths and sets the two header captions.
    /// </summary>
    protected void GridView2_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[cCol_Field].Visible = false;
            e.Row.Cells[cCol_Value].Visible = false;
            e.Row.Cells[cCol_Option].Visible = false;
            e.Row.Height = new Unit(25, UnitType.Pixel);
            e.Row.Cells[0].Width = new Unit(290, UnitType.Pixel);
            e.Row.Cells[cCol_Length].Width = new Unit(110, UnitType.Pixel);
            e.Row.Cells[0].Text = "Select option";
            e.Row.Cells[cCol_Length].Text = "No. of Characters";
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            e.Row.Attributes.Add("onmouseover", "meHeighlight(this)");
            e.Row.Attributes.Add("onmouseout", "meUnHeighlight(this)");
            e.Row.Cells[1].Visible = false;
            e.Row.Cells[cCol_Field].Visible = false;
            e.Row.Cells[cCol_Value].Visible = false;
            e.Row.Cells[cCol_Option].Visible = false;
            e.Row.Height = new Unit(25, UnitType.Pixel);
        }
    }

    /// <summary>
    /// Changing the status choice stores the new value, clears the single-employee pick through
    /// ResetEmpFilter, and rebuilds the filter.
    /// </summary>
    protected void rdoEmp_SelectedIndexChanged(object sender, System.EventArgs e)
    {
        hdnEmpStatus.Value = rdoEmp.SelectedValue;
        GlobalFunctions.ResetEmpFilter(HdnEmp, lEmp);
        hdnFilterCond.Value = GetFilterCondition();
    }

    /// <summary>
    /// Ticks the options saved in WebPassSetting, a '?'-separated list of column expressions. A row
    /// is ticked when a part contains its decoded Col_Value and has the same length as the cell
    /// text; the inner loop stops at the first match. For example "Left(emp_name, 3)?P_Pin" ticks
    /// the name and pin rows on database type 2.
    /// </summary>
    protected void GridView2_DataBound(object sender, EventArgs e)
    {
        string[] optStr;
        // objUserSetup is assigned only in btnSetDefaultPassword_Click, which loads it before
        // binding this grid.
        string webPassSetting = Convert.ToString(objUserSetup.WebPassSetting == null ? "" : objUserSetup.WebPassSetting);
        optStr = webPassSetting.Split('?');

        for (int i = 0; i < optStr.Length; ++i)
        {
            for (int j = 0; j < GridView2.Rows.Count; ++j)
            {
                if (optStr[i].Contains(Server.HtmlDecode(GridView2.Rows[j].Cells[cCol_Value].Text)))
                {
                    if (optStr[i].Length == GridView2.Rows[j].Cells[cCol_Value].Text.Length)
                    {
                        CheckBox chkItem = (CheckBox)GridView2.Rows[j].FindControl("chkItem");
                        chkItem.Checked = true;
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Maps an option key to a column expression in the dialect of the current database type (2, 4
    /// or 3). The key is lower-cased first, so "do_birthdd/MM/yyyy" matches "do_birthdd/mm/yyyy".
    /// An unknown key or any other database type leaves the result empty. Single quotes in the
    /// result become backticks, which btnSetPassword_Click turns back into quotes before use.
    /// </summary>
    public string GetDBFunctions(string FieldName)
    {
        string functionName = string.Empty;
        switch (WebConnection.SpineGlobal.GDatabaseType)
        {
            case 2:
                switch (FieldName.ToLower())
                {
                    case "emp_t_code":
                        functionName = "Left(emp_t_code,10)";
                        break;
                    case "emp_name":
                        functionName = "Left(emp_name, 3)";
                        break;
                    case "pan_no_new":
                        functionName = "Left(pan_no_new, 10)";
                        break;
                    case "do_birthyear":
                        functionName = "convert(nvarchar,Year(do_birth))";
                        break;
                    case "do_birthmonth":
                        // Month and day are left-padded: '00' + '7' is '007', and the right two
                        // characters give '07'.
                        functionName = "right('00' + convert(nvarchar,month(do_birth)),2)";
                        break;
                    case "do_birthday":
                        functionName = "right('00' + convert(nvarchar,day(do_birth)),2)";
                        break;
                    case "pin":
                        functionName = "P_Pin";
                        break;
                    case "do_birthdd/mm/yyyy":
                        functionName = "right('00' + convert(nvarchar,day(do_birth)),2) + '/' +right('00' + convert(nvarchar,Month(do_birth)),2) + '/' + convert(nvarchar,Year(do_birth))";
                        break;
                    case "do_join":
                        functionName = "right('00' + convert(nvarchar,day(do_join)),2) + '/' +right('00' + convert(nvarchar,Month(do_join)),2) + '/' + convert(nvarchar,Year(do_join))";
                        break;
                    case "pan_nolast5char":
                        functionName = "Right(pan_no_new, 5)";
                        break;
                    case "do_birthddmmyyyy":
                        functionName = "right('00' + convert(nvarchar,day(do_birth)),2) + right('00' + convert(nvarchar,Month(do_birth)),2) +  convert(nvarchar,Year(do_birth))";
                        break;
                    case "father_name":
                        functionName = "Left(father_name, 4)";
                        break;
                }
                break;
            case 4:
                switch (FieldName.ToLower())
                {
                    case "emp_t_code":
                        functionName = "Left(emp_t_code,10)";
                        break;
                    case "emp_name":
                        functionName = "Left(emp_name, 3)";
                        break;
                    case "pan_no_new":
                        functionName = "Left(pan_no_new, 10)";
                        break;
                    case "do_birthyear":
                        functionName = "convert(Year(do_birth),char)";
                        break;
                    case "do_birthmonth":
                        functionName = "right(concat('00',month(do_birth)),2)";
                        break;
                    case "do_birthday":
                        functionName = "right(concat('00',day(do_birth)),2)";
                        break;
                    case "pin":
                        functionName = "P_Pin";
                        break;
                    case "do_birthdd/mm/yyyy":
                        functionName = "concat(right(concat('00',day(do_birth)),2) ,'/', right(concat('00',Month(do_birth)),2) ,'/' ,Year(do_birth))";
                        break;
                    case "do_join":
                        functionName = "concat(right(concat('00',day(do_join)),2) ,'/', right(concat('00',Month(do_join)),2), '/' ,Year(do_join))";
                        break;
                    case "pan_nolast5char":
                        functionName = "Right(pan_no_new, 5)";
                        break;
                    case "do_birthddmmyyyy":
                        functionName = "concat(right(concat('00',day(do_birth)),2) , right(concat('00' ,Month(do_birth)),2) ,Year(do_birth))";
                        break;
                    case "father_name":
                        functionName = "Left(father_name, 4)";
                        break;
                }
                break;
            case 3:
                switch (FieldName.ToLower())
                {
                    case "emp_t_code":
                        functionName = "substr(emp_t_code,1,10)";
                        break;
                    case "emp_name":
                        functionName = "substr(emp_name,1,3)";
                        break;
                    case "pan_no_new":
                        functionName = "substr(pan_no_new,1,10)";
                        break;
                    case "do_birthyear":
                        functionName = "to_char(do_birth,'yyyy')";
                        break;
                    case "do_birthmonth":
                        functionName = "to_char(do_birth,'MM')";
                        break;
                    case "do_birthday":
                        functionName = "to_char(do_birth,'dd')";
                        break;
                    case "pin":
                        functionName = "P_Pin";
                        break;
                    case "do_birthdd/mm/yyyy":
                        functionName = "to_char(do_birth,'dd/MM/yyyy')";
                        break;
                    case "do_join":
                        functionName = "to_char(do_join,'dd/MM/yyyy')";
                        break;
                    case "pan_nolast5char":
                        // substr from position 6 with length 10 returns everything after the fifth
                        // character; for a 10-character value that is the last five, like
                        // Right(pan_no_new, 5) on the other types.
                        functionName = "substr(pan_no_new, 6, 10)";
                        break;
                    case "do_birthddmmyyyy":
                        functionName = "to_char(do_birth,'ddMMyyyy')";
                        break;
                    case "father_name":
                        functionName = "substr(father_name,1,4)";
                        break;
                }
                break;
        }
        // For example right('00' + ...) becomes right(`00` + ...); EscapeSqlText doubles any
        // backtick in typed prefix or suffix text to match this.
        functionName = functionName.Replace('\'', '`');
        return functionName;
    }

    #endregion

    #region Reset password save

    /// <summary>
    /// Sets the confirmation flag, closes the popup and runs btnSetPassword_Click again, which now
    /// passes the confirmation check. The flag goes back to "NO" straight afterwards, so every
    /// later reset asks again.
    /// </summary>
    protected void btnResetPasswordYES_Click(object sender, EventArgs e)
    {
        hdnResetPasswordConfirm.Value = "YES";
        ModalPopupExtender1.Hide();
        btnSetPassword_Click(null, null);
        hdnResetPasswordConfirm.Value = "NO";
    }

    /// <summary>
    /// Declining clears the confirmation flag and closes the popup without changing any password.
    /// </summary>
    protected void btnResetPasswordNo_Click(object sender, EventArgs e)
    {
        hdnResetPasswordConfirm.Value = "NO";
        ModalPopupExtender1.Hide();
    }

    #endregion

    #region log for payroll password
    /// <summary>
    /// Writes one Default Password log entry with the count and the acting employee from the
    /// session. It then saves every table row whose newValue is not null as a UserWebLog, reusing
    /// one UserWebLog object for all rows. Exceptions are swallowed, so a logging failure leaves
    /// the success message already shown in place.
    /// </summary>
    private void CreateLogs(string count)
    {
        try
        {
            string MenuTitle = string.Empty;
            string ModuleTitle = string.Empty;
            General.GetMenuTitleForSettingsLog(General.userMngmt_PwdSettings, ref MenuTitle, ref ModuleTitle, "--> Set Default Password");
            DataTable dt = SettingsLog.CreateSettingsLogTable(MenuTitle, ModuleTitle);
            
            SettingsLog.InsertUpdateDt(dt, count + " Employees password changed by " + Convert.ToString(Session["EmpName"]) + " - " + Convert.ToString(Session["EmpTCode"]) + "", "Default Password", "Default Password Changed", "C", "2");
            DataRow[] dr;
            if (dt != null)
            {
                // Select filters on the newValue column, and only those rows are saved.
                dr = dt.Select("newValue IS NOT NULL");
                if (dr != null)
                {
                    WebConnection.UserWebLog logObj = new WebConnection.UserWebLog();
                    for (int i = 0; i < dr.Length; i++)
                    {
                        logObj.LogDesc = Convert.ToString(dr[i]["LogDesc"]);
                        logObj.TopMenuName = Convert.ToString(dr[i]["TopMenuName"]);
                        logObj.ModuleName = Convert.ToString(dr[i]["ModuleName"]);
                        logObj.Emp_code = Convert.ToInt32(General.GetCurrentEmp());
                        logObj.UserType = 2;
                        logObj.LogDate = General.getDateTimeNow();
                        logObj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr[i]["ActionId"]));
                        logObj.UserIP = Request.UserHostAddress;
                        logObj.saveUserWebLog(false);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }
    }
    #endregion

    //Filter
    private void FillGridDropDownsforFilter()
    {
        // Loads the calendar and language sources, binds the search-panel dropdowns and puts an
        // "All" item with value "0" at the top of each. GetFilterCondition skips a dropdown whose
        // text is ALL in any case, so this first item means no restriction. Page_Load calls this
        // on the first load only.
        try
        {
            if (objEmpEdit == null)
            {
                objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            }

            objEmpEdit.FillEmpCal(ref SqlDataSource2);
            drpCalendar.DataBind();
            drpCalendar.Items.Insert(0, new ListItem("All", "0"));

            objLocalizationMast = new BridaFen.LocalizationMast(Convert.ToString(Session["Provider"]));
            objLocalizationMast.getLocalizationMastList(ref SqlDataSource3, string.Empty);
            drpLanguage.DataBind();
            drpLanguage.Items.Insert(0, new ListItem("All", "0"));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Redirects to another setup page with its menu key; the one-argument Redirect ends the
    /// current response.
    /// </summary>
    protected void btnOtherSetup_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/ADM/OtherWebSetup.aspx?mnusr=menu__1301");
    }

    /// <summary>
    /// Rebuilds the listing with the search-panel criteria, reads it through SqlDataSource1.Select,
    /// and copies selected columns into a table with readable headers, turning the "1" flags into
    /// Yes and anything else into No. The table is rendered as an HTML grid into the response under
    /// an .xls file name; passwords are not included. Nothing is sent when no rows match, and
    /// exceptions are swallowed.
    /// </summary>
    protected void btnExportExcel_Click(object sender, EventArgs e)
    {
        try
        {
            isOkCall = true;
            objEmpEdit = new BridaFen.EmpInfoEdit(Convert.ToString(Session["Provider"]));
            objEmpEdit.ManageEmailPasswordList(ref SqlDataSource1, Convert.ToString(Session["Provider"]), GetFilterCondition(), rdoEmp.SelectedValue, txtFromDate.Text.Trim(), txtToDate.Text.Trim());
            // The cast relies on the source returning a DataView, as a SqlDataSource does in its
            // DataSet mode; its Table holds the full result, not only the current grid page.
            DataTable dtChannel = ((DataView)SqlDataSource1.Select(DataSourceSelectArguments.Empty)).Table;
            if (dtChannel.Rows.Count > 0)
            {
                DataTable ChannelTable = new DataTable();
                DataRow drChannel = null;
                ChannelTable.Columns.Add("Employee Code");
                ChannelTable.Columns.Add("Employee Name");
                ChannelTable.Columns.Add("Joining Date");
                ChannelTable.Columns.Add("Email");
                ChannelTable.Columns.Add("Left Date");
                ChannelTable.Columns.Add("Greetings");
                ChannelTable.Columns.Add("Nick Name");
                ChannelTable.Columns.Add("Calendar");
                ChannelTable.Columns.Add("Mark Atten Punch On Login");
                ChannelTable.Columns.Add("System User Name");
                ChannelTable.Columns.Add("Assign Auto Shift");
                ChannelTable.Columns.Add("Mobile Login");
                ChannelTable.Columns.Add("Mobile Mark In/Out");
                if (dtChannel != null)
                {
                    if (dtChannel.Rows.Count > 0)
                    {
                        for (int i = 0; i <= dtChannel.Rows.Count - 1; i++)
                        {
                            drChannel = ChannelTable.NewRow();
                            drChannel["Employee Code"] = Convert.ToString(dtChannel.Rows[i]["emp_t_code"]);
                            drChannel["Employee Name"] = Convert.ToString(dtChannel.Rows[i]["emp_name"]);
                            // Dates use the same format code 6 as the grid and are passed as
                            // strings.
                            drChannel["Joining Date"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtChannel.Rows[i]["do_join"]), 6);
                            drChannel["Email"] = Convert.ToString(dtChannel.Rows[i]["email"]);
                            drChannel["Left Date"] = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(dtChannel.Rows[i]["do_left"]), 6);
                            drChannel["Greetings"] = Convert.ToString(dtChannel.Rows[i]["empgreet"]);
                            drChannel["Nick Name"] = Convert.ToString(dtChannel.Rows[i]["nickname"]);
                            drChannel["Calendar"] = Convert.ToString(dtChannel.Rows[i]["empcalendar"]);
                            drChannel["Mark Atten Punch On Login"] = (Convert.ToString(dtChannel.Rows[i]["markwebatten"]) == "1") ? "Yes" : "No";
                            drChannel["System User Name"] = Convert.ToString(dtChannel.Rows[i]["sysusername"]);
                            drChannel["Assign Auto Shift"] = (Convert.ToString(dtChannel.Rows[i]["AssignAutoShift"]) == "1") ? "Yes" : "No";
                            drChannel["Mobile Login"] = (Convert.ToString(dtChannel.Rows[i]["MobiFlag"]) == "1") ? "Yes" : "No";
                            drChannel["Mobile Mark In/Out"] = (Convert.ToString(dtChannel.Rows[i]["IsMobileMarkInOut"]) == "1") ? "Yes" : "No";
                            ChannelTable.Rows.Add(drChannel);
                        }
                    }
                }
                // The response is cleared so only the rendered table is sent. The octet-stream
                // type and the attachment header make the browser save it as
                // ManageUserProfile.xls, and Response.End stops the page so no page markup
                // follows.
                Response.Clear();
                Response.ClearContent();
                Response.ContentType = "application/octet-stream";
                Response.AddHeader("Content-Disposition", "attachment; filename=ManageUserProfile.xls");
                GridView gv1 = new GridView();
                gv1.DataSource = ChannelTable;
                gv1.DataBind();
                gv1.RenderControl(new System.Web.UI.HtmlTextWriter(Response.Output));
                Response.Flush();
                Response.End();
            }
        }
        catch (Exception ex)
        {

        }
    }
    #endregion
}
