/*
 * Code-behind for a settings page that handles four server events: testing outgoing mail, showing
 * notes for the scheduled utility picked in a list, saving OTP and captcha login settings, and
 * turning the OTP panel on or off. The utility-notes handler builds HTML in the page-level sbNote
 * builder. For R10 it passes sbNote by reference to SetR10Dates, which appends the run date and
 * the lock date it computes. Saving edits the appSettings section of
 * App_Data/Configs/AppConfig.Config in place, records each control's value through SettingsLog,
 * then saves a table from Create2StepAuthenticationTable through WebSetUp.
 * chkOTPAuth_CheckedChanged puts the OTP inputs back to values that pass the save handler's range
 * checks.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Configuration;
using Microsoft.VisualBasic;
using System.Xml;
using System.IO;
using System.Collections.Generic;
using HRUserSetup;
using System.Text;
using System.Net.Sockets;
using System.Drawing;

public partial class StdSetting : System.Web.UI.Page
{
    /// <summary>
    /// Works in two stages. First a raw TCP connection to the host and port typed on the page shows
    /// the mail server can be reached. Only then is a test message sent from the configured admin
    /// address to the address held in Session["EmpEmail"]. Every outcome is written into
    /// ltrEmailMsg as a coloured HTML span.
    /// </summary>
    protected void btnTestEmail_Click(object sender, EventArgs e)
    {
        try
        {
            // The client only checks that the server can be reached and sends no mail over it. The
            // using block disposes it whether or not the connect succeeds.
            using (var tcpClient = new TcpClient())
            {
                try
                {
                    // The port conversion is inside this try. A blank or non-numeric port is
                    // therefore reported as a connection failure rather than reaching the outer
                    // catch.
                    tcpClient.Connect(txtHost.Text, Convert.ToInt32(txtPort.Text));
                }
                catch
                {
                    //show error message
                    ltrEmailMsg.Text = "<span Style='color:red'>Connection Failed to the host, contact your network administrator<span>";
                    // Returning here skips the send entirely; the using block still disposes the
                    // client on the way out.
                    return;
                }
                if (tcpClient.Connected) tcpClient.Close();
            }

            // The provider stored in session picks which setup is loaded. GetOtherWebUserSetup is
            // called before AdminEmailAdd is read so that the admin address is filled in first.
            PayslipUserSetUp objPaySetup = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objPaySetup.GetOtherWebUserSetup();

            // Both the sender and the recipient must be non-blank. If either is blank, no branch
            // sets ltrEmailMsg, so the user sees no new message at all.
            if (objPaySetup.AdminEmailAdd.Trim() != string.Empty && Convert.ToString(Session["EmpEmail"]).Trim() != string.Empty)
            {
                try
                {
                    // The boolean result picks the success or failure text. An exception thrown by
                    // the send is caught just below, and its message is shown instead.
                    if (SpineCommon.GlobalFunctions.SendEMailAsyncro(objPaySetup.AdminEmailAdd.Trim(), Convert.ToString(Session["EmpEmail"]).Trim(), "Test Email", "Hi,<br/>This is test Email,<br/>Please do not reply.", true))
                    {
                        ltrEmailMsg.Text = "<span Style='color:#006699'>Email sent successfully.<br/><b>From :</b> " + objPaySetup.AdminEmailAdd.Trim() + "<br/><b>To :</b> " + Convert.ToString(Session["EmpEmail"]).Trim() + "<span>";
                    }
                    else
                    {
                        ltrEmailMsg.Text = "<span Style='color:red'>" + "* Email not send." + "<span>";
                    }
                }
                catch (Exception ex)
                {
                    ltrEmailMsg.Text = "<span Style='color:red'>" + ex.Message + "<span>";
                }
            }
        }
        catch (Exception ex)
        {
            // Catches failures outside the send itself, such as a Trim call on a null
            // AdminEmailAdd or an error while loading the setup.
            ltrEmailMsg.Text = "<span Style='color:red'>" + ex.Message + "<span>";
        }
    }

    /// <summary>
    /// Rebuilds the help text for the utility chosen in drpUtilityNotes. Every optional panel and
    /// check box is hidden first, so each branch only shows the controls its utility uses. For
    /// example, choosing R2 shows pnlR2Days and chkSendSMSToEmployee, and switching to R3 hides
    /// them again. A value that matches no branch leaves divUtilityNotes holding its earlier text.
    /// </summary>
    protected void drpUtilityNotes_SelectedIndexChanged(object sender, EventArgs e)
    {
        // sbNote is a page field rather than a local because the R10 branch hands it to
        // SetR10Dates by reference.
        sbNote = new StringBuilder();

        sbNote.Clear();
        // Only the R10 box is cleared here. Each branch overwrites the general box, and the R10
        // branch blanks it itself.
        divUtilityNotesR10.InnerHtml = "";


        chkAnniversaryMail.Visible = false;
        chkBirthdyMail.Visible = false;
        chkworkAnniversayEmail.Visible = false;
        pnlR2Days.Visible = false;
        pnlR7.Visible = false;
        pnlR9Utility.Visible = false;
        pnlR10Utility.Visible = false;
        chkSendSMSToEmployee.Visible = false;



        // The selected value is compared as an exact, case-sensitive string against R1 to R14. The
        // first match wins.
        if (drpUtilityNotes.SelectedValue == "R1")
        {
            sbNote.Append("<b>Who will receive :</b> Email will be sent to the users who are having HR roles. ");
            sbNote.Append("(Grade-Branch wise filter will not be applicable here)");

            sbNote.Append("<br/><b>Which Week :</b> Week prior to current week defined in system");
            sbNote.Append(" (Depends upon server  system date)");

            sbNote.Append("<br/><b>Contain :</b>  List of employees who have not submitted their time sheet. ");
            sbNote.Append(" Email will display employee code and employee name. ");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled weekly as per the company policy.");

            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R2")
        {
            sbNote.Append("<b>Who will receive :</b> Email  will be sent to the employees who were absent,LWP or having latemark(s) in last N Days.");
            // Conversion.Val reads the leading number of the text and gives 0 for blank or
            // non-numeric input. The date-range line is therefore left out until a positive day
            // count is entered.
            if (Convert.ToInt32(Conversion.Val(txtR2AbsentDaysBefore.Text)) > 0)
            {
                // Worked example: with 7 in the box, the range runs from seven days before now to
                // yesterday, so today is never included. Both ends are shown as day and short
                // month name.
                sbNote.Append("<br/><b>Which days :</b> Today is " + Convert.ToString(System.DateTime.Now.ToString("dd-MMM")) + " than system will check the dates from " + Convert.ToString(System.DateTime.Now.AddDays(-Convert.ToInt32(txtR2AbsentDaysBefore.Text)).ToString("dd-MMM")) + " to " + Convert.ToString(System.DateTime.Now.AddDays(-1).ToString("dd-MMM")));
            }

            sbNote.Append("<br/><b>Contain :</b> It will show the day and date for which respective employee was absent.");
            sbNote.Append("<br/><b>Execution :</b> For better result, this should be scheduled weekly as per the company policy.");

            divUtilityNotes.InnerHtml = sbNote.ToString();

            // pnlR2Days holds the day count used in the note above, so it becomes visible together
            // with the note that depends on it.
            pnlR2Days.Visible = true;
            chkSendSMSToEmployee.Visible = true;
        }
        else if (drpUtilityNotes.SelectedValue == "R3")
        {
            // R3 is the only branch that shows the three greeting check boxes, and it also enables
            // them. All three were hidden at the top of the method.
            chkAnniversaryMail.Visible = true;
            chkBirthdyMail.Visible = true;

            chkAnniversaryMail.Enabled = true;
            chkBirthdyMail.Enabled = true;

            chkworkAnniversayEmail.Visible = true;
            chkworkAnniversayEmail.Enabled = true;

            sbNote.Append("<b>Who will receive :</b> Email will be sent to the employee whose");
            sbNote.Append(" birthday is today. (here today refers to the date on which utility is run) ");

            sbNote.Append("<br/><b>Contain :</b> Birthday / Anniversary / Work Anniversary image will require to be configure in");
            sbNote.Append(" Site Admin > Configuration File > TelneVia.");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases.");

            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R4")
        {
            sbNote.Append("<b>Who will receive :</b> Email will be sent as per the shift wise to the shift manager ");
            sbNote.Append(" i.e. email address defined in Shift master.");

            // The R4 and R5 timings are fixed example text; nothing in this method computes them
            // from the shift data.
            sbNote.Append("<br/><b>Criteria :</b> If Utility is scheduled at 10:00AM system will email details ");
            sbNote.Append(" for the shifts which starts between  09:30 AM to 09:40 AM");

            sbNote.Append("<br/><b>Contain :</b> Attendance details will be sent to the shift manager.");
            sbNote.Append(" Email will contain the list of the following details.");

            sbNote.Append(" Employee Code, employee Name, Designation, Attendance Type, In time, Out time, Department.");
            sbNote.Append(" Records will be sorted as per Dept wise, In time wise.");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled multiple time on daily bases depending upon your shift In time. ");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R5")
        {
            sbNote.Append("<b>Who will receive :</b> Email will be sent as per the shift wise ");
            sbNote.Append(" to the shift manager i.e. email address defined in Shift master.");

            sbNote.Append("<br/><b>Criteria :</b> If Utility is scheduled at 06:00PM system will");
            sbNote.Append(" email for the shifts which ends between 05:30 PM to 05:40 PM");

            sbNote.Append("<br/><b>Contain :</b> Attendance details will be sent to the shift manager.");
            sbNote.Append(" Email will contain the list of the following details.");

            sbNote.Append(" Employee Code, employee Name, Designation, UDA type1, In time, Out time, Department.");
            sbNote.Append(" Records will be sorted as per Dept wise, In time wise.");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled multiple time on daily bases depending upon your shift out time.");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R6")
        {
            sbNote.Append("<b>Who will receive :</b> Email will be sent to the employees who are having role of Leave HR, ");
            sbNote.Append(" on the basis of employees Daily Absenteeism/OD / Future Planned leave list on the current date ");
            sbNote.Append(" (here current date refers to the date on which utility is run) ");

            sbNote.Append("<br/><b>Contain :</b>");
            sbNote.Append(" First email will contain employee's daily absenteeism/OD list on which utility is run. ");
            sbNote.Append(" (here absenteeism refers to those employee(s) for whom attendance muster is not available) <br/>");
            // The run of non-breaking spaces indents the second-email sentence under the first one
            // in the rendered note.
            sbNote.Append(" &nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;");
            sbNote.Append(" Second email will contain employee's Future Planned Leave list for the date which is greater than utility run date.");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases.");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R7")
        {
            // The three-day minimum appears here only as guidance text; this method does no check
            // on the day count itself.
            sbNote.Append("<b>Send Email If Mark In Or Mark Out Not Found For N Days : Minimum Days required to send email is 3, system will not accept days below 3 ");
            sbNote.Append("<br/>");
            sbNote.Append("<b>Who will receive :</b> Email will be sent to the employees, Depending on the type of utility marked above, ");
            // The caption comes from General.HODCaption when the page runs rather than being fixed
            // in the text. The R9 note uses it the same way.
            sbNote.Append(" This will also send mail to All " + General.HODCaption + "'s of Attendance Module on optional basis. ");

            sbNote.Append("<br/><b>Contain :</b>");
            sbNote.Append(" Attendance Details of Employee, i.e Late Mark, No Mark In or Mark Out found, Early Going Notification. ");
            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases.");

            // pnlR7 holds the inputs the R7 note refers to, so it is shown only for this choice.
            pnlR7.Visible = true;
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R8")
        {
            sbNote.Append("<b>Who will receive :</b> Email will be sent to the users who are having Employee roles. ");

            sbNote.Append("<br/><b>Which Week :</b> Week prior to current week defined in system");
            sbNote.Append(" (Depends upon server  system date)");

            sbNote.Append("<br/><b>Contain :</b>  List of Timesheet(s) which have not been submitted/filled. ");
            sbNote.Append("<br/><b>Execution :</b> This should be scheduled weekly as per the company policy.");

            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R9")
        {
            // pnlR9Utility is shown before the text is built. Order does not matter here because
            // visibility and note text are separate outputs.
            pnlR9Utility.Visible = true;
            sbNote.Append("<b>Who will receive :</b> Email will be sent to " + General.HODCaption + " (Primary Approver) ");
            sbNote.Append(" of Leave/OD/Travel Module.");
            sbNote.Append(" Email will be sent to HR + Respective module (Leave/OD/Travel) HR on optional basis. ");

            sbNote.Append("<br/><b>Contain :</b>  Email will contain the list of following details.");
            sbNote.Append(" Employee Code, Employee Name, From Date, To Date, App Days (in case of Leave/OD application),");
            sbNote.Append(" Leave Type (In case of Leave/OD application), Travel From City - To City (In case of travel application),");
            sbNote.Append(" Remark. ");

            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases as per the company policy.");

            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R10")
        {
            // The R10 note goes into its own box, divUtilityNotesR10, so the general box is
            // blanked. Otherwise a note from an earlier choice would stay on screen.
            pnlR10Utility.Visible = true;
            divUtilityNotes.InnerHtml = "";
            // SetR10Dates appends to this same builder. The dates it prints depend on the current
            // selections in ddlRunR10On and ddlRunR10Days, so choosing R10 again refreshes them.
            SetR10Dates(ref sbNote);
            divUtilityNotesR10.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R11")
        {


            sbNote.Clear();
            sbNote.Append("For Month will be considered as per utility run date, based on attendance cycle. </br> ");
            sbNote.Append("This Utility will increment leave(s) for live employee(s), depending on For Month. </br> ");
            sbNote.Append("For Month should not be locked. </br> ");
            sbNote.Append("For Month should not be processed. </br> ");
            sbNote.Append("Utility will process record(s) based on grade wise and employee wise leave setting. ");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R12")
        {
            sbNote.Clear();


            sbNote.Append("<b>Who will receive :</b>  ");
            sbNote.Append(" Email will be sent to the employees who are having role of HR Atten. ");

            sbNote.Append("<br/><b>Contain :</b>");
            sbNote.Append(" List of employees who are having Leave, OD and WO for next 7 days from the date on which utility is run. ");


            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases.");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R13")
        {
            sbNote.Clear();
            sbNote.Append("This Utility will Lapsed CO+ Balance for live employee(s), depending on Leave Lapse Day Configration. </br> ");
            sbNote.Append("Leave Lapse Day must be grater then 0 to run this utility </br> ");
            sbNote.Append("<b>Path : </b>Leave > Configuration > Settings - Leave Application - General Settings > Leave Lapse Settings. </br> ");
            sbNote.Append("<b>Execution :</b> This utility will run daily bases.");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }
        else if (drpUtilityNotes.SelectedValue == "R14")
        {
            sbNote.Clear();


            sbNote.Append("<b>Who will receive :</b>  ");
            sbNote.Append(" Email will be sent to the employees who are an Approver. ");

            sbNote.Append("<br/><b>Contain :</b>");
            sbNote.Append(" List of Notification of last 2 days which are pending to send as email. ");


            sbNote.Append("<br/><b>Execution :</b> This should be scheduled daily bases.");
            divUtilityNotes.InnerHtml = sbNote.ToString();
        }


    }

    /// <summary>
    /// Appends to sb an HTML fragment with two dates. The first is the next run date for the
    /// weekday chosen in ddlRunR10On. The second is the date up to which muster data will be
    /// locked: that run date minus the number of days chosen in ddlRunR10Days. When the weekday
    /// text is empty, N.A is printed in place of both dates.
    /// </summary>
    private void SetR10Dates(ref System.Text.StringBuilder sb)
    {
        // Starts from today with the time part dropped. If today's weekday matches the selection,
        // today itself is the run date.
        DateTime dt = System.DateTime.Today;
        DateTime tmpDate;


        string dayOfWeek = ddlRunR10On.SelectedItem.Text;
        bool flag = false;

        if (dayOfWeek != "")
        {
            flag = true;
            // Steps forward one day at a time until DayOfWeek.ToString equals the selected text.
            // That method gives English names such as Friday, so the loop stops only for item text
            // of that form. Example: today is Wednesday and Friday is selected, so two days are
            // added.
            while (dayOfWeek != dt.DayOfWeek.ToString())
            {
                dt = dt.AddDays(1);
            }
        }
        else
        {
            // This placeholder is also the text printed where both dates would appear.
            dayOfWeek = "N.A";
        }

        sb.Append(" This Utility will process on ");

        sb.Append("<b> ");
        sb.Append(" ( ");
        // With a weekday chosen, the output reads like "( run date as per selected day i.e Friday
        // )". Without one it is just "( N.A )".
        if (flag == true)
        {
            sb.Append(Convert.ToString(dt.ToString("dd-MMM-yy")));
            sb.Append(" as per selected day i.e ");
        }
        sb.Append(dayOfWeek);
        sb.Append(" )");
        sb.Append(" </br> ");
        sb.Append("</b> ");


        sb.Append(" and will lock muster data from attendance cycle month start date till ");

        sb.Append("<b> ");

        if (flag == true)
        {
            // Example: the run date is a Friday and 2 is selected in ddlRunR10Days, so the last
            // locked date shown is the Wednesday before. The list value goes through
            // Convert.ToInt32, so it has to be a whole number.
            tmpDate = dt.AddDays(-Convert.ToInt32(ddlRunR10Days.SelectedValue));
            sb.Append(Convert.ToString(tmpDate.ToString("dd-MMM-yy")));
        }
        else
        {
            // With no weekday chosen, the lock date also prints as N.A.
            sb.Append(dayOfWeek);
        }
        sb.Append("</b> ");



    }


    /// <summary>
    /// Validates the OTP inputs, then writes or removes the OTP and captcha keys in the appSettings
    /// section of AppConfig.Config and saves that file. It then logs each control's value and
    /// finally stores the two-step authentication table through WebSetUp. A validation failure
    /// returns before anything is written.
    /// </summary>
    protected void btnSaveOTPSettings_Click(object sender, EventArgs e)
    {
        try
        {
            // When OTP is enabled, at least one delivery channel, e-mail or mobile, is required.
            if (chkOTPAuth.Checked && !chkOTPEmail.Checked && !chkOTPMobile.Checked)
            {
                Message.ShowError_UP(this, "* Please select atleast one option Email or Mobile or Both.", "Error");
                return;
            }
            // This range check runs even when OTP is off. chkOTPAuth_CheckedChanged refills the
            // box with 3, so the disabled case still passes. Conversion.Val turns blank or
            // non-numeric text into 0, which fails the check.
            if (Conversion.Val(txtOTPMaxEntries.Text) < 1 || Conversion.Val(txtOTPMaxEntries.Text) > 5)
            {
                Message.ShowError_UP(this, "* Please enter values between 1 to 5 in Maximum OTP entries allowed for one instance", "Error");
                return;
            }
            // Both bounds are inclusive. The default of 15 that the toggle handler writes lies
            // inside the range.
            if (Conversion.Val(txtOTPTimeLimit.Text) < 1 || Conversion.Val(txtOTPTimeLimit.Text) > 60)
            {
                Message.ShowError_UP(this, "* Please enter values between 1 to 60 in Maximum time limit for OTP expiry", "Error");
                return;
            }
            // The file is edited as raw XML rather than through the configuration API. If it does
            // not exist, nothing is saved and no message is shown.
            string filePath = Server.MapPath("~/App_Data/Configs/AppConfig.Config");
            if (File.Exists(filePath))
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(filePath);
                // A file with no appSettings element is skipped the same way, with no message.
                XmlNode appSettings = xmlDoc.SelectSingleNode("//appSettings");
                if (appSettings != null)
                {
                    if (chkOTPAuth.Checked)
                    {

                        // Each flag is stored as Y or N. Inside this branch the authentication
                        // flag is always Y, because the branch is entered only when chkOTPAuth is
                        // checked.
                        string setOTPAuthentication = string.Empty;
                        string otpEmail = string.Empty;
                        string otpEmailOption = string.Empty;
                        string otpMobile = string.Empty;
                        string otpMobileOption = string.Empty;
                        string otpMaxEntries = string.Empty;
                        string otpTimeLimit = string.Empty;
                        if (chkOTPAuth.Checked == true)
                        {
                            setOTPAuthentication = "Y";
                        }
                        else
                        {
                            setOTPAuthentication = "N";
                        }
                        if (chkOTPEmail.Checked == true)
                        {
                            otpEmail = "Y";
                        }
                        else
                        {
                            otpEmail = "N";
                        }
                        // The selected list values are stored exactly as the lists hold them, with
                        // no mapping.
                        otpEmailOption = drpOTPEmailOption.SelectedValue;

                        if (chkOTPMobile.Checked == true)
                        {
                            otpMobile = "Y";
                        }
                        else
                        {
                            otpMobile = "N";
                        }
                        otpMobileOption = drpOTPMobileOption.SelectedValue;

                        // Storing the number that Val returns normalises the text. An entry of 04
                        // is saved as 4, and trailing non-numeric characters are dropped.
                        otpMaxEntries = Convert.ToString(Conversion.Val(txtOTPMaxEntries.Text));
                        otpTimeLimit = Convert.ToString(Conversion.Val(txtOTPTimeLimit.Text));
                        // Each key is looked up before writing. An existing add element is updated
                        // in place and only a missing one is appended, which keeps one element per
                        // key. The // path searches from the document root, not only inside
                        // appSettings.
                        XmlElement addSetOTPAuthentication = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "SetOTPAuthentication"));
                        XmlElement addOtpEmail = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPEmail"));
                        XmlElement addOtpEmailOption = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPEmailOption"));
                        XmlElement addOtpMobile = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMobile"));
                        XmlElement addOtpMobileOption = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMobileOption"));
                        XmlElement addOtpMaxEntries = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMaxEntries"));
                        XmlElement addOtpTimeLimit = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPTimeLimit"));
                        if (addSetOTPAuthentication != null)
                            addSetOTPAuthentication.SetAttribute("value", setOTPAuthentication);
                        else
                        {
                            addSetOTPAuthentication = xmlDoc.CreateElement("add");
                            addSetOTPAuthentication.SetAttribute("key", "SetOTPAuthentication");
                            addSetOTPAuthentication.SetAttribute("value", setOTPAuthentication);
                            appSettings.AppendChild(addSetOTPAuthentication);
                        }

                        if (addOtpEmail != null)
                            addOtpEmail.SetAttribute("value", otpEmail);
                        else
                        {
                            addOtpEmail = xmlDoc.CreateElement("add");
                            addOtpEmail.SetAttribute("key", "OTPEmail");
                            addOtpEmail.SetAttribute("value", otpEmail);
                            appSettings.AppendChild(addOtpEmail);
                        }

                        if (addOtpEmailOption != null)
                            addOtpEmailOption.SetAttribute("value", otpEmailOption);
                        else
                        {
                            addOtpEmailOption = xmlDoc.CreateElement("add");
                            addOtpEmailOption.SetAttribute("key", "OTPEmailOption");
                            addOtpEmailOption.SetAttribute("value", otpEmailOption);
                            appSettings.AppendChild(addOtpEmailOption);
                        }

                        if (addOtpMobile != null)
                            addOtpMobile.SetAttribute("value", otpMobile);
                        else
                        {
                            addOtpMobile = xmlDoc.CreateElement("add");
                            addOtpMobile.SetAttribute("key", "OTPMobile");
                            addOtpMobile.SetAttribute("value", otpMobile);
                            appSettings.AppendChild(addOtpMobile);
                        }

                        if (addOtpMobileOption != null)
                            addOtpMobileOption.SetAttribute("value", otpMobileOption);
                        else
                        {
                            addOtpMobileOption = xmlDoc.CreateElement("add");
                            addOtpMobileOption.SetAttribute("key", "OTPMobileOption");
                            addOtpMobileOption.SetAttribute("value", otpMobileOption);
                            appSettings.AppendChild(addOtpMobileOption);
                        }

                        if (addOtpMaxEntries != null)
                            addOtpMaxEntries.SetAttribute("value", otpMaxEntries);
                        else
                        {
                            addOtpMaxEntries = xmlDoc.CreateElement("add");
                            addOtpMaxEntries.SetAttribute("key", "OTPMaxEntries");
                            addOtpMaxEntries.SetAttribute("value", otpMaxEntries);
                            appSettings.AppendChild(addOtpMaxEntries);
                        }

                        if (addOtpTimeLimit != null)
                            addOtpTimeLimit.SetAttribute("value", otpTimeLimit);
                        else
                        {
                            addOtpTimeLimit = xmlDoc.CreateElement("add");
                            addOtpTimeLimit.SetAttribute("key", "OTPTimeLimit");
                            addOtpTimeLimit.SetAttribute("value", otpTimeLimit);
                            appSettings.AppendChild(addOtpTimeLimit);
                        }
                    }
                    else
                    {
                        // Each removal runs only if the key is present in
                        // ConfigurationManager.AppSettings, the settings the running application
                        // loaded. The node actually removed is looked up in the XML document being
                        // edited.
                        if (ConfigurationManager.AppSettings["SetOTPAuthentication"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "SetOTPAuthentication")));
                        }

                        if (ConfigurationManager.AppSettings["OTPEmail"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPEmail")));
                        }
                        if (ConfigurationManager.AppSettings["OTPEmailOption"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPEmailOption")));
                        }
                        if (ConfigurationManager.AppSettings["OTPMobile"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMobile")));
                        }
                        if (ConfigurationManager.AppSettings["OTPMobileOption"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMobileOption")));
                        }
                        if (ConfigurationManager.AppSettings["OTPMaxEntries"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPMaxEntries")));
                        }
                        if (ConfigurationManager.AppSettings["OTPTimeLimit"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "OTPTimeLimit")));
                        }
                    }
                    // Captcha is handled separately from OTP with the same update, append or
                    // remove pattern. When the box is checked, the stored value is always Y.
                    if (chkCaptchaCode.Checked)
                    {
                        string setCaptchaAuthentication = string.Empty;
                        if (chkCaptchaCode.Checked == true)
                        {
                            setCaptchaAuthentication = "Y";
                        }
                        else
                        {
                            setCaptchaAuthentication = "N";
                        }
                        XmlElement addSetCaptchaAuthentication = (XmlElement)appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "SetCaptchaAuthentication"));
                        if (addSetCaptchaAuthentication != null)
                            addSetCaptchaAuthentication.SetAttribute("value", setCaptchaAuthentication);
                        else
                        {
                            addSetCaptchaAuthentication = xmlDoc.CreateElement("add");
                            addSetCaptchaAuthentication.SetAttribute("key", "SetCaptchaAuthentication");
                            addSetCaptchaAuthentication.SetAttribute("value", setCaptchaAuthentication);
                            appSettings.AppendChild(addSetCaptchaAuthentication);
                        }
                    }
                    else
                    {
                        if (ConfigurationManager.AppSettings["SetCaptchaAuthentication"] != null)
                        {
                            appSettings.RemoveChild(appSettings.SelectSingleNode(string.Format("//add[@key='{0}']", "SetCaptchaAuthentication")));
                        }
                    }
                    // The file is written before the log and database saves below, so it stays
                    // changed even if one of those later steps fails.
                    xmlDoc.Save(filePath);
                    DataTable dt = new DataTable();
                    // If ViewState holds a log table, the entries below are added to it; otherwise
                    // an empty table is used.
                    if (this.ViewState["dtOTPSetting"] != null)
                    {
                        dt = (DataTable)this.ViewState["dtOTPSetting"];
                    }
                    // Each call records one control by its ClientID and its current value. Check
                    // boxes are logged as checked or unchecked, lists by their visible text and
                    // text boxes by their trimmed text.
                    SettingsLog.InsertUpdateDt(dt, "", chkOTPAuth.ClientID, (chkOTPAuth.Checked) ? "checked" : "unchecked", "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", chkOTPMobile.ClientID, (chkOTPMobile.Checked) ? "checked" : "unchecked", "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", drpOTPMobileOption.ClientID, drpOTPMobileOption.SelectedItem.Text, "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", chkOTPEmail.ClientID, (chkOTPEmail.Checked) ? "checked" : "unchecked", "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", drpOTPEmailOption.ClientID, drpOTPEmailOption.SelectedItem.Text, "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", txtOTPMaxEntries.ClientID, (txtOTPMaxEntries.Text.Trim()), "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", txtOTPTimeLimit.ClientID, (txtOTPTimeLimit.Text.Trim()), "U","2");
                    SettingsLog.InsertUpdateDt(dt, "", chkCaptchaCode.ClientID, (chkCaptchaCode.Checked) ? "checked" : "unchecked", "U","2");
                    // The log is saved once, after all eight entries have been added to the table.
                    saveSettingsLog(dt);

                    DataTable dTbl = new DataTable();
                    // The table built by Create2StepAuthenticationTable replaces the empty one
                    // created just above and is what SaveWebSetUpNew receives.
                    dTbl = Create2StepAuthenticationTable();

                    objWebsetup = new WebSetUp();
                    // A false result stops before the success message, but the config file and the
                    // settings log have already been saved.
                    if (!objWebsetup.SaveWebSetUpNew(dTbl))
                    {
                        Message.ShowError(this, "Record not saved or modified", "Error");
                        return;
                    }

                    Message.ShowSuccess_UP(this, "Record saved successfully", "Success");
                }
            }
        }
        catch (Exception exc)
        {
            // Any exception from the file, the XML editing or the saves ends up here. It is stored
            // in SpineCommon.GlobalFunctions.gException, and the user is sent to the error page.
            // Passing true to Redirect ends the current response.
            Message.ShowError_UP(this, "Record not saved or modified", "Error");
            SpineCommon.GlobalFunctions.gException = exc;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// When OTP is turned on, the panel is enabled. When it is turned off, the panel is disabled
    /// and greyed, both channels are unchecked and the e-mail option goes back to its first item.
    /// The entry count and time limit return to 3 and 15, which pass the range checks the save
    /// handler runs even with OTP off.
    /// </summary>
    protected void chkOTPAuth_CheckedChanged(object sender, EventArgs e)
    {
        if (chkOTPAuth.Checked)
        {
            pnlOTPAuth.Enabled = true;
            // Removes the grey background that the else branch sets.
            pnlOTPAuth.BackColor = Color.FromName("");
        }
        else
        {
            pnlOTPAuth.Enabled = false;
            pnlOTPAuth.BackColor = Color.FromName("#F5F5F5");
            chkOTPEmail.Checked = false;
            chkOTPMobile.Checked = false;
            // Only the e-mail option list is reset here; drpOTPMobileOption keeps its current
            // selection.
            drpOTPEmailOption.SelectedIndex = 0;
            txtOTPMaxEntries.Text = "3";
            txtOTPTimeLimit.Text = "15";
        }
    }
}
