/*
 * Runs a multi-step candidate sign-in on one page. A MultiView steps through vacancy code, vacancy
 * details, email, one-time password and an optional PAN check, then sends the candidate on to the
 * profile or interview pages. Query-string values seed the first request, and each later step is a
 * postback handler that reads what earlier steps left in Session: the provider name from the
 * company code, the encoded vacancy fields, the generated OTP and the candidate email. The PAN
 * step calls an external verification service and reports failures through two flags that the
 * helper sets and the handler reads in the same request. Results and errors reach the browser as
 * registered startup scripts that call client functions such as ViewPopUp.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using SpineCommon;
using HRLeave;
using SoftwareLock;
using CyleZa;
using System.Text.RegularExpressions;
using System.Net;
using System.IO;
using System.Web.Script.Serialization;
using Newtonsoft.Json;
using System.Text;

public partial class Login : System.Web.UI.Page
{
    /// <summary>
    /// Built in each handler from the provider name in Session. As an instance field it lasts only
    /// for the current request, because a new page object serves each postback.
    /// </summary>
    ClientLogin objLogin = null;
    /// <summary>
    /// Holds the last exception caught by the PAN handlers. The OTP handler checks it to decide
    /// whether to show its connection error popup.
    /// </summary>
    public Exception exe = null;
    private string[] mSeperator = new[] { "=" };
    /// <summary>
    /// Created by the OTP and PAN handlers. btnSixthLogin builds one only when it is still null in
    /// the current request.
    /// </summary>
    CandidateMasterCS objCandidateMaster = null;
    /// <summary>
    /// Filled from the query string in Page_Load. Neither this value nor VacancyCode outlives the
    /// request.
    /// </summary>
    string corpid = "";
    string VacancyCode = "";
    #region PageMethods

    /// <summary>
    /// Runs its setup only on the first GET. With a VCode present, it decodes it into the vacancy
    /// box and chains the first two steps so the candidate lands straight on the details view.
    /// Without a VCode, the vacancy-code view (index 1) is shown and only the provider step runs.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            SoftwareLock.SoftwareLock objSL = new SoftwareLock.SoftwareLock();

            lbl.Text = "Enter Corporate ID , alloted by HR";
            // A callfrm of CC is kept in a hidden field, so later postbacks can still choose the
            // CC interview-schedule popup.
            if (Request.QueryString["callfrm"] == "CC")
            {
                hdnCall.Value = "CC";
            }
            Session["CandidateURL"] = Request.Url.AbsoluteUri;
            corpid = Request.QueryString["corpid"];
            if (corpid != null)
            {
                txtCorporateId.Text = corpid;
                // A corporate ID taken from the link is shown but made read-only in the browser.
                txtCorporateId.Attributes.Add("readonly", "true");
            }
            VacancyCode = Request.QueryString["VCode"];
            if (VacancyCode != null)
            {
                txtVacancyCode.Text = General.DecodeData(VacancyCode);
                // Order matters here: BtnFirstLogin_Click sets Session ProviderName, which
                // btnSecondLogin_Click reads to build its ClientLogin.
                BtnFirstLogin_Click(null, null);
                btnSecondLogin_Click(null, null);
            }
            else
            {
                lbl.Text = "Enter Vacancy Code , alloted by HR";
                MultiView1.ActiveViewIndex = 1;
                BtnFirstLogin_Click(null, null);
            }
        }
    }
    protected void BtnBack_Click(object sender, EventArgs e)
    {
        MultiView1.ActiveViewIndex = 0;
    }
    /// <summary>
    /// Acts only when a CompanyCode is in the query string. It decodes it, resolves the provider
    /// through EmpLogin and stores it under both provider keys. VerifyPan is set to an encoded N,
    /// so btnFifthLogin takes the email path rather than the PAN view. Without CompanyCode, this
    /// method writes none of these session values.
    /// </summary>
    protected void BtnFirstLogin_Click(object sender, EventArgs e)
    {
        string ProCode = "";
        if (Request.QueryString["CompanyCode"] != null)
        {
            ProCode = General.DecodeData(Request.QueryString["CompanyCode"]);
            EmpLogin ObjLogin = new EmpLogin(ProCode);
            Session["MainProvider"] = ObjLogin.Provider;
            Session["ProviderName"] = ObjLogin.Provider;
            Session["VerifyPan"] = General.EncodeData("N");
            Session["EmployeeCode"] = "1";
        }
    }
    /// <summary>
    /// Looks up the typed vacancy code for the provider. On success, each vacancy field is stored
    /// in Session encoded, with unit text added to the experience values (for example, 3 becomes "3
    /// Year(s)"), and the details view (index 2) is shown. On failure, the lookup's error message
    /// is passed into the ViewPopUp script.
    /// </summary>
    protected void btnSecondLogin_Click(object sender, EventArgs e)
    {
        objLogin = new ClientLogin(Convert.ToString(Session["ProviderName"]));
        string strErrMsg = "";
        if (objLogin.GetVacancyDetails(txtVacancyCode.Text.Trim(), ref strErrMsg))
        {
            Session["VacancyCode"] = General.EncodeData(objLogin.JobCode);
            Session["Location"] = General.EncodeData(objLogin.Location);
            Session["NoPost"] = General.EncodeData(Convert.ToString(objLogin.NoPost));
            Session["DatePosted"] = General.EncodeData(Convert.ToString(objLogin.DatePosted));
            Session["ReqExpMonth"] = General.EncodeData(Convert.ToString(objLogin.ReqExpMonth) + " Month(s)");
            Session["ReqExpYears"] = General.EncodeData(Convert.ToString(objLogin.ReqExpYears) + " Year(s)");
            Session["DesigName"] = General.EncodeData(Convert.ToString(objLogin.DesigName));

            // The details table is built from the live lookup object, not from the encoded session
            // copies.
            Literal_content.Text = fillDetails(objLogin);
            lbl.Text = "";

            MultiView1.ActiveViewIndex = 2;
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','" + strErrMsg + "','error');", true);
        }
    }

    /// <summary>
    /// Moves from the vacancy details to the email step (index 3).
    /// </summary>
    protected void btnThirdLogin_Click(object sender, EventArgs e)
    {
        lbl.Text = "Enter Email Address for OTP";
        MultiView1.ActiveViewIndex = 3;
    }

    /// <summary>
    /// Builds the same vacancy table as fillDetails, but from the session copies, decoding each one
    /// back with General.DecodeData.
    /// </summary>
    private string fillDetailsOld()
    {
        string strBody = "";
        StringBuilder sb = new StringBuilder();

        sb.Append("            </div>");
        sb.Append("            <div id='dvPrintContainer' class='card-body'>");
        sb.Append("              <table id='example1' class='table table-bordered table-hover'>");
        sb.Append("<tr style='border:none;'><td colspan='3' align='center'>Vacancy Details</td></tr>");
        sb.Append("                <tbody>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Vacancy Code : " + General.DecodeData(Convert.ToString(Session["VacancyCode"])) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Location : " + General.DecodeData(Convert.ToString(Session["Location"])) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Number of Post : " + General.DecodeData(Convert.ToString(Session["NoPost"])) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        string strdateposted = General.DecodeData(Convert.ToString(Session["DatePosted"]));
        sb.Append("                  <td>Posted Date : " + GlobalFunctions.FormatDate(Convert.ToDateTime(strdateposted), 133) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        if (General.DecodeData(Convert.ToString(Session["ReqExpMonth"])) != "0")
        {
            sb.Append("                  <td>Experience Required: " + General.DecodeData(Convert.ToString(Session["ReqExpYears"])) + " " + General.DecodeData(Convert.ToString(Session["ReqExpMonth"])) + "</td>");
        }
        else
        {
            sb.Append("                  <td>Experience Required : " + General.DecodeData(Convert.ToString(Session["ReqExpYears"])) + "</td>");
        }
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Designation : " + General.DecodeData(Convert.ToString(Session["DesigName"])) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                </tbody>");
        sb.Append("              </table>");

        strBody = sb.ToString();
        return strBody;
    }

    /// <summary>
    /// Returns an HTML fragment for Literal_content: a bordered table with one row per vacancy
    /// field. Values are concatenated into the markup as they come from the lookup.
    /// </summary>
    private string fillDetails(ClientLogin objLogin)
    {
        string strBody = "";
        StringBuilder sb = new StringBuilder();

        sb.Append("            </div>");
        sb.Append("            <div id='dvPrintContainer' class='card-body'>");
        sb.Append("              <table id='example1' class='table table-bordered table-hover'>");
        sb.Append("<tr style='border:none;'><td colspan='3' align='center'>Vacancy Details</td></tr>");
        sb.Append("                <tbody>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Vacancy Code : " + Convert.ToString(objLogin.JobCode) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Location : " + Convert.ToString(objLogin.Location) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Number of Post : " + Convert.ToString(objLogin.NoPost) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        string strdateposted = Convert.ToString(objLogin.DatePosted);
        // The posted date is turned into a string and parsed back with the current culture before
        // GlobalFunctions.FormatDate formats it.
        sb.Append("                  <td>Posted Date : " + GlobalFunctions.FormatDate(Convert.ToDateTime(strdateposted), 133) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        // The months part appears only when it is not zero. ReqExpYears 2 and ReqExpMonth 6 give
        // "Experience Required: 2 6", while ReqExpMonth 0 gives "Experience Required : 2".
        if(Convert.ToString(objLogin.ReqExpMonth)!="0")
        {
            sb.Append("                  <td>Experience Required: " + Convert.ToString(objLogin.ReqExpYears) + " " + Convert.ToString(objLogin.ReqExpMonth) + "</td>");
        }
        else
        {
            sb.Append("                  <td>Experience Required : " + Convert.ToString(objLogin.ReqExpYears) + "</td>");
        }
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Designation : " + Convert.ToString(objLogin.DesigName) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                </tbody>");
        sb.Append("              </table>");

        strBody = sb.ToString();
        return strBody;
    }

    /// <summary>
    /// Generates a six-character OTP and stores it in Session. It then calls
    /// ClientLogin.ValidateEmail with the trimmed address, the OTP, Session Email_UserName and the
    /// LoginAuthentication tag. It advances to the OTP view (index 4) and starts the client timer
    /// only when validation passes and the lookup returns a candidate email. Every other outcome
    /// shows an error popup and returns early.
    /// </summary>
    protected void btnGenerateOTP_Click(object sender, EventArgs e)
    {
        objLogin = new ClientLogin(Convert.ToString(Session["ProviderName"]));
        string strErrMsg = "";
        string patternEmailHide = @"(?<=[\w]{1})[\w-\._\+%]*(?=[\w]{1}@)";
        string maskEmail = "";
        string CandEmail = "";
        string Password = objLogin.GenerateRandomOTP(6);
        // Stored before the email check, so even a failed attempt replaces any earlier OTP in the
        // session.
        Session["OTPPassword"] = Password;
        if (objLogin.ValidateEmail(txtEmail.Text.Trim(), ref strErrMsg, Password, Convert.ToString(Session["Email_UserName"]), "LoginAuthentication"))
        {
            // Session keeps the address as typed, untrimmed. btnFifthLogin later uses this value
            // to look up the candidate.
            Session["CandidateEmail"] = txtEmail.Text;
            if (!string.IsNullOrWhiteSpace(objLogin.CandidateEmail))
            {
                maskEmail = Regex.Replace(objLogin.CandidateEmail, patternEmailHide, m => new string('*', m.Length));
            }
            if (!string.IsNullOrWhiteSpace(objLogin.CandidateEmail))
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Information','One Time Password(OTP) for Login Authentication has been sent to your Registered Email Address " + maskEmail + "', 'info');", true);
            }
            else if (exe != null)
            {
                // A non-null exe at this point means an exception was recorded earlier in the
                // request, so a connectivity message is shown instead of the missing-address one.
                ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','Please Check Your Internet Connection.','error');", true);
                return;
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','Registered Email Address.','error');", true);
                return;
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','" + strErrMsg + "','error');", true);
            return;
        }
        lbl.Text = "Enter OTP Send on Email";
        // The OTP view's client countdown starts only on this success path. A wrong OTP restarts
        // it in btnFifthLogin.
        ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup2", "timer(120);", true);
        MultiView1.ActiveViewIndex = 4;
    }

    /// <summary>
    /// Blocks an empty email before an OTP is generated. A non-empty address goes through
    /// btnGenerateOTP_Click, so pressing this button again issues a fresh code.
    /// </summary>
    protected void btnFourthLogin_Click(object sender, EventArgs e)
    {
        if (txtEmail.Text == "")
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','Please Enter proper Email Address.','error');", true);

        }
        else btnGenerateOTP_Click(null, null);
    }
    /// <summary>
    /// Compares the typed OTP with the one in Session as exact text, so surrounding spaces or a
    /// code from an earlier send do not match. On a match, a VerifyPan that decodes to Y leads to
    /// the PAN view (index 5). Otherwise the candidate is found by email and routed by profile lock
    /// and vacancy.
    /// </summary>
    protected void btnFifthLogin_Click(object sender, EventArgs e)
    {
        if (txtOTP.Text == String.Empty)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','OTP Cannot be blank','error');", true);
            
        }
        else if (Convert.ToString(Session["OTPPassword"]) != txtOTP.Text)
        {
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','Invalid OTP','error');", true);
            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup2", "timer(120);", true);
        }
        else
        {
            if (General.DecodeData(Convert.ToString(Session["VerifyPan"])) == "Y")
            {
                lbl.Text = "Enter Pan for Verification";
                lblNote.Text = "By entering PAN here, you are allowing us to verify your KYC details.";
                MultiView1.ActiveViewIndex = 5;
            }
            else
            {
                #region Email Part next
                string isCandidatePresent = "";
                int isWebLock = 0;
                objCandidateMaster = new CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
                // An empty string from GetCandidateId means no candidate has this email.
                // CandidateID is written to Session only when one is found.
                isCandidatePresent = objCandidateMaster.GetCandidateId(Convert.ToString(Session["CandidateEmail"]), "EmailAddress");
                if (isCandidatePresent != "")
                {
                    Session["CandidateID"] = isCandidatePresent;
                    isWebLock = objCandidateMaster.getIsWebLock(Convert.ToInt32(isCandidatePresent));
                }
                // An IsFieldPresent result of No aborts the step and returns to the email view
                // before any redirect.
                string msg = objCandidateMaster.IsFieldPresent();
                if (msg == "No")
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Oops...','Some Error occured.','error');", true);
                    MultiView1.ActiveViewIndex = 3;
                    return;
                }

                // A web-lock value of 0 lets the flow continue. Any other value shows the
                // locked-profile message and returns to the email view.
                if (isWebLock == 0)
                {
                    if (Convert.ToString(Session["CandidateID"]) != "")
                    {
                        Session["CandidateJobCode"] = objCandidateMaster.GetVacancyCode(Convert.ToInt32(isCandidatePresent));
                        Session["CandidateVacancyId"] = objCandidateMaster.GetCandidateVacancyID(Convert.ToString(Session["CandidateJobCode"]));
                        // When an existing candidate's stored job code differs from the session
                        // vacancy code, the interview-schedule popup is shown, tagged CC when the
                        // page was called that way and a job code exists. When the codes match,
                        // the handler does nothing further.
                        if (Convert.ToString(Session["CandidateJobCode"]) != Convert.ToString(Session["VacancyCode"]))
                        {
                            if (Convert.ToString(Session["CandidateJobCode"]) != "" && hdnCall.Value == "CC")
                            {
                                ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewInterviewSchedule('CC');", true);
                                return;
                            }
                            ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewInterviewSchedule('');", true);
                        }
                        else
                        {
                        }
                    }
                    else
                    {
                        // No candidate ID in Session leads to CandidateMaster.aspx with an empty
                        // Profile value. Passing true ends the response here.
                        Response.Redirect("CandidateMaster.aspx?Profile=", true);
                    }
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Information','Now your profile is Locked by HR , You cannot Update again!!','info');", true);
                    MultiView1.ActiveViewIndex = 3;
                }
                #endregion
            }
        }
    }
    /// <summary>
    /// Runs the PAN check. On success, it finds the candidate by upper-cased PAN and redirects to
    /// CandidateMaster.aspx unless the profile is web-locked. On failure, it picks the message from
    /// the flags GetPanVerifyDetails set in this same request and clears the one it used.
    /// </summary>
    protected void btnSixthLogin_Click(object sender, EventArgs e)
    {
        try
        {

            if (GetPanVerifyDetails())
            {
                #region Pan Part

                string isCandidatePresent = "";
                int isWebLock = 0;
                if (objCandidateMaster == null)
                {
                    objCandidateMaster = new CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
                }
                isCandidatePresent = objCandidateMaster.GetCandidateId(Txt_PanNo.Text.ToUpper(), "Pan");
                if (isCandidatePresent != "")
                {
                    isWebLock = objCandidateMaster.getIsWebLock(Convert.ToInt32(isCandidatePresent));
                }
                string msg = objCandidateMaster.IsFieldPresent();
                if (msg == "No")
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Oops...','Some Error occured.','error');", true);
                    MultiView1.ActiveViewIndex = 3;
                    return;
                }

                if (isWebLock == 0)
                {
                    // Response.Redirect with true aborts the thread. The resulting
                    // ThreadAbortException passes through the catch below, which records it in exe
                    // before the runtime rethrows it.
                    Response.Redirect("CandidateMaster.aspx", true);
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Information','Now your profile is Locked by HR , You cannot Update again!!','info');", true);
                    return;
                }
                #endregion
            }
            else
            {
                if (panError)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN. (Subscription Count 0)','error');", true);
                    panError = false;
                }
                else if (panDataError)
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN. (Data Not found)','error');", true);
                    panDataError = false;
                }
                else
                {
                    // Reached when the helper failed without setting either flag, such as when the
                    // web request or the parsing threw.
                    ClientScript.RegisterStartupScript(this.GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN.','error');", true);
                }

                return;
            }
        }
        catch (Exception ex)
        {
            // Exceptions from this handler are only recorded here; no popup is registered for
            // them.
            exe = ex;
        }
    }

    /// <summary>
    /// Calls the PAN verification service with the upper-cased, URL-escaped PAN and the key from
    /// Session VerificationKey, then parses the JSON reply. An error reply with code 102 sets
    /// panDataError, any other error reply sets panError, and a success stores the raw JSON in
    /// Session PanVerifiedData. Exceptions set exe and return false without setting either flag.
    /// </summary>
    private bool GetPanVerifyDetails()
    {

        try
        {
            string SecretKey = Convert.ToString(Session["VerificationKey"]);
            string URL = "https://ekyc.example/api/panNo/" + Uri.EscapeDataString(Txt_PanNo.Text.ToUpper()) + "/secret_key/" + SecretKey;
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(URL);
            req.Headers.Remove("Origin");
            req.Headers.Add("Origin", Request.Url.AbsoluteUri.ToLower().Replace("/candidatelogin.aspx", ""));
            HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
            var sr = new StreamReader(resp.GetResponseStream());
            var results = sr.ReadToEnd();
            JavaScriptSerializer js = new JavaScriptSerializer();
            // Parsed as dynamic, so error and code are read directly off the reply object without
            // a typed model.
            dynamic dydata = JsonConvert.DeserializeObject<dynamic>(Convert.ToString(results));
            if (dydata.error == true)
            {

                if (dydata.code == "102")
                {
                    panDataError = true;
                    return false;
                }
                else
                {
                    panError = true;
                    return false;
                }
            }
            else
            {
                Session["PanVerifiedData"] = results;
                return true;
            }


        }
        catch (Exception ex)
        {
            exe = ex;
            return false;
        }
    }

    /// <summary>
    /// Sends the user to the interview schedule page and ends the response.
    /// </summary>
    protected void btnView_Click(object sender, EventArgs e)
    {
        Response.Redirect("InterviewScheduled.aspx", true);
    }

    #endregion
    /// <summary>
    /// Set by GetPanVerifyDetails and read by btnSixthLogin within the same request. As instance
    /// fields, they start false on every postback.
    /// </summary>
    bool panError = false;
    bool panDataError = false;
    string PanErrorMsg = "";
}
