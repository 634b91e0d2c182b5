/*
 * Builds the HTML markup for a user's nested dropdown menu from the menu_info table. It reads
 * session flags, the user's workflow-approver rows and the licensed module flags, then turns them
 * into a role clause and a module clause for one SQL query. It walks the returned rows in
 * menu_order, nesting first-, second- and third-level items, and records each linked page in the
 * caller's avlbPageList. The rows it keeps are collected in a table that, when not empty, is
 * handed to a shared generator whose output replaces the hand-built markup. Any exception makes
 * the method return an empty string.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineDBCommon;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace HRLeave
{
    public partial class HRMenu
    {
        /// <summary>
        /// Returns menu markup, or dashboard links when GetDashboardLinks is true. mUserType is a
        /// comma-separated list of role codes, mBaseStr is prefixed to every link, and avlbPageList
        /// is extended in place with the page paths the menu exposes. IspayUser only matters as
        /// zero or non-zero.
        /// </summary>
        public string NewMenuListJQueryV502(
          int pEmpCode,
          string mUserType,
          string mBaseStr,
          [Optional, DefaultParameterValue("")] ref string avlbPageList,
          int IspayUser = 0,
          bool GetDashboardLinks = false)
        {
            // Filled by GetCommand through ref. Only its CommandText and Parameters are used, to
            // pass query text to objDB.ExecDataSet.
            OleDbCommand g_cmd = null;
            string str1;
            DataSet dataSet1 = new DataSet();
            DataView dataView1 = new DataView();
            DataTable dataTable = new DataTable();
            StringBuilder stringBuilder = new StringBuilder();
            // Set from the IsWebPayrollDB session value. When true, the shared web-payroll
            // restriction string is appended to the menu query.
            bool flag1 = false;
            int index1 = 0;
            // num2 holds the menu_id of the open second-level item, or 0 when none is open.
            // Third-level rows attach only to that item.
            int num2 = 0;
            // num3 holds TopMenuId times 1000 for the open first-level group, or 0 before the
            // first group. It marks the start of the menu_id range owned by that group.
            int num3 = 0;
            string str2 = "";
            // Holds the rows returned by the workflow approver lookup. If that lookup returns
            // null, the view has no table and its Count stays 0, which hides approver-dependent
            // items.
            DataView dataView4 = new DataView();
            char[] chArray = new char[1] { ',' };
            string str3 = "";
            string str4 = "";
            string str5 = "";
            string str6 = "";
            StringBuilder strSql = new StringBuilder();
            StringBuilder stringBuilder1 = new StringBuilder();

            // When true, the main query excludes one extra SrId for onboarding-role users.
            bool setOnboardCheck = false;
            string userType = "";
            try
            {
                // A new Page instance is used here only to reach the current session state.
                System.Web.UI.Page page = new System.Web.UI.Page();
                if (!Information.IsNothing(page.Session["IsWebPayrollDB"]))
                    flag1 = Convert.ToBoolean(page.Session["IsWebPayrollDB"]);

                // Concatenating with "" turns a missing session value into an empty string instead
                // of throwing.
                userType = Convert.ToString(Operators.AddObject(page.Session["UserType"], ""));

                HRUserSetup.PayslipUserSetUp payslipUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Operators.AddObject(page.Session["Provider"], "")));
                payslipUserSetUp.GetOtherWebUserSetup();
                // Contains matches substrings, so a user type such as "13" also counts as
                // containing "3" and suppresses the onboarding exclusion.
                if (Operators.CompareString(payslipUserSetUp.IsOnboardRole, "Y", false) == 0 & !userType.Contains("3") & !userType.Contains("19"))
                    setOnboardCheck = true;

                SpineWorkFlow.WorkFlowRules workFlowRules = new SpineWorkFlow.WorkFlowRules(mProvider);
                WebConnection.SpineGlobal.GetCommand(ref g_cmd);
                // The approver rows are filtered later by ModuleID to decide whether
                // submenu-bearing third-level items are shown.
                DataSet ds = workFlowRules.IsApproverInWorkflow(pEmpCode);
                if (ds != null)
                    dataView4.Table = ds.Tables[0];
                // Each role code made only of letters, digits or underscores becomes a "RoleX='Y'
                // or" term. Other entries are dropped from the clause. Example: "2,5" gives "
                // Role2='Y' or  Role5='Y' or ".
                string[] strArray = mUserType.Split(chArray, StringSplitOptions.RemoveEmptyEntries);
                int num4 = checked(strArray.Length - 1);
                int index2 = 0;
                while (index2 <= num4)
                {
                    if (strArray[index2].All(c => char.IsLetterOrDigit(c) || c == '_'))
                    {
                        stringBuilder1.Append(" Role");
                        stringBuilder1.Append(strArray[index2].ToString());
                        stringBuilder1.Append("='Y' or ");
                    }
                    index2 = checked(index2 + 1);
                }
                // str5 is still empty at this point, so after these steps it is exactly " And (".
                str4 = stringBuilder1.ToString();
                stringBuilder1.Clear();
                stringBuilder1.Append(str5);
                stringBuilder1.Append(" And (");
                str5 = stringBuilder1.ToString();

                // Whenever at least one role term was added, the trimmed text ends in "or".
                // Substring then removes the last three characters, "or ". Example: " Role2='Y' or
                // " becomes " And (( Role2='Y' ))".
                if (Operators.CompareString(str4, "", false) != 0)
                    if (Operators.CompareString(Strings.Right(Strings.Trim(str4), 2), "or", false) == 0)
                    {
                        stringBuilder1.Clear();
                        stringBuilder1.Append(str5);
                        stringBuilder1.Append("(");
                        stringBuilder1.Append(str4.Substring(0, checked(str4.Length - 3)));
                        stringBuilder1.Append("))");
                        str5 = stringBuilder1.ToString();
                        stringBuilder1.Clear();
                    }
                // ValidateEssKey sets the licence flags read below from mUserKey. Each flag that
                // is set adds its ModuleID values as OR alternatives to the module clause.
                SpineEssData.SpineEssData spineEssData = new SpineEssData.SpineEssData();
                spineEssData.ValidateEssKey(mUserKey);
                // ADMIN is always allowed, so strSql is never empty and the module clause is
                // always added to the query.
                strSql.Append(" ModuleID='ADMIN' ");
                if (spineEssData.ess)
                    strSql.Append(" OR ModuleID='ESS' ");
                if (spineEssData.onlyAtten)
                    strSql.Append(" OR ModuleID='ESSADV' ");
                if (spineEssData.Exitmgmt)
                    strSql.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (spineEssData.leave)
                    strSql.Append(" OR ModuleID='LEAVE' ");
                if (spineEssData.training)
                    strSql.Append(" OR ModuleID='TRAINING' ");
                if (spineEssData.expensehr)
                    strSql.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                if (spineEssData.attenhr)
                    strSql.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                if (spineEssData.TimeSheet)
                    strSql.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                if (spineEssData.pms)
                    strSql.Append(" OR ModuleID='PMS' ");
                if (spineEssData.reim)
                    strSql.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI'  ");
                if (spineEssData.querymgmt)
                    strSql.Append(" OR ModuleID='QUERYHR' ");
                if (spineEssData.Recruitments)
                    strSql.Append(" OR ModuleID='RECRUITMENT' ");
                if (spineEssData.TravelDesk)
                    strSql.Append(" OR ModuleID='TRAVELDESK'");
                if (spineEssData.RequestDesk)
                    strSql.Append(" OR ModuleID='REQUESTDESK' ");
                if (spineEssData.Visitormgmt)
                    strSql.Append(" OR ModuleID='VISITORMGMT' ");
                if (spineEssData.incentiveHR)
                    strSql.Append(" OR ModuleID='INCENTIVEHR' ");
                if (spineEssData.OTapprov)
                    strSql.Append(" OR ModuleID='DISCUSSBOARD' ");
                // PAYROLL menus need both the onlyAtten licence flag and a non-zero IspayUser.
                if (spineEssData.onlyAtten & IspayUser != 0)
                    strSql.Append(" OR ModuleID='PAYROLL' ");
                if (spineEssData.chkKey110)
                {
                    strSql.Append(" OR ModuleID='CUSTOM' ");
                    strSql.Append(" OR ModuleID='Lumpsum Conveyance_LB' ");
                    strSql.Append(" OR ModuleID='Compensatory Off_LB' ");
                }
                if (spineEssData.chkKey115)
                    strSql.Append(" OR ModuleID='ASSETBOOKING' ");
                if (spineEssData.chkKey128)
                    strSql.Append(" OR ModuleID='PRODUCTIONBENEFITS' ");
                // Passes whether the caller is a pay user, as a bool, before the main query is
                // built.
                if (IspayUser == 0)
                    this.SetMenuWiseRights(pEmpCode, false);
                else
                    this.SetMenuWiseRights(pEmpCode, true);
                // Produces " And ((roles)) AND ( ModuleID='ADMIN' OR ... )", which is appended
                // after menu_allow='Y'.
                if (strSql.Length > 0)
                {
                    stringBuilder1.Append(str5);
                    stringBuilder1.Append(" AND ( ");
                    stringBuilder1.Append(strSql.ToString());
                    stringBuilder1.Append(" )");
                    str5 = stringBuilder1.ToString();
                    stringBuilder1.Clear();
                }
                // Probes menu_info for any row. If the table is empty, WebUpgrade.Updatemenu_info
                // is run first.
                var dataSet3 = new DataSet();
                try
                {
                    this.sb = new StringBuilder();
                    this.sb.Append(" Select Top 1 Srid From menu_info");
                    g_cmd.CommandText = this.sb.ToString();
                    dataSet3 = this.objDB.ExecDataSet(g_cmd.CommandText, g_cmd.Parameters);
                    if (dataSet3.Tables[0].Rows.Count == 0)
                    {
                        SpineWorkFlow.WebUpgrade webUpgrade = new SpineWorkFlow.WebUpgrade(this.mProvider);
                        webUpgrade.Updatemenu_info();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    Exception exception = ex;
                    ProjectData.ClearProjectError();
                }
                // Each SrId exclusion below is independent. 762 is dropped when both the REIM and
                // PMS employee counts are zero, 848 when ShowMoodMeter is not "Y", and 496 when
                // setOnboardCheck is true. 609 and 802 are always dropped.
                this.sb = new StringBuilder();
                this.sb.Append(" Select * From menu_info where menu_allow='Y' ");
                this.sb.Append(str5);
                this.sb.Append(" and ");
                this.sb.Append(this.g_Restrict_Menu);
                if (spineEssData.empCount_REIM == 0 & spineEssData.empCount_PMS == 0)
                    this.sb.Append(" AND menu_info.SrId not in(762) ");
                HRUserSetup.WebSetUp webSetUp2 = new HRUserSetup.WebSetUp();
                webSetUp2.ReturnWebSetup();
                if (Operators.CompareString(webSetUp2.ShowMoodMeter, "Y", false) != 0)
                    this.sb.Append(" AND menu_info.SrId not in(848) ");
                if (setOnboardCheck)
                    this.sb.Append(" AND menu_info.SrId not in(496) ");
                if (flag1)
                    this.sb.Append(SpineCommon.GlobalFunctions.GetWebPayrollDBRestrictedMenusStr());
                this.sb.Append(" AND menu_info.SrId not in(609) ");
                this.sb.Append(" AND menu_info.SrId not in(802) ");
                // The loop below depends on this ordering. Each second-level row must follow its
                // first-level row, and each third-level row must follow its second-level row, or
                // it is attached to the wrong parent or skipped.
                this.sb.Append(" order by menu_order asc ");
                
                g_cmd.CommandText = this.sb.ToString();
                dataSet1 = objDB.ExecDataSet(g_cmd.CommandText, g_cmd.Parameters);
                if (dataSet1 != null)
                {
                    // The view reads a copy of the result. dataTable gets only the schema and
                    // collects the rows that actually produce menu items.
                    dataView1.Table = dataSet1.Tables[0].Copy();
                    dataTable = dataSet1.Tables[0].Clone();
                    if (dataView1.Count > 0)
                    {
                        // Opens the outer list. It is written only when the query returns at least
                        // one row.
                        stringBuilder.Append("<ul class='cd-dropdown-content'>");
                        int num5 = checked(dataView1.Count - 1);
                        index1 = 0;
                        while (index1 <= num5)
                        {
                            // A row is first-level when TopMenuId is set and both menu_id and
                            // sub_menu_id are empty. Empty means DBNull or a value that
                            // concatenates to "". A row matching none of the three patterns is
                            // skipped.
                            if (!(string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["TopMenuId"], (object)"")), "") == 0 | dataView1[index1]["TopMenuId"] == DBNull.Value) & (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["menu_id"], (object)"")), "") == 0 | dataView1[index1]["menu_id"] == DBNull.Value) & (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["sub_menu_id"], (object)"")), "") == 0 | dataView1[index1]["sub_menu_id"] == DBNull.Value))
                            {
                                // Closes the previous first-level item when one has been opened.
                                if (num3 != Conversions.ToInteger(dataView1[index1]["TopMenuId"]) & num3 != 0)
                                    stringBuilder.Append("</li>");
                                // Example: TopMenuId 12 gives num3 = 12000, so second-level
                                // menu_ids 12000 to 12999 belong to this group. The checked
                                // multiply throws on overflow, which the outer catch turns into an
                                // empty result.
                                num3 = checked(Conversions.ToInteger(dataView1[index1]["TopMenuId"]) * 1000);
                                stringBuilder.Append("<li class='has-children' ");
                                stringBuilder.Append(" id=FirstLevel_" + num3.ToString());
                                stringBuilder.Append("> <a href='#' ");
                                stringBuilder.Append(" id='menu_");
                                stringBuilder.Append(dataView1[index1]["ModuleID"].ToString());
                                stringBuilder.Append(dataView1[index1]["menu_order"].ToString());
                                stringBuilder.Append("'>");
                                stringBuilder.Append(dataView1[index1]["menu_title"].ToString());
                                stringBuilder.Append("</a>");
                                // Each emitted item's row is added to dataTable, which decides the
                                // final output. Resetting num2 stops the next second-level row
                                // from closing an item of the previous group.
                                dataTable.ImportRow(dataView1[index1].Row);
                                num2 = 0;
                            }
                            else if ((string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["TopMenuId"], (object)"")), "") == 0 | dataView1[index1]["TopMenuId"] == DBNull.Value) & !(string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["menu_id"], (object)"")), "") == 0 | dataView1[index1]["menu_id"] == DBNull.Value) & (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["sub_menu_id"], (object)"")), "") == 0 | dataView1[index1]["sub_menu_id"] == DBNull.Value))
                            {
                                // Second-level rows whose menu_id falls outside the open group's
                                // 1000-wide range are skipped entirely.
                                if (Conversions.ToInteger(dataView1[index1]["menu_id"]) >= num3 & Conversions.ToInteger(dataView1[index1]["menu_id"]) <= checked(num3 + 999))
                                {
                                    // A new second-level id closes the previous second-level item
                                    // and its list first.
                                    if (num2 != Conversions.ToInteger(dataView1[index1]["menu_id"]) & num2 != 0)
                                    {
                                        stringBuilder.Append("</li>");
                                        stringBuilder.Append("</ul>");
                                    }
                                    num2 = Conversions.ToInteger(dataView1[index1]["menu_id"]);
                                    stringBuilder1.Append("SecndLevel_");
                                    stringBuilder1.Append(dataView1[index1]["menu_id"].ToString());
                                    str6 = stringBuilder1.ToString();
                                    stringBuilder1.Clear();
                                    stringBuilder.Append("<ul class='cd-secondary-dropdown is-hidden'>");
                                    stringBuilder.Append("<li class='go-back'><a href='#0'>Menu</a></li>");
                                    stringBuilder.Append("<li class='has-children'>");
                                    stringBuilder.Append("<a href='");
                                    // With no menu_asp the link is "#". Otherwise the page path is
                                    // recorded in avlbPageList with a "~/" prefix ensured and a
                                    // trailing comma. Example: "Leave/Apply.aspx" adds
                                    // "~/Leave/Apply.aspx,".
                                    if (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["menu_asp"], (object)"")), "") == 0)
                                        str3 = "#";
                                    else
                                    {
                                        stringBuilder1.Append(mBaseStr);
                                        stringBuilder1.Append("/");
                                        stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString().Replace("~/", ""));
                                        str4 = stringBuilder1.ToString();
                                        stringBuilder1.Clear();
                                        if (string.CompareOrdinal(Strings.Left(dataView1[index1]["menu_asp"].ToString(), 2), "~/") != 0)
                                        {
                                            stringBuilder1.Append(avlbPageList);
                                            stringBuilder1.Append("~/");
                                            stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString());
                                            stringBuilder1.Append(",");
                                            avlbPageList = stringBuilder1.ToString();
                                            stringBuilder1.Clear();
                                        }
                                        else
                                        {
                                            stringBuilder1.Append(avlbPageList);
                                            stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString());
                                            stringBuilder1.Append(",");
                                            avlbPageList = stringBuilder1.ToString();
                                            stringBuilder1.Clear();
                                        }
                                    }
                                    stringBuilder.Append(str3);
                                    stringBuilder.Append("' id = menu_");
                                    stringBuilder.Append(dataView1[index1]["ModuleID"].ToString());
                                    stringBuilder.Append(dataView1[index1]["menu_order"].ToString());
                                    stringBuilder.Append(">");
                                    stringBuilder.Append(dataView1[index1]["menu_title"].ToString());
                                    stringBuilder.Append(" </a> ");
                                    dataTable.ImportRow(dataView1[index1].Row);
                                }
                            }
                            else if ((string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["TopMenuId"], (object)"")), "") == 0 | dataView1[index1]["TopMenuId"] == DBNull.Value) & (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["menu_id"], (object)"")), "") == 0 | dataView1[index1]["menu_id"] == DBNull.Value) & !(string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["sub_menu_id"], (object)"")), "") == 0 | dataView1[index1]["sub_menu_id"] == DBNull.Value))
                            {
                                // Clearing the filter makes Count reflect all approver rows before
                                // the checks below.
                                dataView4.RowFilter = (string) null;
                                // A third-level row is emitted only under the open second-level
                                // item whose menu_id equals its sub_menu_id. Otherwise it is
                                // dropped.
                                if (num2 == Conversions.ToInteger(dataView1[index1]["sub_menu_id"]))
                                {
                                    // SrId 376 is hidden when the user has no approver rows at
                                    // all.
                                    if (!(Conversions.ToInteger(dataView1[index1]["SrId"]) == 376 & dataView4.Count == 0))
                                    {
                                        bool showThirdLevel = true;
                                        // Items flagged Have_sub_Menu "Y" are shown only when an
                                        // approver row has the item's upper-cased ModuleID. With
                                        // no approver rows they are hidden.
                                        if (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["Have_sub_Menu"], (object)"")), "Y") == 0)
                                        {
                                            showThirdLevel = false;
                                            if (dataView4.Count > 0)
                                            {
                                                stringBuilder1.Append("ModuleID = '");
                                                stringBuilder1.Append(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["ModuleID"], (object)"")).ToUpper());
                                                stringBuilder1.Append("'");
                                                dataView4.RowFilter = stringBuilder1.ToString();
                                                stringBuilder1.Clear();
                                                dataView4.RowStateFilter = DataViewRowState.CurrentRows;
                                                showThirdLevel = dataView4.Count > 0;
                                            }
                                        }
                                        if (showThirdLevel)
                                        {
                                            // Example: sub_menu_id 12005 with menu_order 3 gives
                                            // "ThirdLevel_12000_12005_3". Substring(0, 2) throws
                                            // if sub_menu_id has fewer than two characters, and
                                            // the outer catch then returns "".
                                            stringBuilder1.Append("ThirdLevel_");
                                            stringBuilder1.Append(dataView1[index1]["sub_menu_id"].ToString().Substring(0, 2));
                                            stringBuilder1.Append("000_");
                                            stringBuilder1.Append(dataView1[index1]["sub_menu_id"].ToString());
                                            stringBuilder1.Append("_");
                                            stringBuilder1.Append(dataView1[index1]["menu_order"].ToString());
                                            str2 = stringBuilder1.ToString();
                                            stringBuilder1.Clear();
                                            stringBuilder.Append("<ul class='is-hidden' id='");
                                            stringBuilder.Append(str2);
                                            stringBuilder.Append("' > ");
                                            stringBuilder.Append("<li class='go-back'><a href='#0'>View 2 Level Back</a></li>");
                                            stringBuilder.Append("<li><a href='");
                                            if (string.CompareOrdinal(Conversions.ToString(Operators.ConcatenateObject(dataView1[index1]["menu_asp"], (object)"")), "") == 0)
                                                str3 = "#";
                                            else
                                            {
                                                // The href drops every "~/" from menu_asp and joins
                                                // it to mBaseStr. Example: base "/app" and
                                                // "~/Leave/Apply.aspx" give "/app/Leave/Apply.aspx".
                                                stringBuilder1.Append(mBaseStr);
                                                stringBuilder1.Append("/");
                                                stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString().Replace("~/", ""));
                                                str3 = stringBuilder1.ToString();
                                                stringBuilder1.Clear();
                                                // Here the page path is appended without a comma.
                                                // The comma comes after the mnusr suffix added just
                                                // below.
                                                if (string.CompareOrdinal(Strings.Left(dataView1[index1]["menu_asp"].ToString(), 2), "~/") != 0)
                                                {
                                                    stringBuilder1.Append(avlbPageList);
                                                    stringBuilder1.Append("~/");
                                                    stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString());
                                                    avlbPageList = stringBuilder1.ToString();
                                                    stringBuilder1.Clear();
                                                }
                                                else
                                                {
                                                    stringBuilder1.Append(avlbPageList);
                                                    stringBuilder1.Append(dataView1[index1]["menu_asp"].ToString());
                                                    avlbPageList = stringBuilder1.ToString();
                                                    stringBuilder1.Clear();
                                                }
                                                // The suffix starts with "&" when the link already
                                                // has a query string and with "?" otherwise.
                                                // Third-level rows have an empty TopMenuId, so the
                                                // recorded entry looks like
                                                // "~/Leave/Apply.aspx?mnusr=menu__3,".
                                                if (string.CompareOrdinal(str3, "#") != 0)
                                                {
                                                    if (str3.Contains("?"))
                                                    {
                                                        stringBuilder1.Append(avlbPageList);
                                                        stringBuilder1.Append("&mnusr=menu_");
                                                        stringBuilder1.Append(dataView1[index1]["TopMenuId"].ToString());
                                                        stringBuilder1.Append("_");
                                                        stringBuilder1.Append(dataView1[index1]["menu_order"].ToString());
                                                        stringBuilder1.Append(",");
                                                        avlbPageList = stringBuilder1.ToString();
                                                        stringBuilder1.Clear();
                                                    }
                                                    else
                                                    {
                                                        stringBuilder1.Append(avlbPageList);
                                                        stringBuilder1.Append("?mnusr=menu_");
                                                        stringBuilder1.Append(dataView1[index1]["TopMenuId"].ToString());
                                                        stringBuilder1.Append("_");
                                                        stringBuilder1.Append(dataView1[index1]["menu_order"].ToString());
                                                        stringBuilder1.Append(",");
                                                        avlbPageList = stringBuilder1.ToString();
                                                        stringBuilder1.Clear();
                                                    }
                                                }
                                            }
                                            // The same mnusr suffix is appended to the href
                                            // itself, so the link and the recorded page entry
                                            // match.
                                            if (string.CompareOrdinal(str3, "#") != 0)
                                            {
                                                if (str3.Contains("?"))
                                                {
                                                    stringBuilder1.Append(str3);
                                                    stringBuilder1.Append("&mnusr=menu_");
                                                    stringBuilder1.Append(dataView1[index1]["TopMenuId"].ToString());
                                                    stringBuilder1.Append("_");
                                                    stringBuilder1.Append(dataView1[index1]["menu_order"].ToString());
                                                    str3 = stringBuilder1.ToString();
                                                    stringBuilder1.Clear();
                                                }
                                                else
                                                {
                                                    stringBuilder1.Append(str3);
                                                    stringBuilder1.Append("?mnusr=menu_");
                                                    stringBuilder1.Append(dataView1[index1]["TopMenuId"].ToString());
                                                    stringBuilder1.Append("_");
                                                    stringBuilder1.Append(dataView1[index1]["menu_order"].ToString());
                                                    str3 = stringBuilder1.ToString();
                                                    stringBuilder1.Clear();
                                                }
                                            }
                                            // The anchor id follows the same
                                            // menu_<TopMenuId>_<menu_order> pattern as the mnusr
                                            // value.
                                            stringBuilder.Append(str3);
                                            stringBuilder.Append("' id = 'menu_");
                                            stringBuilder.Append(dataView1[index1]["TopMenuId"].ToString());
                                            stringBuilder.Append("_");
                                            stringBuilder.Append(dataView1[index1]["menu_order"].ToString());
                                            stringBuilder.Append("' class='spfxWidth'>");
                                            stringBuilder.Append(dataView1[index1]["menu_title"].ToString());
                                            stringBuilder.Append(" </a> ");
                                            stringBuilder.Append(" </li> ");
                                            stringBuilder.Append("</ul>");
                                            // Only third-level rows that passed every visibility
                                            // check reach dataTable.
                                            dataTable.ImportRow(dataView1[index1].Row);
                                        }
                                    }
                                }
                            }
                            index1 = checked(index1 + 1);
                        }
                        // Closes the outer list opened before the loop.
                        stringBuilder.Append("</ul>");
                    }
                }
                // The hand-built markup is kept only when no row was collected. Otherwise it is
                // replaced by the dashboard links or by the V502 menu string built from the
                // collected rows. The V502 builder also receives avlbPageList by ref.
                str1 = stringBuilder.ToString();
                if (dataTable != null && dataTable.Rows.Count > 0)
                {
                    if (GetDashboardLinks)
                        str1 = SpineCommon.GlobalFunctions.GenrateDashboarLinks(dataTable, mBaseStr);
                    else
                        str1 = SpineCommon.GlobalFunctions.GenrateV502MenuStr(dataTable, mBaseStr, ref avlbPageList);
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                Exception exception = ex;
                str1 = "";
                ProjectData.ClearProjectError();
            }
            // The result is the generator output, the hand-built markup, or "" after an error.
            return str1;
        }
    }
}
