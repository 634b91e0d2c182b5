/*
 * Code-behind for a login page: it patches the site's web.config with missing runtime binding
 * entries, makes a six-digit one-time password and a six-character captcha, and sends the password
 * by email and/or SMS. SendOTPPassword and SendOTPPasswordOld read the OTP switches from
 * appSettings, load the employee named by Session["EmpCode"] through objects built from
 * Session["Provider"] and Session["CompanyCode"], store the encoded key through EmpLogin, then
 * deliver it. Those session values must be set before either send method runs. Status goes back to
 * the user only through lblOTPHeader, lblOTPMsg and the Enabled state of btnSubmit and
 * imgbtnOTPResend. The resend button handler calls SendOTPPassword again.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml;
using System.Xml.XPath;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Security.Cryptography;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using SpineEssData;
using HRLeave;
using BridaFen;
using SpineCommon;

public partial class _Default : System.Web.UI.Page
{

    #region "Methods"
    /// <summary>
    /// Adds a set of dependentAssembly-style entries under &lt;runtime&gt;, one per listed assembly
    /// that is not yet named there, and only when the runtime element exists and AD integration is
    /// on. The document is loaded as plain XML from the physical path and saved back only when at
    /// least one entry was added. Every exception is swallowed by the two catch blocks, so a
    /// malformed file leaves web.config unchanged and shows no message.
    /// </summary>
    private void AddWebConfigFileElements603()
    {


        int i;
        try
        {
            i = 0;
            bool AddWebConfigTag = false;
            System.Configuration.Configuration objWebConfigApp = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            try
            {

                // isAdIntegration, read further down, is read from this same instance after
                // ValidateEssKey has run on the page's key label; the boolean result of this call
                // is not used.
                SpineEssData.SpineEssData objEssGlobal = new SpineEssData.SpineEssData();
                objEssGlobal.ValidateEssKey(lblUserkKey.Text);

                // Server.MapPath resolves the file relative to the current request path. If no
                // file is found there, the login button is disabled (see the else branch).
                string fileLoc = Server.MapPath("web.config");
                if (File.Exists(fileLoc))
                {

                    //load web.config file
                    XmlDocument DocXml = new XmlDocument();
                    // The raw XML is edited here rather than through the Configuration API, so the
                    // new nodes can be inserted exactly where CreateRuntimeNodesAssembly puts
                    // them.
                    DocXml.Load(fileLoc);

                    //select system.web tag under configuration tag


                    System.Xml.XmlNode xmlElemSysWeb = null;
                    if (DocXml.GetElementsByTagName("system.web") != null)
                    {
                        // Only the first system.web element is looked for; it must exist or
                        // nothing is checked or added, even though the added nodes go under
                        // runtime.
                        xmlElemSysWeb = DocXml.GetElementsByTagName("system.web").Item(0);

                        if (xmlElemSysWeb != null)
                        {

                            System.Xml.XmlNode xmlElementSysDep = null;
                            bool IsMicrosoftidentitymodelsAbstractionsAssemblybindingFound = false;
                            bool IsMicrosoftidentitymodelsTokensAssemblybindingFound = false;
                            bool IsSysthreadingtasksextensionsAssemblybindingFound = false;
                            bool IsSysidentitymodelsAssemblybindingFound = false;
                            bool IsMicrosoftidentitymodelsloggingFound = false;
                            bool IsSysruntimeAssemblybindingFound = false;
                            bool IsSysvalueAssemblybindingFound = false;
                            bool IsSysbuffFound = false;
                            bool IsSysmemFound = false;
                            List<int> objMicrosoftidentitymodelsabstractions = new List<int>();
                            bool IsWebConfigtitle = false;
                            bool IsruntimeTest = false;

                            System.Xml.XmlNode xmlElmConfigurationDep = null;

                            if (DocXml.GetElementsByTagName("configuration") != null)
                                xmlElmConfigurationDep = DocXml.GetElementsByTagName("configuration").Item(0);

                            if (xmlElmConfigurationDep != null)
                            {
                                if (xmlElmConfigurationDep != null)
                                {
                                    System.Xml.XmlNode xmlelmrunt = default(System.Xml.XmlNode);
                                    if (DocXml.GetElementsByTagName("runtime") != null)
                                    {
                                        if (DocXml.GetElementsByTagName("runtime").Count > 0)
                                            IsruntimeTest = true;
                                    }
                                    // IsruntimeTest is true only when at least one <runtime>
                                    // element exists. Without one, nothing is created, because the
                                    // code needs an existing runtime node to attach to.
                                    if (IsruntimeTest && objEssGlobal.isAdIntegration == true)
                                    {
                                        xmlelmrunt = DocXml.GetElementsByTagName("runtime").Item(0);
                                        // Only the first child of <runtime> is scanned, so it is
                                        // expected to be the container holding one entry per
                                        // assembly. If runtime has no child nodes, this is null,
                                        // the loop below throws, and the outer catch ends the
                                        // method without saving.
                                        System.Xml.XmlNode xmlelmruntchild = xmlelmrunt.ChildNodes[0];
                                        // For each child of that container, the first attribute of
                                        // its first child holds the assembly name being compared.
                                        // A child without children or attributes, for example a
                                        // comment node, makes the indexers throw and aborts the
                                        // whole update.
                                        for (i = 0; i <= xmlelmruntchild.ChildNodes.Count - 1; i++)
                                        {
                                            // These are exact, case-sensitive string comparisons.
                                            // Each match only sets a flag, so the order of entries
                                            // in the file does not matter and duplicates are
                                            // harmless.
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.IdentityModel.Abstractions")
                                                IsMicrosoftidentitymodelsAbstractionsAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.Threading.Tasks.Extensions")
                                                IsSysthreadingtasksextensionsAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.IdentityModel.Tokens")
                                                IsMicrosoftidentitymodelsTokensAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.IdentityModel.Tokens.Jwt")
                                                IsSysidentitymodelsAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "Microsoft.IdentityModel.Logging")
                                                IsMicrosoftidentitymodelsloggingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.Runtime.CompilerServices.Unsafe")
                                                IsSysruntimeAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.ValueTuple")
                                                IsSysvalueAssemblybindingFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.Buffers")
                                                IsSysbuffFound = true;
                                            if (xmlelmruntchild.ChildNodes[i].ChildNodes[0].Attributes[0].Value == "System.Memory")
                                                IsSysmemFound = true;
                                        }

                                        // Each missing assembly is added independently with its
                                        // own hard-coded key token string, version range and
                                        // target version. For example, if only System.Memory is
                                        // absent, just one call runs, AddWebConfigTag becomes
                                        // true, and the file is saved once.
                                        if (IsMicrosoftidentitymodelsAbstractionsAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "Microsoft.IdentityModel.Abstractions", "31bf3856ad364e35", "0.0.0.0-6.25.1.0", "6.25.1.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysthreadingtasksextensionsAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.Threading.Tasks.Extensions", "cc7b13ffcd2ddd51", "0.0.0.0-4.2.0.1", "4.2.0.1");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsMicrosoftidentitymodelsTokensAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "Microsoft.IdentityModel.Tokens", "31bf3856ad364e35", "0.0.0.0-6.25.1.0", "6.25.1.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysidentitymodelsAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.IdentityModel.Tokens.Jwt", "31bf3856ad364e35", "0.0.0.0-6.25.1.0", "6.25.1.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsMicrosoftidentitymodelsloggingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "Microsoft.IdentityModel.Logging", "31bf3856ad364e35", "0.0.0.0-6.25.1.0", "6.25.1.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysruntimeAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.Runtime.CompilerServices.Unsafe", "b03f5f7f11d50a3a", "0.0.0.0-4.0.6.0", "4.0.6.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysvalueAssemblybindingFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.ValueTuple", "cc7b13ffcd2ddd51", "0.0.0.0-4.0.3.0", "4.0.3.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysbuffFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.Buffers", "cc7b13ffcd2ddd51", "0.0.0.0-4.0.3.0", "4.0.3.0");
                                            AddWebConfigTag = true;
                                        }
                                        if (IsSysmemFound == false)
                                        {
                                            CreateRuntimeNodesAssembly(DocXml, xmlelmrunt, xmlElmConfigurationDep, xmlelmruntchild, "System.Memory", "cc7b13ffcd2ddd51", "0.0.0.0-4.0.1.2", "4.0.1.2");
                                            AddWebConfigTag = true;
                                        }
                                    }
                                }

                                // Saving happens only when something was added, so a web.config
                                // that is already complete is not rewritten. Writing web.config
                                // makes ASP.NET restart the application.
                                if (AddWebConfigTag)
                                    DocXml.Save(fileLoc);
                            }

                        }

                    }

                }
                else
                {
                    // A missing web.config blocks login. The button is greyed and disabled, so the
                    // user cannot post the form.
                    lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                    btnLogin.BackColor = Color.FromName("#808080");
                    btnLogin.Enabled = false;
                }



            }
            catch (Exception ex)
            {
                // The message is kept only in a local variable, so failures here leave no trace on
                // the page.
                string strErrorMsg = ex.Message;
            }
        }
        catch (Exception ex2)
        {

        }
    }
    /// <summary>
    /// Uses a cryptographic generator to get a 32-bit unsigned value and maps it into a six-digit
    /// number.
    /// </summary>
    private long getNewOTP()
    {
        long otp = 0;
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            byte[] bytes = new byte[4];
            rng.GetBytes(bytes);
            // value % 899999 lies in 0..899998, so the result lies in 100000..999998. For example,
            // 5 gives 100005 and 899999 gives 100000.
            otp = 100000 + (BitConverter.ToUInt32(bytes, 0) % 899999);
        }
        return otp;
    }
    /// <summary>
    /// Builds a six-character captcha from the 62 letters and digits using the unbiased
    /// NextCaptchaIndex, and stores it in Session["Captcha"]. After the last pass the session holds
    /// all six characters.
    /// </summary>
    private void fillCapcha()
    {
        //We will use the variable chars to generate the captcha image

        string chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";

        // To Create new instance of a cryptographic random number generator

        using (RandomNumberGenerator r = RandomNumberGenerator.Create())
        {

            //this statement will choose random six  number or characters from the variable chars

            StringBuilder builder = new StringBuilder();

            //This loop is use to generate the captcha image

            for (int j = 0; j <= 5; j++)
            {

                // Each pick is an index in 0..61 drawn from the same generator r, which is
                // disposed once the loop finishes.
                builder.Append(chars[NextCaptchaIndex(r, chars.Length)]);

                // The session value is overwritten on every pass, growing from one character to
                // six, so only the value written on the last pass survives.
                Session["Captcha"] = builder.ToString();

                // The current tick count makes each image URL unique, so the browser requests a
                // fresh image instead of showing a cached one.
                imageCaptcha.ImageUrl = "GenerateCaptcha.aspx?" + DateTime.Now.Ticks;

            }//for end
        }
    }
    /// <summary>
    /// Returns a uniform index in 0..max-1 by rejection sampling. max must be positive, because
    /// zero makes the modulo throw.
    /// </summary>
    private static int NextCaptchaIndex(RandomNumberGenerator rng, int max)
    {
        byte[] bytes = new byte[4];
        // limit is the largest multiple of max that fits in a uint. For max = 62, uint.MaxValue %
        // 62 is 3, so limit is 4294967292. The four values from there up to 4294967295 are
        // rejected so that every remainder is equally likely.
        uint limit = uint.MaxValue - (uint.MaxValue % (uint)max);
        uint value;
        do
        {
            rng.GetBytes(bytes);
            value = BitConverter.ToUInt32(bytes, 0);
        } while (value >= limit);
        // Below limit, every remainder 0..max-1 appears the same number of times. For example,
        // value 125 with max 62 gives index 1.
        return (int)(value % (uint)max);
    }
    /// <summary>
    /// Generates a unique OTP, records it through EmpLogin, and sends it by email and/or SMS
    /// according to the OTPEmail, OTPMobile and OTPEmailOption settings. Returns true only when the
    /// record was saved and no exception occurred. Every false path writes the reason to
    /// lblOTPHeader or lblOTPMsg, and most also disable the submit and resend buttons.
    /// </summary>
    private bool SendOTPPassword()
    {
        bool IsOTPSend = false;
        try
        {
            bool OTPSendtoEmail = true;
            bool OTPSendtoMobile = true;
            string strMessage = null;
            string strMessageBody = null;
            string strTemplateMessageBody = null;
            string strEmailAddress = null;
            string strMobile = null;
            string strOTPKey = null;
            TimeSpan OTPTimeLimit = default(TimeSpan);

            // All three helpers take their connection context from session values. If
            // Session["EmpCode"] is missing, the conversion at CallFill_EmpInfo throws, and the
            // catch reports "Failed to send OTP code.".
            HRUserSetup.PayslipUserSetUp objPayslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            EmpInfo objEmployee = new EmpInfo(Convert.ToString(Session["Provider"]));
            HRLeave.EmpLogin objEmpLogin = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"]));

            OTPTimeLimit = TimeSpan.FromMinutes(Conversion.Val(ConfigurationManager.AppSettings["OTPTimeLimit"] + ""));
            // Keeps generating until checkOTPExits reports the encoded key as unused, so two
            // pending records never share a key.
            do
            {
                strOTPKey = General.EncodeData(this.getNewOTP() + "");
            } while (objEmpLogin.checkOTPExits(strOTPKey));

            // The plain code is recovered by decoding the stored key, so the key and the text the
            // user receives stay in step.
            strMessageBody = "Your One Time Authentication Code is " + General.DecodeData(strOTPKey);
            strMessage = "SpineHRMS OTP for date " + DateTime.Now.Date.ToString("dd-MMM-yyyy");
            objPayslip.WebUserSetup();
            objPayslip.GetOtherWebUserSetup();
            // Loads Mobile, EmailAdd, AltEmailId, EmpCode and WebUserGroupIds for the session
            // employee. Everything below reads these fields.
            objEmployee.CallFill_EmpInfo(Conversions.ToInteger(Session["EmpCode"]));
            //--------for sms setting -----
            string strWebUserGroup = null;
            string[] strArrWebUserGroup = null;
            bool isEssLoginCheck = false;
            SpineEssData.SpineEssData objEssGlobal = new SpineEssData.SpineEssData();
            // When the key is valid, this picks the employee mobile, falling back to mMobileNo. If
            // that yields a number, it scans the comma-separated group ids for "2" or "3".
            if (objEssGlobal.ValidateEssKey(lblUserkKey.Text))
            {
                // An empty or null employee mobile falls back to mMobileNo on the validated key
                // object. Appending "" turns null into an empty string before Trim.
                string EssMobileNumber = (objEmployee.Mobile + "").Trim() != string.Empty
                    ? (objEmployee.Mobile + "").Trim()
                    : (objEssGlobal.mMobileNo + "").Trim();

                if ((EssMobileNumber + "").Trim() != string.Empty)
                {
                    strWebUserGroup = objEmployee.WebUserGroupIds + "";
                    strArrWebUserGroup = strWebUserGroup.Split(',');
                    isEssLoginCheck = false;
                    foreach (string groupid in strArrWebUserGroup)
                    {
                        // Uses a non-short-circuit OR with exact ordinal matches. " 2" with a
                        // space, as in "1, 2", does not match because the split pieces are not
                        // trimmed.
                        if (string.CompareOrdinal(groupid, "2") == 0 | string.CompareOrdinal(groupid, "3") == 0)
                        {
                            isEssLoginCheck = true;
                        }
                    }
                }
            }
            //--------for sms setting -----

            //--------for MasterEnableSMS setting -----
            if ((ConfigurationManager.AppSettings["OTPEmail"] + "") != "Y" & (ConfigurationManager.AppSettings["OTPMobile"] + "") != "Y")
            {

                // At least one channel must be switched on with the exact value "Y". Otherwise the
                // user cannot submit or resend.
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Email OR Mobile Settings";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }
            //--------for MasterEnableSMS setting -----

            //--------for SMSOTPMaxAllowedEntries setting -----
            if (Conversion.Val(ConfigurationManager.AppSettings["OTPMaxEntries"] + "") == 0.0)
            {
                // Conversion.Val reads the leading number of the setting. A missing setting or
                // text such as "abc" gives 0 and is rejected here.
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Maximum OTP entries allowed for one instance Setting";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }
            //--------for SMSOTPMaxAllowedEntries setting -----

            if (Conversion.Val(ConfigurationManager.AppSettings["OTPTimeLimit"] + "") == 0.0)
            {
                // Same check for the expiry minutes already used to build OTPTimeLimit above. For
                // example, "5" passes and "" fails.
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Maximum time limit for OTP expiry Setting";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }
            string strTemplateFullName, strTemplateFufilename;
            strTemplateFufilename = "";
            strTemplateFullName = "User Authentication";
            // MailUrl doubles as the SMS template name passed to GetSMSTemplate. When it is empty,
            // an empty name is passed.
            if (!string.IsNullOrEmpty(objPayslip.MailUrl))
                strTemplateFufilename = (objPayslip.MailUrl + "").Trim();
            // "<br/>" tags are flattened to spaces so the SMS text stays on one line. The result
            // reads "User Authentication Your One Time Authentication Code is 123456 ".
            strTemplateMessageBody = strTemplateFullName + " " + strMessageBody.Replace("<br/>", " ") + " ";

            // The comparison ignores case, so "AltEmail" also selects the alternate address. Any
            // other value, including a missing one, uses the main email.
            if ((ConfigurationManager.AppSettings["OTPEmailOption"] + "").ToLower() == "altemail")
            {
                strEmailAddress = (objEmployee.AltEmailId + "").Trim();
                if (strEmailAddress != "")
                    lblOTPHeader.Text = "alternate email (" + General.MaskEmailID(strEmailAddress) + ")";
                else
                {
                    lblOTPHeader.Text = "alternate email";
                }
            }
            else
            {
                strEmailAddress = (objEmployee.EmailAdd + "").Trim();
                if (strEmailAddress != "")
                    lblOTPHeader.Text = "email (" + General.MaskEmailID(strEmailAddress) + ")";
                else
                {
                    lblOTPHeader.Text = "email";
                }
            }

            // When email delivery is off, the email wording is removed from the header so that
            // only "mobile" can be added later.
            if ((ConfigurationManager.AppSettings["OTPEmail"] + "") == "Y")
            {
                if (strEmailAddress.Trim() == string.Empty)
                    OTPSendtoEmail = false;
            }
            else
            {
                lblOTPHeader.Text = string.Empty;
            }
            if ((ConfigurationManager.AppSettings["OTPMobile"] + "") == "Y")
            {
                if ((objEmployee.Mobile + "").Trim() == string.Empty)
                    OTPSendtoMobile = false;
            }
            // These checks compare against exactly "N". For example, with OTPEmail "Y", an empty
            // address and OTPMobile "N", the first branch stops the send. With both channels "Y"
            // and both contacts empty, the third branch does.
            if (!OTPSendtoEmail & (ConfigurationManager.AppSettings["OTPMobile"] + "") == "N")
            {
                lblOTPMsg.Text = "OTP code not send as Email details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }
            else if (!OTPSendtoMobile & (ConfigurationManager.AppSettings["OTPEmail"] + "") == "N")
            {
                lblOTPMsg.Text = "OTP code not send as Mobile details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }
            else if (!OTPSendtoEmail & !OTPSendtoMobile)
            {
                lblOTPMsg.Text = "OTP code not send Email and Mobile details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }

            // The first save, with OTPIsCompleted -1 and only the employee code set, runs before
            // the new key's fields are filled, and its result is ignored. The second save below
            // stores the new key and decides whether anything is sent.
            objEmpLogin.OTPemp_code = objEmployee.EmpCode;
            objEmpLogin.OTPIsCompleted = -1;
            objEmpLogin.saveAltLoginInfo(false);

            // These fields describe the pending OTP: state 0, contacts, client IP and the encoded
            // key that checkOTPExits looked up.
            objEmpLogin.OTPIsCompleted = 0;
            objEmpLogin.OTPmobileNo = objEmployee.Mobile;
            objEmpLogin.OTPemail = strEmailAddress;
            objEmpLogin.OTPIPAdd = Request.UserHostAddress;
            objEmpLogin.otpkey = strOTPKey;
            // Email and SMS go out only after this save reports success, so a code is never sent
            // without a stored record.
            if (objEmpLogin.saveAltLoginInfo(true))
            {

                if ((ConfigurationManager.AppSettings["OTPEmail"] + "") == "Y")
                {
                    if (strEmailAddress != string.Empty)
                    {
                        // The first argument is the admin address when one is configured,
                        // otherwise the employee's own address. The employee address is always the
                        // second argument.
                        SpineCommon.GlobalFunctions.SendEMail(
                            (objPayslip.AdminEmailAdd + "").Trim() != string.Empty
                                ? (objPayslip.AdminEmailAdd + "").Trim()
                                : strEmailAddress, strEmailAddress, strMessage, strMessageBody, false);
                    }
                }

                if ((ConfigurationManager.AppSettings["OTPMobile"] + "") == "Y")
                {
                    if (!string.IsNullOrEmpty(objEmployee.Mobile))
                        strMobile = " (" + General.MaskMobileNo(objEmployee.Mobile) + ")";
                    else
                    {
                        strMobile = "";
                    }
                    // Adds the mobile part to whatever the email step left. For example, "email
                    // (a***@x.com)" becomes "email (a***@x.com) and mobile (98******10)", while an
                    // empty header becomes just "mobile (...)".
                    lblOTPHeader.Text += lblOTPHeader.Text.Trim() != string.Empty ? " and mobile" + strMobile : "mobile" + strMobile;
                    // The SMS body is rebuilt from the template, replacing the plain email body,
                    // which was already sent.
                    strMessageBody = SpineCommon.GlobalFunctions.GetSMSTemplate(strTemplateFufilename, strTemplateMessageBody);
                    SpineCommon.GlobalFunctions.SendSMS(objPayslip.SMSUrl, objPayslip.SMSSender, objPayslip.SMSUserId, objPayslip.SMSPassword, objEmployee.Mobile, strMessageBody);
                }
            }
            else
            {
                // On a failed save, only submit is disabled. Resend stays usable so the user can
                // try again.
                lblOTPMsg.Text = "OTP code not send.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return IsOTPSend;
            }
            // The header built from the channel names gets its prefix only on success. The result
            // reads "Please enter the One Time Password (OTP) which is sent to your email (...)".
            lblOTPHeader.Text = "Please enter the One Time Password (OTP) which is sent to your " + lblOTPHeader.Text;

            IsOTPSend = true;
        }
        catch (Exception ex)
        {
            // Any exception from loading, saving or sending ends here. The buttons are left as
            // they were, and false is returned.
            lblOTPMsg.Text = "Failed to send OTP code.";
            lblOTPMsg.ForeColor = Color.Red;
            IsOTPSend = false;
        }
        return IsOTPSend;

    }
    /// <summary>
    /// Follows the same flow as SendOTPPassword, but checks the three appSettings before any helper
    /// object is created or an OTP generated, and has no mobile or group scan against the validated
    /// key. From the configuration checks on, the returns, labels and button states match.
    /// </summary>
    private bool SendOTPPasswordOld()
    {
        bool IsOTPSend = false;
        try
        {
            // Rejecting bad settings first means no key is generated and no employee lookup runs
            // when the configuration is unusable.
            if ((ConfigurationManager.AppSettings["OTPEmail"] + "") != "Y" & (ConfigurationManager.AppSettings["OTPMobile"] + "") != "Y")
            {

                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Email OR Mobile Settings";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }
            //--------for SMSOTPMaxAllowedEntries setting -----
            if (Conversion.Val(ConfigurationManager.AppSettings["OTPMaxEntries"] + "") == 0.0)
            {
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Maximum OTP entries allowed for one instance Setting";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }
            //--------for SMSOTPMaxAllowedEntries setting -----

            if (Conversion.Val(ConfigurationManager.AppSettings["OTPTimeLimit"] + "") == 0.0)
            {
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = "Invalid Maximum time limit for OTP expiry Setting";
                lblOTPHeader.ForeColor = Color.Red;
                return false;
            }

            bool OTPSendtoEmail = true;
            bool OTPSendtoMobile = true;
            string strMessage = null;
            string strMessageBody = null;
            string strTemplateMessageBody = null;
            string strEmailAddress = null;
            string strMobile = null;
            string strOTPKey = null;
            TimeSpan OTPTimeLimit = default(TimeSpan);

            HRUserSetup.PayslipUserSetUp objPayslip = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            EmpInfo objEmployee = new EmpInfo(Convert.ToString(Session["Provider"]));
            HRLeave.EmpLogin objEmpLogin = new HRLeave.EmpLogin(Convert.ToString(Session["CompanyCode"]));

            // From here on the key generation, message text, employee loading, channel checks, two
            // saves and sending match SendOTPPassword step for step.
            OTPTimeLimit = TimeSpan.FromMinutes(Conversion.Val(ConfigurationManager.AppSettings["OTPTimeLimit"] + ""));
            do
            {
                strOTPKey = General.EncodeData(this.getNewOTP() + "");
            } while (objEmpLogin.checkOTPExits(strOTPKey));

            strMessageBody = "Your One Time Authentication Code is " + General.DecodeData(strOTPKey);
            strMessage = "SpineHRMS OTP for date " + DateTime.Now.Date.ToString("dd-MMM-yyyy");
            objPayslip.WebUserSetup();
            objPayslip.GetOtherWebUserSetup();
            objEmployee.CallFill_EmpInfo(Conversions.ToInteger(Session["EmpCode"]));


            string strTemplateFullName, strTemplateFufilename;
            strTemplateFufilename = "";
            strTemplateFullName = "User Authentication";
            if (!string.IsNullOrEmpty(objPayslip.MailUrl))
                strTemplateFufilename = (objPayslip.MailUrl + "").Trim();
            strTemplateMessageBody = strTemplateFullName + " " + strMessageBody.Replace("<br/>", " ") + " ";

            if ((ConfigurationManager.AppSettings["OTPEmailOption"] + "").ToLower() == "altemail")
            {
                strEmailAddress = (objEmployee.AltEmailId + "").Trim();
                if (strEmailAddress != "")
                    lblOTPHeader.Text = "alternate email (" + General.MaskEmailID(strEmailAddress) + ")";
                else
                {
                    lblOTPHeader.Text = "alternate email";
                }
            }
            else
            {
                strEmailAddress = (objEmployee.EmailAdd + "").Trim();
                if (strEmailAddress != "")
                    lblOTPHeader.Text = "email (" + General.MaskEmailID(strEmailAddress) + ")";
                else
                {
                    lblOTPHeader.Text = "email";
                }
            }

            if ((ConfigurationManager.AppSettings["OTPEmail"] + "") == "Y")
            {
                if (strEmailAddress.Trim() == string.Empty)
                    OTPSendtoEmail = false;
            }
            else
            {
                lblOTPHeader.Text = string.Empty;
            }
            if ((ConfigurationManager.AppSettings["OTPMobile"] + "") == "Y")
            {
                if ((objEmployee.Mobile + "").Trim() == string.Empty)
                    OTPSendtoMobile = false;
            }
            if (!OTPSendtoEmail & (ConfigurationManager.AppSettings["OTPMobile"] + "") == "N")
            {
                lblOTPMsg.Text = "OTP code not send as Email details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }
            else if (!OTPSendtoMobile & (ConfigurationManager.AppSettings["OTPEmail"] + "") == "N")
            {
                lblOTPMsg.Text = "OTP code not send as Mobile details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }
            else if (!OTPSendtoEmail & !OTPSendtoMobile)
            {
                lblOTPMsg.Text = "OTP code not send Email and Mobile details are not available.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                imgbtnOTPResend.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return false;
            }

            // The result of this first save is ignored; only the second save, made after the new
            // key's fields are filled, decides whether the code is sent.
            objEmpLogin.OTPemp_code = objEmployee.EmpCode;
            objEmpLogin.OTPIsCompleted = -1;
            objEmpLogin.saveAltLoginInfo(false);

            objEmpLogin.OTPIsCompleted = 0;
            objEmpLogin.OTPmobileNo = objEmployee.Mobile;
            objEmpLogin.OTPemail = strEmailAddress;
            objEmpLogin.OTPIPAdd = Request.UserHostAddress;
            objEmpLogin.otpkey = strOTPKey;
            if (objEmpLogin.saveAltLoginInfo(true))
            {

                if ((ConfigurationManager.AppSettings["OTPEmail"] + "") == "Y")
                {
                    if (strEmailAddress != string.Empty)
                    {
                        SpineCommon.GlobalFunctions.SendEMail((objPayslip.AdminEmailAdd + "").Trim() != string.Empty ? (objPayslip.AdminEmailAdd + "").Trim() : strEmailAddress, strEmailAddress, strMessage, strMessageBody, false);
                    }
                }

                if ((ConfigurationManager.AppSettings["OTPMobile"] + "") == "Y")
                {
                    if (!string.IsNullOrEmpty(objEmployee.Mobile))
                        strMobile = " (" + General.MaskMobileNo(objEmployee.Mobile) + ")";
                    else
                    {
                        strMobile = "";
                    }
                    lblOTPHeader.Text += lblOTPHeader.Text.Trim() != string.Empty ? " and mobile" + strMobile : "mobile" + strMobile;
                    strMessageBody = SpineCommon.GlobalFunctions.GetSMSTemplate(strTemplateFufilename, strTemplateMessageBody);
                    SpineCommon.GlobalFunctions.SendSMS(objPayslip.SMSUrl, objPayslip.SMSSender, objPayslip.SMSUserId, objPayslip.SMSPassword, objEmployee.Mobile, strMessageBody);
                }
            }
            else
            {
                lblOTPMsg.Text = "OTP code not send.";
                lblOTPMsg.ForeColor = Color.Red;
                btnSubmit.Enabled = false;
                lblOTPHeader.Text = string.Empty;
                return IsOTPSend;

            }
            lblOTPHeader.Text = "Please enter the One Time Password (OTP) which is sent to your " + lblOTPHeader.Text;

            IsOTPSend = true;

        }
        catch (Exception ex)
        {
            lblOTPMsg.Text = "Failed to send OTP code.";
            lblOTPMsg.ForeColor = Color.Red;
            IsOTPSend = false;
        }
        return IsOTPSend;

    }
    #endregion "Methods"
    #region "Control Events"
    /// <summary>
    /// Resend button handler: sends a fresh OTP and resets the form on success. On failure,
    /// SendOTPPassword has already set the message and button states, so nothing more is changed
    /// here.
    /// </summary>
    protected void imgbtnOTPResend_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            // Every call makes a new key and a new record through the two saves, so the code sent
            // before it is not the one the new record holds.
            if (this.SendOTPPassword())
            {
                lblOTPMsg.Text = "OTP resend successfully.";
                lblOTPMsg.ForeColor = Color.FromName("#006699");
                // Submit is enabled again here because some failure paths in SendOTPPassword
                // disable it. The old entry is cleared so the user types the new code.
                btnSubmit.Enabled = true;
                txtOTPPass.Text = string.Empty;
            }
        }
        catch (Exception ex)
        {
            // Reached only if something outside SendOTPPassword's own catch throws, since that
            // method already handles its exceptions.
            lblOTPMsg.Text = "Failed to Resend OTP code.";
            lblOTPMsg.ForeColor = Color.Red;
        }
    }
    #endregion
}
