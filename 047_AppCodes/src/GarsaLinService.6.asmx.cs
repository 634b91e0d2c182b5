/*
 * Builds the HTML for one entry in a top-bar pending-work dropdown from a single DataTable row.
 * The caller picks the row by index and chooses between the approver view, driven by the
 * ApproverCount column, and the employee's own view, driven by EmpCount. The lower-cased
 * WorkModule_Name picks a target page, and DictOrderNoOfMenu supplies the menu order number for
 * that page. The finished URL is then looked up in AvailMenuLst. If it is there, a complete li
 * element with a count badge is returned; if not, an empty string is returned and the caller's ref
 * exclude counter goes up by one, so the counter carries state across calls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Services;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Web.Security;
using Microsoft.VisualBasic;

/// <summary>
/// Summary description for GarsaLinService
/// </summary>
public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Needs dt to have the ApproverCount, EmpCount and WorkModule_Name columns and a valid
    /// rowIndex. DictOrderNoOfMenu must hold every key that the matched case indexes directly,
    /// because the Dictionary indexer throws KeyNotFoundException on a missing key, and that
    /// exception leaves this method. ModuleName is the visible label. RowTotalCount sets the width
    /// class. AvailMenuLst holds the exact URLs the user may open. ishr only changes the approver
    /// "query mgmt" case.
    /// </summary>
    private string GetPendingLink_CountV502(int rowIndex, Dictionary<int, int> DictOrderNoOfMenu, DataTable dt, bool forApprover, string ModuleName, int RowTotalCount, List<string> AvailMenuLst, ref int intExcludeModuleCount, bool ishr = false)
    {
        // Holds the li opening and the href first; after the switch these are either completed
        // into a full element or thrown away.
        StringBuilder strBuilder = new StringBuilder();
        // Starts true, so a module that falls to the default case, or a case that skips the menu
        // check, still gets its item rendered.
        bool isMenuAvailable = true;
        // Working copy of the caller's counter. Only one switch case runs, and only one of the two
        // forApprover blocks runs, so this grows by at most one per call: a caller passing 2 gets
        // back 2 or 3.
        int tempExcludeCnt = intExcludeModuleCount;
        // The approver block and the self block are two separate ifs on the same bool, so exactly
        // one of them runs. Each reads its own count column and has its own set of module cases.
        if (forApprover == true)
        {
            // Conversion.Val reads the leading numeric part of the text as a double, and
            // Convert.ToInt32 rounds it to the nearest integer, ties going to even. So "4" gives 4
            // and an item is built, while "0" or "0.4" gives 0, which returns an empty string and
            // leaves the counter untouched.
            if (Convert.ToInt32(Conversion.Val(dt.Rows[rowIndex]["ApproverCount"].ToString())) > 0)
            {
                // The class attribute value is appended next, followed by the anchor and its href.
                strBuilder.Append(" <li class=");

                // Only equality with 1 is tested. A RowTotalCount of 1 gives the full-width
                // Bootstrap column col-xs-12; 2, 5 or even 0 gives the half-width col-xs-6, which
                // puts two items per row.
                if (RowTotalCount == 1)
                {
                    strBuilder.Append("'col-xs-12'");
                }
                else
                {
                    strBuilder.Append("'col-xs-6'");
                }
                // topBarPendingListManager marks approver items, and the self block uses
                // topBarPendingListSelf in the same position. The href value is left open here for
                // the switch to fill in.
                strBuilder.Append(" ><a class='dropdown-item topBarPendingListManager' href='");

                // Lower-casing makes the match ignore the case of the stored module name, so
                // "Leave Application" and "LEAVE APPLICATION" both hit "leave application". Any
                // name without a case falls to default.
                switch (Convert.ToString(dt.Rows[rowIndex]["WorkModule_Name"]).ToLower())
                {
                    // Every checked case follows one pattern: append the href, then search
                    // AvailMenuLst for a character-for-character copy of the same string.
                    // List.Contains uses exact, case-sensitive string equality, so editing only
                    // the href or only the check makes the item disappear for every user.
                    case "leave application":
                        // The number after menu__ is the value stored under key 144. Like every
                        // direct index in this switch, a missing key throws instead of hiding the
                        // item.
                        strBuilder.Append("Leave/ApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[144]);

                        if (!AvailMenuLst.Contains("Leave/ApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[144]))
                        {
                            // Hides the item. The partial markup already in the builder is cleared
                            // after the switch, not here.
                            isMenuAvailable = false;
                            // Adds one for this hidden module; the total is written back to the
                            // ref parameter after the switch.
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The odtype value comes from General.EncodeData("OD"). The check calls
                    // EncodeData again with the same argument to rebuild the identical URL.
                    case "od application":
                        strBuilder.Append("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[208]);

                        if (!AvailMenuLst.Contains("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[208]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Same page as "od application" but with the CO+ odtype and key 360, so the
                    // two modules open different lists.
                    case "co+ application":
                        strBuilder.Append("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[360]);

                        if (!AvailMenuLst.Contains("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[360]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // For approvers, leave cancellations share the leave application page and key
                    // 144. In the self block they go to a separate cancellation list instead.
                    case "leave cancellation":
                        strBuilder.Append("Leave/ApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[144]);

                        if (!AvailMenuLst.Contains("Leave/ApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[144]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Shares the "od application" target and key 208, so both module names show
                    // the same link and are hidden or shown together.
                    case "od cancellation":
                        strBuilder.Append("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[208]);

                        if (!AvailMenuLst.Contains("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[208]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Shares the "co+ application" target and key 360.
                    case "co+ cancellation":
                        strBuilder.Append("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[360]);

                        if (!AvailMenuLst.Contains("Leave/ODApproveList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[360]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The approver list uses key 182; the self block sends the same module to a
                    // different page under key 181.
                    case "reimbursement":
                        strBuilder.Append("Reim/ReimVoucherAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[182]);

                        if (!AvailMenuLst.Contains("Reim/ReimVoucherAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[182]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Same target and key 199 as "exit clearance" further down; both names resolve
                    // to one admin list.
                    case "exit route":
                        strBuilder.Append("MISHR/ResignRequestAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[199]);

                        if (!AvailMenuLst.Contains("MISHR/ResignRequestAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[199]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 166 here; the self block uses key 156 for a different expense page.
                    case "expense":
                        strBuilder.Append("Expense/TEApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[166]);

                        if (!AvailMenuLst.Contains("Expense/TEApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[166]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Approvers get reqfor "head" under key 220. The "pmsself" case below builds
                    // the reqfor "self" link under key 154, which is also what the self block
                    // builds for "pms".
                    case "pms":
                        strBuilder.Append("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("head") + "&mnusr=menu__" + DictOrderNoOfMenu[220]);

                        if (!AvailMenuLst.Contains("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("head") + "&mnusr=menu__" + DictOrderNoOfMenu[220]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Only the approver block has this case. In the self block the same module
                    // name falls to default and links to Start_New.aspx.
                    case "pmsself":
                        strBuilder.Append("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[154]);

                        if (!AvailMenuLst.Contains("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[154]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 228; the self block uses key 227 for the request list.
                    case "swipe request":
                        strBuilder.Append("Atten/SwipeApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[228]);

                        if (!AvailMenuLst.Contains("Atten/SwipeApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[228]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The req value is EncodeData("admin") here and EncodeData("emp") in the self
                    // block.
                    case "query mgmt":
                        strBuilder.Append("QueryToHRNew.aspx?req=" + General.EncodeData("admin") + "&mnusr=menu__" + DictOrderNoOfMenu[202]);


                        // When ishr is true the check is skipped entirely. isMenuAvailable stays
                        // true and the counter is unchanged, so HR callers get this link even if
                        // AvailMenuLst lacks it.
                        if (!ishr)
                        {
                            if (!AvailMenuLst.Contains("QueryToHRNew.aspx?req=" + General.EncodeData("admin") + "&mnusr=menu__" + DictOrderNoOfMenu[202]))
                            {
                                isMenuAvailable = false;
                                tempExcludeCnt = tempExcludeCnt + 1;
                            }
                        }

                        break;
                    // Approver list under key 273; the self block uses key 272.
                    case "timesheet":
                        strBuilder.Append("Atten/TimeSheet/TSApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[273]);


                        if (!AvailMenuLst.Contains("Atten/TimeSheet/TSApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[273]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 280 here and key 279 in the self block.
                    case "traveldesk":
                        strBuilder.Append("TravelDesk/TRApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[280]);

                        if (!AvailMenuLst.Contains("TravelDesk/TRApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[280]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Sixteen module names, "requestdesk" plus the numbered _0001 to _0015
                    // variants, all share one approver page under key 289. Any further variant
                    // needs its own case label or it falls to default.
                    case "requestdesk":
                    case "requestdesk_0001":
                    case "requestdesk_0002":
                    case "requestdesk_0003":
                    case "requestdesk_0004":
                    case "requestdesk_0005":
                    case "requestdesk_0006":
                    case "requestdesk_0007":
                    case "requestdesk_0008":
                    case "requestdesk_0009":
                    case "requestdesk_0010":
                    case "requestdesk_0011":
                    case "requestdesk_0012":
                    case "requestdesk_0013":
                    case "requestdesk_0014":
                    case "requestdesk_0015":
                        strBuilder.Append("QryDesk/QueryApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[289]);

                        if (!AvailMenuLst.Contains("QryDesk/QueryApproveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[289]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 300 here and key 299 for the request list in the self block.
                    case "training":
                        strBuilder.Append("Training/TrainingAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[300]);

                        if (!AvailMenuLst.Contains("Training/TrainingAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[300]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Approvers get an encoded req value of "appr". The self block's version of
                    // this page has no req parameter at all.
                    case "appraisal target":
                        strBuilder.Append("PMS/AppraisalTarget.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__" + DictOrderNoOfMenu[353]);

                        if (!AvailMenuLst.Contains("PMS/AppraisalTarget.aspx?req=" + General.EncodeData("appr") + "&mnusr=menu__" + DictOrderNoOfMenu[353]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 347 with pg set to the encoded "appr"; the self block uses "self" and
                    // key 261.
                    case "recruitment":
                        strBuilder.Append("Recr/vacancyMast.aspx?pg=" + General.EncodeData("appr") + "&mnusr=menu__" + DictOrderNoOfMenu[347]);

                        if (!AvailMenuLst.Contains("Recr/vacancyMast.aspx?pg=" + General.EncodeData("appr") + "&mnusr=menu__" + DictOrderNoOfMenu[347]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Both blocks use key 448 for this page and differ only in the encoded req
                    // value, APPR here and EMP in the self block, so the two URLs still differ.
                    case "flexibasket":
                        strBuilder.Append("Reim/FlexiBasketList.aspx?req=" + General.EncodeData("APPR") + "&mnusr=menu__" + DictOrderNoOfMenu[448]);

                        if (!AvailMenuLst.Contains("Reim/FlexiBasketList.aspx?req=" + General.EncodeData("APPR") + "&mnusr=menu__" + DictOrderNoOfMenu[448]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The reqfr value is the encoded "hod" under key 482; the self block uses
                    // "emp" and key 481.
                    case "shift change request":
                        strBuilder.Append("Atten/ShiftChangeRequest.aspx?reqfr=" + General.EncodeData("hod") + "&mnusr=menu__" + DictOrderNoOfMenu[482]);

                        if (!AvailMenuLst.Contains("Atten/ShiftChangeRequest.aspx?reqfr=" + General.EncodeData("hod") + "&mnusr=menu__" + DictOrderNoOfMenu[482]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // The reqFr parameter name has a capital F, and the check repeats that exact
                    // spelling. Any spelling change must be made in both strings.
                    case "confirmation request":
                        strBuilder.Append("ConfirmationReq.aspx?reqFr=" + General.EncodeData("approver") + "&mnusr=menu__" + DictOrderNoOfMenu[486]);


                        if (!AvailMenuLst.Contains("ConfirmationReq.aspx?reqFr=" + General.EncodeData("approver") + "&mnusr=menu__" + DictOrderNoOfMenu[486]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // userType is the encoded "Admin" here and "User" in the self block, with keys
                    // 489 and 488.
                    case "loan adjustment":
                        strBuilder.Append("Training/LoanAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&mnusr=menu__" + DictOrderNoOfMenu[489]);


                        if (!AvailMenuLst.Contains("Training/LoanAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&mnusr=menu__" + DictOrderNoOfMenu[489]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Two encoded parameters appear in a fixed order, userType and then Type.
                    // Because Contains compares the whole string, AvailMenuLst must list them in
                    // that same order.
                    case "leave encashment":
                        strBuilder.Append("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Encashment") + "&mnusr=menu__" + DictOrderNoOfMenu[472]);


                        if (!AvailMenuLst.Contains("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Encashment") + "&mnusr=menu__" + DictOrderNoOfMenu[472]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // The OTApproval value is the encoded "otapprover" under key 342. The self
                    // block links to a different entry page under key 561.
                    case "otapproval":
                        strBuilder.Append("Atten/OTApr/OTEntry.aspx?OTApproval=" + General.EncodeData("otapprover") + "&mnusr=menu__" + DictOrderNoOfMenu[342]);

                        if (!AvailMenuLst.Contains("Atten/OTApr/OTEntry.aspx?OTApproval=" + General.EncodeData("otapprover") + "&mnusr=menu__" + DictOrderNoOfMenu[342]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Same admin list and key 199 as "exit route".
                    case "exit clearance":
                        strBuilder.Append("MISHR/ResignRequestAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[199]);

                        if (!AvailMenuLst.Contains("MISHR/ResignRequestAdminList.aspx?mnusr=menu__" + DictOrderNoOfMenu[199]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Four encoded parameters, userType, Type, CallFor and Mode, in this order.
                    // The check rebuilds them in the same sequence, so any reordering has to
                    // happen in both places.
                    case "leave adjustment":
                        strBuilder.Append("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("hod") + "&Mode=" + General.EncodeData("Approve") + "&mnusr=menu__" + DictOrderNoOfMenu[591]);


                        if (!AvailMenuLst.Contains("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("Admin") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("hod") + "&Mode=" + General.EncodeData("Approve") + "&mnusr=menu__" + DictOrderNoOfMenu[591]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Approver list under key 681; the self block uses the entry page under key
                    // 672.
                    case "lumpsum conveyance_lb":
                        strBuilder.Append("Cust/ConveyanceAprList_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]);

                        if (!AvailMenuLst.Contains("Cust/ConveyanceAprList_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Key 676 here. The self block's case for this module builds a link under key
                    // 675 but does no availability check.
                    case "compensatory off_lb":
                        strBuilder.Append("Cust/ApproveCompensatoryList_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[676]);

                        if (!AvailMenuLst.Contains("Cust/ApproveCompensatoryList_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[676]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // "mobile swipe" and "api swipe" both produce this same URL and check. Only
                    // the approver block has them, so in the self block both names fall to
                    // default.
                    case "mobile swipe":
                        strBuilder.Append("atten/MobileIOApproval.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]);

                        if (!AvailMenuLst.Contains("atten/MobileIOApproval.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "api swipe":
                        strBuilder.Append("atten/MobileIOApproval.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]);

                        if (!AvailMenuLst.Contains("atten/MobileIOApproval.aspx?mnusr=menu__" + DictOrderNoOfMenu[681]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The href is built in two appends, and the check joins the same pieces in one
                    // expression. The order number comes from General.getMenuOrderId(812,
                    // DictOrderNoOfMenu) rather than the dictionary indexer used by most cases.
                    case "short time off":
                        strBuilder.Append("ShortLeave/ShortLeaveApp.aspx?CallFrom=" + General.EncodeData("Apr"));
                        strBuilder.Append("&mnusr=menu__" + General.getMenuOrderId(812, DictOrderNoOfMenu));

                        if (!AvailMenuLst.Contains("ShortLeave/ShortLeaveApp.aspx?CallFrom=" + General.EncodeData("Apr") + "&mnusr=menu__" + General.getMenuOrderId(812, DictOrderNoOfMenu)))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // An unknown module name links to Start_New.aspx with no availability check.
                    // isMenuAvailable stays true, so the item is still rendered with its count.
                    default:
                        strBuilder.Append("Start_New.aspx");
                        break;
                }

                // Closes the href and finishes the anchor: check-square icon, ModuleName, and a
                // badge showing the raw ApproverCount text rather than the rounded integer. A
                // value of "4" therefore shows as 4.
                if (isMenuAvailable)
                {
                    strBuilder.Append("' target='_self'><i class='far fa-check-square'></i>" + ModuleName + "<span class='badge-num'><b>" + Convert.ToString(dt.Rows[rowIndex]["ApproverCount"]) + "</b></span></a></li>");
                }
                else
                {
                    // Throws away the li opening and the href that are already in the builder, so
                    // the caller receives an empty string rather than a half-built element.
                    strBuilder.Clear();
                }

                // The ref parameter is written only when this call hid an item. Example: a caller
                // passing 2 for a hidden module gets 3 back; otherwise it keeps 2.
                if (tempExcludeCnt != intExcludeModuleCount)
                {
                    intExcludeModuleCount = tempExcludeCnt;
                }
            }
        }

        // The employee's own view. It has the same structure as the approver block but builds
        // links to the requester-side pages.
        if (forApprover == false)
        {
            // Same rule as the approver block, applied to EmpCount: the parsed value must be above
            // zero. Here the Val result goes through a string before Convert.ToInt32, so "2"
            // becomes 2.0, then "2", then 2, and an item is built.
            if (Convert.ToInt32(Convert.ToString(Conversion.Val(dt.Rows[rowIndex]["EmpCount"]))) > 0)
            {
                strBuilder.Append(" <li class=");

                if (RowTotalCount == 1)
                {
                    strBuilder.Append("'col-xs-12'");
                }
                else
                {
                    strBuilder.Append("'col-xs-6'");
                }
                // topBarPendingListSelf sets these items apart from the approver ones built above.
                strBuilder.Append(" ><a class='dropdown-item topBarPendingListSelf' href='");

                // The case set differs from the approver switch: "pmsself", "mobile swipe" and
                // "api swipe" are missing and fall to default, while "training invitation" and
                // "survey" appear only here.
                switch (Convert.ToString(dt.Rows[rowIndex]["WorkModule_Name"]).ToLower())
                {
                    // As above, the href and the Contains argument must stay identical. This self
                    // entry uses key 143 rather than the approver key 144.
                    case "leave application":
                        strBuilder.Append("Leave/LeaveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[143]);

                        if (!AvailMenuLst.Contains("Leave/LeaveList.aspx?mnusr=menu__" + DictOrderNoOfMenu[143]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // A different page from the approver's ODApproveList, with the same encoded
                    // odtype, under key 207.
                    case "od application":
                        strBuilder.Append("Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[207]);

                        if (!AvailMenuLst.Contains("Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[207]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Same page as "od application" with the CO+ odtype and key 359.
                    case "co+ application":
                        strBuilder.Append("Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[359]);

                        if (!AvailMenuLst.Contains("Leave/OutdoorDutyList.aspx?odtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[359]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Cancellations here open a separate list. The encoded reqtype (LEAVE, OD or
                    // CO+) and the keys 232, 363 and 364 set the three cancellation cases apart.
                    case "leave cancellation":
                        strBuilder.Append("Leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("LEAVE") + "&mnusr=menu__" + DictOrderNoOfMenu[232]);

                        if (!AvailMenuLst.Contains("Leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("LEAVE") + "&mnusr=menu__" + DictOrderNoOfMenu[232]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // This path begins with lowercase "leave/", and the check uses the same
                    // casing. Because the comparison is case-sensitive, AvailMenuLst must hold it
                    // with that exact casing.
                    case "od cancellation":
                        strBuilder.Append("leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[363]);

                        if (!AvailMenuLst.Contains("leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("OD") + "&mnusr=menu__" + DictOrderNoOfMenu[363]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "co+ cancellation":
                        strBuilder.Append("Leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[364]);

                        if (!AvailMenuLst.Contains("Leave/LeaveCancelList.aspx?reqtype=" + General.EncodeData("CO+") + "&mnusr=menu__" + DictOrderNoOfMenu[364]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "reimbursement":
                        strBuilder.Append("Reim/ReimVouchList.aspx?mnusr=menu__" + DictOrderNoOfMenu[181]);

                        if (!AvailMenuLst.Contains("Reim/ReimVouchList.aspx?mnusr=menu__" + DictOrderNoOfMenu[181]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "exit route":
                        strBuilder.Append("MISHR/ExitReq.aspx?mnusr=menu__" + DictOrderNoOfMenu[198]);

                        if (!AvailMenuLst.Contains("MISHR/ExitReq.aspx?mnusr=menu__" + DictOrderNoOfMenu[198]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "expense":
                        strBuilder.Append("Expense/TEList.aspx?mnusr=menu__" + DictOrderNoOfMenu[156]);

                        if (!AvailMenuLst.Contains("Expense/TEList.aspx?mnusr=menu__" + DictOrderNoOfMenu[156]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Self "pms" builds exactly the URL that the approver "pmsself" case builds:
                    // reqfor "self" under key 154.
                    case "pms":
                        strBuilder.Append("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[154]);

                        if (!AvailMenuLst.Contains("PMS/Appraisal.aspx?reqfor=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[154]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "swipe request":
                        strBuilder.Append("Atten/SwipeRequestList.aspx?mnusr=menu__" + DictOrderNoOfMenu[227]);

                        if (!AvailMenuLst.Contains("Atten/SwipeRequestList.aspx?mnusr=menu__" + DictOrderNoOfMenu[227]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Unlike the approver block, this case always checks AvailMenuLst; ishr has no
                    // effect anywhere in the self block.
                    case "query mgmt":
                        strBuilder.Append("QueryToHRNew.aspx?req=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[201]);

                        if (!AvailMenuLst.Contains("QueryToHRNew.aspx?req=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[201]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "timesheet":
                        strBuilder.Append("Atten/TimeSheet/TSList.aspx?mnusr=menu__" + DictOrderNoOfMenu[272]);

                        if (!AvailMenuLst.Contains("Atten/TimeSheet/TSList.aspx?mnusr=menu__" + DictOrderNoOfMenu[272]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "traveldesk":
                        strBuilder.Append("TravelDesk/TRList.aspx?mnusr=menu__" + DictOrderNoOfMenu[279]);

                        if (!AvailMenuLst.Contains("TravelDesk/TRList.aspx?mnusr=menu__" + DictOrderNoOfMenu[279]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // The same sixteen request-desk names map to the request list under key 288.
                    case "requestdesk":
                    case "requestdesk_0001":
                    case "requestdesk_0002":
                    case "requestdesk_0003":
                    case "requestdesk_0004":
                    case "requestdesk_0005":
                    case "requestdesk_0006":
                    case "requestdesk_0007":
                    case "requestdesk_0008":
                    case "requestdesk_0009":
                    case "requestdesk_0010":
                    case "requestdesk_0011":
                    case "requestdesk_0012":
                    case "requestdesk_0013":
                    case "requestdesk_0014":
                    case "requestdesk_0015":
                        strBuilder.Append("QryDesk/QueryRequestList.aspx?mnusr=menu__" + DictOrderNoOfMenu[288]);

                        if (!AvailMenuLst.Contains("QryDesk/QueryRequestList.aspx?mnusr=menu__" + DictOrderNoOfMenu[288]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "training":
                        strBuilder.Append("Training/TrainingReqList.aspx?mnusr=menu__" + DictOrderNoOfMenu[299]);

                        if (!AvailMenuLst.Contains("Training/TrainingReqList.aspx?mnusr=menu__" + DictOrderNoOfMenu[299]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Exists only in this block. In the approver block this module name would fall
                    // to default.
                    case "training invitation":
                        strBuilder.Append("Training/EmpTrainingList.aspx?mnusr=menu__" + DictOrderNoOfMenu[148]);

                        if (!AvailMenuLst.Contains("Training/EmpTrainingList.aspx?mnusr=menu__" + DictOrderNoOfMenu[148]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // No encoded parameter here, so the URL is just the page plus mnusr, under key
                    // 352.
                    case "appraisal target":
                        strBuilder.Append("PMS/AppraisalTarget.aspx?mnusr=menu__" + DictOrderNoOfMenu[352]);

                        if (!AvailMenuLst.Contains("PMS/AppraisalTarget.aspx?mnusr=menu__" + DictOrderNoOfMenu[352]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "recruitment":
                        strBuilder.Append("Recr/vacancyMast.aspx?pg=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[261]);

                        if (!AvailMenuLst.Contains("Recr/vacancyMast.aspx?pg=" + General.EncodeData("self") + "&mnusr=menu__" + DictOrderNoOfMenu[261]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Same key 448 as the approver case; only the encoded req value EMP differs.
                    case "flexibasket":
                        strBuilder.Append("Reim/FlexiBasketList.aspx?req=" + General.EncodeData("EMP") + "&mnusr=menu__" + DictOrderNoOfMenu[448]);

                        if (!AvailMenuLst.Contains("Reim/FlexiBasketList.aspx?req=" + General.EncodeData("EMP") + "&mnusr=menu__" + DictOrderNoOfMenu[448]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    case "shift change request":
                        strBuilder.Append("Atten/ShiftChangeRequest.aspx?reqfr=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[481]);

                        if (!AvailMenuLst.Contains("Atten/ShiftChangeRequest.aspx?reqfr=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[481]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    case "confirmation request":
                        strBuilder.Append("ConfirmationReq.aspx?reqFr=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[485]);


                        if (!AvailMenuLst.Contains("ConfirmationReq.aspx?reqFr=" + General.EncodeData("emp") + "&mnusr=menu__" + DictOrderNoOfMenu[485]))
                        {

                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // userType is the encoded "User" under key 488.
                    case "loan adjustment":
                        strBuilder.Append("Training/LoanAdjustment.aspx?userType=" + General.EncodeData("User") + "&mnusr=menu__" + DictOrderNoOfMenu[488]);


                        if (!AvailMenuLst.Contains("Training/LoanAdjustment.aspx?userType=" + General.EncodeData("User") + "&mnusr=menu__" + DictOrderNoOfMenu[488]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Same parameter order as the approver version, with "User" and key 471.
                    case "leave encashment":
                        strBuilder.Append("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("User") + "&Type=" + General.EncodeData("Encashment") + "&mnusr=menu__" + DictOrderNoOfMenu[471]);


                        if (!AvailMenuLst.Contains("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("User") + "&Type=" + General.EncodeData("Encashment") + "&mnusr=menu__" + DictOrderNoOfMenu[471]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Shares the "exit route" self target and key 198, so both names show or hide
                    // together.
                    case "exit clearance":
                        strBuilder.Append("MISHR/ExitReq.aspx?mnusr=menu__" + DictOrderNoOfMenu[198]);

                        if (!AvailMenuLst.Contains("MISHR/ExitReq.aspx?mnusr=menu__" + DictOrderNoOfMenu[198]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // Employee overtime entry page under key 561.
                    case "otapproval":
                        strBuilder.Append("Atten/OTApr/OtEntryEmp.aspx?mnusr=menu__" + DictOrderNoOfMenu[561]);

                        if (!AvailMenuLst.Contains("Atten/OTApr/OtEntryEmp.aspx?mnusr=menu__" + DictOrderNoOfMenu[561]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    // CallFor is the encoded "emp" and Mode the encoded "Entry" under key 589. All
                    // four parameters must appear in this order in AvailMenuLst.
                    case "leave adjustment":
                        strBuilder.Append("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("User") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("emp") + "&Mode=" + General.EncodeData("Entry") + "&mnusr=menu__" + DictOrderNoOfMenu[589]);


                        if (!AvailMenuLst.Contains("Leave/LeaveAdjustment.aspx?userType=" + General.EncodeData("User") + "&Type=" + General.EncodeData("Adjustment") + "&CallFor=" + General.EncodeData("emp") + "&Mode=" + General.EncodeData("Entry") + "&mnusr=menu__" + DictOrderNoOfMenu[589]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;

                    case "lumpsum conveyance_lb":
                        strBuilder.Append("Cust/Conveyance_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[672]);

                        if (!AvailMenuLst.Contains("Cust/Conveyance_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[672]))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // This case has no AvailMenuLst check, so whenever EmpCount is above zero the
                    // item is rendered and the counter is never changed. Key 675 must still be
                    // present, or the indexer throws.
                    case "compensatory off_lb":
                        strBuilder.Append("Cust/CompensatoryTrans_LU.aspx?mnusr=menu__" + DictOrderNoOfMenu[675]);
                        break;
                    // Self-only case. Like "short time off", it gets the order number through
                    // General.getMenuOrderId(505, ...) instead of the indexer, and the check
                    // repeats that call.
                    case "survey":
                        strBuilder.Append("QAS/Surveyfrm.aspx?mnusr=menu__" + General.getMenuOrderId(505, DictOrderNoOfMenu));

                        if (!AvailMenuLst.Contains("QAS/Surveyfrm.aspx?mnusr=menu__" + General.getMenuOrderId(505, DictOrderNoOfMenu)))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Same two-step build as the approver case but with CallFrom set to the
                    // encoded "Emp" and order id 809.
                    case "short time off":
                        strBuilder.Append("ShortLeave/ShortLeaveApp.aspx?CallFrom=" + General.EncodeData("Emp"));
                        strBuilder.Append("&mnusr=menu__" + General.getMenuOrderId(809, DictOrderNoOfMenu));

                        if (!AvailMenuLst.Contains("ShortLeave/ShortLeaveApp.aspx?CallFrom=" + General.EncodeData("Emp") + "&mnusr=menu__" + General.getMenuOrderId(809, DictOrderNoOfMenu)))
                        {
                            isMenuAvailable = false;
                            tempExcludeCnt = tempExcludeCnt + 1;
                        }
                        break;
                    // Unknown names link to Start_New.aspx and are always rendered, as in the
                    // approver block.
                    default:
                        strBuilder.Append("Start_New.aspx");
                        break;
                }

                // Uses the fa-edit icon and shows the raw EmpCount text in the badge. Note the
                // space before the closing li, which the approver markup lacks.
                if (isMenuAvailable == true)
                {
                    strBuilder.Append("' target='_self'><i class='far fa-edit'></i>" + ModuleName + "<span class='badge-num'><b>" + Convert.ToString(dt.Rows[rowIndex]["EmpCount"]) + "</b></span></a> </li>");
                }
                else
                {
                    // Drops the partial li so a hidden module returns an empty string.
                    strBuilder.Clear();
                }

                // Same write-back rule as the approver block: the ref counter changes only when
                // this call hid an item.
                if (tempExcludeCnt != intExcludeModuleCount)
                {
                    intExcludeModuleCount = tempExcludeCnt;
                }
            }
        }
        // An empty string means either that the relevant count was not above zero or that the
        // target URL was missing from AvailMenuLst. Only the second of these raises
        // intExcludeModuleCount.
        return strBuilder.ToString();
    }
}
