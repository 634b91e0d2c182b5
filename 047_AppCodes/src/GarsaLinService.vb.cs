/*
 * Builds HTML fragments for a home page served by a session-enabled web service: pending-request
 * counts per work module, today's meal menu, and the grid of dashboard panels.
 * GetPendingLink_Count turns one row of a counts table into either a link or a plain zero. It maps
 * the row's module name to a page and query string, with the menu value taken from a dictionary
 * the caller supplies. MealOftheDay and HomePageInitOld load data through component objects, then
 * append markup to the sb1 StringBuilder member. Each of those two methods replaces sb1 before use
 * and returns its text, so nothing from a previous call is carried into the result.
 */
using HRUserSetup;
using Microsoft.VisualBasic;
using BridaFen;
using System;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Data;

public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Renders the count for row rowIndex of dt as HTML. Exactly one of the two blocks below runs.
    /// When forApprover is true it reads ApproverCount and links to approval pages; when false it
    /// reads EmpCount and links to the employee's own request pages. A positive count becomes a
    /// link whose target is chosen by WorkModule_Name; any other count becomes a bare zero span.
    /// rowIndex must be a valid row of dt.
    /// </summary>
    private string GetPendingLink_Count(int rowIndex, System.Collections.Generic.Dictionary<int, int> DictOrderNoOfMenu, DataTable dt, bool forApprover)
    {
        System.Text.StringBuilder sbSubmain = new System.Text.StringBuilder();

        if (forApprover)
        {
            // The cell is turned into text and then read with Conversion.Val, so DBNull, empty
            // text or text with no leading number all read as 0 and fall to the plain zero span.
            // Val gives a double that Convert.ToInt32 rounds, so 0.4 also counts as 0. Example: a
            // cell holding 3 passes the test and produces a link showing 3.
            if (Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[rowIndex]["ApproverCount"])))>0)
            {
                // The href value is opened here and closed with the target attribute after the
                // switch. Each case therefore appends only a path and query string, with no quotes
                // of its own.
                sbSubmain.Append("<a href='");
                // Matching uses the lower-cased module name, so stored casing does not matter, and
                // an unlisted or empty name goes to the default case. Each listed case reads one
                // fixed key from DictOrderNoOfMenu. The dictionary indexer throws
                // KeyNotFoundException when that key is absent, so the caller's dictionary must
                // hold the key of every module that can appear in dt.
                switch (Convert.ToString(dt.Rows[rowIndex]["WorkModule_Name"]).ToLower())
                {
                    case "leave application":
                        {
                            // Example: if DictOrderNoOfMenu[144] holds 12, the href becomes
                            // Leave/ApproveList.aspx?mnusr=menu__12.
                            sbSubmain.Append("Leave/ApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[144]);
                            break;
                        }

                    case "od application":
                        {
                            // OD and CO+ approvals open the same page and differ only in the
                            // odtype value, which is passed through General.EncodeData before it
                            // is appended, and in the menu key.
                            sbSubmain.Append("Leave/ODApproveList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("OD"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[208]);
                            break;
                        }

                    case "co+ application":
                        {
                            sbSubmain.Append("Leave/ODApproveList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("CO+"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[360]);
                            break;
                        }

                    case "leave cancellation":
                        {
                            // Leave cancellations use the same page and menu key as leave
                            // applications, so the two links are identical.
                            sbSubmain.Append("Leave/ApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[144]);
                            break;
                        }

                    case "od cancellation":
                        {
                            // OD and CO+ cancellations repeat the href of their matching
                            // application cases.
                            sbSubmain.Append("Leave/ODApproveList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("OD"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[208]);
                            break;
                        }

                    case "co+ cancellation":
                        {
                            sbSubmain.Append("Leave/ODApproveList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("CO+"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[360]);
                            break;
                        }

                    case "reimbursement":
                        {
                            sbSubmain.Append("Reim/ReimVoucherAdminList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[182]);
                            break;
                        }

                    case "exit route":
                        {
                            sbSubmain.Append("MISHR/ResignRequestAdminList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[199]);
                            break;
                        }

                    case "expense":
                        {
                            sbSubmain.Append("Expense/TEApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[166]);
                            break;
                        }

                    case "pms":
                        {
                            // pms and pmsself both open Appraisal.aspx; only the encoded reqfor
                            // value and the menu key differ.
                            sbSubmain.Append("PMS/Appraisal.aspx?reqfor=");
                            sbSubmain.Append(General.EncodeData("head"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[220]);
                            break;
                        }

                    case "pmsself":
                        {
                            sbSubmain.Append("PMS/Appraisal.aspx?reqfor=");
                            sbSubmain.Append(General.EncodeData("self"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[154]);
                            break;
                        }

                    case "swipe request":
                        {
                            sbSubmain.Append("Atten/SwipeApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[228]);
                            break;
                        }

                    case "query mgmt":
                        {
                            // The approver link passes admin in req, while the employee-side case
                            // passes emp to the same page.
                            sbSubmain.Append("QueryToHRNew.aspx?req=");
                            sbSubmain.Append(General.EncodeData("admin"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[202]);
                            break;
                        }

                    case "timesheet":
                        {
                            sbSubmain.Append("Atten/TimeSheet/TSApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[273]);
                            break;
                        }

                    case "traveldesk":
                        {
                            sbSubmain.Append("TravelDesk/TRApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[280]);
                            break;
                        }

                    // All sixteen requestdesk names share one page and one menu key. A further
                    // numbered variant would need to be listed here, or it would fall to the
                    // default page.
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
                        {
                            sbSubmain.Append("QryDesk/QueryApproveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[289]);
                            break;
                        }

                    case "training":
                        {
                            sbSubmain.Append("Training/TrainingAdminList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[300]);
                            break;
                        }

                    case "appraisal target":
                        {
                            sbSubmain.Append("PMS/AppraisalTarget.aspx?req=");
                            sbSubmain.Append(General.EncodeData("appr"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[353]);
                            break;
                        }

                    case "recruitment":
                        {
                            // Recruitment uses vacancyMast.aspx with pg set to appr here and to
                            // self on the employee side, each with its own menu key.
                            sbSubmain.Append("Recr/vacancyMast.aspx?pg=");
                            sbSubmain.Append(General.EncodeData("appr"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[347]);
                            break;
                        }

                    case "flexibasket":
                        {
                            sbSubmain.Append("Reim/FlexiBasketList.aspx?req=");
                            sbSubmain.Append(General.EncodeData("APPR"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[449]);
                            break;
                        }

                    // The shift change page tells approver and employee apart by the encoded reqfr
                    // value: hod here, emp on the employee side.
                    case "shift change request":
                        {
                            sbSubmain.Append("Atten/ShiftChangeRequest.aspx?reqfr=");
                            sbSubmain.Append(General.EncodeData("hod"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[482]);
                            break;
                        }

                    case "confirmation request":
                        {
                            sbSubmain.Append("ConfirmationReq.aspx?reqFr=");
                            sbSubmain.Append(General.EncodeData("approver"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[486]);
                            break;
                        }

                    case "loan adjustment":
                        {
                            // Loan adjustment and leave encashment pass Admin as userType here and
                            // User on the employee side.
                            sbSubmain.Append("Training/LoanAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("Admin"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[489]);
                            break;
                        }

                    case "leave encashment":
                        {
                            sbSubmain.Append("Leave/LeaveAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("Admin"));
                            sbSubmain.Append("&Type=");
                            sbSubmain.Append(General.EncodeData("Encashment"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[472]);
                            break;
                        }

                    case "otapproval":
                        {
                            // The overtime approver link opens OTEntry.aspx with an encoded
                            // OTApproval value. The employee side opens a different page without
                            // that parameter.
                            sbSubmain.Append("Atten/OTApr/OTEntry.aspx?OTApproval=");
                            sbSubmain.Append(General.EncodeData("otapprover"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[342]);
                            break;
                        }

                    case "exit clearance":
                        {
                            // Exit clearance builds the same href as exit route, with the same
                            // page and menu key 199.
                            sbSubmain.Append("MISHR/ResignRequestAdminList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[199]);
                            break;
                        }

                    case "leave adjustment":
                        {
                            // Four encoded values are appended in order: userType, Type, CallFor
                            // and Mode. The employee-side case uses the same parameter names with
                            // User, Adjustment, emp and Entry.
                            sbSubmain.Append("Leave/LeaveAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("Admin"));
                            sbSubmain.Append("&Type=");
                            sbSubmain.Append(General.EncodeData("Adjustment"));
                            sbSubmain.Append("&CallFor=");
                            sbSubmain.Append(General.EncodeData("hod"));
                            sbSubmain.Append("&Mode=");
                            sbSubmain.Append(General.EncodeData("Approve"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[591]);
                            break;
                        }

                    case "lumpsum conveyance_lb":
                        {
                            // The _lb module names point to pages under Cust with their own menu
                            // keys.
                            sbSubmain.Append("Cust/ConveyanceAprList_LU.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[681]);
                            break;
                        }

                    case "compensatory off_lb":
                        {
                            sbSubmain.Append("Cust/ApproveCompensatoryList_LU.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[676]);
                            break;
                        }

                    case "mobile swipe":
                        {
                            // Mobile swipe and API swipe build identical hrefs.
                            sbSubmain.Append("atten/MobileIOApproval.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[681]);
                            break;
                        }

                    case "api swipe":
                        {
                            sbSubmain.Append("atten/MobileIOApproval.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[681]);
                            break;
                        }

                    default:
                        {
                            // Start_New.aspx carries no menu parameter, so this case needs no
                            // dictionary key and cannot fail on lookup.
                            sbSubmain.Append("Start_New.aspx");
                            break;
                        }
                }

                // The visible number is the raw cell value rather than the parsed integer. A cell
                // stored as text such as 03 therefore displays as 03, even though Val read it as
                // 3.
                sbSubmain.Append("' target='_self'>");
                sbSubmain.Append("<span>");
                sbSubmain.Append((dt.Rows[rowIndex]["ApproverCount"]));
                sbSubmain.Append("</span>");
                sbSubmain.Append("</a>");
            }
            else
            {
                // Zero, negative and unreadable counts render as a plain 0 with no link, so no
                // page is offered when nothing is pending.
                sbSubmain.Append("<span>");
                sbSubmain.Append("0");
                sbSubmain.Append("</span>");
            }
        }

        // Mirrors the approver block using EmpCount and employee-facing pages. This side has no
        // pmsself, mobile swipe or api swipe cases, so those module names reach the default page
        // here.
        if (!forApprover)
        {
            // Here Conversion.Val receives the cell object itself, and its double is formatted
            // back to text for Convert.ToInt32 to parse. Example: a cell holding 2 gives the text
            // 2, which parses to 2 and passes the test.
            if (Convert.ToInt32(Convert.ToString(Conversion.Val(dt.Rows[rowIndex]["EmpCount"])))>0)
            {
                sbSubmain.Append("<a href='");
                switch (Convert.ToString(dt.Rows[rowIndex]["WorkModule_Name"]).ToLower())
                {
                    case "leave application":
                        {
                            sbSubmain.Append("Leave/LeaveList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[143]);
                            break;
                        }

                    case "od application":
                        {
                            sbSubmain.Append("Leave/OutdoorDutyList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("OD"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[207]);
                            break;
                        }

                    case "co+ application":
                        {
                            sbSubmain.Append("Leave/OutdoorDutyList.aspx?odtype=");
                            sbSubmain.Append(General.EncodeData("CO+"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[359]);
                            break;
                        }

                    case "leave cancellation":
                        {
                            // Each cancellation type opens LeaveCancelList.aspx with its own
                            // encoded reqtype value and menu key. The approver side, by contrast,
                            // reuses the application pages.
                            sbSubmain.Append("Leave/LeaveCancelList.aspx?reqtype=");
                            sbSubmain.Append(General.EncodeData("LEAVE"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[232]);
                            break;
                        }

                    case "od cancellation":
                        {
                            sbSubmain.Append("leave/LeaveCancelList.aspx?reqtype=");
                            sbSubmain.Append(General.EncodeData("OD"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[363]);
                            break;
                        }

                    case "co+ cancellation":
                        {
                            sbSubmain.Append("Leave/LeaveCancelList.aspx?reqtype=");
                            sbSubmain.Append(General.EncodeData("CO+"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[364]);
                            break;
                        }

                    case "reimbursement":
                        {
                            sbSubmain.Append("Reim/ReimVouchList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[181]);
                            break;
                        }

                    case "exit route":
                        {
                            sbSubmain.Append("MISHR/ExitReq.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[198]);
                            break;
                        }

                    case "expense":
                        {
                            sbSubmain.Append("Expense/TEList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[156]);
                            break;
                        }

                    case "pms":
                        {
                            // For an employee, pms opens the self appraisal with the same reqfor
                            // value and menu key 154 that the approver-side pmsself case uses.
                            sbSubmain.Append("PMS/Appraisal.aspx?reqfor=");
                            sbSubmain.Append(General.EncodeData("self"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[154]);
                            break;
                        }

                    case "swipe request":
                        {
                            sbSubmain.Append("Atten/SwipeRequestList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[227]);
                            break;
                        }

                    case "query mgmt":
                        {
                            sbSubmain.Append("QueryToHRNew.aspx?req=");
                            sbSubmain.Append(General.EncodeData("emp"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[201]);
                            break;
                        }

                    case "timesheet":
                        {
                            sbSubmain.Append("Atten/TimeSheet/TSList.aspx?mnusr=menu__");

                            sbSubmain.Append(DictOrderNoOfMenu[272]);
                            break;
                        }

                    case "traveldesk":
                        {
                            sbSubmain.Append("TravelDesk/TRList.aspx?mnusr=menu__");

                            sbSubmain.Append(DictOrderNoOfMenu[279]);
                            break;
                        }

                    // The same sixteen requestdesk names as on the approver side, mapped to the
                    // request list page and menu key 288.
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
                        {
                            sbSubmain.Append("QryDesk/QueryRequestList.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[288]);
                            break;
                        }

                    case "training":
                        {
                            sbSubmain.Append("Training/TrainingReqList.aspx?mnusr=menu__");

                            sbSubmain.Append(DictOrderNoOfMenu[299]);
                            break;
                        }

                    case "appraisal target":
                        {
                            // Unlike the approver case, this link carries no req parameter.
                            sbSubmain.Append("PMS/AppraisalTarget.aspx?mnusr=menu__");

                            sbSubmain.Append(DictOrderNoOfMenu[352]);
                            break;
                        }

                    case "recruitment":
                        {
                            sbSubmain.Append("Recr/vacancyMast.aspx?pg=");
                            sbSubmain.Append(General.EncodeData("self"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[261]);
                            break;
                        }

                    case "flexibasket":
                        {
                            sbSubmain.Append("Reim/FlexiBasketList.aspx?req=");
                            sbSubmain.Append(General.EncodeData("EMP"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[448]);
                            break;
                        }

                    case "shift change request":
                        {
                            sbSubmain.Append("Atten/ShiftChangeRequest.aspx?reqfr=");
                            sbSubmain.Append(General.EncodeData("emp"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[481]);
                            break;
                        }

                    case "confirmation request":
                        {
                            sbSubmain.Append("ConfirmationReq.aspx?reqFr=");
                            sbSubmain.Append(General.EncodeData("emp"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[485]);
                            break;
                        }

                    case "loan adjustment":
                        {
                            sbSubmain.Append("Training/LoanAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("User"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[488]);
                            break;
                        }

                    case "leave encashment":
                        {
                            sbSubmain.Append("Leave/LeaveAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("User"));
                            sbSubmain.Append("&Type=");
                            sbSubmain.Append(General.EncodeData("Encashment"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[471]);
                            break;
                        }

                    case "exit clearance":
                        {
                            // Exit clearance again reuses the exit route href, here the employee
                            // page with key 198.
                            sbSubmain.Append("MISHR/ExitReq.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[198]);
                            break;
                        }

                    case "otapproval":
                        {
                            sbSubmain.Append("Atten/OTApr/OtEntryEmp.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[561]);
                            break;
                        }

                    case "leave adjustment":
                        {
                            // The leave adjustment link follows the same parameter order as on the
                            // approver side, with employee values.
                            sbSubmain.Append("Leave/LeaveAdjustment.aspx?userType=");
                            sbSubmain.Append(General.EncodeData("User"));
                            sbSubmain.Append("&Type=");
                            sbSubmain.Append(General.EncodeData("Adjustment"));
                            sbSubmain.Append("&CallFor=");
                            sbSubmain.Append(General.EncodeData("emp"));
                            sbSubmain.Append("&Mode=");
                            sbSubmain.Append(General.EncodeData("Entry"));
                            sbSubmain.Append("&mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[589]);
                            break;
                        }

                    case "lumpsum conveyance_lb":
                        {
                            sbSubmain.Append("Cust/Conveyance_LU.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[672]);
                            break;
                        }

                    case "compensatory off_lb":
                        {
                            sbSubmain.Append("Cust/CompensatoryTrans_LU.aspx?mnusr=menu__");
                            sbSubmain.Append(DictOrderNoOfMenu[675]);
                            break;
                        }

                    default:
                        {
                            // Unlisted module names send the employee to Start_New.aspx without a
                            // menu parameter.
                            sbSubmain.Append("Start_New.aspx");
                            break;
                        }
                }

                // Closes the link the same way as the approver block, showing the raw EmpCount
                // value.
                sbSubmain.Append("' target='_self'>");
                sbSubmain.Append("<span>");
                sbSubmain.Append((dt.Rows[rowIndex]["EmpCount"]));
                sbSubmain.Append("</span>");
                sbSubmain.Append("</a>");
            }
            else
            {
                sbSubmain.Append("<span>");
                sbSubmain.Append("0");
                sbSubmain.Append("</span>");
            }
        }

        // The result is always one fragment: either a single link wrapping a span, or a single
        // zero span.
        return sbSubmain.ToString();
    }

    /// <summary>
    /// Returns today's meal menu for the current employee as an HTML table. It fetches the data
    /// with MealToday, then filters the first result table by MealType. It writes Breakfast, Lunch
    /// and Dinner sections in that fixed order, each with a header row, one row per MealDesc and a
    /// blank spacer row. A null DataSet or an empty first table yields an empty string. Rows with
    /// any other MealType are never shown.
    /// </summary>
    [System.Web.Services.WebMethod(EnableSession = true)]
    public string MealOftheDay()
    {
        DataSet ds = null;
        DataView dv = new DataView();
        int i = 0;
        // sb1 and objComp are class members, not locals. Both are replaced here so each call
        // starts with a fresh builder and component.
        sb1 = new System.Text.StringBuilder();
        objComp = new HomePageComp();

        // DateAndTime.Now.Date drops the time of day, so the lookup covers the whole current date
        // for the employee returned by General.GetCurrentEmp.
        ds = objComp.MealToday(DateAndTime.Now.Date, General.GetCurrentEmp());
        sb1.Append("");
        if (ds != null)
        {
            // Only the first table is read. The table tag is written whenever that table has rows,
            // so rows that match none of B, L or D give an empty table element rather than an
            // empty string.
            if (ds.Tables[0].Rows.Count > 0)
            {
                sb1.Append(" <table id='Meal' style='width: 100%'> ");

                dv.Table = ds.Tables[0];
                // The same DataView is re-filtered for each meal type in turn. Each filter counts
                // only that type's rows in the view.
                dv.RowFilter = "MealType='B'";
                // A section is written only when its filter matches at least one row. For example,
                // a day with only L rows shows just the Lunch header and its items.
                if (dv.Count > 0)
                {
                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top; color: #000000; background-color: #E6E3DB;' ><b>BreakFast</b></td> ");
                    sb1.Append(" </tr> ");

                    // Items appear in the view's order, since no Sort is set on the DataView.
                    for (i = 0; i < dv.Count; i++)
                    {
                        sb1.Append(" <tr> ");
                        sb1.Append(" <td style='text-align: Left; vertical-align:top;height: 16px;'> ");
                        sb1.Append(dv[i]["MealDesc"]);
                        sb1.Append(" </td > ");
                        sb1.Append(" </tr> ");
                    }

                    // Blank spacer row separating this section from the next.
                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top;' ><b>&nbsp;</b></td> ");
                    sb1.Append(" </tr> ");
                }

                dv.Table = ds.Tables[0];
                // Changing RowFilter re-evaluates the view against the same table, so dv.Count now
                // counts lunch rows.
                dv.RowFilter = "MealType='L'";
                if (dv.Count > 0)
                {
                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top; color: #000000; background-color: #E6E3DB;' ><b>Lunch</b></td> ");
                    sb1.Append(" </td> ");
                    sb1.Append(" </tr> ");

                    for (i = 0; i < dv.Count; i++)
                    {
                        sb1.Append(" <tr> ");
                        sb1.Append(" <td style='text-align: Left; vertical-align:top;height: 26px;'> ");
                        sb1.Append(dv[i]["MealDesc"]);
                        sb1.Append(" </td > ");
                        sb1.Append(" </tr> ");
                    }

                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top;' ><b>&nbsp;</b></td> ");
                    sb1.Append(" </tr> ");
                }

                dv.Table = ds.Tables[0];
                // Dinner is written last, after breakfast and lunch, whatever the row order in the
                // table.
                dv.RowFilter = "MealType='D'";
                if (dv.Count > 0)
                {
                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top; color: #000000; background-color: #E6E3DB;' ><b>Dinner</b></td> ");
                    sb1.Append(" </tr> ");

                    for (i = 0; i < dv.Count; i++)
                    {
                        sb1.Append(" <tr> ");
                        sb1.Append(" <td style='text-align: Left; vertical-align:top;height: 16px;'> ");
                        sb1.Append(dv[i]["MealDesc"]);
                        sb1.Append(" </td > ");
                        sb1.Append(" </tr> ");
                    }

                    sb1.Append(" <tr> ");
                    sb1.Append(" <td style='height: 20px; text-align: Left; vertical-align:top;' ><b>&nbsp;</b></td> ");
                    sb1.Append(" </tr> ");
                }

                // Closes the table opened above; reached only when the first table has rows.
                sb1.Append(" </table> ");
            }
        }

        return sb1.ToString();
    }

    /// <summary>
    /// Builds the home page layout grid from the rows returned by HomePageNewSetup, one row per
    /// panel, read in table order. Panels are grouped into HTML table rows by RowPos: a new row
    /// id=rowN opens whenever RowPos differs from the previous emitted panel's. Each panel becomes
    /// a cell with a title bar, nested scrollbar divs and a viewport holding only a loader image,
    /// with every id built from divid. JobOpening panels are left out when objEssData.Recruitments
    /// is false.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string HomePageInitOld()
    {
        DataSet ds = null;
        DataView dv = new DataView();
        DataView dv1 = new DataView();
        int i = 0;
        // rowPosition holds the RowPos of the table row currently open. The loop compares each
        // panel against it to choose between opening a new row and adding a cell to the open one.
        int rowPosition = 0;
        int j = 0;

        // sb1 and objWebsetup are class members that are replaced on each call, so the builder
        // starts empty.
        sb1 = new System.Text.StringBuilder();
        double totDivWidth = 0d;
        objWebsetup = new WebSetUp();

        // When the DataSet is null, no markup is written and the method returns an empty string.
        ds = objWebsetup.HomePageNewSetup();
        if (ds != null)
        {
            // dv has no filter or sort, so panels are emitted in the order of the first table's
            // rows.
            dv.Table = ds.Tables[0];

            dv1.Table = ds.Tables[0];
            dv1.RowFilter = "RowPos=1";
            dv1.RowStateFilter = DataViewRowState.CurrentRows;

            for (i = 0; i <= dv1.Count - 1; i++)
            {
                if (dv1[i]["DivWidth"] != System.DBNull.Value)
                    totDivWidth += Conversion.Val(Convert.ToString(dv1[i]["DivWidth"]));
            }

            // ValidateEssKey runs with the session's ModuleKey before the loop that reads
            // objEssData.Recruitments. Convert.ToString turns a missing session value into an
            // empty string rather than null.
            SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
            objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));

            dv1.RowFilter = "";
            dv1.RowStateFilter = DataViewRowState.CurrentRows;

            // Outer layout table; every emitted panel becomes one td inside it.
            sb1.Append("<table id='tabMain' border='0' cellpadding='2' cellspacing='0' style='width:100%' >");

            for (i = 0; i <= dv.Count - 1; i++)
            {
                // Skipped panels leave rowPosition unchanged, so the next panel is compared with
                // the row that was open before the skip.
                if (Convert.ToString(dv[i]["TopicName"])=="JobOpening" & objEssData.Recruitments==false)
                {
                    continue;
                }

                // Grouping follows changes in RowPos, not distinct values. If the rows list RowPos
                // 1, 2, 1, three table rows are emitted, so panels sharing a RowPos must be
                // adjacent to share a row.
                if (rowPosition != Convert.ToInt32(dv[i]["RowPos"]))        //New Row Different Style
                {
                    // Each new row after the first closes the previous one; the last row is closed
                    // after the loop.
                    if (i != 0)
                        sb1.Append("</tr>");
                    sb1.Append("<tr id=row");
                    sb1.Append(Convert.ToInt32(dv[i]["RowPos"]));
                    sb1.Append(">");
                    sb1.Append("<td  ");
                    // A RowSpan or ColSpan of 0 omits the attribute; any other value is written as
                    // is. Convert.ToInt32 throws on DBNull, so RowSpan, ColSpan, DivWidth,
                    // DivHeight and RowPos need values in every emitted row.
                    if (Convert.ToInt32(dv[i]["RowSpan"])!=0)
                    {
                        sb1.Append(" RowSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["RowSpan"]));
                    }
                    if (Convert.ToInt32(dv[i]["ColSpan"])!=0)
                    {
                        sb1.Append(" ColSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["ColSpan"]));
                    }
                    // Example: DivWidth 300 and DivHeight 200 give a 300px by 200px cell, a 180px
                    // content cell below the title, and a 280px wide overview div.
                    sb1.Append(" Style='width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]));
                    sb1.Append("px; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; text-align:left; vertical-align:top;'>");
                    sb1.Append(" <table id=itemTab");
                    // The ids itemTab, head, TDCont, dvscrollbar, scrollbar, dvtrack, dvthumb and
                    // b are all followed by divid, and the overview div uses divid alone. divid
                    // therefore has to differ between panels for these ids to stay distinct on the
                    // page.
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" border='0' cellpadding='0' cellspacing='0' style='width:100%;'>");
                    sb1.Append("<tr>");
                    // An empty or DBNull TitleBgColor keeps the SpineTDDash class styling.
                    // Otherwise the color is written into the inline style with !important so it
                    // takes precedence over the class.
                    if (Convert.ToString(dv[i]["TitleBgColor"])!="")
                    {
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;");
                        sb1.Append("background: ");
                        sb1.Append(Convert.ToString(dv[i]["TitleBgColor"]));
                        sb1.Append(" !important; ");
                        sb1.Append("' id=head");
                    }
                    else
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;' id=head");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" >");
                    sb1.Append(Convert.ToString(dv[i]["Topictitle"]));
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='UboxLine' style='text-align:center; vertical-align:middle; height:");
                    // The content cell is 20px shorter than the panel height.
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]) - 20);
                    sb1.Append("px;' id=TDCont");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    // The divs nest in a fixed order: dvscrollbar1, then dvscrollbar, dvtrack,
                    // dvthumb and an empty dvend, with the viewport and overview following.
                    sb1.Append("<div class='dvscrollbar1' id='dvscrollbar");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvscrollbar' id='scrollbar");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvtrack' id='dvtrack");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvthumb' id='dvthumb");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvend'>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("<div class='dvviewport' style='height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:96%;' >");
                    sb1.Append("<div class='dvoverview' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]) - 20);
                    sb1.Append("px' id=");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    // Each panel starts with only a loader image as its content. The image id is b
                    // followed by divid, inside the overview div whose id is divid.
                    sb1.Append("<img id=b");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" src='Images/ajax-loader.gif' width='32px' height='32px' />");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("</table>");
                    sb1.Append("</td>");
                    // Recording RowPos here makes the following panels with the same value take
                    // the else branch and join this row.
                    rowPosition = Convert.ToInt32(dv[i]["RowPos"]);
                }
                else      // Next column Same style
                {
                    // Builds the same cell markup as the new-row branch but without opening a tr;
                    // any change to the cell layout has to be made in both branches.
                    sb1.Append("<td");
                    if (Convert.ToInt32(dv[i]["RowSpan"])!=0)
                    {
                        sb1.Append(" RowSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["RowSpan"]));
                    }
                    if (Convert.ToInt32(dv[i]["ColSpan"])!=0)
                    {
                        sb1.Append(" ColSpan=");
                        sb1.Append(Convert.ToInt32(dv[i]["ColSpan"]));
                    }
                    sb1.Append(" Style='width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]));
                    sb1.Append("px; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; text-align:left; vertical-align:top;'>");
                    sb1.Append(" <table id=itemTab");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" border='0' cellpadding='0' cellspacing='0' style='width:100%;'>");
                    sb1.Append("<tr>");
                    if (Convert.ToString(dv[i]["TitleBgColor"])!="")
                    {
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;");
                        sb1.Append("background: ");
                        sb1.Append(Convert.ToString(dv[i]["TitleBgColor"]));
                        sb1.Append(" !important; ");
                        sb1.Append("' id=head");
                    }
                    else
                        sb1.Append("<td class='SpineTDDash'  style='color:white; height: 34px;' id=head");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" >");
                    sb1.Append(Convert.ToString(dv[i]["Topictitle"]));
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("<tr>");
                    sb1.Append("<td class='UboxLine' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]) - 20);
                    sb1.Append("px;' id=TDCont");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    sb1.Append("<div class='dvscrollbar1' id='dvscrollbar");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvscrollbar' id='scrollbar");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvtrack' id='dvtrack");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvthumb' id='dvthumb");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append("'>");
                    sb1.Append("<div class='dvend'>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("<div class='dvviewport' style='height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:96%;'> ");
                    sb1.Append("<div class='dvoverview' style='text-align:center; vertical-align:middle; height:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivHeight"]));
                    sb1.Append("px; width:");
                    sb1.Append(Convert.ToInt32(dv[i]["DivWidth"]) - 20);
                    sb1.Append("px' id=");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(">");
                    sb1.Append("<img id=b");
                    sb1.Append(Convert.ToString(dv[i]["divid"]));
                    sb1.Append(" src='Images/ajax-loader.gif' width='32px' height='32px' />");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</div>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                    sb1.Append("</table>");
                    sb1.Append("</td>");
                }
            }

            // The loop exits with i equal to dv.Count, so this closes the last open row.
            if (i == dv.Count)
                sb1.Append("</tr>");
            // Closes tabMain; the caller receives the whole grid as one string.
            sb1.Append("</table>");
        }
        return sb1.ToString();
    }
}
