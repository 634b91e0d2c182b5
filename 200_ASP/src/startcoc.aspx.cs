/*
 * Shows a new employee the onboarding code of conduct and records whether they agree. It can also
 * require a one-time code sent by email, and then redirects to the first onboarding detail page
 * that setup leaves visible. On the first request, Page_Load builds the policy HTML, loads the
 * employee's saved agreement into hidden fields and reads the web user setup. It then either
 * starts OTP authentication or, if the employee already agreed, routes on. The hidden fields carry
 * agreement state and identity across postbacks so that SaveData can write them back. The pending
 * code lives in Session["OnboardOTP"] until a matching submission removes it.
 */
using System;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using BridaFen;
using HRUserSetup;
using SpineCommon;

public partial class startcoc : System.Web.UI.Page
{
    EmpUserLogin objEmpUserLogin = null;
    HomePageComp objHomePageComp = null;
    EmpInfo objEmpInfo = null;
    PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Holds the policy HTML. FillCodeofConduct replaces it on each call that finds a table.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Folder prefix joined as "/Docs/&lt;DocUrl&gt;" for each document's download link and PDF
    /// preview.
    /// </summary>
    string OnboardDocs_DocPath = "/Docs";
    #region "Page Events"
    private void Page_PreInit(object sender, System.EventArgs e)
    {
        // ASP.NET only accepts a Page.Theme assignment during or before PreInit, so the theme
        // cannot be set later in the lifecycle.
        Page.Theme = General.LoadTheme();
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Labels keep their text in view state, so both are cleared on every request,
            // postbacks included, and a message from an earlier action does not reappear.
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            
            if (!IsPostBack)
            {
                // Next starts disabled. CheckUserStatus re-enables it only when a stored agreement
                // exists.
                btnNext.Enabled = false;
                chkAgree.Checked = false;
                // CheckUserStatus must run before the checks below, because it fills hdnAgree,
                // which decides whether an already agreed employee is routed straight on.
                FillCodeofConduct();
                CheckUserStatus();
                objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
                objUserSetUp.GetOtherWebUserSetup();
                // A null IsOnboardRole becomes an empty string, so only an exact "Y" enables the
                // onboard HR check here and the status update in SaveData.
                hdnIsOnboardHr.Value = Convert.ToString(objUserSetUp.IsOnboardRole==null ? "" : objUserSetUp.IsOnboardRole);
                if (hdnIsOnboardHr.Value == "Y")
                {
                    // General.NewEmployee is set true only around each GetCurrentEmp call and
                    // reset straight after, the same pattern used throughout this page.
                    EmpInfoEdit objempnew = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
                    General.NewEmployee = true;
                    objempnew.emp_code = General.GetCurrentEmp();
                    General.NewEmployee = false;

                    // With no onboard HR allocated, both the policy table and the OTP section are
                    // hidden and the method returns before any code is sent.
                    if (!objempnew.isOnBoardHrAllocated())
                    {
                        lblOnboard.Text = "Cannot proceed further as Onboard Hr is not assigned to you. \n Please contact Administrator.";
                        tblWelcomeNote.Visible = false;
                        divAuthentication.Visible = false;
                        return;
                    }
                   
                }
                // In OTP mode, agreement routing waits for btnOTPSubmit_Click. Otherwise an
                // employee whose stored CheckAgree is 1 goes directly to Show_Page.
                if (Convert.ToString(objUserSetUp.OnboardOTP == null ? "" : objUserSetUp.OnboardOTP) == "Y")
                {                   
                   AuthenticateUser();

                }
                else
                {
                    if (hdnAgree.Value == "1")
                    {
                        Show_Page();
                    }
                }

            }
        }
        catch (Exception Ex)
        {
            // The exception is kept in GlobalFunctions.gException before the redirect, so the
            // error page has it to work with.
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }
    #endregion "Page Events"

