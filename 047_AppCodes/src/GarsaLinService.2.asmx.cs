/*
 * Builds the HTML skeleton of a home dashboard from a configured list of topics and returns it
 * inside an anonymous object with a success flag. HomePageInit and HomePageInitV502 each load
 * topic rows through WebSetUp.HomePageNewSetup and walk them in table order. For each recognised
 * topic they append one placeholder panel: a loading image or spinner inside an element with a
 * fixed id, and in many V502 cards a data-Pos attribute. HomePageInit builds most panels through
 * GetDashboardLayoutDiv. HomePageInitV502 splits topics between a first row and a second grid
 * through GetDashboardLayoutDivV502, threading a separate position counter for each. Both methods
 * assign the instance fields sb1 and objWebsetup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;
using System.Data;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Text;
using System.Web.Security;
using System.Data.Sql;
using System.Drawing;
using HRUserSetup;
using HRLeave;
using System.Net.Mail;
using System.Net.Mime;
using System.Net.Http;
using Newtonsoft.Json;
using SpineEssData;
using Newtonsoft.Json.Linq;
public partial class GarsaLinService : System.Web.Services.WebService
{
    /// <summary>
    /// Both fields are reassigned at the start of HomePageInit, so no content carries over from an
    /// earlier call on the same instance.
    /// </summary>
    /// <summary>
    /// EnableSession makes the caller's session state available while the setup is loaded.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public object HomePageInit()
    {
        DataSet ds = null;
        DataView dv_HomePg = new DataView();
        DataView dv_AttRec = new DataView();
        int Count_HomePg = 0;
        int CAtte_count = 0;
        int LAST_LMT_COUNT = 0;
        // sb1 is an instance field, so it is reset here and again inside the try before any markup
        // is appended.
        sb1 = new StringBuilder();
        double funcMenu_Height = 0;
        objWebsetup = new WebSetUp();
        // HomePageNewSetup is called outside the try block, so an exception here leaves the method
        // instead of producing a success = false result.
        ds = objWebsetup.HomePageNewSetup();
        try
        {
            sb1 = new StringBuilder();
            // Every panel in this layout gets this same loading image as its initial body content.
            string loadingImg = "<img src='Images/waiting.gif' class='custImgLoader' height='75px'>";            
            // Passed as the panel height to GetDashboardLayoutDiv, which sets the outer panel to
            // 400px and the body to 340px.
            int height = 400;
            int width = 0;
            // Only the first table is read, and each row must have the columns TopicName,
            // TopicTitle and TitleBgColor; a missing column throws and lands in the catch block.
            DataTable dtbl = ds.Tables[0];
            string topic = "";
            string topic_Header = "";
            string header_bgColor = "";
            // One flag per topic, set when that topic's panel is appended and returned in
            // topicBools, so the caller can see which panels the markup contains.
            bool headerExists_BirthDayList = false;
            bool headerExists_PendingList_ThoughtOfTheDay = false;
            bool headerExists_PolicyDocs = false;
            bool headerExists_MyCalendar = false;
            bool headerExists_Events = false;
            bool headerExists_Poll = false;
            bool headerExists_NewJoinee = false;
            bool headerExists_JobOpening = false;
            bool headerExists_Notification = false;
            bool headerExists_TodaysMeal = false;
            bool headerExists_ImageforDay = false;
            bool headerExists_PendingApprovals = false;
            bool headerExists_WorkAnniversary = false;

            // Panels are appended in row order, so the table's row order decides the on-page
            // order, and k is handed to GetDashboardLayoutDiv as its uniqueId.
            for (int k = 0; k < dtbl.Rows.Count; k++)
            {
                // Convert.ToString turns a DBNull cell into an empty string, which matches no case
                // below, so such a row adds nothing.
                topic = Convert.ToString(dtbl.Rows[k]["TopicName"]);
                topic_Header = Convert.ToString(dtbl.Rows[k]["TopicTitle"]);
                header_bgColor = Convert.ToString(dtbl.Rows[k]["TitleBgColor"]);

                // A TopicName with no matching case adds no markup and sets no flag. If the same
                // topic appears twice, its panel is appended twice and the flag simply stays true.
                switch (topic)
                {
                    case "BirthDayList":
                        // BirthDayList is the only content id for which GetDashboardLayoutDiv adds
                        // the extra list link to the heading.
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divBDayAnnv", height, width, topic_Header, header_bgColor));
                        headerExists_BirthDayList = true;
                        break;
                    // This combined panel is written inline with two content elements: a 120px
                    // heading divThoughts and a body divPendingList with the loader. The row's
                    // title and colour are not used here.
                    case "PendingList/ThoughtOfTheDay":
                        sb1.Append("<div class='col-lg-6'>");
                        sb1.Append("<div class='panel panel-default panel-cust' style='height: 400px;'>");
                        sb1.Append("<div class='panel-heading' id='divThoughts' style='height: 120px;'>");
                        sb1.Append("</div>");
                        sb1.Append("<div class='panel-body' id='divPendingList'>");
                        sb1.Append(loadingImg);
                        sb1.Append("</div>");
                        sb1.Append("</div>");
                        sb1.Append("</div>");
                        headerExists_PendingList_ThoughtOfTheDay = true;
                        break;
                    case "PolicyDocs":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divCorpGuide", height, width, topic_Header, header_bgColor));
                        headerExists_PolicyDocs = true;
                        break;
                    // The calendar panel is also written inline. It has no heading, no title text
                    // and no fixed height, unlike the panels from GetDashboardLayoutDiv.
                    case "MyCalendar":
                        sb1.Append("<div class='col-lg-6'>");
                        sb1.Append("<div class='panel panel-default panel-cust panel-calendar'>");
                        sb1.Append("<div id='calendar'>");
                        sb1.Append(loadingImg);
                        sb1.Append("</div>");
                        sb1.Append("</div>");
                        sb1.Append("</div>");
                        headerExists_MyCalendar = true;
                        break;
                    case "Events":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divEventAnnounce", height, width, topic_Header, header_bgColor));
                        headerExists_Events = true;
                        break;
                    case "Poll":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divPoll", height, width, topic_Header, header_bgColor));
                        headerExists_Poll = true;
                        break;
                    case "NewJoinee":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divNewJoinee", height, width, topic_Header, header_bgColor));
                        headerExists_NewJoinee = true;
                        break;
                    case "JobOpening":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divOpenings", height, width, topic_Header, header_bgColor));
                        headerExists_JobOpening = true;
                        break;
                    case "Notification":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divNotification", height, width, topic_Header, header_bgColor));
                        headerExists_Notification = true;
                        break;
                    case "TodaysMeal":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divTodaysMeal", height, width, topic_Header, header_bgColor));
                        headerExists_TodaysMeal = true;
                        break;
                    case "ImageforDay":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divImgDay", height, width, topic_Header, header_bgColor));
                        headerExists_ImageforDay = true;
                        break;
                    case "PendingApprovals":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divPendingApprCountlst", height, width, topic_Header, header_bgColor));
                        headerExists_PendingApprovals = true;
                        break;
                    case "WorkAnniversary":
                        sb1.Append(GetDashboardLayoutDiv(loadingImg, k, "divWrkAnnv", height, width, topic_Header, header_bgColor));
                        headerExists_WorkAnniversary = true;
                        break;
                }

            }
            // The property names inside topicBools come from the local variable names through
            // projection initializers, so renaming a variable changes the name the caller
            // receives.
            return new { success = true, data = sb1.ToString(), topicBools = 
                new { headerExists_BirthDayList , headerExists_PendingList_ThoughtOfTheDay 
                    , headerExists_PolicyDocs , headerExists_MyCalendar , headerExists_Events 
                    , headerExists_Poll , headerExists_NewJoinee , headerExists_JobOpening 
                    , headerExists_Notification , headerExists_TodaysMeal , headerExists_ImageforDay 
                    , headerExists_PendingApprovals ,  headerExists_WorkAnniversary } };
        }
        catch (Exception ex)
        {
            // On failure, data holds whatever markup was appended before the exception, and
            // topicBools is absent.
            return new { success = false, data = sb1.ToString() };
        }
    }


    /// <summary>
    /// A two-row variant of HomePageInit. Row-one topics go into sb3 and everything else into sb4,
    /// with card markup from GetDashboardLayoutDivV502.
    /// </summary>
    [WebMethod(EnableSession = true)]
    public object HomePageInitV502()
    {
        DataSet ds = null;
        DataView dv_HomePg = new DataView();
        DataView dv_AttRec = new DataView();
        int Count_HomePg = 0;
        int CAtte_count = 0;
        int LAST_LMT_COUNT = 0;
        StringBuilder sb3=new StringBuilder();
        StringBuilder sb4=new StringBuilder();
        StringBuilder sb5=new StringBuilder();

        double funcMenu_Height = 0;
        objWebsetup = new WebSetUp();
        // As in HomePageInit, a failure in HomePageNewSetup is thrown outside the try block.
        ds = objWebsetup.HomePageNewSetup();
        try
        {
            DataTable dtbl = ds.Tables[0];
            bool headerExists_BirthDayList = false;
            bool headerExists_ThoughtOfTheDay = false;
            bool headerExists_WorkAnniversary = false;
            bool headerExists_Clock = false;
            bool headerExists_PolicyDocs = false;
            bool headerExists_MyCalendar = false;
            bool headerExists_Events = false;
            bool headerExists_Poll = false;
            bool headerExists_NewJoinee = false;
            bool headerExists_JobOpening = false;
            bool headerExists_Notification = false;
            bool headerExists_TodaysMeal = false;
            bool headerExists_ImageforDay = false;
            bool headerExists_PendingApprovals = false;
            string topic_Header = "";
            string topic = "";
            // The first row opens with one wrapper div plus an empty topDashboardLink element. The
            // "</div>" appended after the loop closes that wrapper.
            sb3.Append("  <div class='row firstRow'> <div id='topDashboardLink'></div>");
            // The second row opens two nested wrappers, row and gridbox, and the cards for
            // non-row-one topics go inside gridbox.
            sb4.Append("<div class='row second_row'><div class='gridbox'>");
            // Each row has its own counter starting at 1. Every recognised topic advances its
            // row's counter, even when its card writes no data-Pos. For rows Clock, Events,
            // BirthDayList, Poll: Clock gets data-Pos 1 in row one, Events gets 1 in row two,
            // BirthDayList moves row one to 3, and Poll gets 2.
            int row1Position = 1;
            int row2Position = 1;
            for (int k = 0; k < dtbl.Rows.Count; k++)
            {
                topic = Convert.ToString(dtbl.Rows[k]["TopicName"]);
                topic_Header = Convert.ToString(dtbl.Rows[k]["TopicTitle"]);
                // Only these four names go to the first row. Every other name goes to the second
                // row, including unknown ones, which return an empty string and leave row2Position
                // unchanged.
                if (topic == "BirthDayList" || topic == "TodaysThought" || topic == "WorkAnniversary" || topic == "Clock")
                {
                    // The counter is passed by ref, so the increment inside
                    // GetDashboardLayoutDivV502 carries over to the next topic in the same row.
                    sb3.Append(GetDashboardLayoutDivV502(topic, topic_Header, ref row1Position));
                }
                else
                {
                    sb4.Append(GetDashboardLayoutDivV502(topic, topic_Header, ref row2Position));
                }
               
            }
            // ReturnWebSetup is called before ShowMoodMeter is read below, and that order is kept
            // here.
            objWebsetup.ReturnWebSetup();
            // The ?? "" turns a null setting into an empty string, so only the exact value "Y"
            // adds the mood meter entry.
            string strShowMoodmeter = Convert.ToString(objWebsetup.ShowMoodMeter ?? "");
            if (strShowMoodmeter == "Y")
            {
                // The mood meter is always appended last in the second row. Its case in
                // GetDashboardLayoutDivV502 appends no markup and does not advance row2Position,
                // so this call adds nothing to sb4.
                sb4.Append(GetDashboardLayoutDivV502("EmpMoodMeter", "Moodo Meter", ref row2Position));
            }
            sb3.Append("</div>");
            sb4.Append("</div></div></div>");
            // The first-row markup always comes before the second-row markup in data, whatever
            // order the topic rows had.
            return new { success = true, data = sb3.ToString() + sb4.ToString(), topicBools =
                        new { headerExists_BirthDayList, headerExists_ThoughtOfTheDay, headerExists_WorkAnniversary
                            , headerExists_Clock, headerExists_PolicyDocs, headerExists_MyCalendar, headerExists_Events
                            , headerExists_Poll, headerExists_NewJoinee, headerExists_JobOpening, headerExists_Notification
                            , headerExists_TodaysMeal, headerExists_ImageforDay,headerExists_PendingApprovals } };
        }
        catch (Exception ex)
        {
            // On failure the data comes from the shared field sb1, not from sb3 or sb4.
            // Convert.ToString returns an empty string when sb1 is null.
            return new { success = false, data = Convert.ToString(sb1) };
        }
    }
    /// <summary>
    /// Returns the markup for one dashboard card chosen by topic name, or an empty string for a
    /// name with no case. strPanelUserDefinedName is inserted as given, both as the title attribute
    /// and as the visible heading text. position is written into data-Pos where a card carries one,
    /// and it is incremented for every named case except EmpMoodMeter.
    /// </summary>
    private string GetDashboardLayoutDivV502(string strTitle, string strPanelUserDefinedName,ref int position)
    {
        System.Text.StringBuilder innerBody = new System.Text.StringBuilder();
        // This CSS spinner, two cube divs in a spinner wrapper, is the initial content of each
        // card's content element in this layout.
        string loadinganimationDiv = "<div class='spinner'><div class='cube1'></div><div class='cube2'></div></div>";
        switch (strTitle)
        {
            case "BirthDayList":
                // The four first-row cards (BirthDayList, TodaysThought, WorkAnniversary, Clock)
                // each sit in a col-sm-3 column. The second-row cards below have no column wrapper
                // and take a size class such as small, medium or large instead.
                innerBody.Append(" <div class='col-sm-3'><div class='card bday_card'><div class='hero-bkg-animated'> "); 
                innerBody.Append(" <div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='bday_heading'> ");
                innerBody.Append(" <span class='dot'><i class='fas fa-birthday-cake fa-stack-1x '></i></span><span class='thought test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                // The eye icon links to BirthdayList.aspx with no query string. The
                // WelcomeNewJoinee card links to the same page with ForVal=N.
                innerBody.Append(" </span></h5> </div> <div class='col-xs-2'> <a href='BirthdayList.aspx'><i class='fas fa-eye thought test' title='More List'>");
                innerBody.Append("</i></a></div></div></div> "); 
                // The content element divBDayAnnvNew carries no data-Pos, but the position still
                // advances below.
                innerBody.Append(" <div class='work-card-padding'  id='divBDayAnnvNew' >");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("  </div></div></div></div> ");
                position++;
                break;
            case "TodaysThought":
                innerBody.Append(" <div class='col-sm-3 '><div class='card thought_card'><div class='card-header'><div class='row'> ");
                innerBody.Append(" <div class='col-sm-12'><h5 class='text_size'><span class='dot'><i class='fas fa-question fa-stack-1x '></i></span> ");
                // The title attribute here is delimited with escaped double quotes, while the
                // other cards use single quotes.
                innerBody.Append(" <span class='thought_data test' title=\" ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" \"> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append("</div></div></div> <div class='card-body' id='divThoughts'> ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("</div></div></div> ");
                position++;
                break;

            case "WorkAnniversary":
                innerBody.Append(" <div class='col-sm-3'><div class='card workcard'><div class='work_bg'> ");
                innerBody.Append(" <div class='card-header'><div class='row'><div class='col-sm-12'> ");
                innerBody.Append(" <h5 class='work_heading'><span class='dot'> ");
                innerBody.Append(" <i class='fas fa-calendar-alt cal-icon fa-stack-1x '></i></span><span class='thought test'  title='");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div></div></div>   <div class='work-card-padding' id='divWrkAnnvNew'>");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div></div> ");
                position++;
                break;

            case "Clock":
                // Clock is the only first-row card with a data-Pos. Its face is static markup:
                // twelve numeral items starting at 12, an empty date output and empty divs for the
                // hands, with nothing filled in server-side.
                innerBody.Append(" <div class='col-sm-3 '><div class='card clockcard pos '   data-Pos='" + position + "'  ><div class='clock_card'><section class='border-clock'></section><section class='clock'>  ");
                innerBody.Append(" <ul> <li><i>12</i></li> <li><i>1</i></li> <li><i>2</i></li> <li><i>3</i></li> <li><i>4</i></li> <li><i>5</i></li>  ");
                innerBody.Append(" <li><i>6</i></li> <li><i>7</i></li> <li><i>8</i></li> <li><i>9</i></li> <li><i>10</i></li> <li><i>11</i></li> </ul>  ");
                innerBody.Append(" <output class='date'></output> <div class='minutes'></div> <div class='hours'></div> <div class='seconds'></div>  ");
                innerBody.Append(" <div class='cercle'></div> </section></div></div></div> ");
                position++;
                break;

            case "MyCalendar":
                innerBody.Append(" <div class='card cal large style-3'> ");
                innerBody.Append(" <div id='event-cal-container' class='calendar-container'> ");
                // For the calendar, data-Pos sits on the inner calendar div rather than on the
                // outer card.
                innerBody.Append("<div id='calendar' class=' pos '  data-Pos='" + position + "'  >");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("  </div></div></div>  ");
                position++;
                break;

            case "PolicyDocs":
                innerBody.Append(" <div class='card corporate_card medium '><div class='corporate_img'><div class='card-header corp-header '><div class='row'><div class='col-xs-10'> ");
                innerBody.Append(" <h5 class='corp_heading'><span class='dot'><i class='far fa-file-alt policy-docs'></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='corporate_icon corporate_img1'></div></div></div></div> ");

                // PolicyDocs puts its data-Pos on the scrollable body divCorpGuide, which also
                // holds the spinner.
                innerBody.Append(" <div class='card-body scrollbar scrollbar_height corp-card-body style-3 pos card-body-padding ' id='divCorpGuide'   data-Pos='" + position + "' >");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "Events":
                innerBody.Append(" <div class='card event-card small'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='event_heading'> ");
                innerBody.Append(" <span class='dot'><i class='fa fa-volume-up fa-stack-1x '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='event_icon'></div></div></div></div>  ");
                // The Events body wraps a second element, divEventAnnounce, and that inner element
                // carries both data-Pos and the spinner.
                innerBody.Append(" <div class='card-body p-0 mt-3 card-body-padding '> <div id='divEventAnnounce' class='event_bg pos '  data-Pos='" + position + "' >");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("</div> </div> </div>");
                position++;
                break;

            case "NewJoinee":
                innerBody.Append(" <div class='card card_joinee medium'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='fa fa-volume-up fa-stack-1x '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='joinee_icon'></div></div></div></div>  ");
                innerBody.Append(" <div class='card-body card-body-padding  pos bgjoinee' id='divNewJoinee'  data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div> ");
                position++;
                break;

            case "Notification":
                // Notification is the only card whose outer element also has an id, divNotifBody,
                // besides its content element divNotification.
                innerBody.Append(" <div id='divNotifBody' class='card notification_card extrasmall'><div><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='notification_heading'> ");
                innerBody.Append(" <span class='dot'><i class='fa fa-comment fa-stack-1x '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='notification_icon1'></div></div></div></div>  ");
                innerBody.Append(" <div class='card-body  card-body-padding  notification_card_body scrollbar scrollbar_height style-3 pos ' id='divNotification'  data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            // TodaysMeal has no data-Pos, but the position still advances.
            case "TodaysMeal":
                innerBody.Append(" <div class='card corporate_card extralarge '><div class='card-header corp-header '> ");
                innerBody.Append(" <div class='row'><div class='col-xs-8'> <h5 class='menu_heading'><span class='dot'><i class='fas fa-cookie '></i></span> ");
                innerBody.Append(" <span class='thought'> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append("</span></h5></div><div class='col-xs-4'>");
                innerBody.Append(@"<div style='text-align: center;'><div class='right_TodaysMeal__New' onclick='NextDayMeals()'><span class='glyphicon glyphicon-chevron-right'></span></div>");
                // The date shown is the server's current date in dd-MMM-yyyy form. The month
                // abbreviation follows the current thread culture, because string.Format is called
                // without a provider.
                innerBody.Append(@"<span  title='' class='TodaysMealmenu'>" + string.Format("{0:dd-MMM-yyyy}", DateTime.Now) + "</span>");
                // The previous-day arrow starts with the disabled-cursor class, while the next-day
                // arrow has none. Each arrow's onclick names a client-side function.
                innerBody.Append("<div class='left_TodaysMeal__New disabled-cursor' onclick='PreviousDayMeals()'><span class='glyphicon glyphicon-chevron-left'></span></div></div>");
                innerBody.Append("</div></div></div>");
                innerBody.Append(" <div class='card-body menu-body card-body-padding food' id='divTodaysMeal' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("  </div> </div> ");

                position++;
                break;

            case "ImageforDay":
                innerBody.Append(" <div class='card card_joinee large'><div class='bgjoinee'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='fa fa-volume-up fa-stack-1x '></i></span><span class='thought  HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='picture'></div></div> </div></div> ");
                // ImageforDay, Poll and JobOpening share the same card shape; the icon class, id
                // and body classes are what tell them apart.
                innerBody.Append(" <div class='card-body card-body-padding  pos ' style='width:100%;' id='divImgDay'  data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "Poll":
                innerBody.Append(" <div class='card card_joinee large'><div class='bgjoinee'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='far fa-check-square'></i></span><span class='thought  HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='poll'></div></div></div></div>  ");
                innerBody.Append(" <div class='card-body card-body-padding  scrollbar scrollbar_height_joinee style-6 pos ' id='divPoll' data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "PendingApprovals":
                innerBody.Append(" <div class='card pending_card extrasmall'><div><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='pending_heading'> ");
                innerBody.Append(" <span class='dot'><i class='fas fa-list-ul fa-stack-1x '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='pending_icon'></div></div></div></div>  ");
                innerBody.Append(" <div class='card-body card-body-padding  pending-card-body scrollbar scrollbar_height style-3 pos ' id='divPendingApprCountlst' data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "JobOpening":
                innerBody.Append(" <div class='card card_joinee large'><div class='bgjoinee'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='far fa-address-book job-icon'></i></span><span class='thought  HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='opening'></div></div> </div></div>  ");
                innerBody.Append(" <div class='card-body card-body-padding  scrollbar scrollbar_height_joinee style-6 pos ' id='divOpenings' data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "WelcomeAchievers":
                innerBody.Append(" <div class='card card_joinee medium'><div class='bgjoinee'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='fas fa-user-alt  '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'><div class='joinee_icon'></div></div></div></div>");
                // WelcomeAchievers and WelcomeNewJoinee bodies add force-overflow on top of the
                // scrollbar classes that Poll and JobOpening use.
                innerBody.Append(" <div class='card-body card-body-padding  scrollbar scrollbar_height_joinee force-overflow style-6 pos ' id='divWelcomeAchievers' data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;

            case "RewardsAndRecognition":
                innerBody.Append(" <div class='card event-card medium'><div class='event_bg'><div class='card-header'>");
                innerBody.Append("  <div class='row'><div class='col-xs-10'><h5 class='event_heading'> ");
                innerBody.Append(" <span class='dot'><i class='fas fa-award '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5> </div><div class='col-xs-2'><div class='event_icon'></div></div></div></div>");
                // RewardsAndRecognition reuses the Events card classes, but its content element is
                // divRewards.
                innerBody.Append(" <div class='card-body card-body-padding pos' id='divRewards'  data-Pos='" + position + "'>");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div> </div> </div>");
                position++;
                break;

            case "WelcomeNewJoinee":
                innerBody.Append(" <div class='card card_joinee medium'><div class='bgjoinee'><div class='card-header'><div class='row'><div class='col-xs-10'><h5 class='joinee_text'> ");
                innerBody.Append(" <span class='dot'><i class='fas fa-user-alt  '></i></span><span class='thought HeaderName '> ");
                innerBody.Append(" <span class='thought_data test' title=' ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" '> ");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append(" </span></h5></div><div class='col-xs-2'> <a href='BirthdayList.aspx?ForVal=N'><i class='fas fa-eye thought test' title='More List'></i></a><div class='joinee_icon'></div></div></div></div>");
                innerBody.Append(" <div class='card-body card-body-padding  scrollbar scrollbar_height_joinee force-overflow style-6 pos ' id='divWelcomeNewJoinee' data-Pos='" + position + "' > ");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append(" </div></div></div> ");
                position++;
                break;
            // An explicit empty case: it returns an empty string and, unlike every other named
            // case, leaves position unchanged.
            case "EmpMoodMeter":
                break;
        }
        return innerBody.ToString();
    }
    /// <summary>
    /// Builds card markup from the topic name by pattern instead of per-topic cases. RowPostion 1
    /// selects first-row markup; any other value selects second-row markup, where Mess_Class is
    /// added to the card's classes. For strTitle "Poll" in the first branch, the card class is
    /// "Poll-Card" and the body id is "divBodyPoll".
    /// </summary>
    private string GetDashboardLayoutDivV502_NotInUse(string strTitle, string strPanelUserDefinedName, string Mess_Class, int RowPostion)
    {
        // Unlike GetDashboardLayoutDivV502, this uses the same loading image as HomePageInit
        // rather than the CSS spinner.
        string loadinganimationDiv = "<img src='Images/waiting.gif' class='custImgLoader' height='75px'>";
        StringBuilder innerBody = new StringBuilder();
        if (RowPostion == 1)
        {
            // In the first row, only "Clock" gets the fixed clock face; every other title gets a
            // generic card with a volume icon and the title text.
            if (strTitle == "Clock") {
                innerBody.Append(" <div class='col-sm-3 col-sm-12 '> ");
                innerBody.Append(" <div class='card clockcard'> ");
                innerBody.Append(" <div class='clock_card'> ");
                innerBody.Append(" <section class='border-clock'></section> ");
                innerBody.Append(" <section class='clock'> <ul> <li><i>12</i></li> <li><i>1</i></li> <li><i>2</i></li> <li><i>3</i></li> <li><i>4</i></li>  ");
                innerBody.Append(" <li><i>5</i></li> <li><i>6</i></li> <li><i>7</i></li> <li><i>8</i></li> <li><i>9</i></li> <li><i>10</i></li> <li><i>11</i></li> ");
                innerBody.Append(" </ul> <output class='date'></output> <div class='minutes'></div> <div class='hours'></div> <div class='seconds'></div>  ");
                innerBody.Append(" <div class='cercle'></div> </section> ");
                innerBody.Append(" </div></div></div> ");
            } else {
                innerBody.Append(" <div class='col-sm-3'> ");
                innerBody.Append(" <div class='card  ");
                innerBody.Append(strTitle + "-Card ' >");
                innerBody.Append(" <div class='card-header'> ");
                innerBody.Append("<span class='dot' >");
                innerBody.Append(" <i class='fa ");
                innerBody.Append("fa-volume-up fa-stack-1x'> ");
                innerBody.Append("</i></span>");
                innerBody.Append(" <h5 class='text_size'> <span class='HrCommon'>");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append("  </span></h5></div><div class='card-body ");
                innerBody.Append(strTitle + "-card-body' id='divBody" + strTitle + "'>");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("</div></div><div>");
            }

        }
        else
        {
            // In the second branch, "MyCalendar" gets the same inline calendar panel that
            // HomePageInit writes. Every other title gets a generic card whose class names and ids
            // are built from strTitle.
            if (strTitle == "MyCalendar")
            {
                innerBody.Append("<div class='col-lg-6'>");
                innerBody.Append("<div class='panel panel-default panel-cust panel-calendar'>");
                innerBody.Append("<div id='calendar'>");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("</div>");
                innerBody.Append("</div>");
                innerBody.Append("</div>");
            }
            else
            {
                innerBody.Append("  <div class='card ");
                innerBody.Append(strTitle + "-Card ");
                innerBody.Append(Mess_Class);
                innerBody.Append("' Id='div" + strTitle + " '>");
                innerBody.Append(" <div class='card-header'> ");
                innerBody.Append("<h5 class='" + strTitle + "_heading' >");
                innerBody.Append("<span class='dot' >");
                innerBody.Append("> <i class='fa ");
                innerBody.Append("fa-volume-up fa-stack-1x'> ");
                innerBody.Append("</i></span>");
                innerBody.Append("<span class='thought HrCommon'>");
                innerBody.Append(strPanelUserDefinedName);
                innerBody.Append("<div class='" + strTitle + "-Icon-Img '></div> </h5>");
                innerBody.Append("<div class='card-body " + strTitle + "'-card-body id='divBody" + strTitle + "'>");
                innerBody.Append(loadinganimationDiv);
                innerBody.Append("</div> </div>");
            }
        }



        return innerBody.ToString();

    }
    /// <summary>
    /// Builds one half-width panel: a heading coloured by strTitleBgColor and holding strTitleName,
    /// then a body whose id is contentId and whose initial content is loadingImg. Both strings go
    /// into the markup as given, so an empty colour leaves "background:" with no value.
    /// </summary>
    private string GetDashboardLayoutDiv(string loadingImg, int uniqueId, string contentId, int height, int width, string strTitleName, string strTitleBgColor)
    {
        StringBuilder innerBody = new StringBuilder();
        innerBody.Append("<div class='col-lg-6'>");
        innerBody.Append("<div class='panel panel-default panel-cust' style='height:");
        // height sets the outer panel height in pixels, and the body below is 60px shorter.
        // HomePageInit passes 400, giving a 340px body.
        innerBody.Append(height);
        innerBody.Append("px; width:100%' ");
        innerBody.Append("'>");
        innerBody.Append("<div class='panel-heading' style='color:white;background:");
        innerBody.Append(strTitleBgColor);
        innerBody.Append("'>");
        innerBody.Append(strTitleName);
        // Only the birthday panel gets the right-floated "Show List..." link, and it is matched by
        // content id, not by topic name.
        if (contentId == "divBDayAnnv")
        {
            innerBody.Append("<a href='BirthdayList.aspx' style='float: right; color:white'>Show List...</a>");
        }
        innerBody.Append("</div>");
        innerBody.Append("<div class='panel-body table table-responsive' style='height: " + (height - 60) + "px' id='" + contentId + "'>");
        innerBody.Append(loadingImg);
        innerBody.Append("</div>");
        innerBody.Append("</div>");
        innerBody.Append("</div>");
        return innerBody.ToString();
    }

}
