/*
 * Builds the mobile home-screen menus as HTML text. It queries menu_info for the rows the current
 * employee may see and turns each row into a tile. The query is narrowed in three ways: an SRID
 * allow-list that grows when MobileVer is "603", a NOT IN list of approval ids that shrinks for
 * each workflow module the employee approves in, and role and module conditions built from
 * mUserType and the SpineEssData flags. Each row then goes, by SRID, into one of four builders:
 * employee requests (the return value), approvals (AppMenuStr), self-service profile pages
 * (SelfMenuStr) and information pages (QuickInfoMenuStr). A few ids set class-level flags instead
 * of adding markup.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Web;
using System.Web.UI;


namespace HRLeave
{
    public partial class HRMenu
    {
        /// <summary>
        /// Returns the employee request tiles and hands the other three menus back through the ref
        /// parameters. pEmpCode is the employee passed to the workflow approver lookup, and to
        /// SetMenuWiseRights when IspayUser is 0. mUserType is a comma-separated list of role
        /// tokens. ShowSwipeReqForcefully is raw query text inserted before the ORDER BY.
        /// IsMobMarkInOut "1" adds an attendance tile, and MobileVer "603" widens the SRID
        /// allow-list. Non-zero IspayUser can admit PAYROLL rows, and it skips the
        /// SetMenuWiseRights call.
        /// </summary>
        public string MobileMenuList_New(int pEmpCode, string mUserType, string mBaseStr, ref string AppMenuStr, ref string SelfMenuStr, [Optional, DefaultParameterValue("")] ref string avlbPageList, [Optional, DefaultParameterValue("")] ref string QuickInfoMenuStr, int IspayUser = 0, string ShowSwipeReqForcefully = "", string IsMobMarkInOut = "", string MobileVer = "")
        {
            // Starts as null and is set only after the menu rows are processed. The method
            // therefore returns null when the query yields no DataSet. The outer catch sets it to
            // an empty string instead.
            string MyMethod = default;
            var objcon = default(OleDbConnection);
            // Filled by WebConnection.SpineGlobal.GetCommand inside the try. Only its CommandText
            // and Parameters are used; the query itself runs through objDB.ExecDataSet.
            var objcmd = default(OleDbCommand);
            DataSet dtMenuInfo = new DataSet();
            var dv_Menu = new DataView();
            // Collects the employee request tiles (Leave, OD, Swipe and the rest) plus the
            // optional attendance tile, and becomes the return value.
            var MyStr_MH = new StringBuilder();
            // Collects information tiles such as Leave Balances and Holiday List. Its text is
            // copied to QuickInfoMenuStr at the end.
            var MyAppStr_MH = new StringBuilder();
            // Collects the self-service profile tiles (Employment, Contact, Bank and the rest).
            // Its text is copied to SelfMenuStr at the end.
            var mySelfStr_MH = new StringBuilder();
            int i = 0;
            int n = 0;
            string s = "";
            DataSet dtWorkModule = default;
            // View over the first table of the workflow approver lookup. Each row's ModuleId, and
            // for LEAVE also its WorkModule_name, decides which approval ids are taken out of
            // WFRestrictMenu.
            DataView dvwWFModules = new DataView();
            char[] delimiterChars = { ',' };
            // Role tokens from mUserType. Each token that consists only of letters or digits
            // becomes a RoleX='Y' condition.
            string[] UserTypeWords;
            // For Role Wise Rights
            string mStr = "";
            // Role clause text. It starts as " And (" and, when at least one valid role token
            // exists, becomes " And (( Role1='Y' or ... ))". The module conditions from mStr2 are
            // appended to it later, and the whole text goes into the WHERE clause.
            string mStr1 = "";
            // OR-joined ModuleID and TopMenuId conditions, chosen from the flags that objEssData
            // exposes after ValidateHRMobile.
            var mStr2 = new StringBuilder();

            // Menus available on mobile
            object notShowIn_Mob = "143,207,359,227,299,272,144,208,360,228,300,273," + "156,166,279,280,201,202" + ",243,171,121,122,245,123,246,184,244,247,185,248,216,124" + ",494,495" + ",169";

            // Binary, case-sensitive comparison, so only the exact string "603" appends the extra
            // SRIDs; an empty or any other MobileVer keeps the base list. Each appended piece
            // starts with a comma so the text stays a valid comma-separated list for the SQL IN
            // clause.
            if (Operators.CompareString(MobileVer, "603", false) == 0)
            {
                // notShowIn_Mob is typed object, so Operators.AddObject performs the late-bound VB
                // '+'. With two strings it concatenates, for example "...,169" becomes
                // "...,169,681,718".
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",681,718");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",173");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",523");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",183");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",561");
                // The spaces after the commas do no harm inside the SQL IN list.
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",174, 368, 369");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",505");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",120");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",342");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",481");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",542");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",381,125,126,250,440");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",230,260");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",857");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",809,812");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",251");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",482");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",232");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",621");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",148");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",866");
                notShowIn_Mob = Operators.AddObject(notShowIn_Mob, ",868");
            }

            string WFModules = "";
            try
            {
                // The workflow rule lookup is built on the class-level mProvider.
                var objWorkFlowRules = new SpineWorkFlow.WorkFlowRules(mProvider);
                // Workflow modules in which the user is an approver
                WebConnection.SpineGlobal.GetCommand(ref objcmd);
                // Returns a DataSet of the workflow modules in which pEmpCode is an approver. A
                // null result leaves dvwWFModules without a table, and any error from reading that
                // view is caught by the inner try below.
                dtWorkModule = objWorkFlowRules.IsApproverInWorkflow(pEmpCode);
                if (dtWorkModule is object)
                    dvwWFModules.Table = dtWorkModule.Tables[0];

                // Restrict Show Module if no workflow is available 
                string WFRestrictMenu = "0,144,208,360,228,681,812,273,342,166,300,280,202,482,621";

                // WFRestrictMenu, set just above, starts with 0 so each real id is preceded by a
                // comma. That lets every Replace(",id", "") remove an id, the first one included,
                // and keeps the NOT IN list non-empty even if every id is removed. An exception
                // while reading the view stops the loop but keeps the removals already made.
                try
                {
                    if (dvwWFModules.Count > 0)
                    {
                        var loopTo = checked(dvwWFModules.Count - 1);
                        // Rows for the same module simply repeat a Replace that then finds
                        // nothing, so duplicate approver rows are harmless. The order of rows does
                        // not change the final list.
                        for (i = 0; i <= loopTo; i++)
                        {
                            // ModuleId is compared exactly and WorkModule_name after ToUpper.
                            // Worked case: a row LEAVE / "Leave Application" removes 144, 208 and
                            // 360, turning "0,144,208,360,228,..." into "0,228,681,812,...", so
                            // the Approve Leave, OD and CO+ tiles can be returned. A LEAVE row
                            // with any other name matches no branch and removes nothing.
                            if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "LEAVE", false) == 0 && Operators.CompareString(Convert.ToString(dvwWFModules[i]["WorkModule_name"]).ToUpper(), "LEAVE APPLICATION", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",144", "").Replace(",208", "").Replace(",360", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "LEAVE", false) == 0 && Operators.CompareString(Convert.ToString(dvwWFModules[i]["WorkModule_name"]).ToUpper(), "SUBSTITUTE APPROVAL", false) == 0)
                            {
                                // A LEAVE row named SUBSTITUTE APPROVAL frees only 621, the
                                // Substitute approval tile.
                                WFRestrictMenu = WFRestrictMenu.Replace(",621", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "EXPENSE", false) == 0)
                            {
                                // From here on only ModuleId matters. EXPENSE frees 166, QUERYHR
                                // 202, TIMESHEET 273, TRAVELDESK 280, TRAINING 300 and OT 342.
                                WFRestrictMenu = WFRestrictMenu.Replace(",166", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "QUERYHR", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",202", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "SWIPE", false) == 0)
                            {
                                // SWIPE frees two ids: 228 (Swipe approval) and 482 (Approve shift
                                // change).
                                WFRestrictMenu = WFRestrictMenu.Replace(",228", "").Replace(",482", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "TIMESHEET", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",273", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "TRAVELDESK", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",280", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "TRAINING", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",300", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "OT", false) == 0)
                            {
                                WFRestrictMenu = WFRestrictMenu.Replace(",342", "");
                            }
                            else if (Operators.CompareString(Convert.ToString(dvwWFModules[i]["ModuleId"]), "ATTENDENCE", false) == 0)
                            {
                                // ATTENDENCE, spelled as the code compares it, frees 681 (Atten -
                                // Mgr) and 812 (Approve STO). 718 (Atten - HR) never appears in
                                // WFRestrictMenu, so this step does not hold it back.
                                WFRestrictMenu = WFRestrictMenu.Replace(",681", "").Replace(",812", "");
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // The exception is recorded in the VB project error state and then cleared.
                    // The method carries on with whatever WFRestrictMenu holds at that point.
                    Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                    Exception ff = ex;
                    Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
                }

                // Split and Get All Module Ref From Db - which want to be used (User_Type Column)
                UserTypeWords = mUserType.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
                // RemoveEmptyEntries drops blank tokens, so "A,,B" yields A and B. Any token
                // containing a character that is not a letter or digit, such as a space, quote or
                // '=', is skipped. For mUserType "1,2", mStr becomes " Role1='Y' or  Role2='Y' or
                // ".
                var loopTo1 = checked(UserTypeWords.Length - 1);
                for (i = 0; i <= loopTo1; i++)
                    if (UserTypeWords[i].All(char.IsLetterOrDigit))
                        mStr = mStr + " Role" + UserTypeWords[i] + "='Y' or ";
                mStr1 += " And (";
                if (Operators.CompareString(mStr, "", false) != 0)
                {
                    // For any non-empty mStr this test finds "or", because every piece ends in "or
                    // ". Substring(0, Length-3) drops that trailing "or ". Continuing the example,
                    // mStr1 becomes " And (( Role1='Y' or  Role2='Y' ))".
                    if (Operators.CompareString(Strings.Right(Strings.Trim(mStr), 2), "or", false) == 0)
                        mStr1 = mStr1 + "(" + mStr.Substring(0, checked(mStr.Length - 3)) + "))";
                }

                // Role Object
                var objEssData = new SpineEssData.SpineEssData();
                // Called with the class-level mUserKey before any objEssData flag is read. The
                // module flags below, and chkKey107 and chkKey119 tested in the row loop, all come
                // from this object.
                objEssData.ValidateHRMobile(mUserKey);

                // Role Based Menu
                mStr2.Append(" ModuleID='ADMIN' ");
                // ADMIN is always the first condition, so each flag's addition can begin with OR
                // and mStr2 is never empty.
                if (objEssData.ess)
                    mStr2.Append(" OR ModuleID='ESS' ");
                if (objEssData.onlyAtten)
                    mStr2.Append(" OR ModuleID='ESSADV' ");
                if (objEssData.Exitmgmt)
                    mStr2.Append(" OR ModuleID='EXITREQ' OR ModuleID='EMPCONFIRM' ");
                if (objEssData.leave)
                    mStr2.Append(" OR ModuleID='LEAVE' ");
                if (objEssData.training)
                    mStr2.Append(" OR ModuleID='TRAINING' ");
                // The expense flag also admits rows by TopMenuId 28, not only by ModuleID.
                // TimeSheet does the same with TopMenuId 27.
                if (objEssData.expensehr)
                    mStr2.Append(" OR ModuleID='EXPENSE' OR TopMenuId='28'  ");
                // attenhr admits ATTENDENCE, OT and SWIPE rows. It is read again after the loop to
                // decide the mobile mark in/out tile.
                if (objEssData.attenhr)
                    mStr2.Append(" OR ModuleID='ATTENDENCE' OR ModuleID='OT' OR ModuleID='SWIPE' ");
                if (objEssData.TimeSheet)
                    mStr2.Append(" OR ModuleID='TIMESHEET'  OR TopMenuId='27'  ");
                if (objEssData.pms)
                    mStr2.Append(" OR ModuleID='PMS' ");
                if (objEssData.reim)
                    mStr2.Append(" OR ModuleID='REIM' OR ModuleID='FLEXI' ");
                if (objEssData.querymgmt)
                    mStr2.Append(" OR ModuleID='QUERYHR' ");
                if (objEssData.Recruitments)
                    mStr2.Append(" OR ModuleID='RECRUITMENT' ");
                if (objEssData.TravelDesk)
                    mStr2.Append(" OR ModuleID='TRAVELDESK'");
                if (objEssData.RequestDesk)
                    mStr2.Append(" OR ModuleID='REQUESTDESK' ");
                if (objEssData.Visitormgmt)
                    mStr2.Append(" OR ModuleID='VISITORMGMT' ");
                if (objEssData.incentiveHR)
                    mStr2.Append(" OR ModuleID='INCENTIVEHR' ");
                // The OTapprov flag admits DISCUSSBOARD rows.
                if (objEssData.OTapprov)
                    mStr2.Append(" OR ModuleID='DISCUSSBOARD' ");
                // Non-short-circuit '&' on two bools: PAYROLL rows are admitted only when
                // onlyAtten is true and IspayUser is non-zero.
                if (objEssData.onlyAtten & IspayUser != 0)
                    mStr2.Append(" OR ModuleID='PAYROLL' ");
                // ''Menu Wise User Access
                if (IspayUser == 0)
                    SetMenuWiseRights(pEmpCode, false);
                // The SetMenuWiseRights call just above runs only for IspayUser 0, and it runs
                // before the query text is assembled. This length test always passes because mStr2
                // starts with ADMIN, so mStr1 then ends with " AND ( ModuleID='ADMIN' OR ... )".
                if (mStr2.Length > 0)
                    mStr1 = mStr1 + " AND ( " + mStr2.ToString() + " )";
                // sb is a class-level builder. It is replaced here, holds the query text, and is
                // then cleared and reused for the approval tiles.
                sb = new StringBuilder();
                // Resulting WHERE order: menu_allow='Y', then the role and module conditions from
                // mStr1, then g_Restrict_Menu, the SRID allow-list and the workflow NOT IN list,
                // each joined by AND.
                sb.Append(" Select * From menu_info where menu_allow='Y' ");
                sb.Append(mStr1);
                sb.Append(" and ");
                sb.Append(g_Restrict_Menu);
                // notShowIn_Mob acts as the set of SRIDs that may be returned. Apart from rows the
                // ShowSwipeReqForcefully text lets in, ids added only for MobileVer "603" produce
                // rows only for that version. These include every information tile (125, 126, 250,
                // 440, 251, 230) and the Atten - Mgr and Atten - HR tiles (681, 718).
                sb.Append(" and menu_info.SRID IN ( ");
                sb.Append(notShowIn_Mob);
                sb.Append(" )");
                // Approval ids still left in WFRestrictMenu are excluded. An employee who approves
                // nothing in a module therefore gets no approval tile for it.
                sb.Append(" and menu_info.SRID Not IN ( ");
                sb.Append(WFRestrictMenu);
                sb.Append(" )");
                // Show Swipe Req Forcefully
                if (Operators.CompareString(ShowSwipeReqForcefully, "", false) != 0)
                    sb.Append(ShowSwipeReqForcefully);
                // ShowSwipeReqForcefully is appended as raw text right after the NOT IN bracket
                // and before ORDER BY. It must therefore be a complete fragment that starts with
                // its own AND or OR. Sorting by menu_order fixes the order in which tiles appear
                // within each builder.
                sb.Append(" order by menu_order asc ");
                objcmd.CommandText = sb.ToString();
                // The command supplies only its parameter collection. No parameters are added
                // here, so every value is already inside the text.
                dtMenuInfo = objDB.ExecDataSet(objcmd.CommandText, objcmd.Parameters);
                // sb must be cleared before the loop appends approval tiles to it. Without this,
                // AppMenuStr would begin with the SQL text.
                sb.Remove(0, sb.Length);
                // When ExecDataSet returns null the whole block is skipped. The ref strings keep
                // their incoming values and the method returns null.
                if (dtMenuInfo is object)
                {
                    // The view wraps a copy of the first table with no sort or filter, so rows
                    // keep the menu_order order from the query.
                    dv_Menu.Table = dtMenuInfo.Tables[0].Copy();
                    var loopTo2 = checked(dv_Menu.Count - 1);
                    // The checked subtraction gives -1 for an empty table, so the loop does not
                    // run and every builder stays empty. A row whose SRID has no branch, or that
                    // fails its extra flag test, adds nothing. Ids 169, 523, 183, 148, 120, 173,
                    // 174, 368, 369, 381 and 382 add no markup. They only set class-level flags
                    // (IsSettings, IsViewPlanner, IsMyAttendance, IsMyTrainingList, IsSelfService,
                    // IsContactEdit, IsPersonalEdit, IsImmigrationEdit, IsDrivingLicenseEdit,
                    // IsQuickInfo, IsESSMWorkflow) to true, and nothing here sets them back to
                    // false.
                    for (i = 0; i <= loopTo2; i++)
                    {
                        // A new Page is created for each row and serves only for ResolveUrl and
                        // ResolveClientUrl on the tile links and icons.
                        var rPage = new Page();
                        // An SRID that is DBNull or not numeric makes Conversions.ToInteger throw,
                        // which ends in the outer catch with empty menus. Employee request tiles
                        // go to MyStr_MH. Each has an icon link and a title link to the same
                        // EmpReqHome.aspx target, with the same ServerEncodeData value in cl. The
                        // class pair (aah/aa here) differs per tile.
                        if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 143)
                        {
                            // Apply Leave
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            MyStr_MH.Append(" <div class='linkIcon aah'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/al.png"));
                            MyStr_MH.Append("' alt='Apply Leave' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle aa'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            MyStr_MH.Append("'>Leave</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 232)
                        {
                            // Leave Cancellation 
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Leave Cancellation shares the Apply Leave icon, icon class and
                            // EmpReqHome target, but passes leavecancel and uses title class aa1.
                            // SRID 232 is in the allow-list only for MobileVer "603".
                            MyStr_MH.Append(" <div class='linkIcon aah'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leavecancel"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/al.png"));
                            MyStr_MH.Append("' alt='Leave Cancellation' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle aa1'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leavecancel"));
                            MyStr_MH.Append("'>Leave Cancellation</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 207)
                        {
                            // Raise OD
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Outdoor duty tile: cl carries od, with classes bbh/bb, and the
                            // visible title is just OD. Its approval counterpart is 208 in sb.
                            MyStr_MH.Append(" <div class='linkIcon bbh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/od.png"));
                            MyStr_MH.Append("' alt='Outdoor Duty' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle bb'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            MyStr_MH.Append("'>OD</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 809)
                        {
                            // Apply STO
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Short Time Off: cl carries ShortTime, with classes mmh/mm. SRID 809
                            // is in the allow-list only for "603", and its approval counterpart is
                            // 812.
                            MyStr_MH.Append(" <div class='linkIcon mmh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ShortTime"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/ShortTimeOff.png"));
                            MyStr_MH.Append("' alt='Short Time Off' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle mm'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ShortTime"));
                            MyStr_MH.Append("'>Short Time Off</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 359)
                        {
                            // CO+
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // CO+ tile: cl carries coplus. The co.png image is also used by the
                            // employee OT and Survey tiles.
                            MyStr_MH.Append(" <div class='linkIcon cch'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/co.png"));
                            MyStr_MH.Append("' alt='Comp.Off' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle cc'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            MyStr_MH.Append("'>CO+</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 227)
                        {
                            // swipe request
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Employee swipe request. Its approval counterpart is 228, which goes
                            // into sb.
                            MyStr_MH.Append(" <div class='linkIcon ddh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/sw.png"));
                            MyStr_MH.Append("' alt='Swipe Request' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle dd'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            MyStr_MH.Append("'>Swipe</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 481)
                        {
                            // shift change request
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Shift change request: cl carries shiftchange and the tile reuses the
                            // swipe image sw.png. SRID 481 is in the allow-list only for "603",
                            // and its approval counterpart is 482.
                            MyStr_MH.Append(" <div class='linkIcon kkh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("shiftchange"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/sw.png"));
                            MyStr_MH.Append("' alt='shiftchange' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle kk'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("shiftchange"));
                            MyStr_MH.Append("'>Shift Change</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 299)
                        {
                            // training
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Training request: cl carries training, with classes eeh/ee. Its
                            // approval counterpart is 300.
                            MyStr_MH.Append(" <div class='linkIcon eeh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/tr.png"));
                            MyStr_MH.Append("' alt='Training Request' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle ee'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            MyStr_MH.Append("'>Training</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 272)
                        {
                            // timesheet
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Time sheet tile: cl carries timesheet. Rows with its workflow id 273
                            // have no branch in this loop and add no tile.
                            MyStr_MH.Append(" <div class='linkIcon ffh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("timesheet"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/ts.png"));
                            MyStr_MH.Append("' alt='Time Sheet' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle ff'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("timesheet"));
                            MyStr_MH.Append("'>Time sheet</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 156)
                        {
                            // expense
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Expense tile: cl carries expense with the te.png image. Its approval
                            // counterpart is 166.
                            MyStr_MH.Append(" <div class='linkIcon ggh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/te.png"));
                            MyStr_MH.Append("' alt='Travel Expense' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle gg'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            MyStr_MH.Append("'>Expense</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 279)
                        {
                            // travel
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Travel tile: cl carries travel. Its approval counterpart is 280.
                            MyStr_MH.Append(" <div class='linkIcon hhh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/tvl.png"));
                            MyStr_MH.Append("' alt='Travel Desk' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle hh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            MyStr_MH.Append("'>Travel</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 201)
                        {
                            // RAISE QUERY
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // Raise Query links to QryDesk/AddQuery.aspx with the encoded value
                            // "emp" rather than to EmpReqHome. The Reply Query approval tile (202)
                            // uses the same page with "admin". The image carries class
                            // raiseQryImg.
                            MyStr_MH.Append(" <div class='linkIcon rqh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("QryDesk/AddQuery.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("emp"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/query.png"));
                            MyStr_MH.Append("' alt='Raise Query' class='raiseQryImg' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle rq'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("QryDesk/AddQuery.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("emp"));
                            MyStr_MH.Append("'>Raise Query</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 561 && objEssData.chkKey119)
                        {
                            // OT
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // The OT tile needs both SRID 561 and objEssData.chkKey119. When
                            // chkKey119 is false no later branch matches 561, so the row adds
                            // nothing. SRID 561 is in the allow-list only for "603".
                            MyStr_MH.Append(" <div class='linkIcon iih'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ot"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/co.png"));
                            MyStr_MH.Append("' alt='OT' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle ii'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("EmpReqHome.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ot"));
                            MyStr_MH.Append("'>OT</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 505)
                        {
                            // SURVEY
                            MyStr_MH.Append(" <div class='linkBox'> ");
                            // The Survey tile links to SelfService/Surveyfrm.aspx instead of
                            // EmpReqHome. SRID 505 is in the allow-list only for "603".
                            MyStr_MH.Append(" <div class='linkIcon jjh'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("SelfService/Surveyfrm.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("survey"));
                            MyStr_MH.Append("'><img src='");
                            MyStr_MH.Append(rPage.ResolveClientUrl("images/navIcon/co.png"));
                            MyStr_MH.Append("' alt='Survey' /></a> ");
                            MyStr_MH.Append("     </div> ");
                            MyStr_MH.Append(" <div class='linkTitle jj'> ");
                            MyStr_MH.Append(" <a href='");
                            MyStr_MH.Append(rPage.ResolveUrl("SelfService/Surveyfrm.aspx?cl="));
                            MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("survey"));
                            MyStr_MH.Append("'>Survey</a> ");
                            MyStr_MH.Append(" </div> ");
                            MyStr_MH.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 169)

                            // SETTINGS
                            IsSettings = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 523)

                            // View Planner
                            IsViewPlanner = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 183)

                            // My Attendance
                            IsMyAttendance = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 148)

                            // My Training List
                            IsMyTrainingList = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 144)
                        {
                            // Approve Leave
                            sb.Append(" <div class='linkBox'> ");
                            // Approval tiles go into sb, which becomes AppMenuStr. They link to
                            // HodReqHome.aspx with the same cl values as the employee tiles and
                            // use linkTitleApp classes. Each carries an empty div with a fixed id
                            // (LeaveCount here), and this method puts no count in it. SRID 144
                            // comes back only when a LEAVE / LEAVE APPLICATION approver row
                            // removed it from WFRestrictMenu.
                            sb.Append(" <div class='linkIcon aah1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-al-1.png"));
                            sb.Append("' alt='Leave' /></a> ");
                            sb.Append(" <div class='notifiction' id='LeaveCount' runat='server'> ");
                            sb.Append(" </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp aa1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("leave"));
                            sb.Append("'>Leave</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 208)
                        {
                            // Approve OD
                            sb.Append(" <div class='linkBox'> ");
                            // The OD approval tile's notification div has id ODCount. It is freed
                            // by the same LEAVE APPLICATION row as 144.
                            sb.Append(" <div class='linkIcon bbh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-od.png"));
                            sb.Append("' alt='OD' /></a> ");
                            sb.Append("     <div class='notifiction' id='ODCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp bb1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("od"));
                            sb.Append("'>OD</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 360)
                        {
                            // Approve CO+
                            sb.Append(" <div class='linkBox'> ");
                            // The CO+ approval tile's notification div has id COPlusCount. It is
                            // freed together with 144 and 208.
                            sb.Append(" <div class='linkIcon cch1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-co-1.png"));
                            sb.Append("' alt='CO+' /></a> ");
                            sb.Append("     <div class='notifiction' id='COPlusCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp cc1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("coplus"));
                            sb.Append("'>CO+</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 228)
                        {
                            // Swipe
                            sb.Append(" <div class='linkBox'> ");
                            // The swipe approval tile's notification div has id SwipeCount. It is
                            // freed by a SWIPE approver row.
                            sb.Append(" <div class='linkIcon ddh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-sr-1.png"));
                            sb.Append("' alt='Swipe' /></a> ");
                            sb.Append("     <div class='notifiction' id='SwipeCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp dd1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("swipe"));
                            sb.Append("'>Swipe</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 300)
                        {
                            // Training
                            sb.Append(" <div class='linkBox'> ");
                            // The training approval tile's notification div has id TrainingCount.
                            // It is freed by a TRAINING approver row.
                            sb.Append(" <div class='linkIcon eeh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-tr-1.png"));
                            sb.Append("' alt='Training' /></a> ");
                            sb.Append("     <div class='notifiction' id='TrainingCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp ee1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("training"));
                            sb.Append("'>Training</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 166)
                        {
                            // expense
                            sb.Append(" <div class='linkBox'> ");
                            // The expense approval tile's notification div has id ExpenseCount. It
                            // is freed by an EXPENSE approver row.
                            sb.Append(" <div class='linkIcon ggh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-te.png"));
                            sb.Append("' alt='Approve Expense' /></a> ");
                            sb.Append("     <div class='notifiction' id='ExpenseCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp gg1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("expense"));
                            sb.Append("'>Expense</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 621)
                        {
                            // Substitute Approve
                            sb.Append(" <div class='linkBox'> ");
                            // The Substitute tile reuses the ggh1/gg1 classes and App-te.png image
                            // of the expense approval tile, so the two look alike. They differ
                            // only by cl Substitute, the title text and id SubstituteCount. SRID
                            // 621 needs a SUBSTITUTE APPROVAL row and MobileVer "603".
                            sb.Append(" <div class='linkIcon ggh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("Substitute"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-te.png"));
                            sb.Append("' alt='Substitute approver' /></a> ");
                            sb.Append("     <div class='notifiction' id='SubstituteCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp gg1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("Substitute"));
                            sb.Append("'>Substitute</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 812)
                        {
                            // Approve STO
                            sb.Append(" <div class='linkBox'> ");
                            // Approve Short Time Off is freed by an ATTENDENCE approver row rather
                            // than a module of its own. Its div id is ShortTimeOffCount, and SRID
                            // 812 is in the allow-list only for "603".
                            sb.Append(" <div class='linkIcon mmh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ShortTime"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/ShortTimeOff.png"));
                            sb.Append("' alt='Approve Short Time' /></a> ");
                            sb.Append("     <div class='notifiction' id='ShortTimeOffCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp mm1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ShortTime"));
                            sb.Append("'>Short Time Off</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 280)
                        {
                            // travel
                            sb.Append(" <div class='linkBox'> ");
                            // The travel approval tile's notification div has id TravelDeskCount.
                            // It is freed by a TRAVELDESK approver row.
                            sb.Append(" <div class='linkIcon hhh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-tvl.png"));
                            sb.Append("' alt='Approve Travel' /></a> ");
                            sb.Append("     <div class='notifiction' id='TravelDeskCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp hh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("travel"));
                            sb.Append("'>Travel</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 342 && objEssData.chkKey119)
                        {
                            // OT
                            sb.Append(" <div class='linkBox'> ");
                            // The OT approval tile needs chkKey119 and an OT approver row, and
                            // SRID 342 is in the allow-list only for "603". It reuses the leave
                            // approval image and passes "OT" in upper case, whereas the employee
                            // OT tile passes "ot".
                            sb.Append(" <div class='linkIcon iih1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("OT"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/App-al-1.png"));
                            sb.Append("' alt='OT' /></a> ");
                            sb.Append(" <div class='notifiction' id='OTCount' runat='server'> ");
                            sb.Append(" </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp ii1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("OT"));
                            sb.Append("'>OT</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 202)
                        {
                            // Reply Query
                            sb.Append(" <div class='linkBox'> ");
                            // Reply Query links to QryDesk/AddQuery.aspx with "admin" instead of
                            // HodReqHome. Its div id is QueryCount, and it is freed by a QUERYHR
                            // approver row.
                            sb.Append(" <div class='linkIcon rqh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("QryDesk/AddQuery.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("admin"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/query.png"));
                            sb.Append("' alt='Reply Query' class='raiseQryImg' /></a> ");
                            sb.Append("     <div class='notifiction' id='QueryCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp rq1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("QryDesk/AddQuery.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("admin"));
                            sb.Append("'>Reply Query</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 681)
                        {
                            // Manager Swipe Approve
                            sb.Append(" <div class='linkBox' id='dvMgrSwipeApprove'> ");
                            // The box opened just above has id dvMgrSwipeApprove. The icon is a
                            // Font Awesome calendar-check element rather than an image, and the
                            // notification div starts with class hide. SRID 681 needs an
                            // ATTENDENCE approver row and MobileVer "603".
                            sb.Append(" <div class='linkIcon llh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                            sb.Append("'><i class='custAttendance far fa-calendar-check'></i>");
                            sb.Append(" </a> ");
                            sb.Append("     <div class='notifiction hide' id='MobileSwipeCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp ll1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                            sb.Append("'> Atten - Mgr</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 718)
                        {
                            // HR Swipe Approve
                            sb.Append(" <div class='linkBox' id='dvHRSwipeApprove'> ");
                            // Atten - HR uses the same cl value, attendance, as Atten - Mgr. The
                            // two differ by the extra callfrom parameter, the box id
                            // dvHRSwipeApprove and the div id MobileSwipeCountHR. SRID 718 is
                            // never in WFRestrictMenu, so only the other filters decide it.
                            sb.Append(" <div class='linkIcon llh2'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                            // callfrom is joined with '&' after the cl value and carries the
                            // encoded "HR". Both the icon link and the title link repeat it.
                            sb.Append("&callfrom=" + SpineCommon.GlobalFunctions.ServerEncodeData("HR"));
                            sb.Append("'><i class='custAttendance far fa-calendar-check'></i>");
                            sb.Append(" </a> ");
                            sb.Append("     <div class='notifiction hide' id='MobileSwipeCountHR' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitleApp ll2'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                            sb.Append("&callfrom=" + SpineCommon.GlobalFunctions.ServerEncodeData("HR"));
                            sb.Append("'>Atten - HR</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 482) // Approve shift change
                        {
                            // Approve shift change passes ApproveShift. Unlike the other approval
                            // tiles, its title uses class linkTitle kk1 rather than linkTitleApp,
                            // and its notification div starts hidden. SRID 482 needs a SWIPE
                            // approver row and MobileVer "603".
                            sb.Append(" <div class='linkBox'> ");
                            sb.Append(" <div class='linkIcon kkh1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ApproveShift"));
                            sb.Append("'><img src='");
                            sb.Append(rPage.ResolveClientUrl("images/navIcon/sw.png"));
                            sb.Append("' alt='shiftchange' /></a> ");
                            sb.Append("     <div class='notifiction hide' id='ShiftApproveCount' runat='server'> ");
                            sb.Append("     </div> ");
                            sb.Append("     </div> ");
                            sb.Append(" <div class='linkTitle kk1'> ");
                            sb.Append(" <a href='");
                            sb.Append(rPage.ResolveUrl("HodReqHome.aspx?cl="));
                            sb.Append(SpineCommon.GlobalFunctions.ServerEncodeData("ApproveShift"));
                            sb.Append("'>Shift Change</a> ");
                            sb.Append(" </div> ");
                            sb.Append(" </div> ");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 120)
                            // Is Self Service
                            IsSelfService = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 243)
                        {
                            // Emp info
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Self-service tiles go to mySelfStr_MH with a different layout. A
                            // slfBox holds an anchor that wraps an icon div and a text div, and
                            // the text div holds a second anchor to the same page. The hrefs are
                            // literal relative paths and are not passed through rPage.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmployeeInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_employment'>");
                            mySelfStr_MH.Append("<i class='fa fa-users fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmployeeInfo.aspx'>Employment</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 171)
                        {
                            // contact info
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Contact details tile. Permission to edit contact data comes from row
                            // 173, which only sets IsContactEdit and adds no markup.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/ContactInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_contact'>");
                            mySelfStr_MH.Append("<i class='fa fa-address-book fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/ContactInfo.aspx'>Contact</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 868)
                        {
                            // Policy Details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Policy details tile with a solid shield icon. SRID 868 is in the
                            // allow-list only for "603".
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/PolicyDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_Policy'>");
                            mySelfStr_MH.Append("<i class='fas fa-shield-alt fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/PolicyDetails.aspx'>Policy</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 173)

                            // contact info edit
                            IsContactEdit = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 121)
                        {
                            // Personal info
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Personal details tile. Edit permission comes from row 174, which
                            // only sets IsPersonalEdit.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpPersonalDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_personal'>");
                            mySelfStr_MH.Append("<i class='fa fa-user-edit fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpPersonalDetails.aspx'>Personal</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 174)

                            // Personal info edit
                            IsPersonalEdit = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 122)
                        {
                            // statutory details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Statutory details tile, linking to
                            // SelfService/StatutoryDetails.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/StatutoryDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_statutory'>");
                            mySelfStr_MH.Append("<i class='fa fa-newspaper fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/StatutoryDetails.aspx'>Statutory</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 245)
                        {
                            // bank details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Bank details tile. The page name starts in lower case
                            // (bankDetails.aspx), as written.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/bankDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_bank'>");
                            mySelfStr_MH.Append("<i class='fa fa-building fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/bankDetails.aspx'>Bank</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 123)
                        {
                            // family details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Family details tile, linking to SelfService/FamilyDetails.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/FamilyDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_family'>");
                            mySelfStr_MH.Append("<i class='fa fa-baby fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/FamilyDetails.aspx'>Family</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 246)
                        {
                            // nominee details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Nominee details tile, linking to SelfService/nomineeDetails.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/nomineeDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_nominee'>");
                            mySelfStr_MH.Append("<i class='fa fa-user-friends fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/nomineeDetails.aspx'>Nominee</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 184)
                        {
                            // Passport
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // The passport page is shown under the title Immigration. Edit
                            // permission comes from row 368, which only sets IsImmigrationEdit.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/PassportInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_immigration'>");
                            mySelfStr_MH.Append("<i class='fa fa-passport fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/PassportInfo.aspx'>Immigration</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 368)

                            // Passport Edit
                            IsImmigrationEdit = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 244)
                        {
                            // Dl Info
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Driving licence tile. Edit permission comes from row 369, which only
                            // sets IsDrivingLicenseEdit.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/driveLicInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_driving_licenses'>");
                            mySelfStr_MH.Append("<i class='fa fa-id-card fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/driveLicInfo.aspx'>Driving Licenses</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 369)

                            // Dl Info Edit
                            IsDrivingLicenseEdit = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 247)
                        {
                            // skills
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Skills tile, linking to SelfService/skillsInfo.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/skillsInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_skills'>");
                            mySelfStr_MH.Append("<i class='fa fa-cubes fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/skillsInfo.aspx'>Skills</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 185)
                        {
                            // language
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Languages tile, linking to SelfService/LanguageInfo.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/LanguageInfo.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_languages'>");
                            mySelfStr_MH.Append("<i class='fa fa-language fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/LanguageInfo.aspx'>Languages</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 248)
                        {
                            // qual
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Qualifications tile. Its class and graduate icon are reused by the
                            // Previous Experience tile.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/qualiDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_qualifications'>");
                            mySelfStr_MH.Append("<i class='fa fa-user-graduate fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/qualiDetails.aspx'>Qualifications</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 857)
                        {
                            // Previous Experience
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Previous Experience uses the same mnuslf_qualifications class and
                            // icon as Qualifications, so only the title tells them apart. SRID 857
                            // is in the allow-list only for "603".
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/PreviousExp.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_qualifications'>");
                            mySelfStr_MH.Append("<i class='fa fa-user-graduate fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/PreviousExp.aspx'>Previous Experience</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 216)
                        {
                            // Assets List
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Assets list tile, linking to SelfService/AssetsList.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/AssetsList.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_asset_list'>");
                            mySelfStr_MH.Append("<i class='fa fa-sitemap fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/AssetsList.aspx'>Assets List</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 124)
                        {
                            // Social Details
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Social details tile, which links to EmpOtherDetails.aspx.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpOtherDetails.aspx'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_social_details'>");
                            mySelfStr_MH.Append("<i class='fa fa-portrait fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpOtherDetails.aspx'>Social Details</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 494)
                        {
                            // Payslip
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Payslip download. The href is DownloadDocs.aspx with reqfr set to
                            // the encoded "payslip", built by concatenation and not through rPage.
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("payslip"));
                            mySelfStr_MH.Append("'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_download_payslip'>");
                            mySelfStr_MH.Append("<i class='fa fa-file-download fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("payslip"));
                            mySelfStr_MH.Append("'>Download Payslip</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 495)
                        {
                            // Tax Projection
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Tax projection download: the same DownloadDocs.aspx page with reqfr
                            // set to the encoded "taxprojection".
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("taxprojection"));
                            mySelfStr_MH.Append("'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_download_tax'>");
                            mySelfStr_MH.Append("<i class='fa fa-file-image fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("taxprojection"));
                            mySelfStr_MH.Append("'>Download Tax Projection</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 866)
                        {
                            // CTC
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // CTC download reuses the payslip class and icon, with reqfr set to
                            // the encoded "CTC". SRID 866 is in the allow-list only for "603".
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("CTC"));
                            mySelfStr_MH.Append("'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_download_payslip'>");
                            mySelfStr_MH.Append("<i class='fa fa-file-download fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='");
                            mySelfStr_MH.Append("DownloadDocs.aspx?reqfr=" + SpineCommon.GlobalFunctions.ServerEncodeData("CTC"));
                            mySelfStr_MH.Append("'>Download CTC</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 542)
                        {
                            // Edit Tax Eligibility
                            mySelfStr_MH.Append("<div class='linkBox'>");
                            // Edit Tax Eligibility opens EmpPersonalDetailsEdit.aspx with the bare
                            // query token ETEQS, not a key=value pair. SRID 542 is in the
                            // allow-list only for "603".
                            mySelfStr_MH.Append("<div class='slfBox'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpPersonalDetailsEdit.aspx?ETEQS'>");
                            mySelfStr_MH.Append("<div class='img mnuslf_edit_tax'>");
                            mySelfStr_MH.Append("<i class='fa fa-file-alt fa-4x' aria-hidden='true'></i>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("<div class='text'>");
                            mySelfStr_MH.Append("<a href='SelfService/EmpPersonalDetailsEdit.aspx?ETEQS'>Edit Tax Eligibility</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</a>");
                            mySelfStr_MH.Append("</div>");
                            mySelfStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 381)

                            // QUICK INFO
                            IsQuickInfo = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 125 && objEssData.chkKey107)
                        {
                            // Leave Balances
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // Information tiles go to MyAppStr_MH, which becomes QuickInfoMenuStr,
                            // using the same slfBox layout as the self-service tiles. Leave
                            // Balances also needs chkKey107; when it is false row 125 adds
                            // nothing. Every information id is in the allow-list only for "603".
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            // reqFor carries the encoded "emp", and the same value is repeated on
                            // the title link below.
                            MyAppStr_MH.Append("<a href='SelfService/LeaveBalanceDetail.aspx?reqFor=" + SpineCommon.GlobalFunctions.ServerEncodeData("emp") + "'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_leave_balances'>");
                            MyAppStr_MH.Append("<i class='fa fa-business-time fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/LeaveBalanceDetail.aspx?reqFor=" + SpineCommon.GlobalFunctions.ServerEncodeData("emp") + "'>Leave Balances</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 126)
                        {
                            // Loan details
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // Loan details tile, linking to SelfService/LoanReport.aspx.
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            MyAppStr_MH.Append("<a href='SelfService/LoanReport.aspx'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_loanreport'>");
                            MyAppStr_MH.Append("<i class='fa fa-university fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/LoanReport.aspx'>Loan Details</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 250)
                        {
                            // Holiday List
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // Holiday list tile, linking to SelfService/HolidayList.aspx.
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            MyAppStr_MH.Append("<a href='SelfService/HolidayList.aspx'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_holiday'>");
                            MyAppStr_MH.Append("<i class='fa fa-clipboard-list fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/HolidayList.aspx'>Holiday List</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 440)
                        {
                            // Reim Details
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // Reimbursement details tile, linking to SelfService/ReimDetails.aspx.
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            MyAppStr_MH.Append("<a href='SelfService/ReimDetails.aspx'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_reimdetails'>");
                            MyAppStr_MH.Append("<i class='fa fa-sync fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/ReimDetails.aspx'>Reimbursement Details</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 251)
                        {
                            // My Documents
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // My Documents tile. Row 382, just after this branch, only sets
                            // IsESSMWorkflow.
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            MyAppStr_MH.Append("<a href='SelfService/MyDocuments.aspx'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_myDocument'>");
                            MyAppStr_MH.Append("<i class='fa fa-file fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/MyDocuments.aspx'>My Documents</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 382)

                            // ESSM Workflow
                            IsESSMWorkflow = true;
                        else if (Conversions.ToInteger(dv_Menu[i]["SRID"]) == 230)
                        {
                            // My Approver
                            MyAppStr_MH.Append("<div class='linkBox'>");
                            // My Approvers tile, the last branch of the chain. Any other SRID
                            // falls through and adds nothing.
                            MyAppStr_MH.Append("<div class='slfBox'>");
                            MyAppStr_MH.Append("<a href='SelfService/MyApprover.aspx'>");
                            MyAppStr_MH.Append("<div class='img mnuslf_myApprover'>");
                            MyAppStr_MH.Append("<i class='fa fa-user-tie fa-4x' aria-hidden='true'></i>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("<div class='text'>");
                            MyAppStr_MH.Append("<a href='SelfService/MyApprover.aspx'>My Approvers</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</a>");
                            MyAppStr_MH.Append("</div>");
                            MyAppStr_MH.Append("</div>");
                        }
                    }
                    // Manager Attendance Mobile Mark In / Out
                    if (Operators.CompareString(IsMobMarkInOut, "1", false) == 0 & objEssData.attenhr)
                    {
                        // Added once after the loop, so it is always the last employee tile. It is
                        // still inside the DataSet check and appears only when a DataSet came
                        // back. Both sides of '&' are evaluated, and the tile needs IsMobMarkInOut
                        // exactly "1" and objEssData.attenhr true.
                        MyStr_MH.Append(" <div class='linkBox'> ");
                        MyStr_MH.Append(" <div class='linkIcon llh'> ");
                        MyStr_MH.Append(" <a href='");
                        // Unlike the tiles in the loop, this href is the literal relative path and
                        // is not passed through ResolveUrl.
                        MyStr_MH.Append("EmpReqHome.aspx?cl=");
                        MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                        MyStr_MH.Append("'><i class='custAttendance far fa-calendar-check'></i>");
                        MyStr_MH.Append("</a> ");
                        MyStr_MH.Append("     </div> ");
                        MyStr_MH.Append(" <div class='linkTitle ll'> ");
                        MyStr_MH.Append(" <a href='");
                        MyStr_MH.Append("EmpReqHome.aspx?cl=");
                        MyStr_MH.Append(SpineCommon.GlobalFunctions.ServerEncodeData("attendance"));
                        MyStr_MH.Append("'>Atten.</a> ");
                        MyStr_MH.Append(" </div> ");
                        MyStr_MH.Append(" </div> ");
                    }
                    // Each builder feeds one output: approvals to AppMenuStr, self-service to
                    // SelfMenuStr, request tiles to the return value, and information tiles to
                    // QuickInfoMenuStr.
                    AppMenuStr = sb.ToString();
                    SelfMenuStr = mySelfStr_MH.ToString();
                    MyMethod = MyStr_MH.ToString();
                    QuickInfoMenuStr = MyAppStr_MH.ToString();
                }
            }
            catch (Exception ex)
            {
                // Any exception in the query, the row loop or the ValidateHRMobile call ends here.
                // The VB project error state is set and cleared around the reset.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(ex);
                Exception ef = ex;
                // The approval, self-service and return strings become empty. QuickInfoMenuStr is
                // not written here, so it keeps whatever value it had.
                AppMenuStr = "";
                SelfMenuStr = "";
                MyMethod = "";
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }
            // The value is null when no DataSet came back, empty after an exception, and otherwise
            // the employee request tiles.
            return MyMethod;
        }
    }
}
