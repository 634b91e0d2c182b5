/*
 * Handles the candidate master page: it saves basic details through BS_SpCandidatesAdd, deletes a
 * candidate, records spinal-category data (status criteria, stage, contact note, rate chart and
 * stage rate) and clears the form. The methods read the form controls plus the query-string values
 * CandID, TypeID, ClientID, ID and PostCand, and the session values Action, CandID, PostID, UserID
 * and LoanCompanyID. SaveBasicDetails writes the new candidate id into strCandidateID,
 * strCandSubmitID and Session["CandID"]. CalcSpines reads Session["CandID"] back when
 * Session["Action"] is "ADD", so for an add the save has to run first.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

#region "Spine"
using SpineUserSetup;
using Spine.Common;
using SpinePage;
using SpineAttachment;

#endregion

public partial class CandidateMaster : BasePage
{
    #region "NameSpace"
    // Connections and Selection
    ConnectionDB db = new ConnectionDB();
    /// <summary>
    /// Supplies the current user's company id, user id and email that the procedure calls and the
    /// authorization check below pass on.
    /// </summary>
    AuthInfo au = new AuthInfo();

    // ImageName  etc
    Upload_Image ui = new Upload_Image();

    //Candidate Information
    Candidate ci;
    UniqueFields unf;
    /// <summary>
    /// Used by SendDetailsAlerts to send the status mail for a candidate id.
    /// </summary>
    ClientCommunication ccf = new ClientCommunication();

    //Get Candidate ID without Page RELOAD
    public string strCandidateID;
    string nextUCandfield_DispName = "";
    //for offshift
    public string strCandSubmitID = "-1";

    // Spine Relative
    CandAttachments CAttach;
    ClientContactAttachments CCAttach;
    CandidateContactNotes CNotes;
    RequirementStages Candstages;
    CandidateStatusCriteria CStatCr;
    CandidateRateChart CRateChart;
    CandidateStageRate CStagerate;

    // Delete Selection
    string _idvalue;
    //Update Images through Hidden Fields
    string strImageName = "";
    /// <summary>
    /// Passed to Alert.GetMaxStatus after a save; when that returns false, the user sees "No Files
    /// to Attach!".
    /// </summary>
    AttachmentInfo stAttachmentInfo = new AttachmentInfo();

    // Check
    Boolean flag;
    #endregion

    #region "Methods - All Methods are Internal Method"

    /// <summary>
    /// Saves the candidate through BS_SpCandidatesAdd only when strCandSubmitID ends up "-1". That
    /// happens when the query-string CandID is "-1" or the hidden full id is still "-1". Otherwise
    /// no procedure runs and the method just returns the query-string CandID. The method returns -1
    /// when the procedure's first output is "-1". Otherwise it returns the query-string CandID as
    /// an int, not the new id, so a new candidate opened with CandID=-1 still returns -1 after a
    /// successful save. The new id is left in strCandidateID.
    /// </summary>
    private int SaveBasicDetails()
    {
        //Validation Processes

        //0. Bind ID:

        bool flagFB = false;
        int K = 0;
        // The CandID query-string key must be present; if it is missing, the indexer returns null
        // and ToString throws.
        string strCandid = Request.QueryString["CandID"].ToString();
        if (strCandid != "-1")
        {
            strCandSubmitID = strCandid;
        }
        // A new full id is made only while the hidden field holds "-1". Names are trimmed,
        // upper-cased and cut to three letters. For example, "Samuel" and "Li" give the prefixes
        // "SAM" and "LI". These go to CreateKeyAutoAndPad with the selected status and the company
        // id.
        if (hdnCandidateFullID.Value == "-1")
        {
            // For Create hndnFullID
            string strNewFN = txt_CanName.Text.Trim().ToUpper();
            string strNewLN = txt_CanLastName.Text.Trim().ToUpper();

            // AUTO FORMAT #1
            dbConnectionDB = new ConnectionDB();
            hdnCandidateFullID.Value = dbConnectionDB.CreateKeyAutoAndPad(-1, (strNewFN.Length > 3) ? strNewFN.Substring(0, 3) : strNewFN, (strNewLN.Length > 3) ? strNewLN.Substring(0, 3) : strNewLN,
                                        dp_CanStatus.SelectedItem.Value.ToString(), au.CurrentUserCompanyID);

            txt_CandidateCommentFullID.Text = hdnCandidateFullID.Value;
            // Forcing "-1" here makes the save block below run, even if the query string carried
            // an existing CandID.
            strCandSubmitID = "-1";

        }// Create hndnFullID

        // Now Connect to Candidate Object for saving:

        SqlParameter[] _arrPara = new SqlParameter[22];
        _arrPara[0] = new SqlParameter("@CandidateFullID", hdnCandidateFullID.Value.ToString());
        _arrPara[1] = new SqlParameter("@CandidateFirstname", txt_CanName.Text.Trim().ToUpper());
        _arrPara[2] = new SqlParameter("@CandidateMiddlename", txt_CanMiddleName.Text.Trim().ToUpper());
        _arrPara[3] = new SqlParameter("@CandidateLastname", txt_CanLastName.Text.Trim().ToUpper());
        _arrPara[4] = new SqlParameter("@Email", txt_CanEmail.Text.Trim());
        _arrPara[5] = new SqlParameter("@MobileNumberHome", txt_CanMobile1.Text.Trim());
        _arrPara[6] = new SqlParameter("@DOB", DateConvert.ToDate(txtDOB.Text.Trim()));
        _arrPara[7] = new SqlParameter("@Age", txtAge.Text.Trim());
        _arrPara[8] = new SqlParameter("@Gender", dp_Gender.SelectedItem.Value.ToString());
        _arrPara[9] = new SqlParameter("@MaritalStatus", dp_MaritalStatus.SelectedItem.Value.ToString());
        _arrPara[10] = new SqlParameter("@Addr_Communication1", txt_CanAdd1.Text.Trim().ToUpper());
        _arrPara[11] = new SqlParameter("@Addr_Communication2", txt_CanAdd2.Text.Trim().ToUpper());
        _arrPara[12] = new SqlParameter("@Addr_Communication3", txt_CanAdd3.Text.Trim().ToUpper());
        _arrPara[13] = new SqlParameter("@Linkedin_URL", txt_CanLiLink.Text.Trim().ToLower());
        // txtPanNo, txtAadharNo and txt_UniqueInfo3 supply the display names, while txt_PanNo,
        // txt_AadharNo and txtUniqueInfo3 supply the values.
        _arrPara[14] = new SqlParameter("@UniqueInfo1_DispName", txtPanNo.Text.Trim());
        _arrPara[15] = new SqlParameter("@UniqueInfo1", txt_PanNo.Text.Trim().ToUpper());
        _arrPara[16] = new SqlParameter("@UniqueInfo2_DispName", txtAadharNo.Text.Trim());
        _arrPara[17] = new SqlParameter("@UniqueInfo2", txt_AadharNo.Text.Trim());
        _arrPara[18] = new SqlParameter("@UniqueInfoOther_DispName", txt_UniqueInfo3.Text.Trim());
        _arrPara[19] = new SqlParameter("@UniqueInfoOther", txtUniqueInfo3.Text.Trim());
        _arrPara[20] = new SqlParameter("@SelReferral", ddlReferenceBy.SelectedItem.Value);
        _arrPara[21] = new SqlParameter("@CompanyID", au.CurrentUserCompanyID);

        if (strCandSubmitID == "-1")
        {
            // A visible personal tab selects the NEW action with the full detail set. A hidden one
            // binds the query-string CandID with MODIFY.
            if (PersonalTab.Visible)
            {
                // When the candidate code row is hidden, _strCode is looked up from dp_CanCode's
                // selected value. When the row is shown, _strCode keeps whatever value it already
                // held.
                if (tr_CanCode.Visible == false)
                    _strCode = dbConnectionDB.GetDataScalar(dp_CanCode.SelectedItem.Value, _pname, au.CurrentUserCompanyID);
                _arrPara[2] = new SqlParameter("@CandidateAddBy", Session["UserID"].ToString());
                _arrPara[3] = new SqlParameter("@UID", hdnCandidateFullID.Value.ToString());
                _arrPara[4] = new SqlParameter("@MID", 1);
                _arrPara[5] = new SqlParameter("@CandidateCode", _strCode);
                _arrPara[6] = new SqlParameter("@Nationality", "");
                _arrPara[7] = new SqlParameter("@RID", au.CurrentUserCompanyID + "999");
                _arrPara[8] = new SqlParameter("@AID", 1);
                _arrPara[9] = new SqlParameter("@CandidateTitle", dp_CanTitle.SelectedItem.Value.ToString());
                _arrPara[10] = new SqlParameter("@CandidateFirstName", txt_CanName.Text.Trim().ToUpper());
                //if from other dashboard then Recruiter can't change CandStatus
                _arrPara[11] = new SqlParameter("@CandidateStatus", (Request.UrlReferrer.ToString().Contains("dashboard.aspx")) ? "W2" : dp_CanStatus.SelectedItem.Value.ToString());
                _arrPara[12] = new SqlParameter("@Email", txt_CanEmail.Text.Trim());

                _arrPara[13] = new SqlParameter("@HasPassport", dp_HasPassport.SelectedItem.Value.ToString());
                _arrPara[14] = new SqlParameter("@PassportExpiryDate", DateConvert.ToDate(txtPassportExpDt.Text.Trim()));
                _arrPara[15] = new SqlParameter("@Image", strImageName);
                _arrPara[16] = new SqlParameter("@AttWork", "");
                _arrPara[17] = new SqlParameter("@AttStudy", "");
                _arrPara[18] = new SqlParameter("@PreOfferLetterRecd", dp_PreOffer.SelectedItem.Value.ToString());
                _arrPara[19] = new SqlParameter("@PreOfferLetterDetails", txtPreOfferLetter.Text.Trim());
                // An empty visa status is sent as the literal "----------Select----------" rather
                // than an empty string.
                _arrPara[20] = new SqlParameter("@VisaStatus", (txtVisaStatus.Text.Trim() == "") ? "----------Select----------" : txtVisaStatus.Text.Trim());
                _arrPara[21] = new SqlParameter("@InterviewURL", txt_InterviewURL.Text.Trim());
                _arrPara[22] = new SqlParameter("@PanNo", txt_PanNo.Text.Trim().ToUpper());
                _arrPara[23] = new SqlParameter("@AadharNo", txt_AadharNo.Text.Trim());
                _arrPara[24] = new SqlParameter("@UniqueInfo3", txtUniqueInfo3.Text.Trim());
                _arrPara[25] = new SqlParameter("@UniqueInfoDisp3", txt_UniqueInfo3.Text.Trim());
                _arrPara[26] = new SqlParameter("@SocialMediaLink", ddl_SocialMedia.SelectedItem.Value.ToString());

                // @PassportNo is bound only when the passport number row is visible.
                if (tr_passportNo.Visible == true)
                {
                    _arrPara[27] = new SqlParameter("@PassportNo", txtPassportNo.Text.Trim());
                }

                //Registration Company Type of Candidate = 2!
                _arrPara[28] = new SqlParameter("@RegCompanyID", Convert.ToInt32((Convert.ToInt32(Request.QueryString["TypeID"].ToString()) > 0) ? Session["LoanCompanyID"].ToString() : "2"));
                _arrPara[29] = new SqlParameter("@CVDateReceived", DateTime.Now.Date);

                // Slots 0 and 1 are set last in this branch, binding id "-1" with action NEW over
                // the first and middle name values put there earlier.
                _arrPara[0] = new SqlParameter("@CandidateID", "-1");
                _arrPara[1] = new SqlParameter("@Action", "NEW");

                //Registration  or CVDateReceived

            }// 1:

            else
            {
                _arrPara[0] = new SqlParameter("@CandidateID", Request.QueryString["CandID"].ToString());
                _arrPara[1] = new SqlParameter("@Action", "MODIFY");
            }// 2:

            dbConnectionDB = new ConnectionDB();

            // Get All ReturnID's as well
            string[] _strparnames = { "ParCandID", "ParCandFullID", "UserFullName", "ParEmail", "UserID", "ParCode", "ParPhone1", "ParAdd", "ParAdd2", "ParAdd3", "ParAltEmail", "ParAltPhone1", "Desc1", "Desc2" };

            Object[] _objresults = dbConnectionDB.ExecuteProcedureReturnScalarValues("BS_SpCandidatesAdd", _arrPara, _strparnames);

            dbConnectionDB = null;

            // Check Saving First
            if (_objresults[0].ToString() != "-1")
            {
                strCandidateID = _objresults[0].ToString();
                strCandSubmitID = _objresults[0].ToString();
            }
            else
            {
                return -1;
            }

            // When TypeID is above 0 and _pagecontentpos is -1, clist receives
            // "UserFullName`Desc1`email". A popup is then registered with "fullid`candid`FIRST
            // LAST", backtick-separated.
            if (Convert.ToInt32(Request.QueryString["TypeID"].ToString()) > 0 && (_pagecontentpos == -1))
            {
                clist.Value = _objresults[2].ToString() + "`" + _objresults[12].ToString() + "`" + txt_CanEmail.Text.Trim();
                PopupScriptRegistration("CandidateRegister", hdnCandidateFullID.Value.ToString() + "`" + strCandSubmitID + "`" + txt_CanName.Text.Trim().ToUpper() + " " + txt_CanLastName.Text.Trim().ToUpper());

            }

            if (Alert.GetMaxStatus(stAttachmentInfo) == true)
            {
            }
            else
            {
                Alert.ShowAjaxMsg("No Files to Attach!", this.Page);
            }


            // CalcSpines reads this back when Session["Action"] is "ADD".
            Session["CandID"] = strCandidateID;

            Alert.ShowAjaxMsg("Candidate has been saved!", Page);
            div_Action.Visible = true;
        }// Success Saving Control

        //Intimate ApplyThr Tables
        return Convert.ToInt32(Request.QueryString["CandID"].ToString());
    }

    #region"SendRegistrationMail"
    private int SendRegistrationMail(string _email)
    {
        return 1;
    }
    #endregion
    /// <summary>
    /// Calls BS_SpCandidatesDeleteDetail with the query-string CandID and the user's company id,
    /// and returns the procedure's ReturnVal as an int. The id is also kept in _idvalue.
    /// </summary>
    private int DeleteUser()
    {
        _idvalue = Request.QueryString["CandID"].ToString();
        SqlParameter[] _arrPara = new SqlParameter[2];
        _arrPara[0] = new SqlParameter("@CandidateID", _idvalue);
        _arrPara[1] = new SqlParameter("@CompanyID", au.CurrentUserCompanyID);

        string[] _receiveParams = { "ReturnVal" };
        return Convert.ToInt32(Connect.ExecuteProcedureReturnScalar("BS_SpCandidatesDeleteDetail", _arrPara, _receiveParams));
    }
    /// <summary>
    /// Makes the same procedure call with the same two parameters as DeleteUser and returns its
    /// ReturnVal.
    /// </summary>
    private int DeleteUserAlt()
    {
        _idvalue = Request.QueryString["CandID"].ToString();
        SqlParameter[] _arrPara = new SqlParameter[2];
        _arrPara[0] = new SqlParameter("@CandidateID", _idvalue);
        _arrPara[1] = new SqlParameter("@CompanyID", au.CurrentUserCompanyID);

        string[] _receiveParams = { "ReturnVal" };
        return Convert.ToInt32(Connect.ExecuteProcedureReturnScalar("BS_SpCandidatesDeleteDetail", _arrPara, _receiveParams));
    }
    #region"CalcSpines"
    /// <summary>
    /// Builds the attachment, client attachment, stage, note, status criteria, rate chart and stage
    /// rate objects for one candidate. Criteria, client attachment, stage and note are saved only
    /// when a from date or exam year is entered; the rate chart and stage rate are saved in every
    /// case. Session["Action"] must be set. Session["PostID"] is read unconditionally for the stage
    /// rate, so it must exist even when the action is not "ADD".
    /// </summary>
    void CalcSpines()
    {
        dbConnectionDB = new ConnectionDB();

        // This local, not the page field, supplies the candidate id to every object built below.
        // For "ADD" it comes from the session value written by SaveBasicDetails.
        string strCandidateID = (Session["Action"].ToString() == "ADD") ? Session["CandID"].ToString() : Request.QueryString["CandID"];
        string strClientID = (Session["Action"].ToString() == "ADD") ? "-1" : Request.QueryString["ClientID"];

        // Loading Candidate Attachment
        CAttach = new CandAttachments();
        CAttach.parAttachID = "-1";
        CAttach.parAttachPath = "";
        CAttach.parAttachName = "";
        CAttach.parAttachType = ddlAttachType.SelectedItem.Value;
        CAttach.parCandidateID = strCandidateID;
        CAttach.parFlgStatus = "P";
        CAttach.parAttachStatus = "Waiting";
        CAttach.parUserID = au.CurrentUserID;
        CAttach.parFlgProcessed = "Y";

        // Loading Client Attachment
        CCAttach = new ClientContactAttachments();
        CCAttach.ClientContactAttachID = "-1";
        CCAttach.ClientContactAttachPath = "";
        CCAttach.ClientContactAttachName = "";
        CCAttach.ClientContactAttachType = ddlAttachType.SelectedItem.Value;
        CCAttach.ClientContactID = Request.QueryString["ClientID"];
        CCAttach.ClientContactAttachStatus = "Waiting";
        CCAttach.ClientContactAttachDesc = "" + txt_OtherInformation.Text.Trim();
        CCAttach.ClientContactUserID = au.CurrentUserID;

        // Loading Candidate Stages
        Candstages = new RequirementStages();
        Candstages.parReqStageID = "-1";
        Candstages.parReqStgGovJobCode = "";
        Candstages.parReqStgClientCode = "";
        Candstages.parReqStgMode = "Candidate";
        Candstages.parCandID = strCandidateID;
        // The job id follows the same rule: session PostID for "ADD", otherwise the query-string
        // PostCand.
        Candstages.parJobID = (Session["Action"].ToString() == "ADD") ? Session["PostID"].ToString() : Request.QueryString["PostCand"];
        Candstages.parStatusID = "8"; //8 Spinal Categories Evaluated
        Candstages.parStatusChoice = "Candidate";
        Candstages.parStatusReason = "";
        Candstages.parReqStgDurationPKR = "0";
        Candstages.parReqStgSortList = "0";
        Candstages.parReqStgSendMail = "";
        Candstages.parReqStgFolloupDate = "0001-01-01";
        Candstages.parReqStgDate = DateTime.Now.Date;
        Candstages.parReqStgExp1 = "";
        Candstages.parReqStgExp2 = "";
        Candstages.parFlgLock = "U";
        Candstages.parUserID = au.CurrentUserID;
        Candstages.parRatePerHour = "0";

        // CandidateContactNotes
        CNotes = new CandidateContactNotes();
        CNotes.parContactPointID = "-1";
        CNotes.parCandID = strCandidateID;
        CNotes.parNoteDate = DateTime.Now.Date;
        CNotes.parNoteSubject = "Candidate Spinal Categories";
        CNotes.parContactPoint = "Candidate Status";
        CNotes.parContactNote1 = "";
        CNotes.parFromDate = "0001-01-01";
        CNotes.parToDate = "0001-01-01";
        CNotes.parThirdPartyName = "";
        CNotes.parUserID = au.CurrentUserID;
        CNotes.parFlgLock = "U";

        // Finally we can match the Spine Criterias:
        CandidateStatusCriteria CStatCr;
        // First Module Relative
        CStatCr = new CandidateStatusCriteria();
        CStatCr.parStatusCriteriaID = "-1";
        CStatCr.parCandID = strCandidateID;
        CStatCr.parStatusCriteria1 = dp_CanCode.SelectedItem.Value;
        CStatCr.parStatusCriteria2 = dp_AssessMarks.SelectedItem.Value;
        // ToShortDateString formats these dates in the current culture's short date pattern.
        CStatCr.parBeginDate = DateConvert.ToDate(txtFromDt.Text.Trim()).ToShortDateString();
        CStatCr.parEndDate = DateConvert.ToDate(txtToDt.Text.Trim()).ToShortDateString();
        CStatCr.parExamYear = DateConvert.ToDate(txtExamYear.Text.Trim()).ToShortDateString();
        CStatCr.parStageID = "3"; //REJECTED Internal or FINAL

        // Connect & Save if Beginning Date != BLANK
        if (txtFromDt.Text.Trim() != "" || txtExamYear.Text.Trim() != "")
        {
            // Saves in this order: status criteria, then client attachment, then the stage and the
            // note. The stage and note go through ExecuteProcedureTrans using the command that
            // ProcessInfo returns.
            CStatCr.ProcessInfo("SAVE", Request.QueryString["ID"]);
            CCAttach.SaveClientAttatchment();

            dbConnectionDB.ExecuteProcedureTrans(Candstages.ProcessInfo("SAVE", Request.QueryString["ID"]));
            dbConnectionDB.ExecuteProcedureTrans(CNotes.ProcessInfo("SAVE", Request.QueryString["ID"]));
        }
        else
        {
            Alert.ShowAjaxMsg("Save Details of Spinal Categories!", Page);
        }


        CRateChart = new CandidateRateChart();
        CRateChart.parCandRateChID = "-1";
        CRateChart.parCandID = strCandidateID;
        // The key is "GPAY - " plus the selected mode value; a mode value "X" gives "GPAY - X",
        // with the gross amount stored per "MONTH".
        CRateChart.parCandRateChKey = "GPAY - " + ddl_Mode.SelectedItem.Value;
        CRateChart.parCandRateChValue = txt_Gross.Text.Trim();
        CRateChart.parCandRateChPeriod = "MONTH";
        CRateChart.parCandRateChDate = DateTime.Now.Date;
        CRateChart.parCandRateCh1 = "";
        CRateChart.parCandRateCh2 = "";
        CRateChart.parFlgActive = 1;
        CRateChart.parCandRateUserID = au.CurrentUserID;
        // Validate Checking
        CRateChart.ProcessInfo("SAVE", "-1");

        // 6th July 2010
        CStagerate = new CandidateStageRate();
        CStagerate.parCandStageRateID = "-1";
        CStagerate.parRequirementStageID = "0";
        CStagerate.parCandID = strCandidateID.ToString();
        CStagerate.parMarkupID = new AuthInfo().CurrentUserID;
        CStagerate.parJobID = Session["PostID"].ToString();
        CStagerate.parCandStageMarkup = txt_Gross.Text.Trim();
        CStagerate.parIndentID = "";
        CStagerate.parCandStageFlg = "MONTH";
        CStagerate.parUserID = new AuthInfo().CurrentUserID;
        CStagerate.UpdateWithoutStages("SAVE", "-1");
        dbConnectionDB = null;
    }// End VP Method of CalcSpines
    #endregion
    #region "ClearAll"
    /// <summary>
    /// Empties the personal, contact, address and unique-id fields and resets the dropdown
    /// selections. The spine fields are cleared only when SpineModule authorizes "SpineOne" for the
    /// current user's email; otherwise row_StageHide is hidden instead.
    /// </summary>
    void ClearAll()
    {
        txt_CanAdd1.Text = "";
        txt_CanAdd2.Text = "";
        txt_CanAdd3.Text = "";
        txt_CanLiLink.Text = "";
        txt_CanName.Text = "";
        txt_CanMiddleName.Text = "";
        txt_CanLastName.Text = "";
        txtPassportExpDt.Text = "";
        txt_CanMobile1.Text = "";
        txt_CanEmail.Text = "";
        dp_MaritalStatus.ClearSelection();
        dp_Gender.ClearSelection();
        dp_CanStatus.ClearSelection();
        dp_HasPassport.ClearSelection();
        dp_PreOffer.ClearSelection();
        dp_CanTitle.ClearSelection();
        txt_UniqueInfo3.Text = "";

        // 21-June-2019
        txt_PanNo.Text = "";
        txt_AadharNo.Text = "";
        txtAadharNo.Text = "";
        txtPanNo.Text = "";
        txtUniqueInfo3.Text = "";

        // Spine
        #region "Spine"
        if (new SpineModule().GetAuthorizationStatus("SpineOne", au.CurrentUserEmail).ActionProcess == true)
        {

            dp_PaymentMode.ClearSelection();
            dp_CanCode.ClearSelection();
            txt_Gross.Text = "";

            ddlClient.ClearSelection();
            dp_CanCode.ClearSelection();
            dp_AssessMarks.ClearSelection();

            txtFromDt.Text = "";
            txtToDt.Text = "";
        }
        else
        {
            row_StageHide.Visible = false;
        }

        #endregion

    }// End of VP Clear All
    #endregion

    /// <summary>
    /// Mails the status alert only when the referrer URL contains "dashboard.aspx", the same test
    /// that forces status "W2" on save. _strvalues is used as the candidate id, and a missing
    /// referrer makes the ToString call throw.
    /// </summary>
    void SendDetailsAlerts(string _strvalues, string _strstats)
    {
        if (Request.UrlReferrer.ToString().Contains("dashboard.aspx"))
        {
            //Now Send Email Alert with Current Status!
            ccf.CandID = _strvalues.ToString();
            ccf.SendMailVPDirectors();
        }
    }
    // Main Methods Body
    #endregion

    #region "Events - All Methods are Public Event"
    #endregion
}
