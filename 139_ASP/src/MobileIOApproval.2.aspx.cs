/*
 * Serves an attendance approval page that checks the session and access level on load and exposes
 * a static page method for client script. The page method either runs the mobile in/out process
 * through MobileIOController or, for any other request mode, asks the attendance API for a bearer
 * token and then posts a fixed JSON body with that token. Base URLs and timeouts are read from the
 * compro table on every call. Both paths return a plain status string, and any exception becomes
 * "ON-ERROR".
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Text;
using System.Collections.Generic;
using System.Threading.Tasks;

using SpineAttendance;
using Spine_Lapp.routine;
using SPineAttendance;
using SPineUserSetup;


using Newtonsoft.Json;
using System.Net.Http;
using System.Net.Http.Headers;

public partial class MobileIOApproval : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
       
        // A missing or empty ESyn session value sends the user to the error page in mode 4 before
        // any user check runs.
        if (this.Session["ESyn"] == null ||
            string.IsNullOrEmpty(this.Session["ESyn"].ToString()))
        {
            // Redirect with false does not end the response, so the return below is what stops the
            // rest of Page_Load from running.
            this.Response.Redirect("~/ErrorPage.aspx?Mode=4", false);
            return;
        }

        Common.CheckUser((Page)this);

        // The session access flag is compared by enum name, so a user whose flag equals the
        // Disabled name is sent away.
        if (Session["UserAccessInd"].ToString().Equals(UserAccessLevel.Disabled.ToString()))
        {
            Response.Redirect("UnAuthorizePage.aspx", false);
            return;
        }

        this.lblErrMsg.Text = "";
        this.lblMsg.Text = "";
        var str1 = ((MasterPg)this.Master).FormTitle;


        if (!IsPostBack)
        {
            // This is set only on the first request and shows the request-mode row only when the
            // employee-number mapping check is true.
            trReqMode.Visible = clsCommon.IsEmpNoMapping();
        }
    
    }

    protected void ddlReqMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        lblErrMsg.Text = "";
        lblMsg.Text = "";
    }

    #region Bearer Token Call

    /// <summary>
    /// Sends a GET to the UPDownInterface base URL plus /GetBearerToken, passing SiteSyn as a
    /// header, and returns the body without its outer characters.
    /// </summary>
    public static async Task<string> ValidateAuthServer(string SiteSyn)
    {
        string responseBody = null;
        string MobileGPSSubmitURL = Convert.ToString(clsCommon.getString("select UPDownInterface from compro where synno=1"));
        using (var httpClient = new HttpClient())
        {
            using (var apiRequest = new HttpRequestMessage(HttpMethod.Get, MobileGPSSubmitURL + "/GetBearerToken"))
            {
                // 5000 seconds is about 83 minutes.
                httpClient.Timeout = TimeSpan.FromSeconds(5000);
                httpClient.DefaultRequestHeaders.Add("SiteSyn", SiteSyn);

                using (var apiResponse = await httpClient.SendAsync(apiRequest))
                {
                    responseBody = await apiResponse.Content.ReadAsStringAsync();
                    // Removes the first and last character, so a 7-character body such as a quoted
                    // token comes back as its 5 inner characters; a body of fewer than one
                    // character throws here.
                    responseBody = responseBody.Remove(responseBody.Length - 1).Substring(1);
                }
            }
        }
        return responseBody;
    }

    /// <summary>
    /// Same call as ValidateAuthServer but against AttendanceAPIURL; fnCreateAPIToken uses this
    /// token for the later POST.
    /// </summary>
    public static async Task<string> ValidateAPIAuthServer(string SiteSyn)
    {
        string responseBody = null;
        string AttendanceAPIURL = Convert.ToString(clsCommon.getString("select AttendanceAPIURL from compro where synno=1"));
        using (var httpClient = new HttpClient())
        {
            using (var apiRequest = new HttpRequestMessage(HttpMethod.Get, AttendanceAPIURL + "/GetBearerToken"))
            {
                httpClient.Timeout = TimeSpan.FromSeconds(5000);
                httpClient.DefaultRequestHeaders.Add("SiteSyn", SiteSyn);
            
                using (var apiResponse = await httpClient.SendAsync(apiRequest))
                {
                    responseBody = await apiResponse.Content.ReadAsStringAsync();
                    responseBody = responseBody.Remove(responseBody.Length - 1).Substring(1);
                }
            }
        }
        return responseBody;
    }
    #endregion


    /// <summary>
    /// As a static WebMethod it is called from client script without a page instance, so it can
    /// reach no controls and reports only through its return string.
    /// </summary>
    [WebMethod]
    public static string TestMethod(string LevelIndexSyn,
                                    string LevelSyn,
                                    string GrpSyn,
                                    string CatIndxSyn, 
                                    string CatSyn,
                                    string WorkAreaSyn, 
                                    string CCSyn,
                                    string EmpDateSyn, 
                                    string EmpSyn,
                                    string UserSyn, 
                                    string FromDate, 
                                    string ToDate, 
                                    string SiteSyn,
                                    string ReqMode)
    {
        string strMessage = "";
        try
        {
            // ReqMode "1" runs the controller; any other number takes the token path, and text
            // that does not parse as Int16 throws and ends as "ON-ERROR".
            if (Convert.ToInt16(ReqMode) == 1)
            {
                MobileIOController MIOC = new MobileIOController();

                strMessage = MIOC.MobileIOProcess(LevelIndexSyn,
                                                  LevelSyn,
                                                  GrpSyn,
                                                  CatIndxSyn, 
                                                  CatSyn, 
                                                  WorkAreaSyn, 
                                                  CCSyn, 
                                                  EmpDateSyn, 
                                                  EmpSyn, 
                                                  UserSyn, 
                                                  Convert.ToDateTime(FromDate), 
                                                  Convert.ToDateTime(ToDate),
                                                  SiteSyn);
        

            }
            else
            {
                strMessage = fnCreateAPIToken(SiteSyn);
            }
        }
        catch (Exception ex)
        {
            // Parse errors on the dates, controller failures and token failures all collapse into
            // this one string.
            strMessage = "ON-ERROR";
        }

        return strMessage;
    }

    protected static string fnCreateAPIToken(string SiteSyn)
    {
        string strErrMsg = "";

        string responseBody, CompCode, EmpNo, FromDate, ToDate, SendData, result, resultFromAPI;

        // The company code comes from the database setting, and the employee number comes from the
        // logged-in user.
        CompCode = Convert.ToString(clsCommon.getString("select dbo.fn_GetSettingValue('CompCode')"));
        EmpNo = LoginInfo.getUser().EmpNo.ToString();
        FromDate = "20130101";
        ToDate = "20130101";

        // The body is built by string concatenation with single-quoted keys, and the dates are
        // fixed yyyyMMdd values.
        SendData = "{'company_code':'" + CompCode + "','emp_no':'" + EmpNo + "','from_shift_date':'" + FromDate + "','to_shift_date':'" + ToDate + "'}";

        try
        {

            //Get BEarer Token
            var responseTask = ValidateAPIAuthServer(SiteSyn);

            responseTask.ConfigureAwait(false);
            // Wait blocks the request thread until the token call finishes; a failure surfaces as
            // an exception caught below.
            responseTask.Wait();                  // wait for the response from the Auth Server

            responseBody = responseTask.Result;

            //Get API Response
            var responseTaskAPI = PostDataOnAPIServer(responseBody, SendData, SiteSyn, "SPLM_Process");
            responseTaskAPI.ConfigureAwait(false);
            responseTaskAPI.Wait();  // wait for the response from the API Server
            resultFromAPI = responseTaskAPI.Result; 

            // Only a status of "error" counts as failure, so a body whose status is missing or
            // holds any other value reports success.
            result = JsonConvert.DeserializeObject<dynamic>(resultFromAPI)["status"];

            if (result == "error")
                strErrMsg = "Failed....";
            else
                strErrMsg = "Successfully Completed....";
        }
        catch (Exception ex)
        {
            strErrMsg = "ON-ERROR";
        }
        return strErrMsg;
    }




    /// <summary>
    /// Posts postBody as UTF-8 JSON to AttendanceAPIURL plus /PostDataOnAPIServer, sending the
    /// token and ProcID as request headers and SiteSyn as a client default header.
    /// </summary>
    protected static async Task<string> PostDataOnAPIServer(string bearerToken, string postBody, string SiteSyn, string ProcID)
    {
        string responseBody = null;       
        string AttendanceAPIURL = Convert.ToString(clsCommon.getString("select AttendanceAPIURL from compro where synno=1"));
        using (var httpClient = new HttpClient())
        {
            using (var apiRequest = new HttpRequestMessage(HttpMethod.Post, AttendanceAPIURL + "/PostDataOnAPIServer"))
            {
                apiRequest.Headers.Add("bearertoken", bearerToken);
                apiRequest.Headers.Add("ProcID", ProcID);
                apiRequest.Content = new StringContent(postBody, Encoding.UTF8, "application/json");
                // The timeout is SyncAttenAPITimeInMin × 60 × 80 seconds, so a setting of 2 gives
                // 9600 seconds.
                httpClient.Timeout = TimeSpan.FromSeconds(Convert.ToInt32(clsCommon.getString("Select Isnull(SyncAttenAPITimeInMin,0)*60*80 from compro where synno=1")));

                httpClient.DefaultRequestHeaders.Add("SiteSyn", SiteSyn);

                using (var apiResponse = await httpClient.SendAsync(apiRequest))
                {
                    try
                    {
                        responseBody = await apiResponse.Content.ReadAsStringAsync();
                    }
                    catch (Exception ex)
                    {
                        // A read failure is turned into an error-status JSON, which makes
                        // fnCreateAPIToken report "Failed....".
                        responseBody = @"{""status"":""error"",""description"":""" + ex.Message + @""",""Emp_No"":"""",""CompCode"":"""",""FromDate"":"""",""ToDate"":""""}";
                    }        
                }
            }
        }

        return responseBody;
    }


}
