/*
 * Sends mail through SmtpClient, which takes its server settings from the config file. SendEmail
 * splits an address string and hands the list to SendEmailSync. SendEmailSync builds the message,
 * skipping blank addresses, adds copies and attachments, and sends it. Any exception inside
 * SendEmailSync is logged through SpineException.ExceptionLog and returned as false instead of
 * being thrown.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;

namespace SpineCommonLib
{
    /// <summary>
    /// Sends mail through the SMTP settings of the config file (system.net/mailSettings). Returns false when the sender
    /// or every recipient is missing or the send fails.
    /// </summary>
    public class SpineEmail
    {
        /// <summary>Sends a mail to the comma or semicolon separated addresses.</summary>
        public bool SendEmail(string from, string to, string subject, string body, bool isBodyHtml)
        {
            return SendEmailSync(from, Split(to), subject, body, isBodyHtml, null, null);
        }

        /// <summary>Sends a mail to the addresses, with copies to ccAddresses and the files at attachmentPaths attached.</summary>
        public bool SendEmailSync(string from, List<string> to, string subject, string body, bool isBodyHtml,
            List<string> attachmentPaths, List<string> ccAddresses)
        {
            try
            {
                from = Convert.ToString(from).Trim();
                // The recipient list is checked here and again after blank entries are filtered
                // out.
                if (from == "" || to == null || to.Count == 0)
                {
                    return false;
                }
                // Disposing the message also releases the attachment files it opened.
                using (MailMessage msg = new MailMessage())
                {
                    msg.From = new MailAddress(from);
                    foreach (string address in to)
                    {
                        if (!string.IsNullOrWhiteSpace(address)) msg.To.Add(address.Trim());
                    }
                    if (ccAddresses != null)
                    {
                        foreach (string address in ccAddresses)
                        {
                            if (!string.IsNullOrWhiteSpace(address)) msg.CC.Add(address.Trim());
                        }
                    }
                    // A list that held only blank entries, such as { " ", "" }, leaves To empty,
                    // so nothing is sent.
                    if (msg.To.Count == 0)
                    {
                        return false;
                    }
                    msg.Subject = Convert.ToString(subject);
                    msg.Body = Convert.ToString(body);
                    msg.IsBodyHtml = isBodyHtml;
                    if (attachmentPaths != null)
                    {
                        foreach (string path in attachmentPaths)
                        {
                            // A path that cannot be opened throws here and is reported as false by
                            // the catch below.
                            msg.Attachments.Add(new Attachment(path));
                        }
                    }
                    using (SmtpClient client = new SmtpClient())
                    {
                        client.Send(msg);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                // A badly formed address, an unreadable attachment or an SMTP error all end here.
                SpineException.ExceptionLog("Cannot send mail.", ex, typeof(SpineEmail));
                return false;
            }
        }

        private static List<string> Split(string addresses)
        {
            return new List<string>(Convert.ToString(addresses).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
