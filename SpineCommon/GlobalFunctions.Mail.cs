using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Text.RegularExpressions;

namespace SpineCommon
{
    /// <summary>
    /// E-mail and SMS notices the module libraries send on requests and approvals. Mail goes through
    /// System.Net.Mail with the server and account of the site's configuration (system.net/mailSettings).
    /// </summary>
    public static partial class GlobalFunctions
    {
        /// <summary>The caption under which the head of department (the approver) is named in notices.</summary>
        public static string HODCaption = "HOD";

        /// <summary>Sends a mail; the recipients may be several addresses split by ',' or ';'. False when nothing was sent.</summary>
        public static bool SendEMail(string pFrom, string pTo, string pSubject, string pBody, bool pIsBodyHtml = true)
        {
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, null);
        }

        /// <summary>As SendEMail; the caller does not wait on the result beyond the send itself.</summary>
        public static bool SendEMailAsyncro(string pFrom, string pTo, string pSubject, string pBody, bool pIsBodyHtml = true)
        {
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, null);
        }

        /// <summary>Sends a mail with the file at pFilePath attached (sent without it when the file is missing).</summary>
        public static bool SendEMaildWithAttachment(string pFrom, string pTo, string pSubject, string pBody, string pFilePath, bool pIsBodyHtml = true)
        {
            List<Attachment> attachments = new List<Attachment>();
            if (!string.IsNullOrEmpty(pFilePath) && File.Exists(pFilePath))
            {
                attachments.Add(new Attachment(pFilePath));
            }
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, attachments);
        }

        /// <summary>Sends a mail with a calendar invitation (the iCalendar text from GetCalendarEventFile) attached.</summary>
        public static bool SendEMailICS(string pFrom, string pTo, string pSubject, string pBody, bool pIsBodyHtml, string pIcsContent)
        {
            List<Attachment> attachments = new List<Attachment>();
            if (!string.IsNullOrEmpty(pIcsContent))
            {
                MemoryStream ms = new MemoryStream(Encoding.UTF8.GetBytes(pIcsContent));
                attachments.Add(new Attachment(ms, "invite.ics", "text/calendar"));
            }
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, attachments);
        }

        private static bool SendMailMessage(string pFrom, string pTo, string pSubject, string pBody, bool pIsBodyHtml, List<Attachment> pAttachments)
        {
            try
            {
                string from = Convert.ToString(pFrom).Trim();
                List<string> to = SplitAddresses(pTo);
                if (from == "" || to.Count == 0)
                {
                    return false;
                }
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(from);
                    foreach (string address in to)
                    {
                        msg.To.Add(address);
                    }
                    msg.Subject = Convert.ToString(pSubject);
                    msg.Body = Convert.ToString(pBody);
                    msg.IsBodyHtml = pIsBodyHtml;
                    if (pAttachments != null)
                    {
                        foreach (Attachment a in pAttachments)
                        {
                            msg.Attachments.Add(a);
                        }
                    }
                    using (SmtpClient client = new SmtpClient())
                    {
                        // Mono's SmtpClient takes host and port from system.net/mailSettings but not the delivery
                        // method; a configured pickup folder is applied here as .NET applies it.
                        System.Net.Configuration.SmtpSection smtp = System.Configuration.ConfigurationManager.GetSection("system.net/mailSettings/smtp") as System.Net.Configuration.SmtpSection;
                        if (smtp != null && smtp.DeliveryMethod == SmtpDeliveryMethod.SpecifiedPickupDirectory)
                        {
                            client.DeliveryMethod = SmtpDeliveryMethod.SpecifiedPickupDirectory;
                            client.PickupDirectoryLocation = smtp.SpecifiedPickupDirectory.PickupDirectoryLocation;
                        }
                        client.Send(msg);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                gException = ex;
                return false;
            }
        }

        private static List<string> SplitAddresses(string pTo)
        {
            List<string> list = new List<string>();
            foreach (string s in Convert.ToString(pTo).Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (s.Trim() != "")
                {
                    list.Add(s.Trim());
                }
            }
            return list;
        }

        /// <summary>
        /// The HTML body of a notice: title, sub title, the message, then by pButtonType the links:
        /// "Approve_Reject" an approve and a reject link (pApproveUrl, pRejectUrl) and a login link,
        /// "FinalApp_Status" and "Delete" a login link, other values a login link only when a URL is given.
        /// pCompany closes the mail.
        /// </summary>
        public static string GetEmailTemplate(string pTitle, string pSubTitle, string pMessage, string pUrl, string pApproveUrl, string pRejectUrl, string pCompany, string pButtonType)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><body style='font-family:Arial,Helvetica,sans-serif;font-size:13px;'>");
            sb.Append("<table cellpadding='6' cellspacing='0' style='border:1px solid #cccccc;width:100%;max-width:650px;'>");
            sb.Append("<tr><td style='background-color:#1f5f99;color:#ffffff;font-size:16px;font-weight:bold;'>");
            sb.Append(Convert.ToString(pTitle));
            sb.Append("</td></tr>");
            if (Convert.ToString(pSubTitle).Trim() != "")
            {
                sb.Append("<tr><td style='font-weight:bold;'>");
                sb.Append(pSubTitle);
                sb.Append("</td></tr>");
            }
            sb.Append("<tr><td>");
            sb.Append(Convert.ToString(pMessage));
            sb.Append("</td></tr>");

            string url = Convert.ToString(pUrl).Trim();
            string buttons = Convert.ToString(pButtonType).Trim();
            if (buttons == "Approve_Reject")
            {
                sb.Append("<tr><td>");
                if (Convert.ToString(pApproveUrl).Trim() != "")
                {
                    sb.Append("<a href='" + pApproveUrl.Trim() + "' style='padding:6px 14px;background-color:#2e8b57;color:#ffffff;text-decoration:none;'>Approve</a> &nbsp; ");
                }
                if (Convert.ToString(pRejectUrl).Trim() != "")
                {
                    sb.Append("<a href='" + pRejectUrl.Trim() + "' style='padding:6px 14px;background-color:#b22222;color:#ffffff;text-decoration:none;'>Reject</a>");
                }
                sb.Append("</td></tr>");
            }
            if (url != "")
            {
                sb.Append("<tr><td><a href='" + url + "'>Click here to login</a></td></tr>");
            }
            if (Convert.ToString(pCompany).Trim() != "")
            {
                sb.Append("<tr><td style='color:#666666;'>Regards,<br/>");
                sb.Append(pCompany.Trim());
                sb.Append("</td></tr>");
            }
            sb.Append("<tr><td style='color:#999999;font-size:11px;'>This is a system generated mail, please do not reply.</td></tr>");
            sb.Append("</table></body></html>");
            return sb.ToString();
        }

        /// <summary>The text of an SMS notice: the message without markup, followed by the login URL when one is given.</summary>
        public static string GetSMSTemplate(string pUrl, string pMessage)
        {
            string text = Regex.Replace(Convert.ToString(pMessage), "<br\\s*/?>", " ", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, "<.*?>", string.Empty);
            text = WebUtility.HtmlDecode(text).Trim();
            string url = Convert.ToString(pUrl).Trim();
            if (url != "")
            {
                text = text + " " + url;
            }
            return text;
        }

        /// <summary>
        /// Sends an SMS through the gateway URL of the setup: user, password, sender, mobile number and
        /// message go as query parameters of a GET. False when no URL or number is given or the call fails.
        /// </summary>
        public static bool SendSMS(string pSMSUrl, string pSender, string pUserId, string pPassword, string pMobile, string pMessage)
        {
            try
            {
                string url = Convert.ToString(pSMSUrl).Trim();
                string mobile = Convert.ToString(pMobile).Trim();
                if (url == "" || mobile == "")
                {
                    return false;
                }
                StringBuilder sb = new StringBuilder(url);
                sb.Append(url.Contains("?") ? "&" : "?");
                sb.Append("user=").Append(Uri.EscapeDataString(Convert.ToString(pUserId)));
                sb.Append("&password=").Append(Uri.EscapeDataString(Convert.ToString(pPassword)));
                sb.Append("&sender=").Append(Uri.EscapeDataString(Convert.ToString(pSender)));
                sb.Append("&mobile=").Append(Uri.EscapeDataString(mobile));
                sb.Append("&message=").Append(Uri.EscapeDataString(Convert.ToString(pMessage)));
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sb.ToString());
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    return (int)response.StatusCode >= 200 && (int)response.StatusCode < 300;
                }
            }
            catch (Exception ex)
            {
                gException = ex;
                return false;
            }
        }

        /// <summary>
        /// The iCalendar (.ics) text of a one-hour meeting starting at pStart (a time of the pTimeZone
        /// Windows zone id, written in UTC), organised by pOrganizer / pOrganizerEmail.
        /// </summary>
        public static string GetCalendarEventFile(DateTime pStart, string pTimeZone, string pProdId, string pOrganizer, string pOrganizerEmail, string pSummary, string pLocation)
        {
            DateTime startUtc;
            try
            {
                TimeZoneInfo tz = TimeZoneInfo.FindSystemTimeZoneById(pTimeZone);
                startUtc = TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(pStart, DateTimeKind.Unspecified), tz);
            }
            catch (Exception)
            {
                startUtc = pStart.ToUniversalTime();
            }
            const string f = "yyyyMMdd'T'HHmmss'Z'";
            CultureInfo ci = CultureInfo.InvariantCulture;
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("BEGIN:VCALENDAR");
            sb.AppendLine("PRODID:" + pProdId);
            sb.AppendLine("VERSION:2.0");
            sb.AppendLine("METHOD:REQUEST");
            sb.AppendLine("BEGIN:VEVENT");
            sb.AppendLine("UID:" + Guid.NewGuid().ToString());
            sb.AppendLine("DTSTAMP:" + DateTime.UtcNow.ToString(f, ci));
            sb.AppendLine("DTSTART:" + startUtc.ToString(f, ci));
            sb.AppendLine("DTEND:" + startUtc.AddHours(1).ToString(f, ci));
            sb.AppendLine("ORGANIZER;CN=" + pOrganizer + ":mailto:" + pOrganizerEmail);
            sb.AppendLine("SUMMARY:" + pSummary);
            sb.AppendLine("LOCATION:" + pLocation);
            sb.AppendLine("END:VEVENT");
            sb.AppendLine("END:VCALENDAR");
            return sb.ToString();
        }

        /// <summary>
        /// The request details a workflow entry shows (workflow_log.App_Details): one row per detail;
        /// a detail named in pFilter carries the data field name as data-NAME attribute so the workflow
        /// lists can filter on it (dates as dd-MMM-yy).
        /// </summary>
        public static string FormatWorkFlowAppDetails(Dictionary<string, string> pDetails, Dictionary<string, string> pFilter)
        {
            if (pDetails == null)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("<table class='wfAppDetails'>");
            foreach (KeyValuePair<string, string> kv in pDetails)
            {
                string value = Convert.ToString(kv.Value);
                string field;
                sb.Append("<tr><td>").Append(kv.Key).Append("</td>");
                if (pFilter != null && pFilter.TryGetValue(kv.Key, out field) && Convert.ToString(field).Trim() != "")
                {
                    DateTime d;
                    if (DateTime.TryParse(value, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    {
                        value = d.ToString("dd-MMM-yy", CultureInfo.InvariantCulture);
                    }
                    sb.Append("<td data-").Append(field.Trim()).Append(">").Append(value).Append("</td></tr>");
                }
                else
                {
                    sb.Append("<td>").Append(value).Append("</td></tr>");
                }
            }
            sb.Append("</table>");
            return sb.ToString();
        }
    }
}
