/*
 * Runs a candidate's multi-step login on one page. A MultiView moves through the steps: vacancy
 * code entry (index 1), vacancy details (2), email (3), OTP (4) and PAN (5). Query string values
 * read in Page_Load decide the first steps: CompanyCode lets BtnFirstLogin_Click put the provider
 * into Session, and btnSecondLogin_Click needs that provider to look up the vacancy. State between
 * postbacks lives in Session (encoded vacancy values, the generated OTP, the candidate's email and
 * id, the PAN reply), while instance fields last for one request only. Errors and notices reach
 * the user as startup script calls to ViewPopUp, and the flow can end in a redirect to
 * CandidateMaster.aspx or in a ViewInterviewSchedule script call.
 */
using System;
using System.Net;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using SpineCommon;
using CyleZa;
using System.Web.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Services;
using System.Web.Script.Serialization;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json;

/// <summary>
/// IRequiresSessionState marks the page as needing read and write Session access, which every step
/// below relies on.
/// </summary>
public class Candidate_CandidateLogin : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    #region Protected Controls

    protected System.Web.UI.WebControls.Label spnLogin;
    protected System.Web.UI.WebControls.Label spnLogin1;
    protected System.Web.UI.WebControls.Label lbl;
    protected System.Web.UI.WebControls.Label lblError;
    protected System.Web.UI.WebControls.TextBox txtCorporateId;
    protected System.Web.UI.WebControls.Button BtnFirstLogin;
    protected System.Web.UI.WebControls.View View1;
    protected System.Web.UI.WebControls.TextBox txtVacancyCode;
    protected System.Web.UI.WebControls.Button btnSecondLogin;
    protected System.Web.UI.WebControls.View View2;
    protected System.Web.UI.WebControls.Literal Literal_content;
    protected System.Web.UI.WebControls.Button btnThirdLogin;
    protected System.Web.UI.WebControls.View View3;
    protected System.Web.UI.WebControls.TextBox txtEmail;
    protected System.Web.UI.WebControls.Button btnFourthLogin;
    protected System.Web.UI.WebControls.View View4;
    protected System.Web.UI.WebControls.Button btnGenerateOTP;
    protected System.Web.UI.WebControls.Button BtnBack;
    protected System.Web.UI.WebControls.TextBox txtOTP;
    protected System.Web.UI.WebControls.Button btnFifthLogin;
    protected System.Web.UI.WebControls.View View5;
    protected System.Web.UI.WebControls.TextBox Txt_PanNo;
    protected System.Web.UI.WebControls.Label lblNote;
    protected System.Web.UI.WebControls.Button btnSixthLogin;
    protected System.Web.UI.WebControls.View View6;
    protected System.Web.UI.WebControls.MultiView MultiView1;
    protected System.Web.UI.WebControls.HiddenField hdnProviderName;
    protected System.Web.UI.WebControls.HiddenField hdnCall;
    protected System.Web.UI.WebControls.HiddenField hdnCode;
    protected System.Web.UI.HtmlControls.HtmlForm loginform;

    #endregion

    /// <summary>
    /// Each handler that needs one builds a new ClientLogin from Session["ProviderName"]. ASP.NET
    /// creates a new page object per request, so this field carries nothing from one postback to
    /// the next.
    /// </summary>
    private CyleZa.ClientLogin objLogin = null;
    private CyleZa.CandidateMasterCS objCandidateMaster = null;
    /// <summary>
    /// Holds the exception caught by a handler during this request; btnGenerateOTP_Click reads it
    /// to choose its connection error message.
    /// </summary>
    public Exception exe = null;
    string[] mSeperator = { "=" };
    /// <summary>
    /// Filled from the corpid and VCode query values in Page_Load and BtnBack_Click; null when the
    /// parameter is absent.
    /// </summary>
    string corpid = "";
    string VacancyCode = "";
    /// <summary>
    /// Set by GetPanVerifyDetails only when the service reports an error, then read and reset by
    /// btnSixthLogin_Click to choose the popup text. Code "102" sets panDataError; any other error
    /// code sets panError.
    /// </summary>
    bool panError = false;
    bool panDataError = false;
    string PanErrorMsg = "";

    /// <summary>
    /// Typed view of Context.Profile; the cast throws if the configured profile is of another type.
    /// </summary>
    protected System.Web.Profile.DefaultProfile Profile
    {
        get { return ((System.Web.Profile.DefaultProfile)(Context.Profile)); }
    }

    /// <summary>
    /// Typed view of the running application object; the cast throws if the application class is of
    /// another type.
    /// </summary>
    protected AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((AlreRex.MvcApplication)(Context.ApplicationInstance));
        }
    }

    protected void Page_Load(Object sender, EventArgs e)
    {
        // Only the first GET runs the routing; postbacks keep the current view and session values
        // as they are.
        if (!IsPostBack)
        {
            SoftwareLock.SoftwareLock objSoft = new SoftwareLock.SoftwareLock();

            
            lbl.Text = "Enter Vacancy Code , alloted by HR";

            // callfrm must be CC or URL, and any other value, including none, sends the request to
            // ErrorPage.aspx. The value is kept in hdnCall so that btnFifthLogin_Click can tell on
            // a later postback which caller opened the page.
            if (Request.QueryString["callfrm"] == "CC")
            {
                hdnCall.Value = "CC";
            }
            else if (Request.QueryString["callfrm"] == "URL")
            {
                hdnCall.Value = "URL";
            }
            else
            {
                Server.Transfer("~/ErrorPage.aspx", false);
                return;
            }

            // A supplied corpid is shown read-only; without one the box stays editable.
            corpid = Request.QueryString["corpid"];
            if (corpid!=null)
            {
                txtCorporateId.Text = corpid;
                txtCorporateId.Attributes.Add("readonly","true");
            }


            // With VCode the vacancy step runs on its own, and the call order matters.
            // BtnFirstLogin_Click stores the ProviderName that btnSecondLogin_Click uses to build
            // its ClientLogin, and on success the page opens straight on the vacancy details view.
            VacancyCode = Request.QueryString["VCode"];
            if (VacancyCode!=null)
            {
                txtVacancyCode.Text = General.DecodeData(VacancyCode);
                BtnFirstLogin_Click(null, null);
                btnSecondLogin_Click(null, null);
            }
            else
            {
                // Without VCode the user types the code in view 1. BtnFirstLogin_Click still runs
                // now, so the provider is already in Session when btnSecondLogin_Click is clicked.
                lbl.Text = "Enter Vacancy Code , alloted by HR";
                MultiView1.ActiveViewIndex = 1;
                BtnFirstLogin_Click(null, null);
            }

            // Records the full request URL, query string included, once routing has passed the
            // callfrm check.
            Session["CandidateURL"] = Request.Url.AbsoluteUri;
            
        }
    }
    /// <summary>
    /// Repeats the routing of Page_Load without the callfrm check. It returns the user to the
    /// vacancy details when VCode is in the URL, or to code entry otherwise.
    /// </summary>
    protected void BtnBack_Click(object sender, EventArgs e)
    {
        VacancyCode = Request.QueryString["VCode"];
        if (VacancyCode != null)
        {
            txtVacancyCode.Text = General.DecodeData(VacancyCode);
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

    /// <summary>
    /// Writes the provider-related session values from the CompanyCode query value after
    /// General.DecodeData. Without that parameter nothing is written, and later steps use whatever
    /// ProviderName the session already holds. VerifyPan is set to N here, which makes
    /// btnFifthLogin_Click skip the PAN step, and EmployeeCode is fixed to 1.
    /// </summary>
    protected void BtnFirstLogin_Click(Object sender, EventArgs e)
    {
        string CompanyCode = "";
        if (Request.QueryString["CompanyCode"] != null)
        {
            CompanyCode = General.DecodeData(Request.QueryString["CompanyCode"]);
            HRLeave.EmpLogin objemplog = new HRLeave.EmpLogin(CompanyCode);


            Session["MainProvider"] = objemplog.Provider;
            Session["ProviderName"] = objemplog.Provider;
            Session["VerifyPan"] = General.EncodeData("N");
            Session["EmployeeCode"] = "1";
        }
    }
   
    /// <summary>
    /// Looks up the trimmed vacancy code. On success it stores each vacancy field in Session
    /// through General.EncodeData and shows the HTML from fillDetails in view 2. On failure it
    /// shows strMsg from GetVacancyDetails in an error popup and keeps the current view.
    /// </summary>
    protected void btnSecondLogin_Click(Object sender, EventArgs e)
    {
        objLogin = new CyleZa.ClientLogin(Convert.ToString(Session["ProviderName"]));

        string strMsg = "";
        if (objLogin.GetVacancyDetails(txtVacancyCode.Text.Trim(), ref strMsg))
        {
            Session["VacancyCode"] = General.EncodeData(objLogin.JobCode);
            Session["Location"] = General.EncodeData(objLogin.Location);
            Session["NoPost"] = General.EncodeData(Convert.ToString(objLogin.NoPost));
            Session["DatePosted"] = General.EncodeData(Convert.ToString(objLogin.DatePosted));
            // The unit text is appended before encoding, so these two session values hold text
            // like 2 Year(s) rather than bare numbers.
            Session["ReqExpMonth"] = General.EncodeData(Convert.ToString(objLogin.ReqExpMonth) + " Month(s)");
            Session["ReqExpYears"] = General.EncodeData(Convert.ToString(objLogin.ReqExpYears) + " Year(s)");
            Session["DesigName"] = General.EncodeData(Convert.ToString(objLogin.DesigName));
            Literal_content.Text = fillDetails(objLogin);
            lbl.Text = "";
            MultiView1.ActiveViewIndex = 2;
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','" + strMsg + "','error');", true);
        }
    }

    /// <summary>
    /// Moves from vacancy details to the email view; nothing is checked here.
    /// </summary>
    protected void btnThirdLogin_Click(Object sender, EventArgs e)
    {
        lbl.Text = "Enter Email Address for OTP";
        MultiView1.ActiveViewIndex = 3;
    }

    /// <summary>
    /// Builds the same vacancy table as fillDetails, but reads the values back from Session through
    /// General.DecodeData. It therefore depends on btnSecondLogin_Click having stored them first.
    /// </summary>
    private string fillDetailsOld()
    {
        string SecLogDiv = "";
        StringBuilder sb = new StringBuilder();

        sb.Append("            </div>");
        sb.Append("            <div id='dvPrintContainer' class='card-body'>");
        sb.Append("              <table id='example1' class='table table-bordered table-hover'>");
        sb.Append("<tr style='border:none;'><td colspan='3' align='center'>Vacancy Details</td></tr>");
        sb.Append("                <tbody>");
        // vacancy code here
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
        var date = General.DecodeData(Convert.ToString(Session["DatePosted"]));
        sb.Append("                  <td>Posted Date : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(date), 133) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        if (General.DecodeData(Convert.ToString(Session["ReqExpMonth"])) != "0")
        {
            sb.Append("                  <td>Experience Required: " + General.DecodeData(Convert.ToString(Session["ReqExpYears"])) + "." + General.DecodeData(Convert.ToString(Session["ReqExpMonth"])) + "</td>");
        }
        else
        {
            sb.Append("                  <td>Experience Required : " + General.DecodeData(Convert.ToString(Session["ReqExpYears"])) + "</td>");
        }
        sb.Append("                </tr>");


        //Designation
        sb.Append("                <tr>");
        sb.Append("                  <td>Designation : " + General.DecodeData(Convert.ToString(Session["DesigName"])) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                </tbody>");
        sb.Append("              </table>");




        SecLogDiv = sb.ToString();
        return SecLogDiv;
    }

    /// <summary>
    /// Returns an HTML fragment for Literal_content listing the vacancy held by the ClientLogin
    /// that GetVacancyDetails just filled. The fragment starts with a closing div tag and opens a
    /// card-body div that it does not close.
    /// </summary>
    private string fillDetails(CyleZa.ClientLogin objLogin)
    {
        string SecLogDiv = "";
        StringBuilder sb = new StringBuilder();

        sb.Append("            </div>");
        sb.Append("            <div id='dvPrintContainer' class='card-body'>");
        sb.Append("              <table id='example1' class='table table-bordered table-hover'>");
        sb.Append("<tr style='border:none;'><td colspan='3' align='center'>Vacancy Details</td></tr>");
        sb.Append("                <tbody>");
        // vacancy code here
        sb.Append("                <tr>");
        sb.Append("                  <td>Vacancy Code : " +Convert.ToString(objLogin.JobCode) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Location : " + Convert.ToString(objLogin.Location) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        sb.Append("                  <td>Number of Post : " + Convert.ToString(objLogin.NoPost) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        // DatePosted goes to a string and back to DateTime before formatting, so a value that does
        // not parse under the current culture throws here.
        var date = Convert.ToString(objLogin.DatePosted);
        sb.Append("                  <td>Posted Date : " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(date), 133) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                <tr>");
        // Months appear after a dot only when they are not zero. With 2 years and 6 months the
        // cell reads Experience Required: 2.6; with 2 years and 0 months it reads Experience
        // Required : 2.
        if (Convert.ToString(objLogin.ReqExpMonth) != "0")
        {
            sb.Append("                  <td>Experience Required: " + Convert.ToString(objLogin.ReqExpYears) + "." + Convert.ToString(objLogin.ReqExpMonth) + "</td>");
        }
        else
        {
            sb.Append("                  <td>Experience Required : " + Convert.ToString(objLogin.ReqExpYears) + "</td>");
        }
        sb.Append("                </tr>");
       

        //Designation
        sb.Append("                <tr>");
        sb.Append("                  <td>Designation : " + Convert.ToString(objLogin.DesigName) + "</td>");
        sb.Append("                </tr>");

        sb.Append("                </tbody>");
        sb.Append("              </table>");




        SecLogDiv = sb.ToString();
        return SecLogDiv;
    }

    /// <summary>
    /// Generates an OTP, stores it, and moves to the OTP view only when ValidateEmail succeeds and
    /// ClientLogin has a candidate email. Every failure shows a popup and returns with the view
    /// unchanged.
    /// </summary>
    protected void btnGenerateOTP_Click(Object sender, EventArgs e)
    {
        objLogin = new CyleZa.ClientLogin(Convert.ToString(Session["ProviderName"]));
        string strMsg = "";

        // Matches the middle of the local part of an email address, from after its first character
        // up to the word character just before the @. A local part of abcdef is shown as a****f.
        string patt = @"(?<=[\w]{1})[\w-\._\+%]*(?=[\w]{1}@)";

        string shortEmail = "";
        string shortEmail2 = "";

        // Called with a length of 6. The value is saved before the email check so that
        // btnFifthLogin_Click can compare against it on a later postback. Each call replaces the
        // previous OTP, so only the latest one sent is accepted.
        string genretedOTP = objLogin.GenerateRandomOTP(6);
        Session["OTPPassword"] = genretedOTP;

        // ValidateEmail receives the entered address, the new OTP, the session's Email_UserName
        // and a LoginAuthentication tag. When it returns false, strMsg carries the reason shown to
        // the user.
        if (objLogin.ValidateEmail(txtEmail.Text.Trim(), ref strMsg, genretedOTP,Convert.ToString(Session["Email_UserName"]), "LoginAuthentication"))
        {
            // The address as typed is kept for btnFifthLogin_Click, which looks the candidate up
            // by it. The popup shows the masked CandidateEmail from ClientLogin instead.
            Session["CandidateEmail"] = txtEmail.Text.Trim();
            if (!string.IsNullOrWhiteSpace(objLogin.CandidateEmail))
            {
                shortEmail = Regex.Replace(objLogin.CandidateEmail, patt, m => new string('*', m.Length));
            }
            if (!string.IsNullOrWhiteSpace(objLogin.CandidateEmail))
            {
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Information','One Time Password(OTP) for Login Authentication has been sent to your Registered Email Address " + shortEmail + "', 'info');", true);
            }
            else if (exe != null)
            {
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','Please Check Your Internet Connection.','error');", true);
                return;
            }
            else
            {
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','Registered Email Address.','error');", true);
                return;
            }
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','" + strMsg + "','error');", true);
            return;
        }
        // timer(120) starts the client-side countdown shown with the OTP entry view.
        lbl.Text = "Enter OTP Send on Email";
        ClientScript.RegisterStartupScript(GetType(), "ShowPopup2", "timer(120);", true);
        MultiView1.ActiveViewIndex = 4;
    }

    /// <summary>
    /// Rejects only an empty box; any other text, spaces included, goes on to btnGenerateOTP_Click,
    /// which trims it.
    /// </summary>
    protected void btnFourthLogin_Click(Object sender, EventArgs e)
    {
        if (txtEmail.Text == "")
        {
            ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','Please Enter proper Email Address.','error');", true);
        }
        else
            btnGenerateOTP_Click(null, null);
    }

    /// <summary>
    /// Checks the typed OTP against Session. It then either opens the PAN view, or resolves the
    /// candidate by email and chooses between a redirect, the interview schedule script, and
    /// refusing a locked login.
    /// </summary>
    protected void btnFifthLogin_Click(Object sender, EventArgs e)
    {
        try
        {
           
            if (txtOTP.Text == string.Empty)
            {
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','OTP Cannot be blank','error');", true);
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup2", "timer(120);", true);
                return;
            }
            // Exact string comparison, so a missing session value never matches a non-empty entry.
            // A wrong code clears the box and restarts the 120 second timer.
            if (Convert.ToString(Session["OTPPassword"]) != txtOTP.Text)
            {
                txtOTP.Text = "";
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','Invalid OTP','error');", true);
                ClientScript.RegisterStartupScript(GetType(), "ShowPopup2", "timer(120);", true);
                return;
            }

            // VerifyPan holds General.EncodeData("N") after BtnFirstLogin_Click, so the PAN view
            // is only reached when the session holds an encoded Y.
            if (General.DecodeData(Convert.ToString(Session["VerifyPan"])) == "Y")
            {
                lbl.Text = "Enter Pan for Verification";
                lblNote.Text = "By entering PAN here, you are allowing us to verify your KYC details.";

                MultiView1.ActiveViewIndex = 5;
            }
            else
            {
                string StrCandidateId = "";
                int isWebLocked = 0;

                objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
                // An empty id means no candidate has this email. isWebLocked then stays 0, and the
                // redirect to CandidateMaster.aspx below follows.
                StrCandidateId = objCandidateMaster.GetCandidateId(Convert.ToString(Session["CandidateEmail"]), "EmailAddress");
                Session["CandidateID"] = "";
                if (StrCandidateId != "")
                {
                    Session["CandidateID"] = StrCandidateId;
                    isWebLocked = objCandidateMaster.getIsWebLock(Convert.ToInt32(StrCandidateId));
                }

                // 0 means not locked; any other value clears the OTP and returns the user to the
                // email view with a notice.
                if (isWebLocked == 0)
                {
                    if (Convert.ToString(Session["CandidateID"]) != "")
                    {
                        Session["CandidateJobCode"] = objCandidateMaster.GetVacancyCode(Convert.ToInt32(StrCandidateId));
                        Session["CandidateVacancyId"] = objCandidateMaster.GetCandidateVacancyID(Convert.ToString(Session["CandidateJobCode"]));
                        // When the candidate's job code differs from the session's vacancy code,
                        // the interview schedule script is called. It passes CC only for a
                        // non-empty job code on a page opened with callfrm=CC. When the two codes
                        // are equal no script is registered and the page stays on the OTP view.
                        if (Convert.ToString(Session["CandidateJobCode"]) != Convert.ToString(Session["VacancyCode"]))
                        {
                            if (Convert.ToString(Session["CandidateJobCode"]) != "" && hdnCall.Value == "CC")
                            {
                                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewInterviewSchedule('CC');", true);

                            }
                            else
                            {
                                ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewInterviewSchedule('');", true);
                            }


                        }
                    }
                    else
                    {
                        // Passing true ends the response right after the redirect is issued.
                        Response.Redirect("CandidateMaster.aspx?Profile=", true);
                    }
                }
                else
                {
                    txtOTP.Text = "";
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Information','Your Web login is locked by HR , You cannot update again!!','info');", true);
                    MultiView1.ActiveViewIndex = 3;
                    return;
                }
            }
        }
        catch (Exception ex)
        {
            // Any failure in the lookups shows the exception message and calls
            // General.CandidateSessionExpire.
            exe = ex;
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewPopUp('Error','" + Convert.ToString(ex.Message) + "','error');", true);
            General.CandidateSessionExpire();
        }
        
    }

    /// <summary>
    /// Runs from the PAN view. It verifies the PAN with the external service, then redirects to
    /// CandidateMaster.aspx unless the candidate found by PAN is web-locked. An unknown PAN also
    /// redirects, because isWebLocked stays 0.
    /// </summary>
    protected void btnSixthLogin_Click(Object sender, EventArgs e)
    {
        try
        {
        if(GetPanVerifyDetails() == true)
        {
                string StrCandidateId = "";
                int isWebLocked = 0;
                // The field starts as null on each request, so this normally creates the object
                // here.
                if (objCandidateMaster == null)
                {
                    objCandidateMaster = new CyleZa.CandidateMasterCS(Convert.ToString(Session["ProviderName"]));
                }
                // The PAN is upper-cased here the same way as in the URL built by
                // GetPanVerifyDetails.
                StrCandidateId = objCandidateMaster.GetCandidateId(Txt_PanNo.Text.ToUpper(), "Pan");
                if (StrCandidateId != "")
                {
                    isWebLocked = objCandidateMaster.getIsWebLock(Convert.ToInt32(StrCandidateId));
                }
                if (isWebLocked == 0)
                {
                    Response.Redirect("CandidateMaster.aspx", true);
                }
                else
                {
                    ClientScript.RegisterStartupScript(this.GetType(), "JavaScript", "ViewPopUp('Information','Now your profile is Locked by HR , You cannot Update again!!','info');", true);
                    return;
                }
        }
        else
        {
            // The flags were set by GetPanVerifyDetails earlier in this same call and are reset
            // after use. When neither is set, for example after an exception inside
            // GetPanVerifyDetails, the generic message is shown.
            if(panError == true)
                {
                    ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN. (Subscription Count 0)','error');", true);
                    panError = false;
                }
                else if(panDataError == true)
                {
                    ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN. (Data Not found)','error');", true);
                    panDataError = false;
                }
                else
                {
                    ClientScript.RegisterStartupScript(GetType(), "ShowPopup", "ViewPopUp('Error','It seems that there is some error in validating PAN.','error');", true);
                }
            return;
        }
        }
        catch (Exception ex)
        {
            exe = ex;
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewPopUp('Error','" + Convert.ToString(ex.Message) + "','error');", true);
            General.CandidateSessionExpire();
        }
    }

    /// <summary>
    /// Calls the PAN verification service with a GET request and returns true when the JSON reply
    /// does not report an error, saving the raw reply in Session["PanVerifiedData"]. Reported
    /// errors set panError or panDataError for btnSixthLogin_Click. Any exception, including a
    /// non-success HTTP status that GetResponse raises as a WebException, shows a popup, calls
    /// General.CandidateSessionExpire and returns false.
    /// </summary>
    private bool GetPanVerifyDetails()
    {
        try
        {
            var verificationKey = Convert.ToString(Session["VerificationKey"]);
            // The upper-cased PAN and the session's VerificationKey are placed in the request path
            // as segments.
            string url = "https://ekyc.example/api/panNo/" + Txt_PanNo.Text.ToUpper() + "/secret_key/" + verificationKey;

            HttpWebRequest serviceRequest = (HttpWebRequest)WebRequest.Create(url);

            serviceRequest.Headers.Remove("Origin");
            // Origin is set to the current page URL in lower case, with any /login.aspx text
            // removed.
            serviceRequest.Headers.Add("Origin", Request.Url.AbsoluteUri.ToLower().Replace("/login.aspx", ""));

            HttpWebResponse serviceResponse = (HttpWebResponse)serviceRequest.GetResponse();
            StreamReader reader = new StreamReader(serviceResponse.GetResponseStream());

            var lst = reader.ReadToEnd();

            JavaScriptSerializer serializer = new JavaScriptSerializer();
            // The reply is read as dynamic JSON, so error and code are looked up at runtime. Any
            // reply whose error member is not true counts as success.
            var result =JsonConvert.DeserializeObject<dynamic>(Convert.ToString(lst));
            

            if (result.error == true)
            {
                // Code 102 is reported as data not found; every other error code counts as a
                // general PAN error.
                if(result.code == ("102"))
                {
                    panDataError = true;
                    return false;
                }
                panError = true;
                return false;
            }
            Session["PanVerifiedData"] = lst;
            return true;
        }
        catch (Exception ex)
        {
            exe = ex;
            ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "JavaScript", "ViewPopUp('Error','" + Convert.ToString(ex.Message) + "','error');", true);
            General.CandidateSessionExpire();
            return false;
        }
    }

    /// <summary>
    /// Sends the user to InterviewScheduled.aspx; true ends the current response.
    /// </summary>
    protected void btnView_Click(Object sender, EventArgs e)
    {
        Response.Redirect("InterviewScheduled.aspx", true);
    }
}
