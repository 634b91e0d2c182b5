/*
 * Sends one text message through an HTTP gateway: the account credentials, sender id, destination
 * number and message all go as query-string parameters of a POST, and the result is true only when
 * the HTTP response is successful.
 */
using System;
using RestSharp;
using System.Text.RegularExpressions;

namespace AlreRex.Models
{
    public class SpineSMS
    {
        #region Api Urls
        public const string apiBaseUrl = "http://smsjust.com/blank/sms/user/urlsms.php";
        public const string userName = "<SMS_USER_NAME>";
        public const string password = "<SMS_PASSWORD>";
        public const string senderid = "<SMS_SENDER_ID>";
        public const string ContentLength = "684";
        public const string Accept = "*/*";
        public const string host = "smsjust.com";
        public const string ContentType = "application/json";
        #endregion

        #region SendSMS

        public static bool SendSMS(string mobileNo,string message)
        {

            bool strRetVal = false;
            try
            {

                // Removes anything shaped like a tag using a non-greedy match, so "<b>Hi</b>
                // there" is sent as "Hi there".
                message = Regex.Replace(message, "<.*?>", string.Empty);
                var client = new RestClient(string.Format("{0}", apiBaseUrl));
                var request = new RestRequest(Method.POST);

                request.AddHeader("Content-Length", ContentLength);
                request.AddHeader("Accept", Accept);

                request.AddParameter("username", userName, ParameterType.QueryString);
                request.AddParameter("pass", password, ParameterType.QueryString);
                request.AddParameter("senderid", senderid, ParameterType.QueryString);
                request.AddParameter("dest_mobileno", mobileNo, ParameterType.QueryString);
                request.AddParameter("message", message, ParameterType.QueryString);
                request.AddParameter("response", "Y", ParameterType.QueryString);
                IRestResponse response = client.Execute(request);
                // Success rests on the HTTP status alone; the response body is not read.
                if (response.IsSuccessful)
                {
                    strRetVal = true;
                }
                return strRetVal;

            }
            catch (Exception)
            {
                // Any exception in the try, such as Regex.Replace throwing on a null message,
                // returns false instead of propagating.
                return strRetVal;
            }
        }
        #endregion
    }
}
