/*
 * Builds HTML fragments and short text replies for home-page widgets and employee queries:
 * notifications, birthday and anniversary carousels, the thought of the day, apply links, age or
 * birthday text, weekly attendance, holidays, deductions and menu ids. Each method stands alone.
 * It loads data through business objects created with the session "Provider" value and usually the
 * current employee, then appends markup to a StringBuilder. The carousel methods set a RowFilter
 * on the DataView they are given, keeping only rows whose month-day matches today. Most of the
 * query helpers catch every exception and return a fixed message instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Web.Script.Services;
using System.Text;
using System.Collections;
using System.Data;
using BridaFen;
using HRLeave;
using Microsoft.VisualBasic;

public partial class GarsaLinService : System.Web.Services.WebService
{
    [WebMethod(EnableSession = true)]
    [ScriptMethod]
    public string FillNotificationV502NotinUse()
    {
        // sb1 is a field of the class rather than a local, so each call replaces whatever builder
        // a previous call left there.
        sb1 = new StringBuilder();
        DataSet dsAlert;
        int intI = 0;
        int intCount = 0;
        bool blnflag = false;
        Passwordpolicies objpass = new Passwordpolicies(Convert.ToString(Session["Provider"]));

        objComp = new HomePageComp();
        // Alerts come from Tables[0] of this DataSet. The two hashtables below are only used to
        // decide whether anything is pending at all.
        dsAlert = objComp.GetAlerts(General.GetCurrentEmp());
        Hashtable htSapn = objComp.ExpiryDateReminder(General.GetCurrentEmp());
        Hashtable htPass = objpass.GetPasswordExpiry(General.GetCurrentEmp());

        sb1.Append("");
        // When GetAlerts returns null, none of the markup is appended, and the method returns the
        // empty string held in sb1.
        if ((dsAlert != null))
        {
            // An empty string is returned only when all three sources are empty. If the alert
            // table is empty but either hashtable has entries, the method still emits the card and
            // table wrappers with no rows.
            if (dsAlert.Tables[0].Rows.Count == 0 && htSapn.Count == 0 && htPass.Count == 0)
            {
                return "";
            }
            else
            {
                // Caps rendering at 100 alert rows. For 250 alerts, intCount is 100 and rows 0 to
                // 99 are written. For 7 alerts, all 7 are written.
                if (dsAlert.Tables[0].Rows.Count > 100)
                {
                    intCount = 100;
                }
                else
                {
                    intCount = dsAlert.Tables[0].Rows.Count;
                }

                sb1.Append(" <div class='card-body notification_card_body'> ");
                sb1.Append(" <table class='table notification_table'> ");
                sb1.Append(" <tbody> ");

                for (intI = 0; intI <= intCount - 1; intI++)
                {
                    sb1.Append(" <tr> ");
                    sb1.Append(" <td> ");
                    sb1.Append("<i class='fas fa-exclamation-circle notification_icon'></i><a href='#' class='notification_name'>");
                    // The alert text is HTML-encoded before it is placed inside the link, so
                    // markup stored in AlertNote shows as text.
                    sb1.Append(HttpUtility.HtmlEncode(Convert.ToString(dsAlert.Tables[0].Rows[intI]["AlertNote"])));
                    sb1.Append("</a>");
                    sb1.Append("</td>");
                    sb1.Append("<td>");
                    sb1.Append("</td>");
                    sb1.Append("<td>");
                    sb1.Append("</td>");
                    sb1.Append("<td class='status' id=notiClose " + intI + ">");
                    // Every close icon passes the ids notiRow, notiBull, notiRem, notiClose and
                    // notiid, each suffixed with the row index. These are the arguments the
                    // client-side RemoveNotiRow receives for that row.
                    sb1.Append("<i class='fas fa-times-circle cross-icon' id=notiClose" + intI + " onclick=RemoveNotiRow(");
                    sb1.Append("'notiRow" + intI + "',");
                    sb1.Append("'notiBull" + intI + "',");
                    sb1.Append("'notiRem" + intI + "',");
                    sb1.Append("'notiClose" + intI + "',");
                    sb1.Append("'notiid" + intI + "');");
                    sb1.Append(" ></i>");
                    sb1.Append("</td>");
                    sb1.Append("</tr>");
                }

                sb1.Append("</tbody>");
                sb1.Append("</table>");
                sb1.Append("</div>");
            }
        }
        return sb1.ToString();
    }

    [WebMethod(EnableSession = true)]
    private string EmployeeAnniversaryList_CarouselV502(DataView dv, bool AllowEmpWish = false, string strAnvYears = "")
    {


        int intIndex = 0;
        int intFlag = 0;
        bool blnDataForAnv = false;


        // Encodes today as month*100+day by string concatenation. A one-digit day is zero-padded,
        // so 5 March gives "3"+"0"+"5" = 305. In the other branch the int month is concatenated
        // with the day string, so 25 December gives "12"+"25" = 1225.
        int intMonDay = (Convert.ToString(System.DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + "0" + System.DateTime.Now.Day) : Convert.ToInt32(System.DateTime.Now.Month + Convert.ToString(System.DateTime.Now.Day)));

        // Sets the filter on the caller's DataView, so the view keeps it after return. Only rows
        // with at least one completed year whose mDay, converted to Int32, equals today's code
        // remain. For example, mDay "305" matches on 5 March.
        dv.RowFilter = "NoOfYear > 0 and Convert(mDay, 'System.Int32') =" + intMonDay;

        // An empty or comma-only strAnvYears yields an empty array, and then no year filtering
        // happens below. "1,5,10" keeps only rows whose NoOfYear text is exactly "1", "5" or "10".
        String[] arrAnvYears = strAnvYears.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);


        System.Text.StringBuilder sb = new StringBuilder();

        if ((dv.Count != 0))
        {
            sb.Append("<div id='myC' class='carousel slide' data-ride='carousel'>");
            sb.Append("<div class='carousel-inner  work-carousel'>");
            for (int intI = 0; intI <= dv.Count - 1; intI++)
            {
                // Rows whose year count is not in the requested list are skipped before any markup
                // is written for them. Because of this, the slide count and the row index can
                // differ.
                if (arrAnvYears.Count() > 0 && !arrAnvYears.Contains(Convert.ToString(dv[intI]["NoOfYear"])))
                {
                    continue;
                }

                // intIndex counts slides actually emitted, not view rows. The first kept row gets
                // the 'active' class even when earlier rows were skipped, and Bootstrap needs
                // exactly one active item to show the carousel.
                if (intIndex == 0)
                {
                    sb.Append("<div class='item active'>");
                }
                else
                {
                    sb.Append("<div class='item '>");
                }
                intIndex += 1;
                blnDataForAnv = true;
                sb.Append("<div class='col-sm-12'>");
                sb.Append("<div class='bday-img-div'>");
                sb.Append("<img alt='' class='bday_img_WorkImg' src='");
                // The employee photo is used only when the photo column is non-blank and the file
                // exists under the user-data path. Otherwise the default EmpPhoto.jpg image path
                // is written.
                if ((Convert.ToString(dv[intI]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dv[intI]["photo"]).Trim()))))
                {
                    sb.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dv[intI]["photo"]).Trim()));
                }
                else
                {
                    sb.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg"));
                }

                sb.Append("'></div>");
                sb.Append("</div>");
                sb.Append("<div class='col-sm-12'>");
                sb.Append("<h6 class='bday_user'>");
                // With AllowEmpWish the name becomes a link whose href, wrapped in double quotes
                // from Strings.Chr(34), calls openBirthdaWish with the encoded emp_code, RemDate
                // and mType. Without it, the name is written as plain encoded text.
                if ((AllowEmpWish))
                {
                    sb.Append("<a href=");
                    sb.Append(Strings.Chr(34));
                    sb.Append("javascript:openBirthdaWish('" + General.EncodeData(Convert.ToString(dv[intI]["emp_code"])) + "','" + General.EncodeData(Convert.ToString(dv[intI]["RemDate"])) + "','" + General.EncodeData(Convert.ToString(dv[intI]["mType"]))
                               + "');");
                    sb.Append(Strings.Chr(34));
                    sb.Append(" >");
                    // StrConv with ProperCase capitalises each word of the name before it is
                    // HTML-encoded.
                    sb.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[intI]["emp_name"]), VbStrConv.ProperCase)).ToString()));
                    sb.Append("</a>");
                }
                else
                {
                    sb.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[intI]["emp_name"]), VbStrConv.ProperCase)).ToString()));
                }
                sb.Append("</h6>");
                sb.Append("<h6 class='bday_job'>");
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[intI]["DesigName"])));
                // The " | " separator is written only when both designation and department are
                // non-blank, so a missing part leaves no dangling bar.
                if ((Convert.ToString(dv[intI]["DesigName"]).Trim() != "" && Convert.ToString(dv[intI]["dept"]).Trim() != ""))
                {
                    sb.Append(" | ");
                }
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[intI]["dept"])));
                sb.Append("</h6>");
                sb.Append("<h6 class='year'>");
                sb.Append(Convert.ToString(dv[intI]["NoOfYear"]));
                sb.Append("Year(s) Completion");
                sb.Append("</h6>");
                sb.Append("</div>");
                sb.Append("</div>");
            }

            sb.Append("</div>");

            // The prev/next arrows depend on dv.Count, the filtered view count, which is taken
            // before the year-list skipping.
            if (dv.Count > 1)
            {
                sb.Append(" <a class='left carousel-control work-arrows' href='#myC' data-slide='prev'><span ");
                sb.Append(" class='glyphicon glyphicon-chevron-left '></span><span class='sr-only'>Previous</span> ");
                sb.Append(" </a><a class='right carousel-control work-arrows' href='#myC' data-slide='next'><span ");
                sb.Append(" class='glyphicon glyphicon-chevron-right'></span><span class='sr-only'>Next</span></a> ");
            }

            sb.Append("</div> ");

        }

        // If every row was skipped by the year list, or none matched, the partly built wrapper is
        // discarded and an empty string is returned.
        if (!(blnDataForAnv))
            sb.Clear();
        return sb.ToString();
    }

    [WebMethod(EnableSession = true)]
    public string BirthdayCarouselV502(DataView dv, bool isBirthdayWish, bool HideDesignationBday, bool HideBranchBday)
    {
        int intFlag = 0;
        // The same month*100+day code as in the anniversary method: 9 July gives 709 and 14
        // November gives 1114.
        int intMonDay = (Convert.ToString(System.DateTime.Now.Day).Length == 1 ? Convert.ToInt32(Convert.ToString(System.DateTime.Now.Month) + "0" + System.DateTime.Now.Day) : Convert.ToInt32(System.DateTime.Now.Month + Convert.ToString(System.DateTime.Now.Day)));
        // Unlike the anniversary filter, there is no NoOfYear condition here. Every row of the
        // caller's view whose mDay equals today's code stays, and the filter remains on the view
        // after return.
        dv.RowFilter = "Convert(mDay, 'System.Int32') =" + intMonDay;


        System.Text.StringBuilder sb = new StringBuilder();
        if ((dv.Count != 0))
        {

            sb.Append(" ");
            sb.Append(" <div id='bdyCarousel' class='carousel slide' data-ride='carousel'>");
            sb.Append("<div class='carousel-inner bday-carousel'>");

            for (int intI = 0; intI <= dv.Count - 1; intI++)
            {
                // No rows are skipped in this loop, so the row index alone decides the active
                // slide: row 0 is active and the rest are plain items.
                if (intI == 0)
                {
                    sb.Append("<div class='item active'>");
                }
                else
                {
                    sb.Append("<div class='item'>");
                }
                sb.Append("<div class='col-sm-12'>");
                sb.Append("<div class='bday-Img-Div'>");
                sb.Append("<img alt='' class='bday_img' src='");
                if ((Convert.ToString(dv[intI]["photo"]).Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Spn_EmpPhotos, Convert.ToString(dv[intI]["photo"]).Trim()))))
                {
                    sb.Append(General.GetImagePath(Spn_EmpPhotos, Convert.ToString(dv[intI]["photo"]).Trim()));
                }
                else
                {
                    sb.Append(General.GetImagePath(Spn_EmpPhotos, "EmpPhoto.jpg"));
                }
                sb.Append("' /></div>");
                sb.Append("</div>");
                sb.Append("<div class='col-sm-12'>");
                sb.Append("<h6 class='bday_user'>");
                // mType "B" gets the birthday-cake icon. Any other value, including blank, gets
                // the anniversary heart icon.
                if (dv[intI]["mType"].ToString() == "B")
                {
                    sb.Append("<i title='Birthday' class='custBday fa fa-birthday-cake'></i>");
                }
                else
                {
                    sb.Append("<i title='Anniversary' class='custAnnv fa fa-heart'></i>");
                }

                // With isBirthdayWish true, the name links to openBirthdaWish with the encoded
                // emp_code, RemDate and mType, the same call the anniversary carousel builds.
                if (isBirthdayWish == true)
                {
                    sb.Append("<a href=");
                    sb.Append(Strings.Chr(34));
                    sb.Append("javascript:openBirthdaWish('" + General.EncodeData(Convert.ToString(dv[intI]["emp_code"])) + "','" + General.EncodeData(Convert.ToString(dv[intI]["RemDate"])) + "','" + General.EncodeData(Convert.ToString(dv[intI]["mType"]))
                               + "');");
                    sb.Append(Strings.Chr(34));
                    sb.Append(" >");
                    sb.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[intI]["emp_name"]), VbStrConv.ProperCase)).ToString()));
                    sb.Append("</a>");
                }
                else
                {
                    sb.Append(HttpUtility.HtmlEncode((Strings.StrConv(Convert.ToString(dv[intI]["emp_name"]), VbStrConv.ProperCase)).ToString()));
                }
                sb.Append("</h6>");
                sb.Append("<h6 class='bday_job'>");
                // HideDesignationBday drops the designation and its separator. The department is
                // always written.
                if (!HideDesignationBday)
                {
                    sb.Append("");
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[intI]["DesigName"])));
                    if ((Convert.ToString(dv[intI]["DesigName"]).Trim() != "" && Convert.ToString(dv[intI]["dept"]).Trim() != ""))
                    {
                        sb.Append(" | ");
                    }
                }
                sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[intI]["dept"])));
                // When the branch is shown, a separator is added only if the department text is
                // non-empty. With an empty department and a hidden designation, only br_code
                // appears.
                if (!HideBranchBday)
                {
                    if (Convert.ToString(dv[intI]["dept"]) != "")
                    {
                        sb.Append(" | ");
                    }
                    sb.Append(HttpUtility.HtmlEncode(Convert.ToString(dv[intI]["br_code"])));
                }
                sb.Append("</h6>");
                sb.Append("</div>");
                sb.Append("</div>");
            }

            sb.Append("</div>");

            // The navigation arrows target #bdyCarousel and are added only when more than one row
            // passed the filter.
            if (dv.Count > 1)
            {
                sb.Append("<a class='left carousel-control bdayControl' href='#bdyCarousel' data-slide='prev'><span class='glyphicon glyphicon-chevron-left'>");
                sb.Append("</span><span class='sr-only'>Previous</span></a><a class='right carousel-control bdayControl' href='#bdyCarousel' data-slide='next'>");
                sb.Append("<span class='glyphicon glyphicon-chevron-right'></span></span><span class='sr-only'>Next</span></a>");
            }

            sb.Append("</div>");

        }

        return sb.ToString();
    }

    public string GetApplyLink(int emp_code, string type)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            StringBuilder sb2 = new StringBuilder();
            // Maps the numeric keys passed to General.getMenuOrderId onto menu order numbers. The
            // result is appended to each link as mnusr=menu__<order>.
            Dictionary<int, int> dMenu = new Dictionary<int, int>();

            objHRMenu = new HRMenu();

            dMenu = objHRMenu.GetMenuOrderNo();

            // "ALL" adds a prompt line and then the leave, OD, CO+ and swipe links in that order.
            // PAYSLIP, TAX and LEAVERULE only match their own exact type, so "ALL" never includes
            // them.
            if (type == "ALL")
                sb2.Append("What would you like to apply? <br/>");

            if (type == "ALL" || type == "LEAVE")
            {
                // sb is reused for every link and cleared first, so each URL holds only its own
                // query string, while sb2 collects the finished anchors.
                sb.Clear();
                // Each parameter value passes through General.EncodeData. LeaveForDt carries
                // today's date formatted with FormatDate style 6, so the page opens for today.
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("L"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(143, dMenu));
                sb.Append("&LeaveForDt=");
                sb.Append(General.EncodeData(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6)));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>Apply Leave</a>");
            }

            if (type == "ALL" || type == "OD")
            {
                sb.Clear();
                // The OD link uses LeaveAppType "O" and an empty odtype. The CO+ link below uses
                // the same page and type but sets odtype to the encoded "CO+".
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("O"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&odtype=");
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(207, dMenu));
                sb.Append("&LeaveForDt=");
                sb.Append(General.EncodeData(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6)));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>Apply OD</a>");
            }

            if (type == "ALL" || type == "CO")
            {
                sb.Clear();
                sb.Append("Leave/EmpLeaveApp.aspx?LeaveAppType=");
                sb.Append(General.EncodeData("O"));
                sb.Append("&trno=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("1"));
                sb.Append("&odtype=");
                sb.Append(General.EncodeData("CO+"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(359, dMenu));
                sb.Append("&LeaveForDt=");
                sb.Append(General.EncodeData(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6)));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>Apply CO+</a>");
            }

            if (type == "ALL" || type == "SWIPE")
            {
                sb.Clear();
                sb.Append("Atten/AddSwipeRequest.aspx?trn=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&sr=");
                sb.Append(General.EncodeData("user"));
                sb.Append("&si=");
                // The swipe request URL carries the encoded session id as the si parameter along
                // with today's date as SwipeForDt.
                sb.Append(General.EncodeData(Session.SessionID));
                sb.Append("&ed=");
                sb.Append(General.EncodeData("0"));
                sb.Append("&mnusr=menu__" + General.getMenuOrderId(227, dMenu));
                sb.Append("&SwipeForDt=");
                sb.Append(General.EncodeData(SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6)));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>Apply Swipe</a>");
            }
            if (type == "PAYSLIP")
            {
                sb.Clear();
                sb.Append("Printpayslip.aspx?");
                sb.Append("mnusr=menu__" + General.getMenuOrderId(130, dMenu));
                // The anchors call chatManager.openResult with the relative URL in single quotes
                // inside an unquoted onclick attribute.
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>View Payslip</a>");
            }
            if (type == "TAX")
            {
                sb.Clear();
                sb.Append("TaxProjectionPrint.aspx?");
                sb.Append("mnusr=menu__" + General.getMenuOrderId(133, dMenu));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>View Tax Projection</a>");
            }
            if (type == "LEAVERULE")
            {
                sb.Clear();
                sb.Append("Leave/LeaveRulesforEmp.aspx?");
                sb.Append("mnusr=menu__" + General.getMenuOrderId(217, dMenu));
                sb2.Append("<a class='applyLink' onclick=chatManager.openResult('" + sb.ToString() + "');>View Leave Rules</a>");
            }

            // An unrecognised type returns an empty string, because nothing was appended to sb2.
            return sb2.ToString();
        }
        catch (Exception ex)
        {
            // Any exception, for example from loading the menu dictionary, becomes this fixed
            // message instead of propagating.
            return "Something went wrong while fetching Apply Link";
        }
    }

    public string GetBirthday_Age(int emp_code, string type)
    {
        try
        {
            int srno;
            string sDOB = string.Empty;
            StringBuilder sb2;
            sb2 = new StringBuilder();
            EmpInfo objEmp = new EmpInfo(Convert.ToString(Session["Provider"]));
            objEmp.CallFill_EmpInfo(emp_code);
            // The employee record is loaded for the given emp_code, and the DOB drives both the
            // AGE and BDAY branches.
            DateTime DOB = Convert.ToDateTime(objEmp.DoBirth);
            if (type == "AGE")
            {
                DateTime Now = DateTime.Today;

                // Computes age by borrowing. Take DOB 20 Aug 1990 and today 5 Mar 2024. Days is
                // 5-20=-15, so Now moves to 5 Feb 2024 and days becomes -15+29=14. Months is
                // 2-8=-6, so Now moves to 5 Feb 2023 and months becomes 6. Years is 33.
                int days = Now.Day - DOB.Day;
                if (days < 0)
                {
                    Now = Now.AddMonths(-1);
                    days += DateTime.DaysInMonth(Now.Year, Now.Month);
                }

                int months = Now.Month - DOB.Month;
                if (months < 0)
                {
                    Now = Now.AddYears(-1);
                    months += 12;
                }
                var years = Now.Year - DOB.Year;

                sb2.Append("Your age is ");
                // Each unit is pluralised unless it equals 1, giving for example "33 years, 6
                // months and 14 days" or "1 year, 1 month and 1 day".
                sb2.Append(string.Format("{0} year{1}, {2} month{3} and {4} day{5}", years, years == 1 ? "" : "s", months, months == 1 ? "" : "s", days, days == 1 ? "" : "s"));
            }
            else if (type == "BDAY")
            {
                List<int> lstNextMonth = new List<int>();
                // Builds this year's birthday. If DOB is 29 February and the current year is not a
                // leap year, this constructor throws and the catch returns the error message.
                var dateTime = new DateTime(DateTime.Now.Year, DOB.Month, DOB.Day);
                // True when the birthday falls in the current month but its day has already passed
                // this month.
                bool remindExpiryFlag = (dateTime.Month == System.DateTime.Now.Month && dateTime.Day < System.DateTime.Now.Day) ? true : false;
                // Collects the month numbers for this month and the next two. In November that
                // gives 11, 12 and 1, so a January birthday counts as upcoming.
                for (int i = 0; i < 3; i++)
                    lstNextMonth.Add(DateTime.Now.AddMonths(i).Month);


                sb2.Append("Your Birthday ");
                // Example for a March request: a 20 April birthday is in {3,4,5}, so the text
                // reads "is on 20-Apr". A July birthday is not in the window, so the text reads
                // "was on 15-Jul". A 2 March birthday on 10 March is also "was on", because of the
                // flag. The dd-MMM format shows no year.
                if (lstNextMonth.Contains(dateTime.Month) && !remindExpiryFlag)
                {
                    sb2.Append(" is on ");
                    sDOB = String.Format("{0:dd-MMM}", dateTime.AddYears(1));
                }
                else
                {
                    sb2.Append(" was on ");
                    sDOB = String.Format("{0:dd-MMM}", dateTime);
                }
                sb2.Append(sDOB);
            }

            return sb2.ToString();
        }
        catch (Exception ex)
        {
            return "Something went wrong while fetching Employee Information";
        }
    }

    [WebMethod(EnableSession = true)]
    public string GetBDay_AnnvToday()
    {
        try
        {
            // Unlike the helpers that take emp_code, this one always works on the employee of the
            // current session.
            int emp_code = General.GetCurrentEmp();
            DataSet ds = new DataSet();
            BridaFen.EmpInfo e = new BridaFen.EmpInfo(System.Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            e.CallFill_EmpInfo(emp_code);
            StringBuilder sb = new StringBuilder();
            DateTime d;

            // The birthday greeting is added only when DoBirth is non-null and its day and month
            // equal today's.
            if (e.DoBirth != null)
            {
                d = (DateTime)e.DoBirth;
                if (d.Day == System.DateTime.Now.Day && d.Month == System.DateTime.Now.Month)
                {
                    sb.Append("Wish you a happy birthday..");
                }
            }

            DateTime d1;

            if (e.DoJoin != null)
            {
                d1 = (DateTime)e.DoJoin;
                if (d1.Day == System.DateTime.Now.Day && d1.Month == System.DateTime.Now.Month && d1 >= System.DateTime.Now.Date)
                {
                    // The leading <br/> separates this greeting from a birthday line. When no
                    // birthday greeting was added, the reply starts with a line break.
                    sb.Append("<br/>Wish you a happy Work Anniversary..");
                }
            }

            // Fetches the detail row through a filter string built from the numeric employee code,
            // to read the AnvDt column that EmpInfo's fields here do not provide.
            ds = e.EmployeeDetailsList(" empinfo.emp_code = " + emp_code, string.Empty);

            DataTable dt = SpineCommon.GlobalFunctions.getDataTable(ds);
            if ((dt != null))
            {
                if (dt.Rows.Count > 0)
                {
                    // A blank AnvDt is skipped before conversion, so Convert.ToDateTime never sees
                    // an empty value.
                    if (Convert.ToString(dt.Rows[0]["AnvDt"]).Trim() != string.Empty)
                    {
                        DateTime age = Convert.ToDateTime(dt.Rows[0]["AnvDt"]);

                        if (age.Day == System.DateTime.Now.Day && age.Month == System.DateTime.Now.Month && age >= System.DateTime.Now.Date)
                        {
                            sb.Append("<br/>Wish you a happy Marriage Anniversary..");
                        }
                    }
                }
            }
            return sb.ToString();
        }
        catch (Exception ex)
        {
            // Any failure yields an empty string, the same value the caller gets when there is
            // nothing to greet.
            return "";
        }

    }

    public string GetAttendance(int emp_code, string weekType)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            DataSet ds = new DataSet();
            // DayOfWeek counts Sunday as 0, so weeks here run Sunday to Saturday.
            int thatDay = (int)System.DateTime.Now.DayOfWeek;

            DateTime Start = default(DateTime), End = default(DateTime);

            if (weekType == "THIS")
            {
                // Example for a Wednesday (3): Start is today minus 3 days, the Sunday, and End is
                // Start plus 6, the Saturday.
                Start = System.DateTime.Today.AddDays(-thatDay);
                End = Start.AddDays(6);
            }
            else if (weekType == "LAST")
            {
                // For the last week, one extra day is subtracted. On a Wednesday, End is today
                // minus 4, the previous Saturday, and Start is 6 days earlier, the Sunday before.
                // Any other weekType leaves both dates at default(DateTime).
                thatDay++;
                End = System.DateTime.Today.AddDays(-thatDay);
                Start = End.AddDays(-6);
            }

            SpineAttendance.DailyAttenInfo dailyAttenObj = new SpineAttendance.DailyAttenInfo(Convert.ToString(Session["Provider"]));
            ds = dailyAttenObj.GetEmpAttendance(emp_code, Start, End);
            if ((ds != null) && ds.Tables.Count != 0)
            {
                DataTable dtAtt = ds.Tables[0];

                if (dtAtt.Rows.Count > 0)
                {
                    // Each removal shifts later indexes left. With original columns c0..c4,
                    // RemoveAt(0) drops c0, RemoveAt(2) then drops c3, and RemoveAt(1) drops c2,
                    // leaving c1, c4 and the rest. After that, Portion is moved to ordinal 3,
                    // which the rendering loop relies on.
                    dtAtt.Columns.RemoveAt(0);
                    dtAtt.Columns.RemoveAt(2);
                    dtAtt.Columns.RemoveAt(1);
                    dtAtt.Columns["Portion"].SetOrdinal(3);

                    sb.Append("Here is the list of attendance for ");

                    if (weekType == "THIS")
                        sb.Append("this");
                    else if (weekType == "LAST")
                        sb.Append("last");

                    sb.Append(" week <br/>");
                    sb.Append("<table class='table table-Condensed'>");
                    DateTime tempDate = new DateTime();
                    foreach (System.Data.DataRow r in dtAtt.Rows)
                    {
                        sb.Append("<tr>");
                        foreach (System.Data.DataColumn c in dtAtt.Columns)
                        {
                            // Ordinal 0 is rendered as a date such as "7 - Mar" followed by
                            // spacing and the first three letters of the weekday, for example
                            // "Thu".
                            if (c.Ordinal == 0)
                            {
                                tempDate = Convert.ToDateTime(r[c]);
                                sb.Append("<td>" + tempDate.Day + " - " + tempDate.ToString("MMM") + " &nbsp  &nbsp   " + tempDate.DayOfWeek.ToString().Substring(0, 3) + "</td>");
                            }
                            else if (c.Ordinal == 3)
                            {
                                // The Portion column uses Conversion.Val. Exactly 1 prints "1",
                                // while other values print with one decimal, so 0.5 gives "0.5"
                                // and 0 gives "0.0".
                                if (Conversion.Val(Convert.ToString(r[c])) == 1)
                                    sb.Append("<td>1</td>");
                                else
                                    sb.Append("<td>" + String.Format("{0:0.0}", Conversion.Val(Convert.ToString(r[c]))) + "</td>");
                            }
                            else
                            {
                                sb.Append("<td>" + HttpUtility.HtmlEncode(Convert.ToString(r[c])) + "</td>");
                            }
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                }
                else
                {
                    // Both an empty result table and a null or table-less DataSet produce the same
                    // not-found text.
                    sb.Append("Attendance details not found.");
                }
            }
            else
            {
                sb.Append("Attendance details not found.");
            }

            return sb.ToString();
        }
        catch (Exception ex)
        {
            return "Something went wrong while fetching Employee Attendance";
        }
    }

    public string GetEmpHolidays(int emp_code, string holidayType)
    {
        try
        {
            EmpPersonalDetail empPD = new EmpPersonalDetail(Session["Provider"].ToString());
            System.Web.UI.WebControls.SqlDataSource dsHoliday = new System.Web.UI.WebControls.SqlDataSource();
            // Holidays are loaded for the session's current employee into an SqlDataSource, then
            // read back as a DataView through Select with default arguments.
            empPD.CallFill_EmpHolidays(ref dsHoliday, General.GetCurrentEmp());

            System.Web.UI.DataSourceSelectArguments selArgs = new System.Web.UI.DataSourceSelectArguments();
            DataView dv = (DataView)dsHoliday.Select(selArgs);

            System.Data.DataTable dt = dv.ToTable();

            StringBuilder sb = new StringBuilder();
            if (dt.Rows.Count > 0)
            {
                if (holidayType == "UPCOMING")
                {
                    // UPCOMING keeps rows dated today or later, then the first three in the order
                    // the data source returned them. With no matches, it substitutes an empty
                    // table, because CopyToDataTable on an empty sequence would throw.
                    if (dt.Select("dt >= '" + System.DateTime.Today + "'").Count() > 0)
                    {
                        dt = dt.Select("dt >= '" + System.DateTime.Today + "'").CopyToDataTable();
                        dt = dt.AsEnumerable().Take(3).CopyToDataTable();
                    }
                    else
                    {
                        dt = new DataTable();
                    }
                }
                else if (holidayType == "MONTH")
                {
                    // MONTH keeps rows whose dt falls in the current year and month. Any other
                    // holidayType keeps every row unfiltered.
                    var holidays = (from row in dt.AsEnumerable() select row);
                    int intCurrentYear = System.DateTime.Now.Year, intCurrentMonth = System.DateTime.Now.Month;
                    if (holidays.Where(x => x.Field<DateTime>("dt").Year == intCurrentYear && x.Field<DateTime>("dt").Month == intCurrentMonth).Count() > 0)
                    {
                        dt = holidays.Where(x => x.Field<DateTime>("dt").Year == intCurrentYear && x.Field<DateTime>("dt").Month == intCurrentMonth).ToArray().CopyToDataTable();
                    }
                    else
                    {
                        dt = new DataTable();
                    }
                }

                if (dt.Rows.Count > 0)
                {
                    // Inserts a text column at position 0 holding the date formatted with
                    // FormatDate style 6, plus a comma and a three-letter weekday.
                    dt.Columns.Add("CustomDate", typeof(String)).SetOrdinal(0);
                    foreach (DataRow dr in dt.Rows)
                    {
                        DateTime d = Convert.ToDateTime(dr["dt"]);
                        dr["CustomDate"] = SpineCommon.GlobalFunctions.FormatDate((DateTime)d, 6) + ", " + d.DayOfWeek.ToString().Substring(0, 3);
                    }

                    // Removes the column now at position 1, the one that was first before
                    // CustomDate was inserted.
                    dt.Columns.RemoveAt(1);

                    if (holidayType == "UPCOMING")
                        sb.Append("Upcoming holiday(s) <br/>");
                    else if (holidayType == "MONTH")
                        sb.Append("Holiday(s) in this month <br/>");
                    sb.Append("<table class='table'>");

                    foreach (System.Data.DataRow r in dt.Rows)
                    {
                        sb.Append("<tr>");
                        foreach (System.Data.DataColumn c in dt.Columns)
                        {
                            // Every remaining column is written as an encoded cell, so the table
                            // shows CustomDate followed by the other holiday columns in their
                            // source order.
                            sb.Append("<td>" + HttpUtility.HtmlEncode(Convert.ToString(r[c])) + "</td>");
                        }
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                }
                else
                {
                    sb.Append("It seems Holiday Calendar or Holiday(s) not defined for you");
                }
            }
            else
            {
                sb.Append("It seems Holiday Calendar or Holiday(s) not defined for you.");
            }

            return sb.ToString();
        }
        catch (Exception ex)
        {
            return "Something went wrong while fetching Holidays";
        }
    }

    public string GetDeductionDetails(int emp_code, string dedType)
    {
        try
        {
            BridaFen.EmpInfo e = new BridaFen.EmpInfo(System.Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));
            // The deduction type and employee code are passed straight through, and the business
            // object's string is returned unchanged.
            string result = e.GetEmpDeductionDetails(dedType, emp_code);
            return result;
        }
        catch (Exception ex)
        {
            return "Something went wrong while fetching Deduction details";
        }
    }

    public string GetMyInfo(int EmpCode, string qtype)
    {
        try
        {
            StringBuilder sb = new StringBuilder();
            // A null qtype is treated as empty, and the comparison ignores case and surrounding
            // spaces. Only "name" produces text, and anything else returns an empty string.
            if (Convert.ToString(qtype ?? "").Trim().ToLower() == "name")
            {
                sb.Append("My name is Spina.");
            }

            return sb.ToString();
        }
        catch (Exception ex)
        {
            return "Something went wrong while fetching Spina Info";
        }
    }
    public string getMenuOrderId(int SrId)
    {
        // "0" is the result when SrId has no entry in the menu dictionary. The dictionary is
        // fetched again on every call.
        string strMenuOrderID = "0";
        Dictionary<int, int> dMenu = new Dictionary<int, int>();

        objHRMenu = new HRMenu();

        dMenu = objHRMenu.GetMenuOrderNo();

        if (dMenu.ContainsKey(SrId))
            strMenuOrderID = Convert.ToString(dMenu[SrId]);

        return strMenuOrderID;
    }

    [WebMethod(EnableSession = true)]
    public object FillThoughtV502()
    {
        try
        {
            string sThought = string.Empty;
            objComp = new HomePageComp();
            sThought = objComp.ThoughtToday(System.DateTime.Now.Day, System.DateTime.Now.Month);
            // If ThoughtToday returns null, Trim throws and the catch returns Success false.
            if (sThought.Trim() == "")
            {
                // The placeholder is deliberate markup and is left unencoded. A real thought is
                // HTML-encoded, so stored text cannot inject tags.
                sThought = "<div class='nodetails'><h4>Details Not Available</h4></div> ";
            }
            else
            {
                sThought = HttpUtility.HtmlEncode(sThought);
            }

            sb1 = new StringBuilder();
            sb1.Append(" <div class='row right-row'><i class='fas fa-quote-left'></i> ");
            sb1.Append(" </div><div class='col-sm-12'><h6 class='thought_text'> ");
            sb1.Append(sThought);
            sb1.Append(" </h6></div><div class='row right-row'><i class='fas fa-quote-right'></i></div> ");

            // Returns an anonymous object with Success and Message, which the web service
            // serialises for the client. On failure, Message is empty and Success is false.
            return new
            {
                Success = true,
                Message = sb1.ToString()
            };
        }
        catch (Exception ex)
        {
            return new
            {
                Success = false,
                Message = ""
            };
        }
    }
}
