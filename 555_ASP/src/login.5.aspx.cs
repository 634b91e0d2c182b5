/*
 * Handles the login page: it prepares the session before sign-in, manages the role-dependent HOD
 * employee list and the forgot-password and first-login password-change flows, and applies
 * one-time edits to web.config. Page_PreInit validates the product key and opens the admin
 * connection on the first request. The connect-as and user-name events both go through HodEmpList,
 * which reads the same controls and writes Session["Provider"]. BtnFirstLogin_Click relies on
 * Session values set during login ("Provider", "CompanyCode", "EmpCode"). The two web.config
 * routines each run only while their own app-setting flag is absent or 0, and they set that flag
 * so later loads skip them.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using HRLeave;
using SpineWorkFlow;
using WebConnection;
using HRUserSetup;
using SpineAttendance;
using SpineCommon;
using SpineEssData;
using BridaFen;
using SpineUserSetup;


public partial class _Default : System.Web.UI.Page 
{
    
    #region SetUserAttSetup
    /// <summary>
    /// Copies upload and document-path settings into the session and reports through
    /// isUserDataPathExists whether the chosen document folder exists. The user setup supplies the
    /// defaults, and a non-empty objEssData.UserDataPath replaces the path with a common data
    /// folder.
    /// </summary>
    private void SetUserDataPath(SpineEssData.SpineEssData objEssData, HRUserSetup.PayslipUserSetUp userSetup, ref bool isUserDataPathExists)
    {
        // Val parses the leading number of the text, so null, empty or non-numeric values give 0
        // and fall back to "2". Otherwise the raw text is stored rather than the parsed number;
        // for example, "5" is stored as "5".
        if (Conversion.Val(userSetup.AllowUploadingFileUpToX + "") == 0)
        {
            Session["FileUploadSize"] = Convert.ToString(2);
        }
        else
        {
            Session["FileUploadSize"] = Convert.ToString(Convert.ToString(userSetup.AllowUploadingFileUpToX + ""));
        }


        // The per-user document path is the default, and it is overwritten below when a common
        // user-data path is configured.
        Session["MapDocPath"] = userSetup.MapDocPath;

        // "N" is the default. It becomes "Y" only when UserDataPath has non-blank text after
        // trimming.
        Session["UseCommonUserData"] = "N";
        if (Convert.ToString(objEssData.UserDataPath + "").Trim() != string.Empty)
        {
            Session["UseCommonUserData"] = "Y";

            //Find where DB is attached    
            string strDataBase = WebConnection.SpineGlobal.GetDataBaseNameFromConnectionString(SpineCommon.GlobalFunctions.ServerDecodeData(Convert.ToString(Session["Provider"] + "")), WebConnection.SpineGlobal.GDatabaseType);
            //Where data is being saved
            Session["MapDocPath"] = Convert.ToString(objEssData.UserDataPath + "").Trim();
            Session["CommonUserDataRelPath"] = Convert.ToString(objEssData.UserDataRelPath + "").Trim();
            // With multiple directories, each database gets its own subfolder, named from the
            // database in the decoded Session["Provider"] connection string. For example,
            // UserDataPath "D:/Data " and database "HR01" give "D:/Data/HR01", and the relative
            // path gets the same suffix.
            if (objEssData.UserDataMultiDirectory)
            {
                Session["MapDocPath"] = Convert.ToString(objEssData.UserDataPath + "").Trim() + "/" + strDataBase;
                Session["CommonUserDataRelPath"] = Convert.ToString(objEssData.UserDataRelPath + "").Trim() + "/" + strDataBase;
            }

            // The flag is set only from the final MapDocPath, so a multi-directory setup checks
            // the database subfolder, not the base folder.
            isUserDataPathExists = General.CheckDirectoryExists(Conversions.ToString(Session["MapDocPath"]));
        }
        else
        {
            // Without a common data path no folder is checked, and the caller is told the path
            // exists.
            isUserDataPathExists = true;
        }
    }
    #endregion SetUserAttSetup

    /// <summary>
    /// Runs when the connect-as role changes. Under single sign-on without LDAP, it locks or
    /// unlocks the credential boxes. It then always refreshes the HOD employee list.
    /// </summary>
    protected void dpConnectAs_SelectedIndexChanged(object sender, EventArgs e)
    {

        // The non-short-circuit & operators mean ReturnDomainUserName is evaluated even when
        // single sign-on is off. The block needs SSO "Y", LDAP "N" and a non-empty Windows user
        // name.
        if ((Convert.ToString(Session["SingleSignOn"]) == "Y" & LDAPSignOn.Value == "N" 
            & !(ReturnDomainUserName() == "")))
        {
            // As "User", the three credential boxes are disabled. Any other role re-enables them.
            if (dpConnectAs.Text.ToString() == "User")
            {
                txtCompCode.Enabled = false;

                txtUser.Enabled = false;

                txtPassword.Enabled = false;
            }
            else
            {
                txtCompCode.Enabled = true;

                txtUser.Enabled = true;

                txtPassword.Enabled = true;
            }

            // In this SSO branch, the HOD list button is shown only for the "HOD" role.
            if (dpConnectAs.Text.ToString() == "HOD")
                btnGetHodList.Visible = true;
            else
                btnGetHodList.Visible = false;
        }

        // Called for every role, so leaving HOD hides the list controls again.
        HodEmpList();

    }

    /// <summary>
    /// On the first request, checks the product key and prepares the admin database connection. On
    /// every request it applies the theme. ASP.NET only accepts Page.Theme changes during PreInit
    /// or earlier.
    /// </summary>
    protected void Page_PreInit(object sender, EventArgs e)
    {
        // Postbacks skip the key check and admin connection; only the theme is set again.
        if (!IsPostBack)
        {
            string lnSerailKey;
            int InternalConnection = 0;
            SoftwareLock.SoftwareLock MyLock = new SoftwareLock.SoftwareLock();

            // The key checked below is the domain name followed by the lock's serial key.
            lnSerailKey = General.ReturnDomainName() + MyLock.SerialKey;

            //To check database internal connect
            System.Configuration.Configuration rootWebConfig1 = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            // A missing "myDB" setting leaves InternalConnection at 0. A present but non-numeric
            // value makes Convert.ToInt32 throw.
            if (rootWebConfig1.AppSettings.Settings["myDB"] != null)
            {
                InternalConnection = Convert.ToInt32(rootWebConfig1.AppSettings.Settings["myDB"].Value);
            }

            EmpLogin MyLogin;
            SpineEssData.SpineEssData MyEss = new SpineEssData.SpineEssData();
            MyEss.InternalDBConnector = InternalConnection;
            // ValidateEssKey runs before GetAdminConnection, which uses the DBConnector value from
            // the same MyEss instance.
            MyEss.ValidateEssKey(lnSerailKey);

            MyLogin = new EmpLogin("");
            MyLogin.GetAdminConnection(MyEss.DBConnector);
        }
        this.Page.Theme = General.LoadTheme();

    }

    protected void hdnEmp_ValueChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Returns the Windows account name without its domain, taking REMOTE_USER first and LOGON_USER
    /// when that is empty.
    /// </summary>
    protected string ReturnDomainUserName()
    {
        string strUdomain = Request.ServerVariables["REMOTE_USER"];

        if (string.IsNullOrEmpty(strUdomain))
        {
            strUdomain = Request.ServerVariables["LOGON_USER"];
        }
        // Keeps the text after the last backslash. "CORP\\jdoe" gives "jdoe", and a name with no
        // backslash is returned whole because LastIndexOf gives -1.
        return strUdomain.Substring(strUdomain.LastIndexOf("\\") + 1);
    }

    /// <summary>
    /// Shows and fills the "login for" employee list only for the HOD role with hdnChkHODLogin
    /// "true", and hides those controls in every other case. The company comes from the dropdown,
    /// not the text box.
    /// </summary>
    private void HodEmpList()
    {
        // Both conditions are needed. The hidden field's value is set outside this method.
        if (dpConnectAs.Text == "HOD" & hdnChkHODLogin.Value == "true")
        {
            lblLoginFor.Visible = true;
            dpLoginFor.Visible = true;
            btnGetHodList.Visible = true;

            // The company's provider is stored in the session here, before the credentials are
            // checked, and HdnFilterCond takes the typed user name.
            EmpLogin MyLogin = new EmpLogin(dpCompanyCodeList.SelectedItem.Text);
            Session["Provider"] = MyLogin.Provider;
            HdnFilterCond.Value = txtUser.Text;

            // An empty provider only sets the message, and the credential check below still runs.
            if (Convert.ToString(Session["Provider"]) == "")
                lblErrMsg.Text = "* Failed to connect data source for employee listing.";

            // With valid credentials the list is bound only while it is empty, so entries and the
            // selection survive later calls. Invalid credentials clear the list.
            if (MyLogin.ValidateUser(txtUser.Text, txtPassword.Text))
            {
                if (dpLoginFor.Items.Count == 0)
                {
                    string strCompany = "";
                    // The helper takes the data source by ref and may replace it, so the result is
                    // written back to SqlDataSource1 before DataBind reads it.
                    SqlDataSource hodDataSource = SqlDataSource1;
                    SearchData.HODLoginEmpList(strCompany, ref hodDataSource, txtUser.Text, MyLogin.Provider);
                    SqlDataSource1 = hodDataSource;
                    dpLoginFor.DataBind();
                }
            }
            else
                dpLoginFor.Items.Clear();
        }
        else
        {
            // Any role other than an enabled HOD hides the label, the list and the button
            // together.
            lblLoginFor.Visible = false;
            dpLoginFor.Visible = false;
            btnGetHodList.Visible = false;
        }
    }

    protected void dpLoginFor_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Editing the user name re-runs the HOD list logic so the list follows the typed user.
    /// </summary>
    protected void txtUser_TextChanged(object sender, EventArgs e)
    {
        HodEmpList();
    }

    /// <summary>
    /// Starts the forgot-password flow. It resolves the company, loads the user's provider into the
    /// session, issues a forms-authentication ticket under the fixed name "FORGOTPASS" and sends
    /// the browser to forgotpass.aspx.
    /// </summary>
    protected void lnkForgotPass_Click(object sender, EventArgs e)
    {
        // The visible control decides the source: the company-code text box when shown, otherwise
        // the company dropdown. The same choice is repeated for MyLogin.CompanyCode.
        if (txtCompCode.Visible)
            Session["CompanyCode"] = txtCompCode.Text;
        else
            Session["CompanyCode"] = dpCompanyCodeList.Text;
        EmpLogin MyLogin = new EmpLogin(Conversions.ToString(Session["CompanyCode"]));
        
        string strErrorMsg = "";
        
        MyLogin.EmpTCode = txtUser.Text;
        MyLogin.EmpSessionId = Session.SessionID;

        if (txtCompCode.Visible)
            MyLogin.CompanyCode = txtCompCode.Text;
        else
            MyLogin.CompanyCode = dpCompanyCodeList.Text;

        // The provider is saved both before and after ValidateUser, so the session holds whatever
        // value the validation leaves on MyLogin. The validation result is not checked.
        Session["Provider"] = MyLogin.Provider;
        MyLogin.ValidateUser(ref strErrorMsg, false,false, "");
        Session["Provider"] = MyLogin.Provider;
        // RedirectFromLoginPage writes the authentication cookie. The explicit Response.Redirect
        // that follows names the target page.
        FormsAuthentication.RedirectFromLoginPage("FORGOTPASS", false);
        Response.Redirect("forgotpass.aspx");
    }
    /// <summary>
    /// Clears the first-login company and user boxes and hides that panel without changing the
    /// session.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        txtCompCode0.Text = "";
        txtUser0.Text = "";
        firstPass.Visible = false;
        
    }
    /// <summary>
    /// Handles the forced password change. It loads the password policy, turns the posted fields
    /// back into plain text, checks them in a fixed order and, for the "User" role, saves the new
    /// password and sends the user on. The first failed check sets lblErrorMsg1 and stops all later
    /// steps.
    /// </summary>
    protected void BtnFirstLogin_Click(object sender, EventArgs e)
    {
        // The policy is read with the session provider, company and employee code, so a login step
        // must have filled these values first.
        Passwordpolicies objPasspolicy = new Passwordpolicies((Convert.ToString(Session["Provider"]+"")));
        objPasspolicy.CompanyCode = Conversions.ToString(Session["CompanyCode"]);
        objPasspolicy.EmpCode = Convert.ToInt64(Session["EmpCode"]);
        objPasspolicy.GetSetupValue();

        // All three boxes are passed through DecryptStringAES with the hEnSa hidden value, and the
        // results are written back into the boxes. Every comparison below therefore uses the
        // decrypted text.
        txtCurrentPass.Text = General.DecryptStringAES(txtCurrentPass.Text, hEnSa.Value);
        TxtFirstPasswrod.Text = General.DecryptStringAES(TxtFirstPasswrod.Text, hEnSa.Value);
        TxtReFirstPasswrod.Text = General.DecryptStringAES(TxtReFirstPasswrod.Text, hEnSa.Value);

        string strMessage = "";
        // Check order: empty current password, new equal to current, policy length, confirmation
        // match, strength, then past passwords.
        if (txtCurrentPass.Text == "")
            lblErrorMsg1.Text = "Current password can not be empty.";
        
        else if (txtCurrentPass.Text == TxtFirstPasswrod.Text)
            lblErrorMsg1.Text = "Password can not be same as current password.";
        
        else
        {
            if (objPasspolicy.SetPassLegth)
            {
                // The length bounds are inclusive. With limits 8 to 15, a 7-character password is
                // rejected, and 8 and 15 characters are accepted.
                if (!(Strings.Len(TxtFirstPasswrod.Text) >= objPasspolicy.PassLengthFrom
                        && Strings.Len(TxtFirstPasswrod.Text) <= objPasspolicy.PassLengthTo))
                {
                    lblErrorMsg1.Text = "Password length should be between " + objPasspolicy.PassLengthFrom + " to " + objPasspolicy.PassLengthTo + " Charater ";
                    return;
                }
            }

            // The confirmation is compared only after the length rule passes, so a short password
            // reports the length error even when the two entries differ.
            if (TxtFirstPasswrod.Text == TxtReFirstPasswrod.Text)
            {
                EmpLogin MyLogin = new EmpLogin(Convert.ToString(Session["CompanyCode"]));
                lblErrorMsg1.Text = "";
                MyLogin.EmpTCode = txtUser.Text;
                MyLogin.Password = TxtFirstPasswrod.Text;

                // strMessage is passed by value here and to UpdateUser, so those calls cannot
                // change it. Only ValidatePastPassword returns a message through ref.
                if (!MyLogin.CheckPasswordStrength(TxtFirstPasswrod.Text, strMessage))
                {
                    lblErrorMsg1.Text = "Input Password with combination of character, numbers and at least one special character ( # @ $ & etc. ) ";
                    return;
                }
                else if (!MyLogin.ValidatePastPassword(txtCurrentPass.Text, TxtFirstPasswrod.Text, General.GetCurrentEmp(), ref strMessage))
                {
                    // The message from the past-password check is shown as returned.
                    lblErrorMsg1.Visible = true;
                    lblErrorMsg1.Text = strMessage;
                    return;
                }

                // The password is saved only for the "User" role. For other roles, passing every
                // check ends the method with no update and no redirect.
                if (dpConnectAs.Text == "User")
                {
                    MyLogin.CompanyCode = Conversions.ToString(Session["CompanyCode"]);
                    MyLogin.Empcode = Convert.ToInt32( Session["EmpCode"]);
                    if (MyLogin.UpdateUser(txtCurrentPass.Text, strMessage))
                    {
                        // When OTP authentication is on, no forms ticket is issued here, so
                        // sign-in waits for the OTP step.
                        if (Convert.ToString("" + ConfigurationManager.AppSettings["SetOTPAuthentication"]) != "Y")
                            FormsAuthentication.RedirectFromLoginPage(Conversions.ToString(Session["EmpName"]), false);

                        // New employees go to startcoc.aspx before any OTP or dashboard handling.
                        if (Convert.ToString(Session["isNewEmployee"]) == "Y")
                        {
                            Response.Redirect("startcoc.aspx");
                           
                        }
                        else
                        {
                            if (Convert.ToString("" + ConfigurationManager.AppSettings["SetOTPAuthentication"]) == "Y")
                            {
                                // With OTP enabled, the code is sent and its entry panel is shown
                                // on this same page.
                                SendOTPPassword();
                                divOtpPass.Visible = true;
                            }
                            else
                            {
                                // Without OTP the landing page is chosen in order:
                                // DashboardLight.aspx, then PMCaresFund.aspx when either the
                                // PM-care or vaccine flag is "Y", and start_new.aspx otherwise.
                                if (hdnShowDashBoardLight.Value == "Y")
                                    Server.Transfer("DashboardLight.aspx");
                                else if (hdnShowPMCareFundOption.Value == "Y" || hdnShowVaccineDtls.Value == "Y")
                                    Response.Redirect("PMCaresFund.aspx");
                                else
                                Server.Transfer("start_new.aspx");
                            }
                        }
                    }
                    else
                    {
                        // A failed UpdateUser shows a generic login error after all the password
                        // checks have passed.
                        lblErrorMsg1.Text = "Invalid User login !";
                    }
                }


            }
            else
                lblErrorMsg1.Text = "Re-Entered Password is not Matching !!";

        }
    }

    /// <summary>
    /// Walks the control tree depth-first. Each text box, dropdown and button gets an onfocus
    /// script that records its id in ASP.NET's __LASTFOCUS hidden field. The try/catch inside the
    /// script stops an error when that field is absent.
    /// </summary>
    private void ResetFocus(Control currentControl)
    {
        // Only these three control types get the handler. Their children are still visited by the
        // recursion below.
        if (currentControl is TextBox ||
            currentControl is DropDownList ||
            currentControl is Button)
        {

            ((WebControl)currentControl)
               .Attributes
               .Add("onfocus",
                 "try { document.getElementById('__LASTFOCUS').value=this.id} catch(e){}");

        }
        // Recursion covers controls nested at any depth, including children of controls that got
        // no handler.
        if (currentControl.HasControls())
        {
            foreach (object subCurrentControl in currentControl.Controls)
            {
                ResetFocus((Control)subCurrentControl);
            }
        }
    }
    /// <summary>
    /// Edits web.config once to register the report-viewer and chart handlers, the chart assembly
    /// and tag prefix, the script and JSON settings, and request validation mode 2.0. It then
    /// records UpgradeConfig so later loads skip the edit. Most sections are handled as raw XML
    /// through XmlDocument; added app settings go through the Configuration API. Exceptions from
    /// either stage are caught and not reported.
    /// </summary>
    private void AddWebConfigFileElements()
    {

        System.Configuration.Configuration rootWebConfig = default(System.Configuration.Configuration);
        int i = 0;
        string s6;
        System.Xml.XmlDocument Doc = default(System.Xml.XmlDocument);
        System.Xml.XmlElement subele1 = default(System.Xml.XmlElement);
        System.Xml.XmlElement subele2 = default(System.Xml.XmlElement);
        System.Xml.XmlNode subRoot1 = default(System.Xml.XmlNode);
        System.Xml.XmlNode Root = default(System.Xml.XmlNode);
        System.Xml.XmlNode wroot = default(System.Xml.XmlNode);
        System.Xml.XmlElement childele = default(System.Xml.XmlElement);
        System.Xml.XmlNode tempNode1 = default(System.Xml.XmlNode);
        System.Xml.XmlNode tempNode2 = default(System.Xml.XmlNode);
        System.Xml.XmlNode tempNode3 = default(System.Xml.XmlNode);
        bool boolRemoveDataVisualize = false;

        System.Xml.XmlNode NodeDates = default(System.Xml.XmlNode);
        System.Xml.XmlElement DateEle = default(System.Xml.XmlElement);

        System.Xml.XmlNode DateRoot = default(System.Xml.XmlNode);
        System.Xml.XmlAttribute rhAttr = default(System.Xml.XmlAttribute);
        System.Xml.XmlElement handEle = default(System.Xml.XmlElement);
        System.Configuration.AppSettingsSection myConfigSection1 = default(System.Configuration.AppSettingsSection);
        System.Configuration.AppSettingsSection myConfigSection2 = default(System.Configuration.AppSettingsSection);
        System.Xml.XmlElement nsEle = default(System.Xml.XmlElement);
        try
        {
            s6 = "0";

            //Open the current Web.config file.
            i = 0;
            rootWebConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            if (!(rootWebConfig.AppSettings.Settings["UpgradeConfig"] == null))
            {
                s6 = rootWebConfig.AppSettings.Settings["UpgradeConfig"].Value;

            }

            if (Conversions.ToDouble(s6) == 0)
            {
                try
                {
                    // From here s6 holds the physical file path instead of the flag value.
                    s6 = Server.MapPath("web.config");
                    if (System.IO.File.Exists(s6))
                    {

                        Doc = new XmlDocument();
                        Doc.Load(s6);

                        Root = null;
                        // GetElementsByTagName returns a list, possibly empty, and Item(0) gives
                        // null when the list is empty. The Item results are what actually guard
                        // the edits.
                        if (Doc.GetElementsByTagName("system.webServer") != null)
                            Root = Doc.GetElementsByTagName("system.webServer").Item(0);
                        if (Root != null)
                        {
                            tempNode3 = null;
                            if (Doc.GetElementsByTagName("handlers") != null)
                                tempNode3 = Doc.GetElementsByTagName("handlers").Item(0);
                            if (tempNode3 != null)
                                Root.RemoveChild(tempNode3);

                            // Any existing handlers section is dropped and rebuilt. It first
                            // removes ChartImageHandler, then adds the ReportViewer and
                            // ChartImg.axd handlers for integrated mode.
                            handEle = Doc.CreateElement("remove");
                            handEle.SetAttribute("name", "ChartImageHandler");
                            tempNode3 = Doc.CreateNode(XmlNodeType.Element, "handlers", "");
                            nsEle = Doc.CreateElement("add");

                            nsEle.SetAttribute("name", "ReportViewerWebControlHandler");
                            nsEle.SetAttribute("preCondition", "integratedMode");
                            nsEle.SetAttribute("verb", "*");
                            nsEle.SetAttribute("path", "Reserved.ReportViewerWebControl.axd");
                            nsEle.SetAttribute("type", "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
                            subele1 = Doc.CreateElement("add");
                            subele1.SetAttribute("name", "ChartImageHandler");
                            subele1.SetAttribute("preCondition", "integratedMode");
                            subele1.SetAttribute("verb", "GET,HEAD,POST");
                            subele1.SetAttribute("path", "ChartImg.axd");
                            subele1.SetAttribute("type", "System.Web.UI.DataVisualization.Charting.ChartHttpHandler, System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                            
                            tempNode3.AppendChild(handEle);
                            tempNode3.AppendChild(nsEle);
                            tempNode3.AppendChild(subele1);

                            Root.AppendChild(tempNode3);
                        }

                        // The system.web.extensions section is likewise replaced whole, enabling
                        // script-resource caching and compression and setting a JSON length limit.
                        wroot = null;
                        if (Doc.GetElementsByTagName("configuration") != null)
                            wroot = Doc.GetElementsByTagName("configuration").Item(0);
                        if (wroot != null)
                        {
                            tempNode3 = null;
                            if (Doc.GetElementsByTagName("system.web.extensions") != null)
                                tempNode3 = Doc.GetElementsByTagName("system.web.extensions").Item(0);
                            if (tempNode3 != null)
                                wroot.RemoveChild(tempNode3);


                            tempNode3 = Doc.CreateNode(XmlNodeType.Element, "system.web.extensions", "");
                            tempNode2 = Doc.CreateElement("scripting");

                            subele2 = Doc.CreateElement("scriptResourceHandler");
                            subele2.SetAttribute("enableCaching", "true");
                            subele2.SetAttribute("enableCompression", "true");

                            tempNode2.AppendChild(subele2);

                            tempNode1 = Doc.CreateElement("webServices");
                            subele1 = Doc.CreateElement("jsonSerialization");
                            // maxJsonLength limits the length of JSON strings handled by ASP.NET
                            // AJAX web services.
                            subele1.SetAttribute("maxJsonLength", "1000000");
                            tempNode1.AppendChild(subele1);
                            tempNode2.AppendChild(tempNode1);

                            tempNode3.AppendChild(tempNode2);

                            wroot.AppendChild(tempNode3);
                        }

                        // Append new node <system.web>
                        subRoot1 = null;

                        if (Doc.GetElementsByTagName("system.web") != null)
                        {
                            subRoot1 = Doc.GetElementsByTagName("system.web").Item(0);
                            if (subRoot1 != null)
                            {
                                // requestValidationMode="2.0" is set on the first httpRuntime
                                // element, replacing any earlier value. Nothing is added when
                                // there is no httpRuntime.
                                DateRoot = Doc.GetElementsByTagName("httpRuntime").Item(0);
                                if (DateRoot != null)
                                {
                                    rhAttr = Doc.CreateAttribute("requestValidationMode");
                                    rhAttr.Value = "2.0";

                                    DateRoot.Attributes.SetNamedItem(rhAttr);
                                }

                                tempNode1 = null;
                                boolRemoveDataVisualize = false;
                                // The DataVisualization assembly is added only when no existing
                                // entry carries exactly this assembly string.
                                if (Doc.GetElementsByTagName("assemblies") != null)
                                {
                                    tempNode1 = Doc.GetElementsByTagName("assemblies").Item(0);

                                    if (tempNode1 != null)
                                    {
                                        for (i = 0; i <= tempNode1.ChildNodes.Count - 1; i++)
                                        {
                                            // Comment and text nodes have null Attributes and are
                                            // skipped.
                                            if (tempNode1.ChildNodes[i].Attributes == null)
                                                continue;
                                            // The comparison is exact and case-sensitive, so the
                                            // same assembly written with a differently cased token
                                            // does not match and would be added again.
                                            if (tempNode1.ChildNodes[i].Attributes["assembly"].Value == "System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31BF3856AD364E35")
                                            {
                                                boolRemoveDataVisualize = true;
                                                break;
                                            }
                                        }

                                        if (!boolRemoveDataVisualize)
                                        {
                                            childele = Doc.CreateElement("add");
                                            childele.SetAttribute("assembly", "System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31BF3856AD364E35");

                                            tempNode1.AppendChild(childele);
                                        }
                                    }
                                }


                                // The classic-pipeline httpHandlers section under system.web is
                                // replaced with the same two handlers, both with validate="false".
                                tempNode3 = null;
                                if (Doc.GetElementsByTagName("httpHandlers") != null)
                                    tempNode3 = Doc.GetElementsByTagName("httpHandlers").Item(0);
                                if (tempNode3 != null)
                                    subRoot1.RemoveChild(tempNode3);

                                tempNode3 = Doc.CreateNode(XmlNodeType.Element, "httpHandlers", "");
                                nsEle = Doc.CreateElement("add");
                                nsEle.SetAttribute("path", "Reserved.ReportViewerWebControl.axd");
                                nsEle.SetAttribute("verb", "*");
                                nsEle.SetAttribute("type", "Microsoft.Reporting.WebForms.HttpHandler, Microsoft.ReportViewer.WebForms, Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a");
                                nsEle.SetAttribute("validate", "false");
                                tempNode3.AppendChild(nsEle);

                                subele1 = Doc.CreateElement("add");
                                subele1.SetAttribute("path", "ChartImg.axd");
                                subele1.SetAttribute("verb", "GET,HEAD,POST");
                                subele1.SetAttribute("type", "System.Web.UI.DataVisualization.Charting.ChartHttpHandler, System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                                subele1.SetAttribute("validate", "false");
                                tempNode3.AppendChild(subele1);
                                subRoot1.AppendChild(tempNode3);

                            }
                        }

                        #region appsetting
                        bool blnRequiredChart;
                        bool blnUpgradeConfig;
                        blnRequiredChart = true;
                        blnUpgradeConfig = false;
                        subRoot1 = null;

                        if (Doc.GetElementsByTagName("appSettings") != null)
                        {
                            subRoot1 = Doc.GetElementsByTagName("appSettings").Item(0);
                            if (subRoot1 != null)
                            {
                                // Each appSettings child is read with its first attribute as the
                                // key and its second as the value, so entries are expected in
                                // key-then-value order.
                                for (i = 0; i <= subRoot1.ChildNodes.Count - 1; i++)
                                {
                                    if (subRoot1.ChildNodes[i].Attributes == null)
                                        continue;
                                    if (subRoot1.ChildNodes[i].Attributes[0].Value.ToLower() == "chartimagehandler")
                                        blnRequiredChart = false;
                                    if (subRoot1.ChildNodes[i].Attributes[0].Value.ToLower() == "upgradeconfig")
                                    {
                                        // An existing UpgradeConfig entry is set to 1 in the XML
                                        // itself, so the saved file stops the next run.
                                        subRoot1.ChildNodes[i].Attributes[1].Value = Conversions.ToString(1);
                                        blnUpgradeConfig = true;
                                    }
                                }
                                // The ChartImageHandler setting, which keeps chart images in
                                // memory with a 20 timeout, is added through the Configuration API
                                // only when no entry with that key was found.
                                if (blnRequiredChart)
                                {
                                    myConfigSection1 = (System.Configuration.AppSettingsSection)rootWebConfig.GetSection("appSettings");
                                    myConfigSection1.Settings.Add("ChartImageHandler", "storage=memory;timeout=20;deleteAfterServicing=false");
                                }

                                // Without an existing UpgradeConfig entry, the flag is added
                                // through the Configuration API instead of the XML.
                                if (!blnUpgradeConfig)
                                {
                                    myConfigSection2 = (System.Configuration.AppSettingsSection)rootWebConfig.GetSection("appSettings");
                                    myConfigSection2.Settings.Add("UpgradeConfig", "1");
                                }
                            }
                        }
                        #endregion

                        #region Controls
                        NodeDates = null;
                        blnRequiredChart = true;
                        if (Doc.GetElementsByTagName("controls") != null)
                        {
                            NodeDates = Doc.GetElementsByTagName("controls").Item(0);
                            if (NodeDates != null)
                            {
                                for (i = 0; i <= NodeDates.ChildNodes.Count - 1; i++)
                                {
                                    if (NodeDates.ChildNodes[i].Attributes == null)
                                        continue;
                                    // Tag registrations are matched on their second attribute,
                                    // here the namespace, compared in lowercase. The asp chart
                                    // prefix is added only when no entry matches.
                                    if (NodeDates.ChildNodes[i].Attributes[1].Value.ToLower() == "system.web.ui.datavisualization.charting")
                                    {
                                        blnRequiredChart = false;
                                        break;
                                    }
                                }
                                if (blnRequiredChart)
                                {

                                    DateEle = Doc.CreateElement("add");
                                    DateEle.SetAttribute("tagPrefix", "asp");
                                    DateEle.SetAttribute("namespace", "System.Web.UI.DataVisualization.Charting");
                                    DateEle.SetAttribute("assembly", "System.Web.DataVisualization, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35");
                                    NodeDates.AppendChild(DateEle);
                                }
                            }
                        }

                        #endregion

                        // The Configuration object is saved first and the XML document last, so
                        // the file on disk ends with the XmlDocument's content. Writing web.config
                        // makes ASP.NET restart the application.
                        rootWebConfig.Save();
                        Doc.Save(s6);
                    }
                    else
                    {
                        // Without web.config the login button is greyed out and disabled, so
                        // sign-in cannot proceed.
                        lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                        btnLogin.BackColor = System.Drawing.Color.FromName("#808080");
                        btnLogin.Enabled = false;
                    }
                }
                catch (Exception ex)
                {

                }

            }
        }
        catch (Exception ex)
        {

        }
    }

    /// <summary>
    /// A second one-time web.config edit, gated by its own UpgradeConfig404 flag. It adds an
    /// anonymous-access location for GenerateCaptcha.aspx and sets the top-level globalization to
    /// en-US. It also replaces the machineKey element, then records the flag so the edit runs once.
    /// </summary>
    private void AddWebConfigFileElements404()
    {

        System.Configuration.Configuration rootWebConfig = default(System.Configuration.Configuration);
        int i = 0;
        string s6;
        System.Xml.XmlDocument Doc = default(System.Xml.XmlDocument);
        System.Xml.XmlElement subele1 = default(System.Xml.XmlElement);
        System.Xml.XmlElement subele2 = default(System.Xml.XmlElement);
        System.Xml.XmlNode subRoot1 = default(System.Xml.XmlNode);
        System.Xml.XmlNode Root = default(System.Xml.XmlNode);
        System.Xml.XmlNodeList nStatus;

        System.Xml.XmlNode tempNode2 = default(System.Xml.XmlNode);
        System.Xml.XmlNode tempNode3 = default(System.Xml.XmlNode);

        System.Xml.XmlNode DateRoot = default(System.Xml.XmlNode);


        try
        {
            s6 = "0";

            //Open the current Web.config file.
            i = 0;
            rootWebConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
            // The same rule as the first routine applies: a missing flag or a value of 0 runs the
            // edit.
            if (!(rootWebConfig.AppSettings.Settings["UpgradeConfig404"] == null))
                s6 = rootWebConfig.AppSettings.Settings["UpgradeConfig404"].Value;

            // If upgradeconfig does not exists or value is '0' then update web.config 
            if (Conversions.ToDouble(s6) == 0)
            {
                try
                {
                    s6 = Server.MapPath("web.config");
                    if (System.IO.File.Exists(s6))
                    {
                        Doc = new XmlDocument();
                        Doc.Load(s6);

                        Root = null;
                        if (Doc.GetElementsByTagName("configuration") != null)
                            Root = Doc.GetElementsByTagName("configuration").Item(0);
                        if (Root != null)
                        {
                            tempNode3 = null;
                            // The first location element found anywhere is removed. It is replaced
                            // by one for GenerateCaptcha.aspx, appended to the configuration root.
                            if (Doc.GetElementsByTagName("location") != null)
                                tempNode3 = Doc.GetElementsByTagName("location").Item(0);
                            if (tempNode3 != null)
                                Root.RemoveChild(tempNode3);

                            subele1 = Doc.CreateElement("location");
                            subele1.SetAttribute("path", "GenerateCaptcha.aspx");

                            tempNode2 = Doc.CreateNode(XmlNodeType.Element, "system.web", "");
                            tempNode3 = Doc.CreateNode(XmlNodeType.Element, "authorization", "");
                            subele2 = Doc.CreateElement("allow");
                            // In ASP.NET authorization "?" means anonymous users, so the captcha
                            // page can be reached before login.
                            subele2.SetAttribute("users", "?");
                            tempNode3.AppendChild(subele2);
                            tempNode2.AppendChild(tempNode3);


                            subele1.AppendChild(tempNode2);
                            Root.AppendChild(subele1);
                        }


                        DateRoot = null;
                        if (Doc.GetElementsByTagName("system.web") != null)
                        {
                            // Only a system.web whose parent is configuration is kept. This skips
                            // ones inside location elements, including the one just added for the
                            // captcha page.
                            nStatus = Doc.GetElementsByTagName("system.web");
                            foreach (var tmpSNode in nStatus)
                            {
                                if (((System.Xml.XmlNode)tmpSNode).ParentNode.Name == "configuration")
                                    DateRoot = (XmlNode)tmpSNode;
                            }


                        }
                        if (DateRoot != null)
                        {
                            tempNode3 = null;
                            if (Doc.GetElementsByTagName("globalization") != null)
                                tempNode3 = Doc.GetElementsByTagName("globalization").Item(0);
                            if (tempNode3 != null)
                                DateRoot.RemoveChild(tempNode3);

                            // Any globalization element is replaced by en-US culture and UI
                            // culture, which fixes date and number formats regardless of the
                            // server locale.
                            subele1 = Doc.CreateElement("globalization");
                            subele1.SetAttribute("culture", "en-US");
                            subele1.SetAttribute("uiCulture", "en-US");
                            DateRoot.AppendChild(subele1);

                            tempNode3 = null;
                            if (Doc.GetElementsByTagName("machineKey") != null)
                                tempNode3 = Doc.GetElementsByTagName("machineKey").Item(0);
                            if (tempNode3 != null)
                                DateRoot.RemoveChild(tempNode3);

                            subele2 = Doc.CreateElement("machineKey");
                            subele2.SetAttribute("validationKey", "AutoGenerate,IsolateApps");
                            subele2.SetAttribute("decryptionKey", "AutoGenerate,IsolateApps");
                            subele2.SetAttribute("validation", "3DES");
                            subele2.SetAttribute("decryption", "3DES");
                            DateRoot.AppendChild(subele2);
                        }

                        #region appsetting
                        bool blnUpgradeConfig;

                        blnUpgradeConfig = false;
                        subRoot1 = null;

                        if (Doc.GetElementsByTagName("appSettings") != null)
                        {
                            subRoot1 = Doc.GetElementsByTagName("appSettings").Item(0);
                            if (subRoot1 != null)
                            {
                                for (i = 0; i <= subRoot1.ChildNodes.Count - 1; i++)
                                {
                                    if (subRoot1.ChildNodes[i].Attributes == null)
                                        continue;
                                    // The key and value are read by attribute position, as in the
                                    // first routine. An existing UpgradeConfig404 entry is set to
                                    // 1 in the XML.
                                    if (subRoot1.ChildNodes[i].Attributes[0].Value.ToLower() == "upgradeconfig404")
                                    {
                                        subRoot1.ChildNodes[i].Attributes[1].Value = Conversions.ToString(1);
                                        blnUpgradeConfig = true;
                                    }
                                }

                                if (!blnUpgradeConfig)
                                {
                                    System.Configuration.AppSettingsSection myConfigSection2 = (System.Configuration.AppSettingsSection)rootWebConfig.GetSection("appSettings");
                                    myConfigSection2.Settings.Add("UpgradeConfig404", "1");
                                }
                            }
                        }
                        #endregion



                        // The save order matches the first routine: the XML document is written
                        // after the Configuration object, so its content is what remains on disk.
                        rootWebConfig.Save();
                        Doc.Save(s6);
                    }
                    else
                    {
                        lblErrMsg.Text = "Configuration file missing, contact your software vendor.";
                        btnLogin.BackColor = System.Drawing.Color.FromName("#808080");
                        btnLogin.Enabled = false;
                    }
                }
                catch (Exception ex)
                {

                }

            }
        }
        catch (Exception ex)
        {

        }
    }
    
}