    #region "Control Methods"
    /// <summary>
    /// Loads the stored login record for the current employee, reflects its agreement flag in the
    /// checkbox and button, and copies its fields into hidden fields.
    /// </summary>
    private void CheckUserStatus()
    {
        try
        {
            objEmpUserLogin = new EmpUserLogin();
            General.NewEmployee = true;
            objEmpUserLogin.emp_code = General.GetCurrentEmp();
            General.NewEmployee = false;
            objEmpUserLogin.FillEmpUserLogin();
            // Only a CheckAgree of exactly 1 counts as agreed. Any other value leaves Next
            // disabled.
            if (objEmpUserLogin.CheckAgree == 1)
            {
                chkAgree.Checked = true;
                btnNext.Enabled = true;
            }
            else
                chkAgree.Checked = false;

            // These hidden fields are what SaveData writes back as identity, and hdnAgreeDate is
            // where btnCancel_Click finds an earlier agreement date.
            hdnAgree.Value = Convert.ToString(objEmpUserLogin.CheckAgree);
            hdnAgreeDate.Value = Convert.ToString(objEmpUserLogin.AgreeDate);
            hdnSubmit.Value = Convert.ToString(objEmpUserLogin.SubmitDetails);
            hdnEmpTCode.Value = objEmpUserLogin.EmpTcode;
            hdnEmpName.Value = objEmpUserLogin.EmpName;
            hdnEmpEmail.Value = objEmpUserLogin.EmpEmail;
            hdnEmpMobile.Value = objEmpUserLogin.EmpMobile;
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Requests the policy documents with type "T" for the current employee and renders two table
    /// rows per row of the first table: a title row, then a description row. If the DataSet is null
    /// or has no tables, Literal1 is left as it was.
    /// </summary>
    private void FillCodeofConduct()
    {
       
        try
        {
            DataSet ds = null;
           objHomePageComp = new HomePageComp();
            string extd = "";
            General.NewEmployee = true;
            ds = objHomePageComp.CompanyPolicyDocs("T", "", General.GetCurrentEmp());
            General.NewEmployee = false;
            if (ds != null)
            {
                if (ds.Tables.Count > 0)
                {
                    sb = new StringBuilder();
                    sb.Append("<table width='100%'>");
                    for (int intCnt = 0; intCnt < ds.Tables[0].Rows.Count; intCnt++)
                    {
                        sb.Append("<tr >");
                        sb.Append("<td>");
                        sb.Append("<div id='divContentTitle'>");
                        // A document with a DocUrl gets a link to fdm.aspx that opens in a new
                        // window, carrying the encoded path and file name. Without a DocUrl the
                        // title is plain bold text.
                        if (Convert.ToString(ds.Tables[0].Rows[intCnt]["DocUrl"]) != "")
                        {
                            extd = System.IO.Path.GetExtension(Convert.ToString(ds.Tables[0].Rows[intCnt]["DocUrl"]));
                            // The extension is lowercased so the match is case-insensitive. For
                            // example, "policy.PDF" gives ".pdf", so a preview object for "/Docs"
                            // and "policy.PDF" is appended after the link.
                            extd = Convert.ToString(extd).ToLower();
                            sb.Append("<a  href='fdm.aspx?fpath=");
                            sb.Append(General.EncodeData(OnboardDocs_DocPath + "/" + Convert.ToString(ds.Tables[0].Rows[intCnt]["DocUrl"])));
                            sb.Append("&fname=");
                            sb.Append(General.EncodeData(Convert.ToString(ds.Tables[0].Rows[intCnt]["DocUrl"])));
                            sb.Append("' target='_blank' >");
                            sb.Append("<strong><span class='custAnchor' style='font-size: 8pt; font-family: Verdana'>");
                            sb.Append(Convert.ToString(ds.Tables[0].Rows[intCnt]["DocTitle"]));
                            sb.Append("</span></strong></a>");
                            if (extd == ".pdf")
                            {
                                sb.Append(General.GetPDFPreviewHtmlObject(OnboardDocs_DocPath, Convert.ToString(ds.Tables[0].Rows[intCnt]["DocUrl"]), "", false, 0, "", false, "", ""));
                            }
                        }
                        else
                        {
                            sb.Append("<strong><span style='font-size: 8pt; font-family: Verdana'>");
                            sb.Append(Convert.ToString(ds.Tables[0].Rows[intCnt]["DocTitle"]));
                            sb.Append("</span></strong>");
                        }
                        sb.Append("</div>");
                        sb.Append("</td>");
                        sb.Append("</tr>");
                        sb.Append("<tr >");
                        sb.Append("<td>");
                        sb.Append("<div id='divContent'>");
                        // The description is HTML taken from the data. AddEmpTCode fills in any
                        // empcode query parameters before it is written out.
                        sb.Append(AddEmpTCode(Convert.ToString(ds.Tables[0].Rows[intCnt]["DocDesc"])));
                        sb.Append("</div>");
                        sb.Append("</td>");
                        sb.Append("</tr>");
                    }
                    sb.Append("</table>");
                    Literal1.Text = sb.ToString();
                }
            }
         
    }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// For non-blank text containing "?empcode" or "&amp;empcode" in any casing, the whole text is
    /// lowercased and "=" plus the Base64 of Session["EmpTCode"] is inserted after the marker. For
    /// example, "x?EmpCode" with code "E1" becomes "x?empcode=RTE=". Any exception returns Desc
    /// unchanged.
    /// </summary>
    private string AddEmpTCode(string Desc)
    {
        try
        {
            if (Desc.Trim() != string.Empty)
            {
                if (Desc.ToLower().Contains("?empcode"))
                    Desc = Desc.ToLower().Replace("?empcode", "?empcode=" + UTF8Encr(Convert.ToString(HttpContext.Current.Session["EmpTCode"])));
                if (Desc.ToLower().Contains("&empcode"))
                    Desc = Desc.ToLower().Replace("&empcode", "&empcode=" + UTF8Encr(Convert.ToString(HttpContext.Current.Session["EmpTCode"])));
            }
            return Desc;
        }
        catch (Exception)
        {
            return Desc;
        }
    }

    /// <summary>
    /// Base64 of the UTF-8 bytes: a reversible encoding with no key. For example, "E1" gives
    /// "RTE=".
    /// </summary>
    private string UTF8Encr(string str)
    {
        UTF8Encoding encoding = new UTF8Encoding();
        Byte[] bytedata = encoding.GetBytes(str);
        return Convert.ToBase64String(bytedata);
    }
    /// <summary>
    /// Writes a full login record for the current employee. Approver 0, no approval date, status
    /// "I" and an empty remark are written on every save. The employee code, name, email and mobile
    /// come from the hidden fields CheckUserStatus filled. Any exception returns false, which
    /// callers show as "data not saved".
    /// </summary>
    private bool SaveData(byte Agree, DateTime AgreeDate, byte Submit, DateTime? SubmitDate)
    {
        try
        {
            objEmpUserLogin = new EmpUserLogin();
            General.NewEmployee = true;
            objEmpUserLogin.emp_code = General.GetCurrentEmp();
            General.NewEmployee = false;
            objEmpUserLogin.userkey = string.Empty;
            // Submit also counts as agreement. For example, SaveData(0, now, 1, date) stores
            // CheckAgree 1, while the unchecked cancel path, SaveData(0, now, 0, null), stores 0.
            if (Agree == 1 || Submit == 1)
                objEmpUserLogin.CheckAgree = 1;
            else
                objEmpUserLogin.CheckAgree = 0;
            objEmpUserLogin.AgreeDate = AgreeDate;
            objEmpUserLogin.SubmitDetails = Submit;
            objEmpUserLogin.SubmitDate = SubmitDate;
            objEmpUserLogin.emp_code_Apr = 0;
            objEmpUserLogin.ApproveDate = null;
            objEmpUserLogin.ApproveStatus = "I";
            objEmpUserLogin.Appr_Remark = string.Empty;
            objEmpUserLogin.EmpTcode = hdnEmpTCode.Value;
            objEmpUserLogin.EmpName = hdnEmpName.Value;
            objEmpUserLogin.EmpEmail = hdnEmpEmail.Value;
            objEmpUserLogin.EmpMobile = hdnEmpMobile.Value;

            if (objEmpUserLogin.SaveEmpUserLogin())
            {
                if (objEmpUserLogin.CheckAgree == 1 && hdnIsOnboardHr.Value == "Y")
                {
                    EmpInfoEdit objemp = new EmpInfoEdit(Convert.ToString(Session["Provider"]));
                    General.NewEmployee = true;
                    objemp.emp_code = General.GetCurrentEmp();
                    General.NewEmployee = false;
                    // The login record is already saved at this point, so a false here leaves it
                    // stored even though the caller reports that nothing was saved.
                    if (objemp.UpdateOnboardStatus(2) == false)
                    {
                        return false;
                    }                  
                }
                // The hidden fields are refreshed only after a successful save, so a later cancel
                // reuses the stored agreement date.
                hdnAgree.Value = Convert.ToString(objEmpUserLogin.CheckAgree);
                hdnAgreeDate.Value = Convert.ToString(objEmpUserLogin.AgreeDate);
                hdnSubmit.Value = Convert.ToString(objEmpUserLogin.SubmitDetails);

                return true;
            }
            else
                return false;
        }
        catch (Exception)
        {
            return false;
        }
    } 
    #endregion "Control Methods"

    #region "Route Options"
    /// <summary>
    /// Agreement requires the checkbox. It is saved with the current time and Submit 0, and only a
    /// successful save moves on to Show_Page.
    /// </summary>
    protected void btnNext_Click(object sender, EventArgs e)
    {
        try
        {
            if (chkAgree.Checked == true)
            {
                btnNext.Enabled = true;
                if (SaveData(1, General.getDateTimeNow(), 0, null))
                {
                   Show_Page();
                }
                else
                    lblMsg.Text = "Can not proceed, data not saved.";
            }
            else
            {
                lblErrMsg.Text = "* Check I Agree to proceed further.";
            }
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Re-reads the setup. When the OTP setting is "Y" it calls AuthenticateUser, which sends a new
    /// code, and then picks one redirect. Session["CallOtherDetailsForCOC"] of "1" wins first.
    /// After that, the first section flag equal to "N" decides, in the order Personal, Contact,
    /// Immigration, Driving, Family, Nominee, Skills, Languages, MyDocuments, PrvExp, Qualifi. If
    /// none matches, no redirect happens and the page renders.
    /// </summary>
    private void Show_Page()
    {
        try
        {
            // CallFrom is cleared before leaving the page.
            Session["CallFrom"] = "";
            objUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetOtherWebUserSetup();
            if (Convert.ToString(objUserSetUp.OnboardOTP == null ? "" : objUserSetUp.OnboardOTP) == "Y")
            {
                AuthenticateUser();
            }
            // Passing false to Redirect lets the page lifecycle finish instead of ending the
            // response with a ThreadAbortException inside the try.
            if (Convert.ToString(Session["CallOtherDetailsForCOC"]) == "1")
                Response.Redirect("OtherDetails.aspx?coc=1&cinfo=" + General.EncodeData("mydocument"), false);
            else if (objUserSetUp.Personal_COCHide == "N")
            {
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("P") + "&ed=" + General.EncodeData("0"), false);
            }

            else if (objUserSetUp.Contact_COCHide == "N")
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("C") + "&ed=" + General.EncodeData("0"), false);
            else if (objUserSetUp.Immigration_COCHide == "N")
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("Pass") + "&ed=" + General.EncodeData("0"), false);
            else if (objUserSetUp.Driving_COCHide == "N")
                Response.Redirect("EmpInfoEditList.aspx?coc=1&cInfo=" + General.EncodeData("D") + "&ed=" + General.EncodeData("0"), false);
            else if (objUserSetUp.Family_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("familydetails") + "&req=" + General.EncodeData("emp"), false);
            else if (objUserSetUp.Nominee_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("nomineedetails") + "&req=" + General.EncodeData("emp"), false);
            else if (objUserSetUp.Skills_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("skilldetails") + "&req=" + General.EncodeData("emp"), false);
            else if (objUserSetUp.Languages_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("languagedetails") + "&req=" + General.EncodeData("emp"), false);
            else if (objUserSetUp.MyDocuments_COCHide == "N")
                Response.Redirect("OtherDetails.aspx?coc=1&cinfo=" + General.EncodeData("mydocument"), false);
            else if (objUserSetUp.PrvExp_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("prevexpdetails") + "&req=" + General.EncodeData("emp"), false);
            else if (objUserSetUp.QualifiDetails_COCHide == "N")
                Response.Redirect("UpdateEmpDetails.aspx?coc=1&cinfo=" + General.EncodeData("qualificationdetails") + "&req=" + General.EncodeData("emp"), false);
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Saves the current checkbox state and then logs off. A checked box keeps the earlier
    /// agreement date from hdnAgreeDate, or uses now if none was stored. An unchecked box stores
    /// CheckAgree 0 with the current time.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {



        try
        {
            byte Agree = 0;
            DateTime AgreeDate;
            if (chkAgree.Checked == true)
            {
                Agree = 1;
                if (hdnAgreeDate.Value != "")
                    AgreeDate = Convert.ToDateTime(hdnAgreeDate.Value);
                else
                    AgreeDate = General.getDateTimeNow();
            }
            else
            {
                Agree = 0;
                AgreeDate = General.getDateTimeNow();
            }
            if (SaveData(Agree, AgreeDate,0, null))
            {
                Response.Redirect("LogOff.aspx", false);
            }
            else
                lblMsg.Text = "Can not proceed, data not saved.";
        }
        catch (Exception Ex)
        {
            GlobalFunctions.gException = Ex;
            Response.Redirect("ErrorPage.aspx");
        }
    } 
    #endregion

    /// <summary>
    /// Swaps the policy table for the authentication section before sending the code, so the policy
    /// stays hidden until the code is verified.
    /// </summary>
    private void AuthenticateUser()
    {

        tblWelcomeNote.Visible = false;
        divAuthentication.Visible = true;
        SendOTP();
    }

    /// <summary>
    /// Fetches the employee's email through EmpInfo and the admin address from setup, then
    /// generates a code and emails it. Any failure, including a null email, only sets "Something
    /// Went Wrong!" and does not propagate.
    /// </summary>
    private void SendOTP()
    {       
        try
        {
            HRUserSetup.PayslipUserSetUp objWebUserSetup = null;
            string OTPCode = "", AdminEmail = "", EmpEmail = "", Message = "", ComapnyName = "";
            objWebUserSetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objEmpInfo = new EmpInfo(Convert.ToString(Session["Provider"]));
        General.NewEmployee = true;
        objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
        General.NewEmployee = false;
        objWebUserSetup.GetOtherWebUserSetup();
        OTPCode = GenerateOTP();
         // The code is stored before the email check, and each call replaces the previous one, so
         // a resend makes any earlier code stop matching.
         Session["OnboardOTP"] = OTPCode;
            AdminEmail = objWebUserSetup.AdminEmailAdd;
            EmpEmail = objEmpInfo.EmailAdd;
            ComapnyName = Convert.ToString(Session["ComapnyName"]);
            if (EmpEmail.Trim() != "")
        {
                Message = OTPCode + " is your OTP for Onboard Process.";
                Message = Message + "\nPlease enter it on screen to continue with process.";
                // The text is wrapped in the "User Authentication" email template, and the
                // template's login-link sentence is then removed from it.
                Message = GlobalFunctions.GetEmailTemplate("User Authentication", "", Message, "", "", "", ComapnyName, "");
                Message = Message.Replace("For further details please login to the link mention below.", "");

                // The admin address is passed first and the employee's address second.
                GlobalFunctions.SendEMail(AdminEmail, EmpEmail, "OTP for Onboard Process", Message, true);

            lblErrMsg.Text = "";
                lblMsg.Text = "Please enter OTP Sent to your Registered Email ID";
        }
        else
        {
            lblErrMsg.Text = "Email Id not Registered.\n Please contact Administrator.";
        }
        }

        catch (Exception)
        {
            lblErrMsg.Text = "Something Went Wrong!";
        }

    }

    /// <summary>
    /// Builds a 4-digit code from a cryptographic random generator in which no digit repeats. That
    /// gives 10×9×8×7 = 5040 possible codes.
    /// </summary>
    private string GenerateOTP()
    {
        String _allowedChars = string.Empty;
        string minLetters = "1234567890", OTPCode = string.Empty;
        int CodeLength = 4, Cnt = 0;

        _allowedChars = minLetters;
        using (RandomNumberGenerator rndNumber = RandomNumberGenerator.Create())
        {
            byte[] rndByte = new byte[1];
            // limit = 256 − 256 % 10 = 250. Bytes 250–255 are redrawn, so each digit is backed by
            // exactly 25 byte values and all digits are equally likely.
            int limit = 256 - (256 % _allowedChars.Length);
            while (Cnt < CodeLength)
            {
                string idx = string.Empty;
                string ss;
                do
                {
                    do
                    {
                        rndNumber.GetBytes(rndByte);
                    } while (rndByte[0] >= limit);
                    // For example, byte 137 gives 137 % 10 = 7, which selects '8' from
                    // "1234567890".
                    int SelColPos = rndByte[0] % _allowedChars.Length;

                    ss = _allowedChars.ToCharArray()[SelColPos].ToString();
                    idx = ss;
                } while (OTPCode.IndexOf(idx) != -1);

                OTPCode += idx;

                Cnt++;
            }
        }

        return OTPCode.Trim();
    }    

    /// <summary>
    /// Compares the trimmed input with the stored code. An empty stored value never matches. On a
    /// match the code is removed from Session so it cannot be reused. The method then routes an
    /// already agreed employee, or shows the policy again and asks the client to run ShowDoc.
    /// </summary>
    protected void btnOTPSubmit_Click(object sender, EventArgs e)
    {
        string DecPassword = Convert.ToString(Session["OnboardOTP"]);
        lblMsg.Text = "";
        if (txtOTP.Text.Trim().Equals(""))
        {
            lblErrMsg.Text = "Please Enter OTP!";
            return;
        }
        if (DecPassword != "" && txtOTP.Text.Trim() == DecPassword)
        {
            Session.Remove("OnboardOTP");
            if (hdnAgree.Value == "1")
            {
                Show_Page();
            }
            else
            {
                tblWelcomeNote.Visible = true;
                divAuthentication.Visible = false;
                FillCodeofConduct();
                // Registering through ScriptManager makes the startup script run on partial
                // postbacks inside the UpdatePanel as well as on full ones.
                ScriptManager.RegisterStartupScript(this.Page,this.Page.GetType(), "text","ShowDoc()", true);
            }
        }
        else
        {
            lblErrMsg.Text = "Incorrect OTP!";
        }
    }

    /// <summary>
    /// SendOTP replaces the stored code. lblMsg is set after SendOTP returns, replacing its prompt
    /// text, and any error SendOTP wrote stays in lblErrMsg.
    /// </summary>
    protected void btnResend_Click(object sender, EventArgs e)
    {
        SendOTP();
        lblMsg.Text = "OTP Sent Successfully!";
        // The old entry is cleared because it can no longer match the new code.
        txtOTP.Text = "";
    }
}
