// Written for the build (SpineCommon was not shipped): the forms of GlobalFunctions' mail and SMS senders that only
// the TelneVia tool (269_TelneVia) calls, and its check of the admin connection setting, worked out from its calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text;

namespace SpineCommon
{
    public static partial class GlobalFunctions
    {
        /// <summary>The error text of the last failed send that reports through it (SendSMSAsyncroForUtility); callers clear it before a send.</summary>
        public static string ErrMessage = "";

        /// <summary>
        /// Sends a mail as SendEMail does. bShowErrorMsgBox asks for the failure to be reported: the error is kept in
        /// gException (this library also runs in the site, where no message box can be shown).
        /// </summary>
        public static bool SendEMail(string pFrom, string pTo, string pSubject, string pBody, bool bShowErrorMsgBox, bool pIsBodyHtml = true)
        {
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, null);
        }

        /// <summary>Sends a mail as SendEMailAsyncro does; bShowErrorMsgBox as for SendEMail.</summary>
        public static bool SendEMailAsyncro(string pFrom, string pTo, string pSubject, string pBody, bool bShowErrorMsgBox, bool pIsBodyHtml = true)
        {
            return SendMailMessage(pFrom, pTo, pSubject, pBody, pIsBodyHtml, null);
        }

        /// <summary>
        /// Sends a greeting mail with a picture: the body shows the picture where its img tag has src='tempimage';
        /// the file at pImagePath goes with the mail as that inline image (content id "tempimage"). Without the
        /// file the mail goes without the picture. bShowErrorMsgBox as for SendEMail.
        /// </summary>
        public static bool SendEMailAsyncro(string pFrom, string pTo, string pSubject, string pBody, bool pIsBodyHtml, bool bShowErrorMsgBox, string pImagePath)
        {
            List<Attachment> attachments = null;
            string body = Convert.ToString(pBody);
            if (!string.IsNullOrEmpty(pImagePath) && File.Exists(pImagePath))
            {
                Attachment image = new Attachment(pImagePath);
                image.ContentId = "tempimage";
                image.ContentDisposition.Inline = true;
                attachments = new List<Attachment> { image };
                body = body.Replace("src='tempimage'", "src='cid:tempimage'");
            }
            return SendMailMessage(pFrom, pTo, pSubject, body, pIsBodyHtml, attachments);
        }

        /// <summary>
        /// Whether a provider setting is in the form the tools accept: a reference to a configured connection (the name
        /// of a connectionStrings entry) and not a plain connection string ("Data Source=...;...") written into it.
        /// </summary>
        public static bool IsConnectionEncrypted(string pProvider)
        {
            string value = Convert.ToString(pProvider).Trim();
            if (value == "")
                return false;
            return !(value.Contains("=") && value.Contains(";"));
        }

        /// <summary>
        /// Sends an SMS through a gateway whose query parameter names come from the SMS setup: the mobile number
        /// (pMobNoPrefix put before it), the message, the sender id, the user id and the password go as
        /// pMobPar=..., pMsgPar=... and so on in a GET of pSMSUrl; pEnableTLS12 "Y" (or "1", "true") asks for TLS 1.2.
        /// A failure is reported in ErrMessage.
        /// </summary>
        public static bool SendSMSAsyncroForUtility(string pSMSUrl, string pMobPar, string pMobNoPrefix, string pMsgPar, string pSenderIdPar,
                                                    string pSenderId, string pUserIdPar, string pUserId, string pPassPar, string pPass,
                                                    string pMobile, string pMessage, string pEnableTLS12)
        {
            try
            {
                string url = Convert.ToString(pSMSUrl).Trim();
                string mobile = Convert.ToString(pMobile).Trim();
                if (url == "" || mobile == "")
                {
                    ErrMessage = "SMS not sent: no gateway URL or mobile number.";
                    return false;
                }
                string tls = Convert.ToString(pEnableTLS12).Trim().ToUpper();
                if (tls == "Y" || tls == "1" || tls == "TRUE")
                {
                    ServicePointManager.SecurityProtocol |= SecurityProtocolType.Tls12;
                }
                StringBuilder sb = new StringBuilder(url);
                bool first = !url.Contains("?");
                AppendQuery(sb, ref first, pMobPar, Convert.ToString(pMobNoPrefix) + mobile);
                AppendQuery(sb, ref first, pMsgPar, pMessage);
                AppendQuery(sb, ref first, pSenderIdPar, pSenderId);
                AppendQuery(sb, ref first, pUserIdPar, pUserId);
                AppendQuery(sb, ref first, pPassPar, pPass);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(sb.ToString());
                request.Method = "GET";
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    if ((int)response.StatusCode >= 200 && (int)response.StatusCode < 300)
                        return true;
                    ErrMessage = "SMS gateway answered " + (int)response.StatusCode + " " + response.StatusDescription;
                    return false;
                }
            }
            catch (Exception ex)
            {
                gException = ex;
                ErrMessage = ex.Message;
                return false;
            }
        }

        private static void AppendQuery(StringBuilder sb, ref bool first, string pName, string pValue)
        {
            string name = Convert.ToString(pName).Trim();
            if (name == "")
                return;
            sb.Append(first ? "?" : "&");
            first = false;
            sb.Append(Uri.EscapeDataString(name)).Append("=").Append(Uri.EscapeDataString(Convert.ToString(pValue)));
        }
    }
}
