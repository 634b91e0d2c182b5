/*
 * Answers chatbot questions about an employee's leave balances, absence and late-mark counts,
 * notice period, salary credit date and greetings, and returns each answer as a string that may
 * contain HTML. Each method builds its data objects from the session's "Provider" value, loads the
 * needed records and formats a reply. Exceptions are caught and turned into a fixed message, so
 * callers never see a thrown error. GetGoogleSearch first tries to match the text against the
 * stored question list and falls back to a configured message holding a Google search link.
 * SetChatLog and GetChatLog keep one chat-log string in session state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data;
using SpineCommon;
using SpineWorkFlow;
using HRUserSetup;
using DraroTro;
using BridaFen;
using SpineAttendance;
using System.Text;
using Newtonsoft.Json;
using HRLeave;

public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Resolves the caller's leave label to an internal leave code, computes this month's balances
    /// for all ten categories, and returns an HTML table when leaveType is "ALL" or a single
    /// sentence otherwise.
    /// </summary>
    public string GetLeaveBalance(int emp_code, string leaveType)
    {
        DailyAttendance oDailyAttendance;
        DataTable dt;
        string userLeaveType;
        PayslipUserSetUp oDb;
        WebSetUp oWMaster;
        EmpInfo oEmpInfo;
        EmpLeaveApp oELeave;

        //Leave Balance - Web
        string oPL_bal1;
        // These variable names do not follow the categories they hold: oSL_bal1 carries the CL
        // balance, oCM_bal1 the SL balance, oCH_bal1 the OL balance and oQ_bal1 the CO- balance.
        string oSL_bal1;
        string oCM_bal1;
        string oCH_bal1;
        string oQ_bal1;
        string oL1_bal1;
        string oL2_bal1;
        string oL3_bal1;
        string oL4_bal1;
        string oL5_bal1;
        StringBuilder stb;

        try
        {
            oDailyAttendance = new DailyAttendance(Convert.ToString(Session["Provider"]));
            // Attendance-type table with a display label column (UserAttenType) and an internal
            // code column (SpineType). It is used here to translate leaveType and again below to
            // label the table rows.
            dt = GlobalFunctions.getDataTable(oDailyAttendance.FillAttenType(true));
            userLeaveType = string.Empty;
            // Takes the SpineType of the first row whose UserAttenType equals leaveType exactly,
            // with case counting. When no row matches, the result is an empty string.
            userLeaveType = Convert.ToString((from x in dt.AsEnumerable()
                                              where x["UserAttenType"].ToString() == leaveType
                                              select Convert.ToString(x["SpineType"])).FirstOrDefault() ?? "");

            // With no mapping, the raw text is used as the code, so a caller can pass "PL"
            // directly. "ALL" also arrives here unchanged when the table has no such label.
            if (userLeaveType == string.Empty)
            {
                userLeaveType = leaveType;
            }

            oDb = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // Loads user settings, including the SLHalfMode value that is handed to the leave
            // calculator below.
            oDb.WebUserSetup();

            // Unlike the Convert.ToString calls around it, ToString here throws when the session
            // holds no provider, and the catch then returns the generic message.
            oWMaster = new WebSetUp(Session["Provider"].ToString());
            oEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            // Only the table reply needs the Web_* visibility flags. The employee's grade is
            // loaded, and that grade's leave settings are filled only when the grade is not blank.
            if (leaveType == "ALL")
            {
                oEmpInfo.CallFill_EmpInfo(emp_code);
                if (Convert.ToString(oEmpInfo.Grade ?? "").Trim() != string.Empty)
                {
                    oWMaster.FillLeaveSetting(oEmpInfo.Grade, false);
                }
            }
            oELeave = new EmpLeaveApp();
            oELeave.SLHalfMode = oDb.SLHalfMode;
            string input;
            // The current month as a yyyyMM integer: March of year Y becomes Y*100+3. The same
            // value is passed as both of the first two arguments to LeaveBalance.
            input = DateTime.Now.Date.ToString("yyyyMM");
            oSL_bal1 = "0";
            oPL_bal1 = "0";
            oCM_bal1 = "0";
            oCH_bal1 = "0";
            oQ_bal1 = "0";
            oL1_bal1 = "0";
            oL2_bal1 = "0";
            oL3_bal1 = "0";
            oL4_bal1 = "0";
            oL5_bal1 = "0";
            oELeave.LeaveBalance(Convert.ToInt32(input), Convert.ToInt32(input), emp_code, 0);
            // Val reads the leading number of a string and gives 0 for blank or non-numeric text.
            // Each balance is therefore the raw balance minus the encashment adjustment, for
            // example "5.5" minus "2" giving "3.5".
            oSL_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalCL) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjCL));
            oPL_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalPL) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjPL));
            oCM_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalSL) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjSL));
            oCH_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalOTH) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjOTH));
            oQ_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalCO) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjCO));
            oL1_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalL1) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjL1));
            oL2_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalL2) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjL2));
            oL3_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalL3) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjL3));
            oL4_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalL4) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjL4));
            oL5_bal1 = Convert.ToString(Microsoft.VisualBasic.Conversion.Val(oELeave.BalL5) - Microsoft.VisualBasic.Conversion.Val(oELeave.Ench_AdjL5));

            stb = new StringBuilder();
            if (leaveType == "ALL")
            {
                stb.Append("Your leave balance : <br/>");
                stb.Append("<table class=''>");
                stb.Append("<thead>");
                stb.Append("<tr>");
                stb.Append("<th>Leave</th>");
                stb.Append("<th>Balance</th>");
                stb.Append("</tr>");
                stb.Append("</thead>");
                stb.Append("<tbody>");
                // Each row appears only when its Web_* flag equals 1. Its label is the
                // UserAttenType whose SpineType is the row's code, and a missing row gives an
                // empty label because Convert.ToString of null is "".
                if (oWMaster.Web_CL == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "CL" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oSL_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_PL == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "PL" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oPL_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_SL == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "SL" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oCM_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_OL == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "OL" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oCH_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_CO == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    // The compensatory-off code carries a trailing hyphen, "CO-". It must match
                    // the table data and the switch case below.
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "CO-" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oQ_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_L1 == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "L1" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oL1_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_L2 == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "L2" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oL2_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_L3 == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "L3" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oL3_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_L4 == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "L4" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oL4_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }
                if (oWMaster.Web_L5 == 1)
                {
                    stb.Append("<tr>");
                    stb.Append("<td>");
                    stb.Append(Convert.ToString((from x in dt.AsEnumerable() where Convert.ToString(x["SpineType"]) == "L5" select x["UserAttenType"]).FirstOrDefault()));
                    stb.Append("</td>");
                    stb.Append("<td>");
                    stb.Append(oL5_bal1);
                    stb.Append("</td>");
                    stb.Append("</tr>");
                }

                stb.Append("</tbody>");
                stb.Append("</table>");
            }
            else
            {
                stb.Append("Your leave balance for ");
                // leaveType comes from the caller and is HTML-encoded before being echoed. The
                // balance strings are numeric and are appended as they are.
                stb.Append(HttpUtility.HtmlEncode(leaveType));
                stb.Append(" is ");
                // Chooses the balance by the resolved code. A code with no case adds nothing, so
                // the reply ends with " is ".
                switch (userLeaveType)
                {
                    case "PL":
                        stb.Append(oPL_bal1);
                        break;
                    case "CL":
                        stb.Append(oSL_bal1);
                        break;
                    case "OL":
                        stb.Append(oCH_bal1);
                        break;
                    case "SL":
                        stb.Append(oCM_bal1);
                        break;
                    case "CO-":
                        stb.Append(oQ_bal1);
                        break;
                    case "L1":
                        stb.Append(oL1_bal1);
                        break;
                    case "L2":
                        stb.Append(oL2_bal1);
                        break;
                    case "L3":
                        stb.Append(oL3_bal1);
                        break;
                    case "L4":
                        stb.Append(oL4_bal1);
                        break;
                    case "L5":
                        stb.Append(oL5_bal1);
                        break;
                }
            }
            return stb.ToString();
        }
        catch (Exception)
        {
            // Every failure gets this one message, whether it comes from a missing session value
            // or from a data-layer error.
            return "Something went wrong while fetching Leave Balance";
        }
    }

    /// <summary>
    /// Returns this month's absence count as reported by DailyAttenInfo. The double is concatenated
    /// directly, so a value like 1.5 shows with its fraction.
    /// </summary>
    public string GetABS_Count(int emp_code)
    {
        try
        {
            DailyAttenInfo oDailyAttenInfo;
            oDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            double count = oDailyAttenInfo.GetABS_Count(emp_code);
            return "Your ABS count for this month is " + count;
        }
        catch (Exception)
        {
            return "Something went wrong while fetching ABS count in this month";
        }
    }

    /// <summary>
    /// Fills three counts through ref parameters and lists them on separate lines. A count keeps
    /// its initial 0 if the call does not set it.
    /// </summary>
    public string GetLatemark_Count(int emp_code)
    {
        try
        {
            int lateIn = 0;
            int lateOut = 0;
            int lateInOut = 0;

            StringBuilder stb;

            DailyAttenInfo oDailyAttenInfo;
            oDailyAttenInfo = new DailyAttenInfo(Convert.ToString(Session["Provider"]));
            oDailyAttenInfo.GetLateMark_Count(emp_code, ref lateIn, ref lateOut, ref lateInOut);

            stb = new StringBuilder();
            stb.Append("Your LateMark count for this month : <br/>");
            stb.Append("In LateMark : ");
            stb.Append(lateIn);
            stb.Append("<br/>Out LateMark : ");
            stb.Append(lateOut);
            stb.Append("<br/>Total LateMark : ");
            stb.Append(lateInOut);

            return stb.ToString();
        }
        catch (Exception)
        {
            return "Something went wrong while fetching LateMark count in this month";
        }
    }

    /// <summary>
    /// Reads the notice period from the employee's grade record. When the employee has no grade,
    /// the reply is an empty string, not an error message.
    /// </summary>
    public string GetNoticePeriod(int emp_code)
    {
        try
        {
            StringBuilder stb;
            EmpInfo oEmpInfo;
            empgrade oESal;

            stb = new StringBuilder();

            oEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            oEmpInfo.CallFill_EmpInfo(emp_code);
            if (Convert.ToString(oEmpInfo.Grade ?? "").Trim() != string.Empty)
            {
                oESal = new empgrade(Convert.ToString(Session["Provider"]));
                oESal.CallFillempgrade(oEmpInfo.Grade);
                stb.Append("Notice period is ");
                // Val turns the stored notice period into a number, giving 0 when it is blank or
                // non-numeric.
                stb.Append(Microsoft.VisualBasic.Conversion.Val(oESal.NoticePeriod));
                stb.Append(" day(s)");
            }

            return stb.ToString();
        }
        catch (Exception)
        {
            return "Something went wrong while fetching Notice Period";
        }
    }

    /// <summary>
    /// Looks up the month definition for the current calendar month and year and reports its
    /// processing date as the salary credit date.
    /// </summary>
    public string GetSalaryDate(int emp_code)
    {
        try
        {
            StringBuilder stb;
            int mon;
            int yrs;
            Month oDbM;

            mon = 0;
            yrs = 0;

            stb = new StringBuilder();

            oDbM = new Month(Convert.ToString(Session["Provider"]));

            mon = DateTime.Now.Date.Month;
            yrs = DateTime.Now.Date.Year;

            oDbM.CallFillMonthDef(mon, yrs);

            // A processing date that formats to "01-Jan-01" is treated as a sign that no month
            // definition exists. The reply then names the current date instead.
            if (GlobalFunctions.FormatDate(oDbM.ProcessDT, 6) == "01-Jan-01")
            {
                stb.Append("It seems that month is not defined for ");
                stb.Append(GlobalFunctions.FormatDate(DateTime.Now.Date, 131));
            }
            else
            {
                stb.Append("Salary for this Month will be credited on ");
                stb.Append(GlobalFunctions.FormatDate(oDbM.ProcessDT, 6));
            }
            return stb.ToString();
        }
        catch (Exception)
        {
            return "Something went wrong while fetching Salary Date for this month";
        }
    }

    /// <summary>
    /// Compares the trimmed, lower-cased message against fixed phrases. Any message that matches
    /// none of them returns an empty string.
    /// </summary>
    public string GreetUser(int emp_code, string msg)
    {
        try
        {
            StringBuilder stb;
            EmpInfo oEmpInfo;

            stb = new StringBuilder();

            oEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
            oEmpInfo.CallFill_EmpInfo(emp_code);

            if (Convert.ToString(msg ?? "").Trim().ToLower() == "hi")
            {
                stb.Append("Hello... ");
                stb.Append(Convert.ToString(oEmpInfo.EmpName ?? ""));
            }
            else if (Convert.ToString(msg ?? "").Trim().ToLower() == "thanks")
            {
                stb.Append("Happy to help you <i style='font-size: 16px;line-height: 22px !important;padding-left: 2px;' class='fa fa-smile-o'></i>");
            }
            else if (Convert.ToString(msg ?? "").Trim().ToLower() == "thanks")
            {
                stb.Append("Hello how can i help you ?");
            }
            else if (Convert.ToString(msg ?? "").Trim().ToLower() == "good morning" ||
               Convert.ToString(msg ?? "").Trim().ToLower() == "good afternoon" ||
               Convert.ToString(msg ?? "").Trim().ToLower() == "good evening" ||
               Convert.ToString(msg ?? "").Trim().ToLower() == "good night")
            {
                // The reply depends on the server's clock, not on which greeting was sent. Hours
                // 0–11 give morning, 12–15 afternoon, 16–20 evening and 21–23 night; for example,
                // "good morning" sent at 15:00 gets "Good afternoon".
                int hour = DateTime.Now.Hour;

                if (hour < 12)
                {
                    stb.Append("Good morning");
                }
                else if (hour < 16)
                {
                    stb.Append("Good afternoon");
                }
                else if (hour < 21)
                {
                    stb.Append("Good evening");
                }
                else
                {
                    stb.Append("Good night");
                }
            }
            return stb.ToString();
        }
        catch (Exception)
        {
            return "Something went wrong";
        }
    }

    /// <summary>
    /// The first three methods shown here carry the WebMethod attribute with session enabled, which
    /// lets them read the provider and chat log from Session.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string GetGoogleSearch(string searchVal)
    {
        int qID;
        ChatAppQA oChatAppQA;
        List<ChatApp> oChatApp;

        try
        {
            #region bot from db
            qID = 0;
            // An empty string skips the question lookup and goes straight to the search reply. A
            // null value passes this check, then fails at ToLower or EscapeDataString, and the
            // catch handles it.
            if (searchVal != string.Empty)
            {
                oChatAppQA = new ChatAppQA(Convert.ToString(Session["Provider"]));
                oChatApp = oChatAppQA.GetQAList(General.GetCurrentEmp());

                if (oChatApp != null)
                {
                    if (oChatApp.Count > 0)
                    {
                        // A question matches when its trimmed, lower-cased text contains the
                        // lower-cased search text. For example, "leave" matches "How to apply
                        // leave?". The first match wins, and no match leaves qID at 0.
                        qID = (from x in oChatApp where x.QUERY.Trim().ToLower().Contains(searchVal.ToLower()) select x.QID).FirstOrDefault();
                    }
                }
                // Escaping comes after the lookup so that matching uses the raw text, while the
                // URL gets the encoded form.
                searchVal = Uri.EscapeDataString(searchVal);

            }

            // A matched question returns its stored answer, and nothing is logged on that path.
            if (qID > 0)
            {
                return GetAnswer(qID);
            }
            else
            {
                #endregion bot from db
                StringBuilder stb;
                PayslipUserSetUp oDb;
                string msg;
                StringBuilder sb;

                stb = new StringBuilder();

                // searchVal now holds the full search URL. That URL is what gets substituted into
                // the message and what gets logged.
                searchVal = "http://google.com/search?q=" + searchVal;

                oDb = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                oDb.GetWebNotesSett();

                // The configured bot message is HTML-decoded so its markup is output as HTML. A
                // blank setting falls back to getSpinaDefaultMessage.
                msg = Server.HtmlDecode(Convert.ToString(oDb.ChatBotMessage ?? ""));

                if (msg.Trim() == string.Empty)
                {
                    msg = getSpinaDefaultMessage();
                }
                // Every "$searchval$" placeholder in the message becomes the search URL.
                msg = msg.Replace("$searchval$", searchVal);

                sb = new StringBuilder();
                sb.Append("<div style='word-break:break-all;s'>");
                sb.Append(msg);
                sb.Append("</div>");
                stb.Append(sb.ToString());

                // Only unanswered searches are logged, always with qID 0 and the URL.
                ChatAppTextLog(qID, searchVal);
                return stb.ToString();
            }
        }
        catch (Exception)
        {
            return "Something went wrong [search lookup]";
        }
    }

    /// <summary>
    /// Stores the trimmed log text in the session. Null or whitespace-only input is ignored, so any
    /// log stored earlier is kept.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public void SetChatLog(string logData)
    {
        try
        {
            if (Convert.ToString(logData ?? "").Trim() != string.Empty)
            {
                HttpContext.Current.Session["chatLog"] = Convert.ToString(logData ?? "").Trim();
            }
        }
        catch (Exception)
        {
        }
    }

    /// <summary>
    /// Returns the session's stored chat log, or an empty string when nothing has been stored,
    /// because Convert.ToString of null is "".
    /// </summary>
    [WebMethod(EnableSession = true)]
    public string GetChatLog()
    {
        try
        {
            string chatLog = Convert.ToString(HttpContext.Current.Session["chatLog"]);
            return chatLog;
        }
        catch (Exception)
        {
            return string.Empty;
        }
    }
}
