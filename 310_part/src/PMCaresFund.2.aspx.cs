/*
 * Serves a web form where a signed-in user records a PM CARES Fund choice (Yes with month
 * selections, or No with remarks) and COVID-19 vaccine dose details backed by uploaded certificate
 * files. Page_Load fills the header and reads where the page was opened from. The upload, delete
 * and checkbox handlers save or remove certificate files in a configured folder, and hidden fields
 * carry the stored file names between postbacks. btnSubmit_Click and btnVaccineSubmit_Click both
 * run ValidateForm, build a record with insert_dcr_dtls and send it to a stored procedure through
 * Connect. Messages reach the browser as registered startup scripts calling messageMgr, and the
 * submit paths need YR and MO in the query string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Data;
using System.Security.Cryptography;
using SpineLapp;
using System.IO;
using System.Drawing;
using System.Globalization;
using System.Configuration;


public partial class PMCaresFund : System.Web.UI.Page
{
    #region Private Variables

    /// <summary>
    /// Logger named for this page. Handlers write their start, end and outcome lines through it,
    /// and the two submit handlers pass caught exceptions to LogError.
    /// </summary>
    AppLogger _logger = new AppLogger("PMCaresFund");

    /// <summary>
    /// ASP.NET builds a new page object for every request, so these and the other instance fields
    /// start from their initializers on each postback. Anything that must survive from one request
    /// to the next is kept in hidden fields or Session instead.
    /// </summary>
    public String Modval = null; public String Aval = null; public String Bval = null; public String Submodval = null; public String tcode = null;

    /// <summary>
    /// Used only in Page_Load to ask whether monthly processing is locked for the user; processType
    /// is handed over by ref to receive a value from that call.
    /// </summary>
    SpineLapp.LBLMHRE lapHelper = new SpineLapp.LBLMHRE();
    String processType;

    //Default Values
    Boolean isAccessGranted = true;
    /// <summary>
    /// Set in Page_Load when the lock check answers true. Because instance fields are rebuilt per
    /// request, the lasting signal is hdnIsMnthProcessLock, which client script can read.
    /// </summary>
    Boolean isProcessLockedMnth = false;

    /// <summary>
    /// UserCode is filled from Session in Page_Load on first load only; CompanyCode is passed to
    /// the lock check exactly as initialized here.
    /// </summary>
    string CompanyCode = "", CompanyName = "", UserCode = "";


    #endregion Private Variables

    #region Events Handling

    /// <summary>
    /// Runs on every request. The IsPostBack block runs only on the first load, while the
    /// file-input onchange wiring and the Ctrl-key helper at the end run on postbacks too, unless
    /// an early return inside the first-load block skips them.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Everything in this block prepares the first display: hidden settings, sign-in check,
        // lock flag, header labels and the origin flag from the query string.
        if (!IsPostBack)
        {
            #region Page Load
            btnSubmit.Enabled = true;
            // Both app settings must exist. ToString on a missing key throws
            // NullReferenceException here, before the try below, so the page fails to load.
            hdnPMCaresPhoto.Value = ConfigurationManager.AppSettings["PMCaresPhoto"].ToString();
            hdnPMCareRemarks.Value = ConfigurationManager.AppSettings["PMCaresFundRemarks"].ToString();

            try
            {
                // An empty identity name means no signed-in user. The page answers with a script
                // that sends the browser to the sign-off page, and the return leaves Page_Load
                // entirely, so the query-string handling and attribute wiring below are skipped
                // for that request.
                if (this.User.Identity.Name == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
                    return;
                }
                else
                {
                    // LogMenuAcs holds a status and an action name joined by '~'. Each handler in
                    // this page overwrites it with its own pair, so it only reflects the latest
                    // action.
                    Session["LogMenuAcs"] = "Successfully Accessed" + '~' + "PMCareFund_Click";
                    _logger.LogInfo("Opened PM CaresFund donation option for gunner.");
                }

                // The usercode Session key must exist. A missing key throws, and the catch below
                // swallows the exception and returns from Page_Load.
                UserCode = Session["usercode"].ToString();

                // When monthly processing is locked, the hidden flag is set to 'Y' for client
                // script. The two instance flags set alongside it last only for this request.
                if (lapHelper.IsMnthProcessLockLOGIC2(UserCode,CompanyCode, "MNTH-PM", DateTime.Now, ref processType) == true)
                {
                    isProcessLockedMnth = true;
                    isAccessGranted = false;
                    hdnIsMnthProcessLock.Value = "Y";
                }



                // The header labels live on the master page, so they are looked up there by ID. A
                // null from FindControl or a missing Session key throws into the catch below,
                // which ends Page_Load without a message.
                MasterPg headerContent = (MasterPg)this.Master;
                Label EmpNameHd = (Label)headerContent.FindControl("lblChngEmpName");
                Label EmpName = (Label)headerContent.FindControl("EmpName_Id");
                Label lblHdrCmpName = (Label)headerContent.FindControl("lblHdrCmpName");
                string UType = Session["UserType"].ToString();
                // A user type longer than one character gets a space after its first character.
                // For example, 'ABC' becomes 'A BC'. A one-character type is left as it is.
                if (UType.Length > 1)
                {
                    UType = UType.Substring(0, 1) + " " + UType.Substring(1, UType.Length - 1);
                }
                // EmpSearchID equal to usercode means the user is viewing their own record. In the
                // other case the header shows the type with the user name, and the
                // searched-employee label is visible.
                if (Session["EmpSearchID"].ToString() == Session["usercode"].ToString())
                {
                    if (UType == "Access")
                    {
                        EmpName.Visible = true;
                        EmpNameHd.Text = UType + " - " + Session["username"].ToString();
                    }
                    else
                    {
                        EmpName.Visible = false;
                        EmpNameHd.Text = UType;
                    }
                }
                else
                {
                    EmpName.Visible = true;
                    EmpNameHd.Text = UType + " - " + Session["username"].ToString();
                }
                // The searched-employee text and company name from Session fill the two remaining
                // header labels.
                EmpName.Text = Session["empSearchText"].ToString();
                lblHdrCmpName.Text = Session["CompanyName"].ToString();
            }
            catch (Exception exp)
            {
                // Any failure in the setup above ends Page_Load silently. The PMC query value is
                // then left unread and the onchange handlers are not attached for this request.
                return;
            }

            // PMC records where the page was opened from. '1' stores 'D', '2' stores the name of
            // CALLFROM.TR, and any other value leaves hdnCallFrom as it was. hdnCallFrom later
            // picks the ValidateForm branch and the redirect target of the close buttons.
            if (Request.QueryString["PMC"] != null)
            {
                if (Request.QueryString["PMC"].ToString() == "1")
                {
                    hdnCallFrom.Value = "D";
                }
                else if (Request.QueryString["PMC"].ToString() == "2")
                {
                    hdnCallFrom.Value = MIRA_TRN_HRMS_PMCARESFUND.CALLFROM.TR.ToString();
                }
            }

            #endregion Page Load
        }

        // Attached on every request, postbacks included, so each file input calls its own client
        // function as soon as a file is chosen.
        FileUploadDose1.Attributes.Add("onchange", "return ClickEvent();");
        FileUploadDose2.Attributes.Add("onchange", "return ClickEventDose2();");
        FileUploadBoosterDose.Attributes.Add("onchange", "return ClickEventBoosterDose();");

        Common.AddDisableCtrlKeyFunctionality(this);
    }

    #endregion Events Handling

    #region Button Click Events

    /// <summary>
    /// Saves the PM CARES choice. It checks the Yes/No choice and the query-string year and month,
    /// then disables the month dropdowns and other inputs. It runs ValidateForm, builds one record
    /// with insert_dcr_dtls, and calls ss_sp_PMCaresFund once per record in the list. The finally
    /// block runs on every exit, including the early returns inside the try, and re-enables
    /// btnSubmit each time.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            // The button is disabled for the duration of the handler and re-enabled by finally.
            // Old messages are cleared and the vaccine panel is hidden before any check can fail.
            btnSubmit.Enabled = false;
            lblMsg.Text = "";
            lblErrMsg.Text = "";
            pnlVaccineDtls.Visible = false;

            if (rdoNo.Checked == false && rdoYes.Checked == false)
            {
                // Without a Yes or No the handler stops here. No dropdown has been disabled yet at
                // this point.
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please select Yes or No to proceed.'); </script>", false); return;
            }

            // YR and MO must be integers. A missing or non-numeric value makes int.Parse throw,
            // and the outer catch logs it and shows the message as an error popup.
            int myYear = int.Parse(Request.QueryString["YR"]);
            int myMonth = int.Parse(Request.QueryString["MO"]);

            // Only the current calendar year is accepted. For example, YR one below
            // DateTime.Now.Year is refused with the current-year message.
            if (DateTime.Now.Year != myYear)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Year Err", "<script>messageMgr.ShowError('Sorry! Donation can be made for the Current Year only.'); </script>", false); return;
            }

            // The month test is a substring test on the hidden month list. For example, MO=5
            // passes when the list holds '4-5-6'.
            if (!hdnPMCareMonthLimits.Value.Contains(myMonth.ToString()))
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Month Err", "<script>messageMgr.ShowError('Sorry! You can Edit donation details for the current month only'); </script>", false); return;
            }

            // All twelve dropdowns are disabled before ValidateForm and insert_dcr_dtls run, and
            // both of those read Enabled. On this path ValidateForm skips its month block, which
            // needs at least one enabled dropdown. insert_dcr_dtls stores the configured default
            // value in every PMC_MONTHS field.
            ddlApr.Enabled = false;
            ddlMay.Enabled = false;
            ddlJun.Enabled = false;
            ddlJul.Enabled = false;
            ddlAug.Enabled = false;
            ddlSep.Enabled = false;

            ddlOct.Enabled = false;
            ddlNov.Enabled = false;
            ddlDec.Enabled = false;
            ddlJan.Enabled = false;
            ddlFeb.Enabled = false;
            ddlMar.Enabled = false;
            btnSubmit.Enabled = false;
            // The radio buttons are also locked here. insert_dcr_dtls still reads their Checked
            // state, which disabling does not change.
            rdoNo.Enabled = false;
            rdoYes.Enabled = false;

            // The list collects the records built by insert_dcr_dtls. The single object first
            // receives document paths in the Yes branch below and is then completed and appended
            // by insert_dcr_dtls.
            List<MIRA_TRN_HRMS_PMCARESFUND> _MIRA_TRN_HRMS_PMCARESFUND = new List<MIRA_TRN_HRMS_PMCARESFUND>();
            MIRA_TRN_HRMS_PMCARESFUND _MIRA_TRN_HRMS_PMCARESFUND_OBJECT = new MIRA_TRN_HRMS_PMCARESFUND();

            string PMCErr = "";

            try
            {
                // A signed-out user gets the sign-off redirect script and the handler returns. The
                // finally block still re-enables btnSubmit.
                if (this.User.Identity.Name == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
                    return;
                }
                else
                {
                    Session["LogMenuAcs"] = "Successfully Saved" + '~' + "PMCareFund_Submit_click";
                    _logger.LogInfo("Profile - PMCaresFund.aspx Button Submit_Click Start.");
                }
            }
            catch (Exception exp)
            {
                // A failure here only records error details and a failed status in Session. The
                // handler does not stop and continues to validation.
                Session["nofAttempts"] = "1";
                Session["errorMsg"] = exp.Message;
                Session["stackTrace"] = exp.StackTrace;
                Session["expType"] = "HR-Su";
                Session["LogMenuAcs"] = "Unsuccessfully Saved" + '~' + "PMCareFund_Submit_click";
                PMCErr = "Unsuccessfully Saved";
            }

            // On failure, ValidateForm has already registered its own error popup. The else branch
            // below then adds the session-timeout message under a different key and returns.
            if (ValidateForm() == true)
            {
                // The signed-in user's code. Later it decides which records carry file bytes and
                // dose details.
                string empCode = Session["usercode"].ToString();

                // Empty arrays are the defaults, so every file parameter later receives a non-null
                // byte array even when no certificate is attached.
                var fileStreamDose1 = new byte[0];
                var fileStreamDose2 = new byte[0];
                var fileStreamBoosterDose = new byte[0];

                // Certificates are read only for a Yes choice. Each non-empty hidden field names a
                // file saved earlier by an upload handler. GetUploadedDocPath maps that name into
                // the upload folder, and ReadFile loads its bytes.
                if (rdoYes.Checked == true)
                {
                    #region Get Vaccine Dose Documents

                    // Each block blanks the later document paths before the later blocks fill
                    // them. As a result, each path ends up holding its own hidden value, or an
                    // empty string when that field is empty.
                    if (hdnUploadedFile.Value.ToString() != "")
                    {
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_01_PATH = hdnUploadedFile.Value.ToString();
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH = "";
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = "";

                        // If the named file no longer exists in the folder, opening it throws. The
                        // outer catch then reports the error and nothing is saved.
                        fileStreamDose1 = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_01_PATH));

                    }

                    if (hdnUploadedFileDose2.Value.ToString() != "")
                    {
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH = hdnUploadedFileDose2.Value.ToString();
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = "";

                        fileStreamDose2 = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH));
                    }

                    if (hdnUploadedFileBoosterDose.Value.ToString() != "")
                    {
                        _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = hdnUploadedFileBoosterDose.Value.ToString();

                        fileStreamBoosterDose = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH));
                    }
                    #endregion Get Vaccine Dose Documents
                }

                try
                {
                    // insert_dcr_dtls completes the object from the form, Session and query
                    // string, then appends it, so the list holds one record. If it fails it
                    // returns false before appending, the list stays empty, and the loop below
                    // makes no call.
                    insert_dcr_dtls(ref _MIRA_TRN_HRMS_PMCARESFUND_OBJECT, ref _MIRA_TRN_HRMS_PMCARESFUND);

                    // SQL Insert command.  
                    String strQuery = "ss_sp_PMCaresFund";

                    try
                    {
                        // One Connect instance runs every stored procedure call made by the loop.
                        Connect con = new Connect();

                        List<CommandParameters> listCommandParameters = new List<CommandParameters>();
                        // These parameters are shared by every call. PROCTYPE is 'I' for Yes and
                        // 'N' for No, and CREATED_BY is the signed-in user.
                        listCommandParameters.Add(csCommonUtility.GetCommandPara("PROCTYPE", rdoYes.Checked == true ? "I" : "N"));
                        listCommandParameters.Add(new CommandParameters { name = "@CREATED_BY", value = Session["usercode"].ToString() });

                        for (int i = 0; i < _MIRA_TRN_HRMS_PMCARESFUND.Count; i++)
                        {
                            // The record currently being sent.
                            MIRA_TRN_HRMS_PMCARESFUND _MIRA_TRN_HRMS_PMCARESFUND_items = _MIRA_TRN_HRMS_PMCARESFUND[i];

                            // Each record gets a fresh copy of the shared parameters, so one
                            // record's values do not pile onto the next call.
                            List<CommandParameters> listCommandParameters_ST = new List<CommandParameters>(listCommandParameters);

                            listCommandParameters_ST.Add(new CommandParameters { name = "@FK_EMPTCODE", value = _MIRA_TRN_HRMS_PMCARESFUND_items.FK_EMPTCODE });
                            // MONTH is sent as a two-digit month taken from the first-of-month
                            // value. For example, day 1 of month 5 gives '05'.
                            listCommandParameters_ST.Add(new CommandParameters { name = "@MONTH", value = _MIRA_TRN_HRMS_PMCARESFUND_items.MONTH.ToString("MM") });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@YEAR", value = _MIRA_TRN_HRMS_PMCARESFUND_items.YEAR.ToString() });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@MODVAL", value = _MIRA_TRN_HRMS_PMCARESFUND_items.MODVAL.ToString() });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@SUBMODVAL", value = _MIRA_TRN_HRMS_PMCARESFUND_items.SUBMODVAL.ToString() });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@PMC_OPTION_CHOSEN", value = _MIRA_TRN_HRMS_PMCARESFUND_items.PMC_OPTION_CHOSEN.ToString() });

                            // Files are sent only with a Yes choice and only on the record that
                            // belongs to the signed-in user. In every other case empty names and
                            // empty byte arrays are sent, so the procedure always receives all six
                            // file parameters.
                            if (rdoYes.Checked == true)
                            {
                                if (_MIRA_TRN_HRMS_PMCARESFUND_items.FK_EMPTCODE == empCode)
                                {
                                    // Each file name comes straight from its hidden field, with
                                    // null replaced by an empty string. Its bytes come from the
                                    // matching array read above.
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_01", value = hdnUploadedFile.Value != null ? hdnUploadedFile.Value : "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_01", fileStreamDose1));
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_02", value = hdnUploadedFileDose2.Value != null ? hdnUploadedFileDose2.Value : "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_02", fileStreamDose2));
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_03", value = hdnUploadedFileBoosterDose.Value != null ? hdnUploadedFileBoosterDose.Value : "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_03", fileStreamBoosterDose));
                                }
                                else
                                {
                                    // A record that belongs to someone other than the signed-in
                                    // user carries no files, even when Yes is chosen.
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_01", value = "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_01", new byte[0]));
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_02", value = "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_02", new byte[0]));
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_03", value = "" });
                                    listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_03", new byte[0]));
                                }
                            }
                            else
                            {
                                // A No choice always sends empty file names and empty byte arrays.
                                listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_01", value = "" });
                                listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_01", new byte[0]));
                                listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_02", value = "" });
                                listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_02", new byte[0]));
                                listCommandParameters_ST.Add(new CommandParameters { name = "@FILENAME_03", value = "" });
                                listCommandParameters_ST.Add(csCommonUtility.GetCommandPara("@FILESTREAM_03", new byte[0]));
                            }

                            // Dose details follow the same ownership rule. The signed-in user's
                            // own record with Yes sends its dose status, and status 'Y' also sends
                            // the vaccine name and the dates formatted as dd-MMM-yyyy. Any other
                            // case sends status 'N' with empty values.
                            if (_MIRA_TRN_HRMS_PMCARESFUND_items.FK_EMPTCODE == empCode && rdoYes.Checked == true)
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_STATUS", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_STATUS.ToString() });
                                if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_STATUS.ToString() == "Y")
                                {
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_NAME.ToString() });
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_1_DT.ToString("dd-MMM-yyyy") });

                                    if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_2_DT != null)
                                        listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_2_DT.ToString("dd-MMM-yyyy") });
                                    else
                                        listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });


                                    if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_3_DT != null)
                                        listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_3_DT.ToString("dd-MMM-yyyy") });
                                    else
                                        listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });
                                }
                                else
                                {
                                    // A status other than 'Y' on the user's own record still sends
                                    // all four dose fields, each empty.
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = "" });
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = "" });
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });
                                }

                            }
                            else
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_STATUS", value = "N" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });
                            }

                            // CONTRIBUTION depends only on whether a Dose 1 certificate name is
                            // present. It is COVID_SCHEME when the name is present and
                            // GENERAL_SCHEME otherwise, for every record in the loop.
                            if (hdnUploadedFile.Value != "")
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@CONTRIBUTION", value = "COVID_SCHEME" });
                            }
                            else
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@CONTRIBUTION", value = "GENERAL_SCHEME" });
                            }

                            try
                            {
                                //Execution of SQL Command & store the status[Data Inserted: 1 or 0]
                                int iStatus = con.ExecuteStatementSP_byParam(strQuery, listCommandParameters_ST);

                                // Any result of zero or more counts as success, and a negative
                                // result sets the red error text. With several records, lblMsg
                                // ends up holding the outcome of the last call.
                                if (iStatus >= 0)
                                {
                                    lblMsg.ForeColor = System.Drawing.Color.Green;
                                    lblMsg.Text = ("Your PM CARES Fund contribution has been recorded successfully.");
                                    Session["LogMenuAcs"] = "Successfully Inserted" + '~' + "PMCareFund_Submit_click";
                                    // Clearing hdnCallFrom after a successful save means the next
                                    // postback no longer takes ValidateForm's 'D' branch or the
                                    // dashboard redirect in the close buttons.
                                    hdnCallFrom.Value = "";
                                    _logger.LogInfo(lblMsg.Text);
                                }
                                else
                                {
                                    lblMsg.ForeColor = System.Drawing.Color.Red;
                                    lblMsg.Text = "Error has been occured while recording PM CARES Fund contribution.";
                                    Session["LogMenuAcs"] = "Unsuccessfully Inserted" + '~' + "PMCareFund_Submit_click";
                                    _logger.LogError(lblMsg.Text);
                                }
                            }
                            catch (Exception rdt)
                            {
                                // A failed call only sets lblErrMsg, and the loop moves on to the
                                // next record.
                                lblErrMsg.Text = "Unsuccessfully Inserted";
                            }
                        }


                    }
                    catch (Exception rdt)
                    {
                        // Failures while setting up Connect or the shared parameters land here and
                        // only set the error label.
                        lblErrMsg.Text = "Unsuccessfully Inserted";
                    }

                }
                catch (Exception rdt)
                {
                    // Failures thrown by insert_dcr_dtls's caller path or by the query name setup
                    // land here and are reported the same way.
                    lblErrMsg.Text = "Unsuccessfully Inserted";
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Valid", "<script>messageMgr.ShowError('Session Timed out. Please submit again.'); </script>", false);
                return;
            }

            // The confirmation popup shows lblMsg's text as the loop left it. That text is placed
            // inside a single-quoted script string.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Success", "<script>messageMgr.ShowConfirmation('" + lblMsg.Text + "'); </script>", false);
        }
        catch (Exception ex)
        {
            // Errors from anywhere above land here. The button is re-enabled and the failure is
            // logged with its exception.
            btnSubmit.Enabled = true;

            _logger.LogError("Error in PM CaresFund donation save.", ex);

            // Single quotes are removed from the message before CommonCls.popUp receives it and
            // the result is placed inside the single-quoted script string.
            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "Validationsuccess", "<script>messageMgr.ShowError('" + CommonCls.popUp(ex.Message.ToString().Replace("'", "")) + "');</script>", false);
        }
        finally
        {
            // Runs on every exit, so the button disabled at the start is enabled again whatever
            // happened.
            btnSubmit.Enabled = true;
            _logger.LogInfo("Profile - PMCaresFund.aspx Button Submit_Click End.");
        }
    }

    /// <summary>
    /// Opens the client-side calendar of the Dose 1 date through its behavior ID. The two handlers
    /// below do the same for the Dose 2 and booster calendars.
    /// </summary>
    protected void imagebtnDose1_Click(object sender, ImageClickEventArgs e)
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('txtFromDate_CalendarExtender').show(); </script>", false); return;
    }

    protected void imagebtnDose2_Click(object sender, ImageClickEventArgs e)
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('CalendarExtender1').show(); </script>", false); return;
    }

    protected void imagebtnBoosterDose_Click(object sender, ImageClickEventArgs e)
    {
        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender2", "<script>$find('CalendarExtender2').show(); </script>", false); return;
    }


    /// <summary>
    /// Saves the chosen Dose 1 certificate into the configured upload folder as 'PMCF_' plus the
    /// client's file name. An empty choice, or an extension other than pdf, png, jpeg or jpg, ends
    /// the handler with an error popup.
    /// </summary>
    protected void btnUploadDose1_Click(object sender, EventArgs e)
    {
        if ((!FileUploadDose1.HasFile))
        {
            lblErrMsg.Text = "Please select File";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please select file and upload.'); </script>", false); return;
        }

        if (IsValidExt(FileUploadDose1.FileName) != true)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script", "<script language = 'javascript'>messageMgr.ShowError('File must be .pdf, .png, .jpeg, .jpg only');</script>", false);
            return;
        }

        // The stored name always carries the 'PMCF_' prefix. Later lookups take it from the hidden
        // fields set on the client side.
        string _FileName = "PMCF_" + FileUploadDose1.FileName;
        string _SaveLocation = ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString();
        string _fileName;

        try
        {
            // When the client file name has no backslash, trailing slashes are trimmed from the
            // folder and one '/' is inserted. For example, folder 'X/' and name 'a.pdf' give
            // 'X/PMCF_a.pdf'. Otherwise the folder setting is used as it is, so in that case it
            // must already end with a separator.
            if (!FileUploadDose1.PostedFiles[0].FileName.Contains(@"\"))
            {
                _fileName = _SaveLocation.TrimEnd('/') + '/' + _FileName;
            }
            else
            {
                _fileName = _SaveLocation + _FileName;
            }

            FileUploadDose1.SaveAs(_fileName);
            // After the success message, the script posts back through this same button's unique
            // ID after 1000 milliseconds.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowSuccess('File Successfully Uploaded.');function doPostBackProcess() { __doPostBack('ctl00$BodyContentPlaceHolder$btnUploadDose1', ''); } window.setTimeout(doPostBackProcess, 1000); </script>", false);
            return;

        }
        catch (Exception ex)
        {
            // Any save error, such as a missing folder, is shown with its message placed inside a
            // single-quoted script string.
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowError('Error! " + ex.Message.ToString() + "');</script>", false);
            return;
        }
    }

    /// <summary>
    /// Same steps as the Dose 1 upload, applied to the Dose 2 input, and the follow-up postback
    /// targets btnUploadDose2.
    /// </summary>
    protected void btnUploadDose2_Click(object sender, EventArgs e)
    {
        if ((!FileUploadDose2.HasFile))
        {
            lblErrMsg.Text = "Please select File";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please select file and upload.'); </script>", false); return;
        }

        if (IsValidExt(FileUploadDose2.FileName) != true)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script", "<script language = 'javascript'>messageMgr.ShowError('File must be .pdf, .png, .jpeg, .jpg only');</script>", false);
            return;
        }

        string _FileName = "PMCF_" + FileUploadDose2.FileName;
        string _SaveLocation = ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString();
        string _fileName;

        try
        {
            if (!FileUploadDose2.PostedFiles[0].FileName.Contains(@"\"))
            {
                _fileName = _SaveLocation.TrimEnd('/') + '/' + _FileName;
            }
            else
            {
                _fileName = _SaveLocation + _FileName;
            }

            FileUploadDose2.SaveAs(_fileName);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowSuccess('File Successfully Uploaded.');function doPostBackProcess() { __doPostBack('ctl00$BodyContentPlaceHolder$btnUploadDose2', ''); } window.setTimeout(doPostBackProcess, 1000); </script>", false);
            return;

        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowError('Error! " + ex.Message.ToString() + "');</script>", false);
            return;
        }
    }

    /// <summary>
    /// Same steps as the Dose 1 upload, applied to the booster input, and the follow-up postback
    /// targets btnUploadBoosterDose.
    /// </summary>
    protected void btnUploadBoosterDose_Click(object sender, EventArgs e)
    {
        if ((!FileUploadBoosterDose.HasFile))
        {
            lblErrMsg.Text = "Please select File";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please select file and upload.'); </script>", false); return;
        }

        if (IsValidExt(FileUploadBoosterDose.FileName) != true)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "Script", "<script language = 'javascript'>messageMgr.ShowError('File must be .pdf, .png, .jpeg, .jpg only');</script>", false);
            return;
        }

        string _FileName = "PMCF_" + FileUploadBoosterDose.FileName;
        string _SaveLocation = ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString();
        string _fileName;

        try
        {
            if (!FileUploadBoosterDose.PostedFiles[0].FileName.Contains(@"\"))
            {
                _fileName = _SaveLocation.TrimEnd('/') + '/' + _FileName;
            }
            else
            {
                _fileName = _SaveLocation + _FileName;
            }

            FileUploadBoosterDose.SaveAs(_fileName);
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowSuccess('File Successfully Uploaded.');function doPostBackProcess() { __doPostBack('ctl00$BodyContentPlaceHolder$btnUploadBoosterDose', ''); } window.setTimeout(doPostBackProcess, 1000); </script>", false);
            return;

        }
        catch (Exception ex)
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "UpMsg", "<script>messageMgr.ShowError('Error! " + ex.Message.ToString() + "');</script>", false);
            return;
        }
    }

    /// <summary>
    /// Leaves the page. A 'D' in hdnCallFrom returns to the profile dashboard's corporate services
    /// section; any other value goes to the travel request page.
    /// </summary>
    protected void btnClose_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }

        if (hdnCallFrom.Value == "D")
            Response.Redirect("../Profile/EmpProfileDashboard.aspx#CorporateServices", false);
        else
            Response.Redirect("../Travel/TravelRequest.aspx", false);

        // Redirect with false does not end the response, so the page keeps running. Hiding it
        // stops its controls from being rendered into that response.
        this.Visible = false;
    }

    /// <summary>
    /// Closes the vaccine panel. When the page was opened from the dashboard ('D'), it redirects
    /// there like btnClose. Otherwise, while btnVaccineSubmit is enabled, it hides the vaccine
    /// panel and shows the PM CARES panel by script if Yes or No was chosen.
    /// </summary>
    protected void btnClose1_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }

        if (hdnCallFrom.Value == "D")
            Response.Redirect("../Profile/EmpProfileDashboard.aspx#CorporateServices", false);
        else if (btnVaccineSubmit.Enabled == true)
        {
            // The PM CARES panel is shown again only when a choice already exists; with neither
            // radio checked, only the vaccine panel is hidden.
            bool showPMCareFund = false;
            if (rdoYes.Checked == true || rdoNo.Checked == true)
                showPMCareFund = true;

            pnlVaccineDtls.Visible = false;

            if (showPMCareFund == true)
                ScriptManager.RegisterStartupScript(this, this.GetType(), "fsdf", "<script> document.getElementById('" + pnlPMCareFund.ClientID + "').style.display = 'block'; document.getElementById('divBGColor').style.marginTop = ''; $('#divBGColor').removeClass('mt30'); $('#divBGColor').removeClass('mt-260'); $('#divBGColor').addClass('mt30'); document.getElementById('divBGColor').style.marginTop = '45px'; </script>", false);
        }
        else
        {
            // With btnVaccineSubmit disabled, 'X' in hdnShowPMCareFundOption hides the PM CARES
            // panel and moves divBGColor up to a -260px top margin. Any other value shows the
            // panel with a 45px top margin.
            if (hdnShowPMCareFundOption.Value != "X")
                ScriptManager.RegisterStartupScript(this, this.GetType(), "fsdf", "<script> document.getElementById('" + pnlPMCareFund.ClientID + "').style.display = 'block'; document.getElementById('divBGColor').style.marginTop = ''; $('#divBGColor').removeClass('mt30'); $('#divBGColor').removeClass('mt-260'); $('#divBGColor').addClass('mt30'); document.getElementById('divBGColor').style.marginTop = '45px'; </script>", false);
            else
                ScriptManager.RegisterStartupScript(this, this.GetType(), "fsdf", "<script> document.getElementById('" + pnlPMCareFund.ClientID + "').style.display = 'none'; document.getElementById('divBGColor').style.marginTop = ''; $('#divBGColor').removeClass('mt30'); $('#divBGColor').removeClass('mt-260'); $('#divBGColor').addClass('mt-260'); document.getElementById('divBGColor').style.marginTop = '-260px'; </script>", false);
        }

    }

    /// <summary>
    /// Records vaccine details. After the sign-in check and ValidateForm, it reads the attached
    /// certificates into the record, fills it through insert_dcr_dtls and shows a confirmation. It
    /// then sends each record to ss_sp_export_VaccineDetails. Unlike btnSubmit_Click, file bytes
    /// and names are stored on the record itself, and nothing here disables the dropdowns or radio
    /// buttons.
    /// </summary>
    protected void btnVaccineSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            if (this.User.Identity.Name == "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
                return;
            }
            else
            {
                // The success status is written before anything is saved; later outcomes only add
                // log lines.
                Session["LogMenuAcs"] = "Successfully Saved" + '~' + "VaccineSubmit_Click";
                _logger.LogInfo("Profile - PMCaresFund.aspx btnVaccineSubmit_Click Start.");
            }

            List<MIRA_TRN_HRMS_PMCARESFUND> _MIRA_TRN_HRMS_PMCARESFUND = new List<MIRA_TRN_HRMS_PMCARESFUND>();
            MIRA_TRN_HRMS_PMCARESFUND _MIRA_TRN_HRMS_PMCARESFUND_OBJECT = new MIRA_TRN_HRMS_PMCARESFUND();

            // A false result from ValidateForm is answered with the session-timeout popup in
            // addition to ValidateForm's own message.
            if (ValidateForm() == true)
            {
                pnlVaccineDtls.Visible = false;
                // The flag set by the Yes/No handlers is read once and then cleared. A later
                // vaccine submit without a new radio change therefore sends status 'X' for every
                // record.
                string showVaccineDtls = hdnShowVaccineDtls.Value;
                hdnShowVaccineDtls.Value = "";

                #region Get Vaccine Dose Documents
                string empCode = Session["usercode"].ToString();

                // The certificates are read the same way as in btnSubmit_Click, but here the bytes
                // go into FILESTREAM fields on the object rather than local arrays.
                if (hdnUploadedFile.Value.ToString() != "")
                {
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_01_PATH = hdnUploadedFile.Value.ToString();
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH = "";
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = "";

                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILESTREAM_01 = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_01_PATH));

                }

                if (hdnUploadedFileDose2.Value.ToString() != "")
                {
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH = hdnUploadedFileDose2.Value.ToString();
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = "";

                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILESTREAM_02 = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_02_PATH));
                }

                if (hdnUploadedFileBoosterDose.Value.ToString() != "")
                {
                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH = hdnUploadedFileBoosterDose.Value.ToString();

                    _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILESTREAM_03 = ReadFile(GetUploadedDocPath(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT.DOCUMENT_03_PATH));
                }
                #endregion Get Vaccine Dose Documents

                // An empty hidden field gives an empty name, so each FILENAME is set whether or
                // not a file is attached.
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILENAME_01 = hdnUploadedFile.Value != null ? hdnUploadedFile.Value : "";
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILENAME_02 = hdnUploadedFileDose2.Value != null ? hdnUploadedFileDose2.Value : "";
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FILENAME_03 = hdnUploadedFileBoosterDose.Value != null ? hdnUploadedFileBoosterDose.Value : "";

                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.CREATED_BY = empCode;
                // insert_dcr_dtls returns true whenever it completes without an exception. The
                // 'recorded' message therefore appears for any completed build, and the 'no
                // changes' message appears only when the build failed.
                bool isRecordExist = insert_dcr_dtls(ref _MIRA_TRN_HRMS_PMCARESFUND_OBJECT, ref _MIRA_TRN_HRMS_PMCARESFUND);

                if (isRecordExist == true)
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Success", "<script>messageMgr.ShowConfirmation('Your COVID–19 vaccination details have been recorded successfully.');  </script>", false);
                else
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Success", "<script>messageMgr.ShowConfirmation('No changes are identified in your COVID–19 vaccination details.');  </script>", false);

                //Export Record
                try
                {

                    // SQL Insert command.  
                    String strQuery = "ss_sp_export_VaccineDetails";
                    Connect con = new Connect();

                    List<CommandParameters> listCommandParameters = new List<CommandParameters>();
                    // CREATED_BY is the only shared parameter for the export; each record adds its
                    // own code and menu values.
                    listCommandParameters.Add(new CommandParameters { name = "@CREATED_BY", value = Session["usercode"].ToString() });

                    for (int i = 0; i < _MIRA_TRN_HRMS_PMCARESFUND.Count; i++)
                    {
                        MIRA_TRN_HRMS_PMCARESFUND _MIRA_TRN_HRMS_PMCARESFUND_items = _MIRA_TRN_HRMS_PMCARESFUND[i];

                        // A fresh copy per record keeps parameters from accumulating across calls.
                        List<CommandParameters> listCommandParameters_ST = new List<CommandParameters>(listCommandParameters);

                        listCommandParameters_ST.Add(new CommandParameters { name = "@FK_EMPTCODE", value = _MIRA_TRN_HRMS_PMCARESFUND_items.FK_EMPTCODE });
                        listCommandParameters_ST.Add(new CommandParameters { name = "@MODVAL", value = _MIRA_TRN_HRMS_PMCARESFUND_items.MODVAL.ToString() });
                        listCommandParameters_ST.Add(new CommandParameters { name = "@SUBMODVAL", value = _MIRA_TRN_HRMS_PMCARESFUND_items.SUBMODVAL.ToString() });


                        // Dose fields are sent only for the signed-in user's record and only when
                        // the flag read above was 'Y'. Otherwise status 'X' is sent with empty
                        // values.
                        if (_MIRA_TRN_HRMS_PMCARESFUND_items.FK_EMPTCODE == empCode && showVaccineDtls == "Y")
                        {
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_STATUS", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_STATUS.ToString() });
                            // Status 'Y' sends the vaccine name and dates formatted as
                            // dd-MMM-yyyy. Any other status sends the four fields empty.
                            if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_STATUS.ToString() == "Y")
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_NAME.ToString() });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_1_DT.ToString("dd-MMM-yyyy") });

                                if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_2_DT != null)
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_2_DT.ToString("dd-MMM-yyyy") });
                                else
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });


                                if (_MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_3_DT != null)
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = _MIRA_TRN_HRMS_PMCARESFUND_items.VACCINE_DOSES_3_DT.ToString("dd-MMM-yyyy") });
                                else
                                    listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });


                            }
                            else
                            {
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });
                                listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });
                            }
                        }
                        else
                        {
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_STATUS", value = "X" });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_NAME", value = "" });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_1_DT", value = "" });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_2_DT", value = "" });
                            listCommandParameters_ST.Add(new CommandParameters { name = "@VACCINE_DOSES_3_DT", value = "" });
                        }

                        try
                        {
                            //Execution of SQL Command & store the status[Data Inserted: 1 or 0]
                            int iStatus = con.ExecuteStatementSP_byParam(strQuery, listCommandParameters_ST);
                            // Only a positive result is logged as exported. Zero or a negative
                            // result passes without any message.
                            if (iStatus > 0)
                            {
                                Session["LogMenuAcs"] = "Successfully Inserted" + '~' + "VaccineSubmit_Click";
                                _logger.LogInfo("COVID Vaccine details have been EXPORTED successfully. CreatedBy: " + Session["usercode"].ToString());
                            }

                        }
                        catch (Exception rdt)
                        {
                            // A failed export call sets the error label, and the loop continues
                            // with the next record.
                            lblErrMsg.Text = "Unsuccessfully Inserted";
                        }
                    }

                }
                catch (Exception rdt)
                {
                    lblErrMsg.Text = "Unsuccessfully Inserted";
                }
            }
            else
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Valid", "<script>messageMgr.ShowError('Session Timed out. Please submit again.'); </script>", false);
                return;
            }
        }
        catch (Exception ex)
        {
            // Errors are logged and shown with single quotes removed. No button is disabled on
            // this path, so nothing needs re-enabling.
            _logger.LogError("Error in PM CaresFund Vaccine details save.", ex);

            ScriptManager.RegisterStartupScript(Page, Page.GetType(), "Validationsuccess", "<script>messageMgr.ShowError('" + CommonCls.popUp(ex.Message.ToString().Replace("'", "")) + "');</script>", false);
        }
        finally
        {
            _logger.LogInfo("Profile - PMCaresFund.aspx btnVaccineSubmit_Click End.");
        }
    }

    /// <summary>
    /// Removes the Dose 1 certificate. It clears the hidden name, makes sure the upload folder
    /// exists, and deletes the file named by the last part of lnkDocDose1's image URL. It then
    /// informs client script through chkIsDocDeleted('1').
    /// </summary>
    protected void imgDelFileDose1_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Deleted" + '~' + "imgDelFileDose1_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileDose1_Click Start.");
        }

        hdnUploadedFile.Value = "";
        // File.Delete throws DirectoryNotFoundException when the folder is missing but does
        // nothing when only the file is missing. Creating the folder first lets the delete
        // complete even if the file is already gone.
        if (Directory.Exists(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString())) == false)
        {
            Directory.CreateDirectory(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()));
        }
        // Only the file name part of the image URL is used, so directory parts in the URL are
        // dropped. For example, '~/Docs/PMCF_a.pdf' gives 'PMCF_a.pdf'.
        string filetoDelete = Path.GetFileName(lnkDocDose1.ImageUrl);

        Console.WriteLine(": " + filetoDelete);

        // The folder setting passes through rshTrapedErrors, which returns it unchanged unless it
        // contains one of the sequences that helper rejects.
        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        hdnUploadedFile.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('1'); </script>", false);
        _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileDose1_Click End.");
        return;
    }

    /// <summary>
    /// Same steps as the Dose 1 delete, applied to lnkDocDose2 and hdnUploadedFileDose2, and the
    /// client is told '2'.
    /// </summary>
    protected void imgDelFileDose2_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Deleted" + '~' + "imgDelFileDose2_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileDose2_Click Start.");
        }

        hdnUploadedFileDose2.Value = "";
        if (Directory.Exists(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString())) == false)
        {
            Directory.CreateDirectory(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()));
        }
        string filetoDelete = Path.GetFileName(lnkDocDose2.ImageUrl);

        Console.WriteLine(": " + filetoDelete);

        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        hdnUploadedFileDose2.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('2'); </script>", false);
        _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileDose2_Click End.");
        return;
    }

    /// <summary>
    /// Same steps as the Dose 1 delete, applied to lnkDocBoosterDose and
    /// hdnUploadedFileBoosterDose, and the client is told '3'.
    /// </summary>
    protected void imgDelFileBoosterDose_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Deleted" + '~' + "imgDelFileBoosterDose_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileBoosterDose_Click Start.");
        }

        hdnUploadedFileBoosterDose.Value = "";
        if (Directory.Exists(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString())) == false)
        {
            Directory.CreateDirectory(rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()));
        }
        string filetoDelete = Path.GetFileName(lnkDocBoosterDose.ImageUrl);

        Console.WriteLine(": " + filetoDelete);

        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        hdnUploadedFileBoosterDose.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('3'); </script>", false);
        _logger.LogInfo("Profile - PMCaresFund.aspx imgDelFileBoosterDose_Click End.");
        return;
    }

    #endregion Button Click Events

    #region Other Events

    /// <summary>
    /// Handles a change of the Dose 1 box. When the box has been unchecked, it is set back to
    /// checked. If a certificate is attached, its file is deleted, the hidden name is cleared and
    /// client script is told through chkIsDocDeleted('1'). A change to checked does nothing beyond
    /// logging.
    /// </summary>
    protected void chkDose1_CheckedChanged(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Updated" + '~' + "chkDose1_CheckedChanged";
            _logger.LogInfo("Profile - PMCaresFund.aspx chkDose1_CheckedChanged Start.");
        }

        string filetoDelete = "";
        // The sender is the same Dose 1 box, so setting ch.Checked below changes chkDose1.
        CheckBox ch = ((CheckBox)sender);
        bool YES_NO = chkDose1.Checked;
        if (YES_NO == false && hdnUploadedFile.Value != "")
        {
            ch.Checked = true;
            // Path.GetFileName keeps only the name part of the stored value before it is joined to
            // the folder.
            filetoDelete = Path.GetFileName(hdnUploadedFile.Value);

            Console.WriteLine(": " + filetoDelete);

            string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
            File.Delete(fileNamePath);
            hdnUploadedFile.Value = "";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('1'); </script>", false);
        }
        else if (YES_NO == false && hdnUploadedFile.Value == "")
        {
            // Without an attached file, unchecking is still undone and nothing is deleted.
            ch.Checked = true;
        }

        _logger.LogInfo("Profile - PMCaresFund.aspx chkDose1_CheckedChanged End.");
    }

    /// <summary>
    /// Same behaviour as the Dose 1 box, applied to Dose 2 and its hidden name, and the client is
    /// told '2'.
    /// </summary>
    protected void chkDose2_CheckedChanged(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Updated" + '~' + "chkDose2_CheckedChanged";
            _logger.LogInfo("Profile - PMCaresFund.aspx chkDose2_CheckedChanged Start.");
        }

        string filetoDelete = "";
        CheckBox ch = ((CheckBox)sender);
        bool YES_NO = chkDose2.Checked;
        if (YES_NO == false && hdnUploadedFileDose2.Value != "")
        {
            ch.Checked = true;
            filetoDelete = Path.GetFileName(hdnUploadedFileDose2.Value);

            Console.WriteLine(": " + filetoDelete);

            string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
            File.Delete(fileNamePath);
            hdnUploadedFileDose2.Value = "";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('2'); </script>", false);
        }
        else if (YES_NO == false && hdnUploadedFileDose2.Value == "")
        {
            ch.Checked = true;
        }

        _logger.LogInfo("Profile - PMCaresFund.aspx chkDose2_CheckedChanged End.");
    }

    /// <summary>
    /// Same behaviour as the Dose 1 box, applied to the booster dose and its hidden name, and the
    /// client is told '3'.
    /// </summary>
    protected void chkBoosterDose_CheckedChanged(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Updated" + '~' + "chkBoosterDose2_CheckedChanged";
            _logger.LogInfo("Profile - PMCaresFund.aspx chkBoosterDose2_CheckedChanged Start.");
        }

        string filetoDelete = "";
        CheckBox ch = ((CheckBox)sender);
        bool YES_NO = chkBoosterDose.Checked;
        if (YES_NO == false && hdnUploadedFileBoosterDose.Value != "")
        {
            ch.Checked = true;
            filetoDelete = Path.GetFileName(hdnUploadedFileBoosterDose.Value);

            Console.WriteLine(": " + filetoDelete);

            string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
            File.Delete(fileNamePath);
            hdnUploadedFileBoosterDose.Value = "";
            ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('File Successfully Deleted.');chkIsDocDeleted('3'); </script>", false);
        }
        else if (YES_NO == false && hdnUploadedFileBoosterDose.Value == "")
        {
            ch.Checked = true;
        }

        _logger.LogInfo("Profile - PMCaresFund.aspx chkBoosterDose2_CheckedChanged End.");
    }

    /// <summary>
    /// Shows the Yes section and hides the No section. The 'Y' stored here is what
    /// btnVaccineSubmit_Click reads to decide whether to send dose details.
    /// </summary>
    protected void rdoYes_CheckedChanged(object sender, EventArgs e)
    {
        divYes.Visible = true;
        divNo.Visible = false;
        hdnShowVaccineDtls.Value = "Y";

        Session["LogMenuAcs"] = "Checked" + '~' + "PMCareFund_rdoYes_CheckedChanged";
    }

    /// <summary>
    /// Shows the No section. The 'N' stored here makes btnVaccineSubmit_Click send status 'X' for
    /// every record.
    /// </summary>
    protected void rdoNo_CheckedChanged(object sender, EventArgs e)
    {
        divYes.Visible = false;
        divNo.Visible = true;
        hdnShowVaccineDtls.Value = "N";

        Session["LogMenuAcs"] = "Checked" + '~' + "PMCareFund_rdoNo_CheckedChanged";
    }

    /// <summary>
    /// Index 0 is treated as no vaccine chosen and is highlighted with a red double border. Any
    /// other choice restores the plain inset style. ValidateForm uses the same index-0 rule.
    /// </summary>
    protected void drpVaccineName_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpVaccineName.SelectedIndex == 0)
        {
            drpVaccineName.BackColor = Color.LightYellow;
            drpVaccineName.BorderColor = Color.Red;
            drpVaccineName.BorderStyle = BorderStyle.Double;
        }
        else
        {
            drpVaccineName.BackColor = Color.White;
            drpVaccineName.BorderColor = Color.DimGray;
            drpVaccineName.BorderWidth = 1;
            drpVaccineName.BorderStyle = BorderStyle.Inset;
        }
    }

    /// <summary>
    /// Unselects Dose 1. It deletes the file named in hdnUploadedFile from the upload folder, keeps
    /// the old name in hdnIsDoc1Deleted, clears hdnUploadedFile, and informs client script with
    /// chkIsDocDeleted('1').
    /// </summary>
    protected void btnDose1Yes_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Clicked" + '~' + "btnDose1Yes_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx btnDose1Yes_Click Start.");
        }

        string filetoDelete = "";

        // Only the name part of the stored value is joined to the folder.
        filetoDelete = Path.GetFileName(hdnUploadedFile.Value);

        Console.WriteLine(": " + filetoDelete);

        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        // The name is copied into hdnIsDoc1Deleted before the hidden field is cleared; doing the
        // two steps in the other order would copy an empty value.
        hdnIsDoc1Deleted.Value = hdnUploadedFile.Value;
        hdnUploadedFile.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('Dose 1 unselected.');chkIsDocDeleted('1'); </script>", false);

        _logger.LogInfo("Profile - PMCaresFund.aspx btnDose1Yes_Click End.");
    }

    /// <summary>
    /// Same steps as btnDose1Yes_Click, using hdnUploadedFileDose2 and hdnIsDoc2Deleted and the
    /// client code '2'.
    /// </summary>
    protected void btnDose2Yes_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Clicked" + '~' + "btnDose2Yes_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx btnDose2Yes_Click Start.");
        }

        string filetoDelete = "";

        filetoDelete = Path.GetFileName(hdnUploadedFileDose2.Value);

        Console.WriteLine(": " + filetoDelete);

        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        hdnIsDoc2Deleted.Value = hdnUploadedFileDose2.Value;
        hdnUploadedFileDose2.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('Dose 2 unselected.');chkIsDocDeleted('2'); </script>", false);
        _logger.LogInfo("Profile - PMCaresFund.aspx btnDose2Yes_Click End.");
    }

    /// <summary>
    /// Same steps as btnDose1Yes_Click, using hdnUploadedFileBoosterDose and hdnIsDoc3Deleted and
    /// the client code '3'.
    /// </summary>
    protected void btnBoosterDoseYes_Click(object sender, EventArgs e)
    {
        if (this.User.Identity.Name == "")
        {
            ScriptManager.RegisterStartupScript(this, this.GetType(), "SignoffScript", "<script>function redirectPage() { window.location.href = '../SignOff.aspx?reqPg=PM'; } redirectPage(); </script>", false);
            return;
        }
        else
        {
            Session["LogMenuAcs"] = "Successfully Clicked" + '~' + "btnBoosterDoseYes_Click";
            _logger.LogInfo("Profile - PMCaresFund.aspx btnBoosterDoseYes_Click Start.");
        }

        string filetoDelete = "";

        filetoDelete = Path.GetFileName(hdnUploadedFileBoosterDose.Value);

        Console.WriteLine(": " + filetoDelete);

        string fileNamePath = rshTrapedErrors(ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString()).TrimEnd('/') + '/' + filetoDelete;
        File.Delete(fileNamePath);
        hdnIsDoc3Deleted.Value = hdnUploadedFileBoosterDose.Value;
        hdnUploadedFileBoosterDose.Value = "";
        ScriptManager.RegisterStartupScript(this, this.GetType(), "DelMsg", "<script>messageMgr.ShowSuccess('Booster Dose unselected.');chkIsDocDeleted('3'); </script>", false);
        _logger.LogInfo("Profile - PMCaresFund.aspx btnBoosterDoseYes_Click End.");
    }

    #endregion Other Events

    #region Functions


    /// <summary>
    /// Fills the given record from the form, the query string and Session, then appends it to the
    /// list. It returns true when done and false if any step throws. In the false case nothing is
    /// appended, because Add is the last step. The Session keys usercode, musermenuval and
    /// subModVal must exist.
    /// </summary>
    public bool insert_dcr_dtls(ref MIRA_TRN_HRMS_PMCARESFUND _MIRA_TRN_HRMS_PMCARESFUND_OBJECT, ref List<MIRA_TRN_HRMS_PMCARESFUND> _MIRA_TRN_HRMS_PMCARESFUND)
    {
        try
        {
            // A missing PMCaresFundDefaultRemarks setting throws here, and the method returns
            // false.
            string toSetNone = ConfigurationManager.AppSettings["PMCaresFundDefaultRemarks"].ToString();

            // MONTH and YEAR both get the first day of the month named by YR and MO, whichever
            // option is chosen. The 'M' pattern takes one or two digits, so MO=5 or MO=05 both
            // give day 1 of month 5 of year YR.
            if (rdoYes.Checked == true)
            {
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.MONTH = DateTime.ParseExact(Request.QueryString["YR"] + "-" + Request.QueryString["MO"] + "-01", "yyyy-M-dd", CultureInfo.InvariantCulture);
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.YEAR = DateTime.ParseExact(Request.QueryString["YR"] + "-" + Request.QueryString["MO"] + "-01", "yyyy-M-dd", CultureInfo.InvariantCulture);
            }
            else
            {
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.MONTH = DateTime.ParseExact(Request.QueryString["YR"] + "-" + Request.QueryString["MO"] + "-01", "yyyy-M-dd", CultureInfo.InvariantCulture);
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.YEAR = DateTime.ParseExact(Request.QueryString["YR"] + "-" + Request.QueryString["MO"] + "-01", "yyyy-M-dd", CultureInfo.InvariantCulture);
            }


            // Each month field is 'Y' when its dropdown is enabled and set to 'Y'. It is 'N' when
            // enabled with any other non-empty value, and the configured default when the dropdown
            // is disabled or has no selection. For example, an enabled April set to 'X' stores
            // 'N'.
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_APR = ddlApr.Enabled != false && String.IsNullOrEmpty(ddlApr.SelectedValue) == false ? (ddlApr.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_MAY = ddlMay.Enabled != false && String.IsNullOrEmpty(ddlMay.SelectedValue) == false ? (ddlMay.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_JUN = ddlJun.Enabled != false && String.IsNullOrEmpty(ddlJun.SelectedValue) == false ? (ddlJun.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_JUL = ddlJul.Enabled != false && String.IsNullOrEmpty(ddlJul.SelectedValue) == false ? (ddlJul.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_AUG = ddlAug.Enabled != false && String.IsNullOrEmpty(ddlAug.SelectedValue) == false ? (ddlAug.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_SEP = ddlSep.Enabled != false && String.IsNullOrEmpty(ddlSep.SelectedValue) == false ? (ddlSep.SelectedValue == "Y" ? "Y" : "N") : toSetNone;

            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_OCT = ddlOct.Enabled != false && String.IsNullOrEmpty(ddlOct.SelectedValue) == false ? (ddlOct.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_NOV = ddlNov.Enabled != false && String.IsNullOrEmpty(ddlNov.SelectedValue) == false ? (ddlNov.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_DEC = ddlDec.Enabled != false && String.IsNullOrEmpty(ddlDec.SelectedValue) == false ? (ddlDec.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_JAN = ddlJan.Enabled != false && String.IsNullOrEmpty(ddlJan.SelectedValue) == false ? (ddlJan.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_FEB = ddlFeb.Enabled != false && String.IsNullOrEmpty(ddlFeb.SelectedValue) == false ? (ddlFeb.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_MONTHS_MAR = ddlMar.Enabled != false && String.IsNullOrEmpty(ddlMar.SelectedValue) == false ? (ddlMar.SelectedValue == "Y" ? "Y" : "N") : toSetNone;
            // PMC_OPTION_CHOSEN mirrors the radio choice. Remarks are kept only for a No choice,
            // and a Yes choice clears both remark fields.
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_OPTION_CHOSEN = rdoYes.Checked == true ? "Y" : "N";

            if (rdoYes.Checked == true)
            {
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_REMARKS1 = "";
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_REMARKS2 = "";
            }
            else
            {
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_REMARKS1 = txtRemarks.Text.ToString();
                _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.PMC_REMARKS2 = "";
            }
            // Owner and creator are both the signed-in user, which is why the submit loops match
            // FK_EMPTCODE against usercode.
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.FK_EMPTCODE = Session["usercode"].ToString();
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.MODVAL = Session["musermenuval"].ToString();
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.SUBMODVAL = Session["subModVal"].ToString();
            _MIRA_TRN_HRMS_PMCARESFUND_OBJECT.CREATED_BY = Session["usercode"].ToString();
            _MIRA_TRN_HRMS_PMCARESFUND.Add(_MIRA_TRN_HRMS_PMCARESFUND_OBJECT);

            return true;
        }
        catch (Exception rdt)
        {
            return false;
        }
    }

    /// <summary>
    /// Accepts .jpeg, .jpg, .pdf and .png in any letter case, judged only by the last extension.
    /// For example, 'scan.PdF' and 'a.zip.pdf' pass, while 'a.pdf.zip' and a name without an
    /// extension fail. An empty name returns true.
    /// </summary>
    public bool IsValidExt(string fileName)
    {
        if (fileName != "")
        {
            string extension = System.IO.Path.GetExtension(fileName);

            if (extension.ToUpper() == ".JPEG" || extension.ToUpper() == ".JPG" || extension.ToUpper() == ".PDF" || extension.ToUpper() == ".PNG")
                return true;
            else
                return false;
        }
        else
        {
            return true;
        }

    }

    /// <summary>
    /// Returns the text unchanged unless it contains '--', '||', two single quotes, '#', '+', a
    /// double quote or '='; in that case it returns an empty string. For example, 'D:/Docs' comes
    /// back as it is, while 'a=b' gives an empty result. A null argument throws
    /// NullReferenceException at the first IndexOf.
    /// </summary>
    public static string rshTrapedErrors(string strText)
    {
        if (strText.IndexOf("--", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("||", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("''", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("#", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("+", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("\"", 0) >= 0)
        {
            return "";
        }
        if (strText.IndexOf("=", 0) >= 0)
        {
            return "";
        }
        return strText;
    }

    /// <summary>
    /// Builds the path of a stored certificate in the upload folder. Trailing slashes on the folder
    /// are trimmed and only the file name part of the stored value is kept. For example, folder
    /// 'D:/Docs/' and value 'x/PMCF_a.pdf' give 'D:/Docs/PMCF_a.pdf'.
    /// </summary>
    private static string GetUploadedDocPath(string uploadedFile)
    {
        string uploadFolder = ConfigurationManager.AppSettings["PMCareDocUploadLoc"].ToString();
        return uploadFolder.TrimEnd('/') + '/' + Path.GetFileName(uploadedFile);
    }

    /// <summary>
    /// Opens the file, sizes the buffer to its length and fills it with one Read call, closing the
    /// stream in finally. The FileStream is created before the try, so opening a missing file
    /// throws to the caller. An error during the read is swallowed, and the buffer is returned as
    /// it stands.
    /// </summary>
    public static Byte[] ReadFile(string path)
    {
        FileStream fileStream = new FileStream(path, System.IO.FileMode.Open);
        byte[] file = new byte[fileStream.Length];

        try
        {
            fileStream.Read(file, 0, (int)fileStream.Length);
        }
        catch (Exception e)
        { }
        finally
        {
            fileStream.Close();
        }

        return file;
    }

    /// <summary>
    /// Checks the form for the current mode and returns false at the first problem, after
    /// registering an error popup. hdnCallFrom 'D' checks dose dates, their order and certificates.
    /// Otherwise an enabled btnVaccineSubmit selects the vaccine checks. Any other case checks the
    /// PM CARES choice, remarks and month dropdowns.
    /// </summary>
    private bool ValidateForm()
    {
        if (hdnCallFrom.Value == "D")
        {
            #region Monthly Limit Scheme
            // Dates are parsed with the 'dd-MMM-yy' pattern, so an unparseable date throws
            // FormatException, which reaches the calling handler's catch.
            if (chkDose1.Checked == true)
            {
                if (txtDose1Date.Text == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 1 Date.'); </script>", false);
                    // The second script opens the Dose 1 calendar so the missing date can be
                    // picked. It has its own key, so both scripts are registered.
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('txtFromDate_CalendarExtender').show(); </script>", false);
                    return false;
                }

                if (ValidateDate2("txtDose1Date") == true)
                {
                    if (txtDose1Date.Text == "")
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Dose 1 date should be on or before today\\'s date.'); </script>", false);
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('txtFromDate_CalendarExtender').show(); </script>", false);
                        return false;
                    }
                }

                string aacsr_fromDate = txtDose1Date.Text;
                string format = "dd-MMM-yy";
                var fromDate = DateTime.ParseExact(aacsr_fromDate, format, null);
                // The day difference is cast to int, which truncates toward zero. Only a Dose 1
                // date at least a full day after the current moment gives a negative value and is
                // refused. For example, noon now and a date two days ahead give about -1.5, which
                // becomes -1.
                TimeSpan span1 = (DateTime.Now).Subtract(fromDate);
                int fromDays = (int)((span1).TotalDays);

                if (0 > fromDays)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Dose 1 date should be on or before today\\'s date.'); </script>", false);
                    return false;
                }

                // A chosen Dose 1 needs its certificate attached.
                if (hdnUploadedFile.Value == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attach Dose 1 Certificate.'); </script>", false);
                    return false;
                }
            }


            if (chkDose2.Checked == true)
            {
                if (txtDose2Date.Text == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 2 Date.'); </script>", false);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('CalendarExtender1').show(); </script>", false);
                    return false;
                }

                if (ValidateDate2("txtDose2Date") == true)
                {
                    if (txtDose2Date.Text == "")
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Dose 2 date should be on or before today\\'s date.'); </script>", false);
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('CalendarExtender1').show(); </script>", false);
                        return false;
                    }
                }

                // Dose 2 needs Dose 1 selected as well.
                if (chkDose1.Checked == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 1.'); </script>", false);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender1", "<script>$find('CalendarExtender1').show(); </script>", false);
                    return false;
                }

                if (chkDose1.Checked == true)
                {
                    string aacsr_fromDate = txtDose2Date.Text;
                    string format = "dd-MMM-yy";
                    var fromDate = DateTime.ParseExact(aacsr_fromDate, format, null);
                    // Both dates are midnight values, so the span is a whole number of days. A
                    // Dose 2 on the same day as Dose 1 gives 0 and is refused; the next day gives
                    // 1 and passes.
                    TimeSpan span1 = fromDate.Subtract(DateTime.ParseExact(txtDose1Date.Text, format, null));
                    int fromDays = (int)((span1).TotalDays);

                    if (0 >= fromDays)
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Dose 2 date should be after Dose 1 date and on or before today\\'s date.'); </script>", false);
                        return false;
                    }
                }

                // A chosen Dose 2 needs its own certificate attached.
                if (hdnUploadedFileDose2.Value == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attach Dose 2 Certificate.'); </script>", false);
                    return false;
                }
            }


            if (chkBoosterDose.Checked == true)
            {
                if (txtBoosterDoseDate.Text == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Booster Dose Date.'); </script>", false);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender2", "<script>$find('CalendarExtender2').show(); </script>", false);
                    return false;
                }

                if (ValidateDate2("txtBoosterDoseDate") == true)
                {
                    if (txtBoosterDoseDate.Text == "")
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Booster Dose date should be on or before today\\'s date.'); </script>", false);
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender2", "<script>$find('CalendarExtender2').show(); </script>", false);
                        return false;
                    }
                }

                // A booster needs both earlier doses selected, with Dose 1 checked first.
                if (chkDose1.Checked == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 1.'); </script>", false);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender2", "<script>$find('CalendarExtender2').show(); </script>", false);
                    return false;
                }

                if (chkDose2.Checked == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 2.'); </script>", false);
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "CalendarExtender2", "<script>$find('CalendarExtender2').show(); </script>", false);
                    return false;
                }

                // The booster date must be at least one day after each earlier dose, checked
                // against Dose 1 first and then against Dose 2.
                if (chkDose1.Checked == true && chkDose2.Checked == true)
                {
                    string aacsr_fromDate = txtBoosterDoseDate.Text;
                    string format = "dd-MMM-yy";
                    var fromDate = DateTime.ParseExact(aacsr_fromDate, format, null);
                    TimeSpan span1 = fromDate.Subtract(DateTime.ParseExact(txtDose1Date.Text, format, null));
                    int fromDays = (int)((span1).TotalDays);

                    if (0 >= fromDays)
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Booster Dose date should be after Dose 1 date and on or before today\\'s date.'); </script>", false);
                        return false;
                    }

                    TimeSpan span2 = fromDate.Subtract(DateTime.ParseExact(txtDose2Date.Text, format, null));
                    int fromDays2 = (int)((span2).TotalDays);

                    if (0 >= fromDays2)
                    {
                        ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Booster Dose date should be after Dose 2 date and on or before today\\'s date.'); </script>", false);
                        return false;
                    }
                }

                // A chosen booster needs its own certificate attached.
                if (hdnUploadedFileBoosterDose.Value == "")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attach Booster Dose Certificate.'); </script>", false);
                    return false;
                }
            }
            #endregion Monthly Limit Scheme
        }
        else if (btnVaccineSubmit.Enabled == true)
        {
            // In vaccine mode, at least one dose must be chosen and every attached certificate
            // must belong to a chosen dose. Each chosen dose needs its own certificate and those
            // of all earlier doses, and a vaccine other than index 0 must be picked.
            if (chkDose1.Checked == false && chkDose2.Checked == false && chkBoosterDose.Checked == false)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select at least one dose.'); </script>", false);
                return false;
            }

            if (chkDose1.Checked == false && hdnUploadedFile.Value != "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 1 or delete the attached certificate.'); </script>", false);
                return false;
            }

            if (chkDose2.Checked == false && hdnUploadedFileDose2.Value != "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Dose 2 or delete the attached certificate.'); </script>", false);
                return false;
            }

            if (chkBoosterDose.Checked == false && hdnUploadedFileBoosterDose.Value != "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select Booster Dose or delete the attached certificate.'); </script>", false);
                return false;
            }

            if (chkDose1.Checked == true)
            {
                // '!IsNullOrEmpty(...) == false' is true when the field is null or empty, that is,
                // when the certificate is missing.
                if (!string.IsNullOrEmpty(hdnUploadedFile.Value) == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attach Dose 1 Certificate.'); </script>", false);
                    return false;
                }
            }
            if (chkDose2.Checked == true)
            {
                // Dose 2 needs both the Dose 1 and Dose 2 certificates.
                if (!string.IsNullOrEmpty(hdnUploadedFile.Value) == false || !string.IsNullOrEmpty(hdnUploadedFileDose2.Value) == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attach Both Dose 1 and Dose 2 Certificates.'); </script>", false);
                    return false;
                }
            }
            if (chkBoosterDose.Checked == true)
            {
                // A booster needs all three certificates.
                if (!string.IsNullOrEmpty(hdnUploadedFile.Value) == false || !string.IsNullOrEmpty(hdnUploadedFileDose2.Value) == false || !string.IsNullOrEmpty(hdnUploadedFileBoosterDose.Value) == false)
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Attaching All the Dose Certificates is mandatory.'); </script>", false);
                    return false;
                }
            }

            if (drpVaccineName.SelectedIndex == 0)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please select Vaccine Name and other details.'); </script>", false);
                return false;
            }
        }
        else
        {
            // PM CARES mode starts with the Yes/No choice, which is required.
            if (rdoNo.Checked == false && rdoYes.Checked == false)
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please choose one of the two options to proceed.'); </script>", false);
                return false;
            }

            List<DateTime> monthLimits = new List<DateTime>();

            // The month list must be present. For example, '4-5-6' becomes three first-of-month
            // dates in year YR. A non-numeric part makes Convert.ToInt32 throw FormatException to
            // the caller's catch.
            if (hdnPMCareMonthLimits.Value == "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Session is reset. Please select again.'); </script>", false);
                return false;
            }

            foreach (string iMnth in hdnPMCareMonthLimits.Value.Split('-'))
            {
                monthLimits.Add(new DateTime(Convert.ToInt32(Request.QueryString["YR"]), Convert.ToInt32(iMnth), 1));
            }

            #region Remarks Check
            // Remarks are required when Yes is not chosen.
            if (rdoYes.Checked == false && txtRemarks.Text == "")
            {
                ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Please provide remarks.'); </script>", false);
                return false;
            }
            #endregion Remarks Check
            #region Values Selected Scheme
            // The month block runs only when at least one dropdown is enabled and Yes is chosen.
            // btnSubmit_Click disables all twelve before calling, so on that path the block is
            // skipped.
            if (ddlApr.Enabled == true || ddlMay.Enabled == true || ddlJun.Enabled == true || ddlJul.Enabled == true || ddlAug.Enabled == true || ddlSep.Enabled == true ||
                ddlOct.Enabled == true || ddlNov.Enabled == true || ddlDec.Enabled == true || ddlJan.Enabled == true || ddlFeb.Enabled == true || ddlMar.Enabled == true)
            {
                if (rdoYes.Checked == true && monthLimits.Count > 0)
                {
                    // April to December are looked up in year YR. The test '!ddlApr.Enabled !=
                    // false' holds only for a disabled dropdown, so the error fires for a disabled
                    // dropdown with no selection. A month not in the list has its colour reset to
                    // white, and May to December follow this pattern.
                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 4).Count() > 0)
                    {
                        if (!ddlApr.Enabled != false && String.IsNullOrEmpty(ddlApr.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for April.'); </script>", false);
                            ddlApr.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlApr.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 5).Count() > 0)
                    {
                        if (!ddlMay.Enabled != false && String.IsNullOrEmpty(ddlMay.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for May.'); </script>", false);
                            ddlMay.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlMay.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 6).Count() > 0)
                    {
                        if (!ddlJun.Enabled != false && String.IsNullOrEmpty(ddlJun.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for June.'); </script>", false);
                            ddlJun.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlJun.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 7).Count() > 0)
                    {
                        if (!ddlJul.Enabled != false && String.IsNullOrEmpty(ddlJul.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for July.'); </script>", false);
                            ddlJul.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlJul.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 8).Count() > 0)
                    {
                        if (!ddlAug.Enabled != false && String.IsNullOrEmpty(ddlAug.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for August.'); </script>", false);
                            ddlAug.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlAug.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 9).Count() > 0)
                    {
                        if (!ddlSep.Enabled != false && String.IsNullOrEmpty(ddlSep.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for September.'); </script>", false);
                            ddlSep.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlSep.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 10).Count() > 0)
                    {
                        if (!ddlOct.Enabled != false && String.IsNullOrEmpty(ddlOct.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for October.'); </script>", false);
                            ddlOct.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlOct.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 11).Count() > 0)
                    {
                        if (!ddlNov.Enabled != false && String.IsNullOrEmpty(ddlNov.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for November.'); </script>", false);
                            ddlNov.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlNov.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) && Convert.ToInt32(x.Month) == 12).Count() > 0)
                    {
                        if (!ddlDec.Enabled != false && String.IsNullOrEmpty(ddlDec.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for December.'); </script>", false);
                            ddlDec.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlDec.BackColor = Color.White;

                    // January to March are looked up in year YR+1. Every entry in monthLimits was
                    // built with year YR, so none matches, and each of these three months falls to
                    // the colour reset.
                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) + 1 && Convert.ToInt32(x.Month) == 1).Count() > 0)
                    {
                        if (!ddlJan.Enabled != false && String.IsNullOrEmpty(ddlJan.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for January.'); </script>", false);
                            ddlJan.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlJan.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) + 1 && Convert.ToInt32(x.Month) == 2).Count() > 0)
                    {
                        if (!ddlFeb.Enabled != false && String.IsNullOrEmpty(ddlFeb.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for February.'); </script>", false);
                            ddlFeb.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlFeb.BackColor = Color.White;

                    if (monthLimits.Where(x => x.Year == Convert.ToInt32(Request.QueryString["YR"]) + 1 && Convert.ToInt32(x.Month) == 3).Count() > 0)
                    {
                        if (!ddlMar.Enabled != false && String.IsNullOrEmpty(ddlMar.SelectedValue) == true)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), "Document Null Err", "<script>messageMgr.ShowError('Select value for March.'); </script>", false);
                            ddlMar.BackColor = Color.LightYellow;
                            return false;
                        }
                    }
                    else
                        ddlMar.BackColor = Color.White;
                }
            }
            #endregion Values Selected Scheme
        }

        // Reaching this point means every check of the chosen mode passed.
        return true;
    }

    /// <summary>
    /// Runs on every request, postbacks included, and copies the same two settings that Page_Load
    /// copies only on first load.
    /// </summary>
    private void Page_Init(object sender, EventArgs e)
    {
        hdnPMCaresPhoto.Value = ConfigurationManager.AppSettings["PMCaresPhoto"].ToString();
        hdnPMCareRemarks.Value = ConfigurationManager.AppSettings["PMCaresFundRemarks"].ToString();
    }

    //Sch+ TID: 3704
    public bool ValidateDate2(string textboxId)
    {
        // Checks that the date in the named text box lies after the first of April of the current
        // year and before the first day of the month following MO of year YR. Any exception inside
        // the try is swallowed, and the method then returns true.
        DateTime _valStartDate; string _valtime = "";
        string _time = "";

        // MO and YR are read before the try, so a missing value throws to the caller instead of
        // being swallowed.
        string _qrymonth = Request.QueryString["MO"].ToString();
        string _qryyear = Request.QueryString["YR"].ToString();

        try
        {
            TextBox textbox = ((TextBox)Page.FindControl(textboxId));

            _time = DateTime.Now.ToString("HH:mm");
            if (_time == "00:00")
            {
                _valtime = "dd-MMM-yy'-'HH:mm";
                _valStartDate = DateTime.ParseExact(textbox.Text + "-" + DateTime.Now.ToString("HH:mm"), _valtime, CultureInfo.InvariantCulture);
            }
            else
                _valStartDate = DateTime.ParseExact(textbox.Text, _valtime, CultureInfo.InvariantCulture);

            int fk_month = Int32.Parse(_qrymonth);
            string fk_year = _qryyear;
            DateTime startDate;
            DateTime endDate;
            // December rolls the end over to the next year. MO=12 gives an end of day 1 of month 1
            // of YR+1, and MO=5 gives day 1 of month 6 of YR.
            if (fk_month == 12)
            {
                startDate = new DateTime(int.Parse(fk_year), fk_month, 1);
                endDate = new DateTime((Int32.Parse(fk_year) + 1), 01, 01);
            }
            else
            {
                startDate = new DateTime(int.Parse(fk_year), fk_month, 1);
                endDate = new DateTime(int.Parse(fk_year), fk_month + 1, 01);
            }
            DateTime year_startDate = new DateTime(DateTime.Now.Year, 04, 1);

            // Both bounds are exclusive, so a date equal to the April start or to the end date
            // returns false.
            if (Convert.ToDateTime(_valStartDate) > year_startDate && Convert.ToDateTime(_valStartDate) < endDate)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        catch (Exception ex)
        {
            string msg = ex.ToString();
        }
        // Only the catch path reaches here, because the try returns on both of its branches.
        return true;
    }

    #endregion Functions

}
