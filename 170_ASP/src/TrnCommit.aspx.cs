/*
 * Shows one training record and the current user's invitation for it, in one of two roles chosen
 * by the decoded "trcall" query value. With "EmpList" an employee can accept the invitation,
 * record attendance and feedback, attach a file and set a commitment; otherwise a reviewer records
 * a review status and an optional certificate. On first load Page_Load fills the lookup lists,
 * decodes query values into hidden fields, resets the form with EmptyFill, then loads the training
 * through EmpTraining and the invitation row through TrainingInvitation, switching controls on the
 * willingness and attendance codes. The business objects are rebuilt on each request, so the
 * hidden fields carry ids, file names and the question-sheet GUID across postbacks, and the checks
 * at the end of Page_Load lock controls on every request. The save handlers map dropdown text back
 * to numeric codes, call a TrainingInvitation update method, then redirect to a list page or to
 * the error page.
 */
using System;
using System.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using BrasaRo;
using Microsoft.VisualBasic;

public partial class TrnCommit : System.Web.UI.Page
{
    #region Declaration
    /// <summary>
    /// Training loaded by id on first load; it is only assigned inside the first-load branch, so
    /// ShowDocLink and EmptyFill, which read it, work only there.
    /// </summary>
    private BrasaRo.EmpTraining obj;
    /// <summary>
    /// Invitation row for the employee and training; the save handlers each create a fresh instance
    /// and fill only the fields they send.
    /// </summary>
    TrainingInvitation objTrainInv = null;
    SpineWorkFlow.QuestionSheet objQSheet = null;
    /// <summary>
    /// Assigned in Page_Load before either call to FillSubTopic, which reads it.
    /// </summary>
    BrasaRo.TrainingTopics objTopics = null;
    BrasaRo.TrainingRequest objTrainingReq = null;
    /// <summary>
    /// Virtual folder joined with stored file names, both for the fdm.aspx download links and for
    /// GetUserDataPath when saving or deleting files.
    /// </summary>
    private string TrnCommint_DocPath = "/TrainingDoc";
    /// <summary>
    /// Receives messages by ref from the upload and delete helpers; btnSave_Click declares its own
    /// local of the same name.
    /// </summary>
    private string strError = String.Empty;
    #endregion

    #region PageEvents
    /// <summary>
    /// Page.Theme can only be set in PreInit or earlier, which is why the theme is applied here
    /// rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }

    /// <summary>
    /// The first-load block fills the controls and sets role-specific visibility; the blocks after
    /// it run on every request and apply locks based on the values the controls now hold. An early
    /// return inside the lock tests skips everything after it, including UserRigths on first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // The label is cleared on each request so an old message does not stay after a postback.
        lblErr.Text = "";
        if (!IsPostBack)
        {
            Label2.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            CallSelect2();
            General.GetCurrentEmp();
            if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
            {
                // Kept as a ready-made query fragment that the redirect handlers append to the
                // list page URL, so the menu context survives the round trip.
                this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
            }
            objTopics = new BrasaRo.TrainingTopics();
            cboTopics.DataValueField = "TopicId";
            cboTopics.DataTextField = "TopicName";
            cboTopics.DataSource = objTopics.TraingingTopicList();
            cboTopics.DataBind();
            // Run once here so ddlSubTopic has at least its blank first item even when no training
            // id is supplied.
            FillSubTopic();

            // The group list is bound through SqlDataSource2, which FillTrainingGroupMastList
            // prepares; the text and value fields must be set before DataBind.
            objTrainingReq = new BrasaRo.TrainingRequest(Convert.ToString(Session["Provider"]));
            objTrainingReq.FillTrainingGroupMastList(ref SqlDataSource2, false);
            ddlTrainingGroup.DataTextField = "TrGroupName";
            ddlTrainingGroup.DataValueField = "TrGroupId";
            ddlTrainingGroup.DataBind();

            FillTrainingCategory();

            // Values "1" and "2" are matched later against obj.Training_Type through
            // SelectedValue.
            ddlTrainingType.Items.Add(new ListItem("Induction", "1"));
            ddlTrainingType.Items.Add(new ListItem("Non Induction", "2"));

            // These values drive toggleControlVisibility, where "3" (online content) hides the
            // venue rows and "1" also hides the offline-only rows.
            ddlTrainingMode.Items.Add(new ListItem("Online Session", "1"));
            ddlTrainingMode.Items.Add(new ListItem("Offline Session", "2"));
            ddlTrainingMode.Items.Add(new ListItem("Online content", "3"));

            ddlConsentAgree.Items.Add(new ListItem("I Agree", "1"));
            ddlConsentAgree.Items.Add(new ListItem("Ok", "2"));
            ddlConsentAgree.Items.Add(new ListItem("Got It", "3"));
            ddlConsentAgree.Items.Add(new ListItem("Completed", "4"));

            // Adds levels 1 through 10; each item's value equals its text, so obj.TR_Level is
            // selected by its number.
            for (int i = 1; i < 11; i++)
            {
                ddlTrainingLevel.Items.Add(i.ToString());
            }

            // Each text box passes its own ClientID to the client-side keyPressAccess handler, so
            // the script can find the rendered element.
            txtRemark.Attributes.Add("onkeyup", "keyPressAccess('" + txtRemark.ClientID + "')");
            txtFeedback.Attributes.Add("onkeyup", "keyPressAccess('" + txtFeedback.ClientID + "')");
            txtCommitNote.Attributes.Add("onkeyup", "keyPressAccess('" + txtCommitNote.ClientID + "')");
            txtReviewNote.Attributes.Add("onkeyup", "keyPressAccess('" + txtReviewNote.ClientID + "')");

            // The query values arrive encoded; decoding them into hidden fields keeps them
            // available to the postback handlers, which do not read the query string again.
            if (Request["trid"] != null)
            {
                this.hdnTrId.Value = General.DecodeData(Request["trid"]);
            }

            if (Request["trn"] != null)
            {
                this.hdnTrn.Value = General.DecodeData(Request["trn"]);
            }

            if (Request["trcall"] != null)
            {
                this.hdnTrCall.Value = General.DecodeData(Request["trcall"]);
            }

            if (Request["trrview"] != null)
            {
                this.hdnreViewFor.Value = General.DecodeData(Request["trrview"]);
            }

            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
            LinkButton1.Visible = false;
            lblQASNote.Visible = false;

            // Any value other than "EmpList" is the review path: role codes "3,8" are checked, the
            // commitment inputs are disabled and the fourth tab (index 3) is opened.
            if (this.hdnTrCall.Value != "EmpList")
            {
                General.ValidateRoleEmp("3,8");

                Panel6.Enabled = false;
                this.txtCommitDt.Enabled = false;
                this.txtdedlineDt.Enabled = false;
                this.txtCommitNote.Enabled = false;
                this.imagebtn1.Disabled = false;
                this.imagebtn2.Disabled = false;
                TabContainer1.ActiveTabIndex = 3;
            }
            else
            {
                // The employee path hides the review tab and opens the second tab (index 1).
                TabContainer1.Tabs[3].Visible = false;
                LinkButton1.Text = "Click here to fill Feedback Form";
                TabContainer1.ActiveTabIndex = 1;
            }

            // The training object must exist before EmptyFill, which writes obj.TR_ID.
            obj = new BrasaRo.EmpTraining(Convert.ToString(Session["Provider"]));

            objTrainInv = new TrainingInvitation(System.Convert.ToString(Session["Provider"]));
            // EmptyFill also builds the items of cboType, cboStatus, cboWilling, cboAttened and
            // dpReviewStatus, so it must run before the record values below select among them.
            EmptyFill();
            // An id of zero skips all loading and leaves the EmptyFill defaults on the form.
            if (Convert.ToInt32(hdnTrId.Value) != 0)
            {
                obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
                obj.CallFill_Training(obj.TR_ID);
                // Errors from the data layer are reported through the shared gException field
                // rather than thrown, so it is checked right after the call.
                if (SpineCommon.GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }

                // A missing question sheet is stored as "0"; every later test for the feedback
                // sheet link compares hdnQsheetId against that string.
                if (obj.Qsheet_Id != null)
                {
                    this.hdnQsheetId.Value = Convert.ToString(obj.Qsheet_Id);
                }
                else
                {
                    this.hdnQsheetId.Value = "0";
                }

                if (this.hdnQsheetId.Value != "0")
                {
                    LinkButton1.Visible = true;
                    lblQASNote.Visible = true;
                }
                else
                {
                    LinkButton1.Visible = false;
                    lblQASNote.Visible = false;
                }

                txtName.Text = obj.Title;
                txtAlias.Text = obj.Course;
                txtConductBy.Text = obj.ConductedBy;
                // Only the first letter is tested: a type starting with "E" shows External, "I"
                // shows Internal, and any other letter leaves the Internal default set by
                // EmptyFill.
                switch (obj.TrainingType.Substring(0, 1))
                {
                    case "I":
                        cboType.Text = "Internal";
                        break;

                    case "E":
                        cboType.Text = "External";
                        break;
                }
                this.txtTiming.Text = obj.Timing;
                // Dates are written with format code 6, the same code used for every date on this
                // page; the handlers later parse this text back with Convert.ToDateTime.
                txtStartDate.Text = SpineCommon.GlobalFunctions.FormatDate(obj.StartDate, 6);
                txtEndDate.Text = SpineCommon.GlobalFunctions.FormatDate(obj.EndDate, 6);
                txtProposalDate.Text = SpineCommon.GlobalFunctions.FormatDate(obj.ProposalDate, 6);
                // Nullable values become empty text rather than a formatted default.
                if (obj.LastRegDate == null)
                    txtRegDate.Text = "";
                else { txtRegDate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(obj.LastRegDate), 6);}
                txtDuration.Text = obj.Duration.ToString();
                txtStrength.Text = obj.BatchSize.ToString();
                if (obj.Cost == null)
                    txtCost.Text = "";
                else
                { txtCost.Text = Convert.ToString(obj.Cost);}
                if (obj.Rate == null)
                    txtRate.Text = "";
                else
                { txtRate.Text = Convert.ToString(obj.Rate);}

                txtInstitute.Text = obj.Institute;
                txtFaculty.Text = obj.Faculty;
                txtVenue.Text = obj.Venue;
                txtAdd1.Text = obj.Add1;
                txtAdd2.Text = obj.Add2;
                txtAdd3.Text = obj.Add3;
                txtRemark.Text = obj.Remark;
                txtTrainingTime.Text = obj.TrainingTime;
                txtDressCode.Text = obj.DressCode;
                if (obj.TrainingHrs == null)
                    txtTrainingHrs.Text = "";
                else { txtTrainingHrs.Text = Convert.ToString(obj.TrainingHrs); }
                // A non-empty DocUrl is rendered as a raw anchor inside the label, with the URL
                // used both as the href and as the visible text; the caption is only set in this
                // case.
                if (obj.DocUrl != "")
                {
                    System.Text.StringBuilder sbDocUrl = new System.Text.StringBuilder();

                    sbDocUrl.Append(" <a href=' ");
                    sbDocUrl.Append(obj.DocUrl);
                    sbDocUrl.Append(" ' target='_blank' ");
                    sbDocUrl.Append(" style='font-weight:normal;color:#2298FF;cursor:pointer;font-size:12px;text-decoration:underline;' > ");
                    sbDocUrl.Append(obj.DocUrl);
                    sbDocUrl.Append(" </a> ");
                    lblDocurl.Text = sbDocUrl.ToString();
                    lblDocUrlCaption.Text = "Doc Url";
                }


                // Shows the training's own attachment (obj.AttachDoc), which is separate from the
                // employee's uploaded file handled by ShowDocLink1.
                ShowDocLink();

                // Status is also decoded by first letter: for example "Completed" gives "C" and
                // selects Completed; an unknown letter keeps the "Yet to Start" default.
                switch (obj.Status.Substring(0, 1))
                {
                    case "Y":
                        cboStatus.Text = "Yet to Start";
                        break;
                    case "S":
                        cboStatus.Text = "Started";
                        break;
                    case "C":
                        cboStatus.Text = "Completed";
                        break;
                    case "D":
                        cboStatus.Text = "Dropped in between";
                        break;
                    case "N":
                        cboStatus.Text = "Not Conducted";
                        break;
                }
                // Setting Text on a list control selects the item whose value matches, so this
                // selects the topic by TopicId.
                cboTopics.Text = Convert.ToString(obj.TopicId);
                txtCode.Text = obj.TrainingCode;
                ddlTrainingType.SelectedValue = Convert.ToString(obj.Training_Type);
                ddlTrainingMode.SelectedValue = Convert.ToString(obj.TR_Mode);
                ddlTrainingLevel.SelectedValue = Convert.ToString(obj.TR_Level);
                txtCreditMinutes.Text = string.Format("{0:0.00}", Convert.ToDecimal(obj.CreditMin));
                txtConsentRemark.Text = Convert.ToString(obj.ConsentRemark ?? "");
                ddlConsentAgree.SelectedValue = Convert.ToString(obj.ConsentAgree);
                txtVideoUrl.Text = Convert.ToString(obj.VideoUrl ?? "");
                // The subtopic list is rebuilt for the topic just selected, so that SubTopicId can
                // be found in it on the next line.
                FillSubTopic();
                ddlSubTopic.SelectedValue = Convert.ToString(obj.SubTopicId);
                // The training's group ids are kept in a hidden field as stored, not selected in
                // ddlTrainingGroup.
                hdnSelectedGroup.Value = Convert.ToString(obj.TrGroupIds ?? "");
                ddlTrainingCategory.SelectedValue = Convert.ToString(obj.TrCategoryID);
                // Conversion.Val reads the leading number and Convert.ToInt32 rounds it, so "2.7"
                // shows as 3 and text with no leading number shows as 0.
                txtPresentationOrder.Text = Convert.ToString(Convert.ToInt32(Conversion.Val(obj.TR_PresentOrder)));
                // The description is stored HTML-encoded and is decoded before it goes into the
                // editor.
                txtTrainingDescp.Content = Server.HtmlDecode(Convert.ToString(obj.Tr_Descp ?? ""));

                // Runs after TR_Mode has been selected, since the rows shown depend on
                // ddlTrainingMode.
                toggleControlVisibility();

                if (obj.IsVisible == 1)
                {
                    optPublic.Checked = true;
                }
                else { optPrivate.Checked = true; }

                // Employee path: when the decoded IsEdit value is "1" the invitation is marked as
                // viewed before its details are loaded for the current employee.
                if (this.hdnTrCall.Value == "EmpList")
                {
                    Label2.Text += "- Training Feedback and Commitments";

                    if (General.DecodeData(Convert.ToString(Request.QueryString["IsEdit"] ?? "")) == "1")
                        objTrainInv.UpdateViewFlag(obj.TR_ID, General.GetCurrentEmp());

                    objTrainInv.CallFill_TrainingInfo(obj.TR_ID, General.GetCurrentEmp());
                }
                else
                {
                    // The review path loads the invitation of the employee named in hdnreViewFor,
                    // not of the signed-in user.
                    objTrainInv.CallFill_TrainingInfo(obj.TR_ID, System.Convert.ToInt32(this.hdnreViewFor.Value));
                }

                // A total score of zero is treated as no exam taken, so the score panel is hidden
                // and a message shown instead.
                if (objTrainInv.TotalScore != 0)
                {
                    lblExamdate.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objTrainInv.ExamDt), 6);
                    lblTotalScore.Text = string.Format("{0:0.00}", Conversion.Val(objTrainInv.TotalScore));
                    lblExamPer.Text = string.Format("{0:0.00}", Conversion.Val(objTrainInv.ExamPer));
                    lblExamGrade.Text = objTrainInv.ExamGrade;
                    lblExamRemarks.Text = objTrainInv.ExamRemark;
                    pnlExamScore.Visible = true;
                }
                else
                {
                    pnlExamScore.Visible = false;
                    lblMsgExam.Text = "No details available";
                }

                // The uploaded file name is kept in a hidden field so btnUpdate_Click,
                // imgDelFile1_Click and btnSave_Click can read and change it on later postbacks.
                this.hdnTT_Doc.Value = objTrainInv.TT_Doc;
                ShowDocLink1();

                if (SpineCommon.GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }

                // TransID identifies the invitation row; it is passed as App_id to the question
                // sheets, and "0" means no row exists yet.
                this.hdnTransID.Value = Convert.ToString(objTrainInv.TransID);

                // The pre-application sheet link is shown only when a pre sheet exists, an
                // invitation row exists and the willingness code is 1; it is toggled through CSS
                // display, so the control stays rendered either way.
                if (obj.PreQsheet_Id != null && hdnTransID.Value != "0")
                {
                    this.hdnPreQsheetId.Value = Convert.ToString(obj.PreQsheet_Id);
                    switch (objTrainInv.WillingToAtten)
                    {
                        case 1:
                            LinkButton2.Style["display"] = "inline";
                            break;
                    }
                }

                // Attendance codes: 0 is No, 1 is Yes, 2 is not yet answered (the blank item);
                // btnSave_Click writes the same mapping back. A Yes also makes the feedback sheet
                // read-only.
                if (objTrainInv.Attended == 0)
                {
                    cboAttened.Text = "No";
                }
                else if (objTrainInv.Attended == 2)
                {
                    cboAttened.Text = "";
                }
                else if (objTrainInv.Attended == 1)
                {
                    cboAttened.Text = "Yes";
                    QList1.IsReadOnly = true;
                }

                this.txtFeedback.Text = objTrainInv.Remark;
                if (objTrainInv.TT_COMMITDT != null)
                {
                    txtCommitDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objTrainInv.TT_COMMITDT), 6);
                }
                else txtCommitDt.Text = "";
                if (objTrainInv.TT_DEDLINEDT != null)
                {
                    txtdedlineDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objTrainInv.TT_DEDLINEDT), 6);
                }
                else txtdedlineDt.Text = "";
                this.txtCommitNote.Text = objTrainInv.TT_COMMITNOTE;
                if (objTrainInv.TT_REVIEWDT != null)
                {
                    txtReviewDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objTrainInv.TT_REVIEWDT), 6);
                }
                else txtReviewDt.Text = "";

                this.txtReviewNote.Text = objTrainInv.TT_REVIEWNOTE;
                // dpReviewStatus values are "0", "1" and "2", so a stored status of 2 selects
                // Achieved through the value match.
                dpReviewStatus.Text = objTrainInv.TT_REVIEWSTATUS.ToString();

                hdnCerti_Doc.Value = objTrainInv.TT_Certificate;
                ShowDocCertificate();

                if (this.hdnTrCall.Value == "EmpList")
                {
                    // The same lock test as after the first-load block; on a match Page_Load
                    // returns here, before UserRigths and the checks that follow.
                    if ((cboWilling.SelectedValue.Trim().ToLower() == "yes") && (Convert.ToDateTime(txtEndDate.Text) > DateTime.Today.Date) && (cboWilling.Enabled == false))
                    {
                        cboAttened.Enabled = false;
                        txtFeedback.Enabled = false;
                        btnSave.Visible = false;
                        btnClear.Visible = false;
                        this.FileUpload1.Enabled = false;
                        this.btnUpdate.Enabled = false;
                        return;
                    }

                    QList1.EmpCode = General.GetCurrentEmp();
                    // Codes 1 and 3 both count as accepted: willingness is locked and the
                    // attendance, feedback and upload controls are shown.
                    if (objTrainInv.WillingToAtten == 1 || objTrainInv.WillingToAtten == 3) //approved
                    {
                        cboWilling.Text = "Yes";

                        cboWilling.Enabled = false;
                        lbl6.Visible = true;
                        cboAttened.Visible = true;
                        lbl4.Visible = true;
                        txtFeedback.Visible = true;
                        FileUpload1.Visible = true;
                        imgDelFile1.Visible = false;
                        btnUpdate.Visible = true;
                        lblAttachDoc.Visible = true;
                        lblNote.Visible = true;

                        if (this.hdnQsheetId.Value != "0")
                        {
                            LinkButton1.Visible = true;
                            lblQASNote.Visible = true;
                        }
                        else
                        {
                            LinkButton1.Visible = false;
                            lblQASNote.Visible = false;
                        }
                    }
                    else
                    {
                        lbl6.Visible = false;
                        cboAttened.Visible = false;
                        lbl4.Visible = false;
                        txtFeedback.Visible = false;
                        FileUpload1.Visible = false;
                        imgDelFile1.Visible = false;
                        btnUpdate.Visible = false;
                        lblAttachDoc.Visible = false;
                        lblNote.Visible = false;

                        if (objTrainInv.WillingToAtten == 0)//no
                        {
                            cboWilling.Text = "No";
                        }
                        else if (objTrainInv.WillingToAtten == 2)//notdecided
                        {
                            cboWilling.Text = "Not Decided";
                        }

                        cboWilling.Enabled = true;
                        btnSave.Visible = true;
                        btnClear.Visible = true;
                        // The third tab (index 2) stays hidden until the employee has accepted and
                        // attended.
                        TabContainer1.Tabs[2].Visible = false;
                    }

                    // cboAttened was set from the Attended code above, so this branch runs only
                    // for invitations already recorded as attended.
                    if (cboAttened.Text == "Yes")
                    {
                        txtFeedback.Enabled = true;
                        FileUpload1.Enabled = true;
                        this.btnUpdate.Enabled = true;
                        lblNote.Visible = true;
                        if (this.hdnQsheetId.Value != "0")
                        {
                            LinkButton1.Visible = true;
                            lblQASNote.Visible = true;
                        }
                        else
                        {
                            LinkButton1.Visible = false;
                            lblQASNote.Visible = false;
                        }

                        TabContainer1.Tabs[2].Visible = true;
                    }
                    else
                    {
                        LinkButton1.Visible = false;
                        lblQASNote.Visible = false;
                        this.FileUpload1.Enabled = false;
                        this.btnUpdate.Enabled = false;
                        lblNote.Visible = false;

                        // Accepted but not yet attended: the save button is disabled.
                        if (cboWilling.SelectedValue == "Yes")
                        {
                            btnSave.Enabled = false;
                        }

                        //Change the Name of TabPanel
                        try
                        {
                            // The second tab is titled after the current stage; btnSave_Click
                            // later reads this title to decide whether attendance is required.
                            if (cboWilling.Text == "Not Decided" || cboWilling.Text == "No")
                            {
                                lblCaption2.Text = "Accept Invitation";
                                TabPanel2.HeaderText = "Accept Invitation";
                            }
                            else
                            {
                                lblCaption2.Text = "Attended/Feedback";
                                TabPanel2.HeaderText = "Attended/Feedback";
                            }
                            TabContainer1.Tabs[2].Visible = false;
                        }
                        catch (Exception ex) { }
                    }
                }
                else
                {
                    // The review path hides all employee save controls and shows willingness as
                    // Yes.
                    Label2.Text += "- Training Commitment Review";

                    btnSaveCommit.Visible = false;
                    btnClear0.Visible = false;
                    LinkButton1.Visible = false;
                    LinkButton2.Style["display"] = "none";
                    btnSave.Visible = false;
                    btnClear.Visible = false;
                    lblQASNote.Visible = false;
                    cboWilling.Text = "Yes";
                }


            }
            // Locks the training detail fields in both roles; the argument is the decoded trcall
            // value.
            UserRigths(this.hdnTrCall.Value);
        }

        // Runs on every request outside the "AdminList" call: when the employee accepted,
        // willingness is locked and the end date is still after today, all attendance entry is
        // locked. For example, an end date of tomorrow locks it, an end date of today does not.
        // The end date text must parse under the current culture.
        if (this.hdnTrCall.Value != "AdminList")
        {
            if ((cboWilling.SelectedValue.Trim().ToLower() == "yes") && (Convert.ToDateTime(txtEndDate.Text) > DateTime.Today.Date) && (cboWilling.Enabled == false))
            {
                cboAttened.Enabled = false;
                txtFeedback.Enabled = false;
                btnSave.Visible = false;
                btnClear.Visible = false;
                this.FileUpload1.Enabled = false;
                this.btnUpdate.Enabled = false;
                return;
            }
        }

        // Saved feedback together with attendance Yes means the entry is final: it becomes
        // read-only and the feedback tab is opened.
        if (txtFeedback.Text != "" && cboAttened.Text == "Yes")
        {
            cboAttened.Enabled = false;
            txtFeedback.Enabled = false;
            btnSave.Visible = false;
            btnClear.Visible = false;
            this.TabPanel2.HeaderText = "Attended/Feedback";
            TabContainer1.ActiveTabIndex = 2;

            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;
        }


        // With both commitment dates filled the commitment is locked. When no training was loaded,
        // EmptyFill's dates of today are still in place, so the commitment shows as locked.
        if (this.txtCommitDt.Text != "" && this.txtdedlineDt.Text != "")
        {
            this.txtCommitDt.Enabled = false;
            this.txtdedlineDt.Enabled = false;
            this.txtCommitNote.Enabled = false;
            this.imagebtn1.Visible = false;
            this.imagebtn2.Visible = false;
            btnSaveCommit.Visible = false;
            btnClear0.Visible = false;
        }
        else
        {
            this.txtCommitDt.Enabled = true;
            this.txtdedlineDt.Enabled = true;
            this.txtCommitNote.Enabled = true;
            this.imagebtn1.Visible = true;
            this.imagebtn2.Visible = true;
            btnSaveCommit.Visible = true;
            btnClear0.Visible = true;
        }

        // A decoded IsEdit of "1" opens the page as a view: every employee input and save button
        // is turned off, while the first three tabs stay enabled for browsing.
        if (General.DecodeData(Convert.ToString(Request.QueryString["IsEdit"] ?? "")) == "1")
        {
            this.cboAttened.Enabled = false;
            this.txtFeedback.Enabled = false;
            this.btnSave.Visible = false;
            this.btnClear.Visible = false;
            this.txtCommitDt.Enabled = false;
            this.txtdedlineDt.Enabled = false;
            this.txtCommitNote.Enabled = false;
            this.imagebtn1.Visible = false;
            this.imagebtn2.Visible = false;
            btnSaveCommit.Visible = false;
            btnClear0.Visible = false;
            this.cboWilling.Enabled = false;
            this.TabContainer1.Tabs[0].Enabled = true;
            this.TabContainer1.Tabs[1].Enabled = true;
            this.TabContainer1.Tabs[2].Enabled = true;
            this.FileUpload1.Enabled = false;

            // In view mode the attachment label is hidden when there is no uploaded file.
            if (this.hdnTT_Doc.Value == "")
            {
                this.lblAttachDoc.Visible = false;
            }
        }

        // The certificate row appears only for an attended training whose status is Completed;
        // cboStatus values equal their texts, as EmptyFill adds them as plain strings.
        if (cboAttened.Text == "Yes" && cboStatus.SelectedValue == "Completed")
        {
            trCertificate.Visible = true;
        }
        else
        {
            trCertificate.Visible = false;
        }

        // An attendance of No with empty, editable feedback can still be saved, which restores the
        // button disabled at the accepted-but-not-attended step.
        if (cboAttened.Text == "No" && txtFeedback.Enabled && txtFeedback.Text.Trim() == "")
        {
            btnSave.Enabled = true;
        }
    }

    /// <summary>
    /// Disables every employee input and the training-detail dropdowns in one call; any exception
    /// raised while doing so is caught and ignored.
    /// </summary>
    private void NonEditControls()
    {
        try
        {
            this.cboAttened.Enabled = false;
            this.txtFeedback.Enabled = false;
            this.btnSave.Visible = false;
            this.btnClear.Visible = false;
            this.txtCommitDt.Enabled = false;
            this.txtdedlineDt.Enabled = false;
            this.txtCommitNote.Enabled = false;
            this.imagebtn1.Visible = false;
            this.imagebtn2.Visible = false;
            btnSaveCommit.Visible = false;
            btnClear0.Visible = false;
            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;

            ddlTrainingGroup.Enabled = false;
            ddlTrainingType.Enabled = false;
            ddlTrainingMode.Enabled = false;
            ddlSubTopic.Enabled = false;
            ddlTrainingLevel.Enabled = false;
            ddlConsentAgree.Enabled = false;
            txtCreditMinutes.Enabled = false;
            txtConsentRemark.Enabled = false;
            txtVideoUrl.Enabled = false;
            txtPresentationOrder.Enabled = false;
            txtTrainingDescp.Enabled = false;

        }
        catch (Exception ex)
        {
        }
    }

    /// <summary>
    /// Sets all training detail fields read-only and hides rate and cost. It then shows the
    /// attendance controls if willingness is Yes and enables feedback when attendance is Yes, while
    /// upload stays disabled in every branch.
    /// </summary>
    private void UserRigths(string mMode)
    {
        lbl2.Visible = false;
        txtRate.Visible = false;
        txtCost.Visible = false;
        txtName.Enabled = false;
        txtAlias.Enabled = false;
        txtConductBy.Enabled = false;
        txtDuration.Enabled = false;
        txtStrength.Enabled = false;
        txtInstitute.Enabled = false;
        txtFaculty.Enabled = false;
        txtVenue.Enabled = false;
        txtTrainingTime.Enabled = false;
        txtDressCode.Enabled = false;
        txtTrainingHrs.Enabled = false;

        txtAdd1.Enabled = false;
        txtAdd2.Enabled = false;
        txtAdd3.Enabled = false;
        txtRemark.Enabled = false;

        txtStartDate.Enabled = false;
        txtEndDate.Enabled = false;
        txtRegDate.Enabled = false;
        txtProposalDate.Enabled = false;

        cboType.Enabled = false;
        cboStatus.Enabled = false;
        txtCode.Enabled = false;
        cboTopics.Enabled = false;
        optPrivate.Enabled = false;
        optPublic.Enabled = false;
        lbl3.Visible = true;
        cboWilling.Visible = true;

        ddlTrainingGroup.Enabled = false;
        ddlTrainingType.Enabled = false;
        ddlTrainingMode.Enabled = false;
        ddlSubTopic.Enabled = false;
        ddlTrainingLevel.Enabled = false;
        ddlConsentAgree.Enabled = false;
        txtCreditMinutes.Enabled = false;
        txtConsentRemark.Enabled = false;
        txtVideoUrl.Enabled = false;
        txtPresentationOrder.Enabled = false;
        txtTrainingDescp.Enabled = false;
        // Preview mode makes the editor show the description as rendered HTML rather than as
        // editable content.
        txtTrainingDescp.ActiveMode = AjaxControlToolkit.HTMLEditor.ActiveModeType.Preview;
        ddlTrainingCategory.Enabled = false;

        if (cboWilling.Text == "Yes")
        {
            lbl4.Visible = true;
            lbl6.Visible = true;
            txtFeedback.Visible = true;
            cboAttened.Visible = true;

            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;
            lblNote.Visible = true;
        }

        if (cboAttened.Text == "Yes")
        {
            txtFeedback.Enabled = true;
            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;
            lblNote.Visible = true;
        }
        else
        {
            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;
            lblNote.Visible = false;
        }
    }
    #endregion

    #region Empty Fill
    /// <summary>
    /// Resets the form to its blank state and rebuilds the fixed dropdown lists each time it is
    /// called. Items are added as plain strings, so their values equal their texts, and the Text
    /// assignments elsewhere on the page must use exactly these strings.
    /// </summary>
    private void EmptyFill()
    {
        // Copies the hidden id into the training object, so obj must already exist.
        obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
        txtName.Text = "";
        txtAlias.Text = "";
        txtConductBy.Text = "";
        txtDuration.Text = "";
        txtStrength.Text = "";
        txtRate.Text = "";
        txtCost.Text = "";
        txtInstitute.Text = "";
        txtFaculty.Text = "";
        txtVenue.Text = "";
        txtTrainingTime.Text = "";
        txtDressCode.Text = "";
        // The timing row is hidden here and is not shown again anywhere on this page, although
        // Page_Load still fills txtTiming.
        Label12.Visible = false;
        txtTiming.Visible = false;
        lbl7.Visible = false;
        txtAdd1.Text = "";
        txtAdd2.Text = "";
        txtAdd3.Text = "";
        txtRemark.Text = "";
        txtFeedback.Text = "";
        txtStartDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        txtEndDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        txtRegDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        txtProposalDate.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);

        cboType.Items.Clear();
        cboType.Items.Add("Internal");
        cboType.Items.Add("External");
        cboType.Text = "Internal";

        cboStatus.Items.Clear();
        cboStatus.Items.Add("Yet to Start");
        cboStatus.Items.Add("Started");
        cboStatus.Items.Add("Completed");
        cboStatus.Items.Add("Dropped in between");
        cboStatus.Items.Add("Not Conducted");
        cboStatus.Text = "Yet to Start";

        cboWilling.Items.Clear();
        cboWilling.Items.Add("Not Decided");
        cboWilling.Items.Add("Yes");
        cboWilling.Items.Add("No");
        cboWilling.Text = "Not Decided";

        cboAttened.Items.Clear();
        // The blank first item stands for attendance not yet answered and maps to code 2 when
        // saving.
        cboAttened.Items.Add("");
        cboAttened.Items.Add("Yes");
        cboAttened.Items.Add("No");
        cboAttened.Text = "";

        dpReviewStatus.Items.Clear();
        // The values 0 to 2 match TT_REVIEWSTATUS; btnSaveReview_Click converts the selected value
        // back with Convert.ToByte.
        dpReviewStatus.Items.Add(new ListItem("Not Viewed", "0"));
        dpReviewStatus.Items.Add(new ListItem("Failed", "1"));
        dpReviewStatus.Items.Add(new ListItem("Achieved", "2"));
        dpReviewStatus.Text = "Not Viewed";
        txtReviewNote.Text = "";
        txtReviewDt.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);

        txtCommitNote.Text = "";
        // The commitment dates default to today; the load path replaces them with blank text when
        // the stored dates are null.
        txtCommitDt.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);
        txtdedlineDt.Text = SpineCommon.GlobalFunctions.FormatDate(System.DateTime.Now.Date, 6);

    }
    #endregion

    #region Value Changed
    protected void hdnQAS_ValueChanged(object sender, EventArgs e)
    {
    }
    #endregion
    #region Go To Previous Page
    /// <summary>
    /// Returns to the employee list, keeping the menu context from hdnBackPageMnu.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        Response.Redirect("EmpTrainingList.aspx?" + this.hdnBackPageMnu.Value);
    }
    #endregion

    #region Save
    /// <summary>
    /// Saves the employee's willingness, attendance, feedback and file name. When the settings mark
    /// a question sheet as mandatory, its submission is checked first, and any missing sheet stops
    /// the save before anything is written.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        // The mandatory-sheet flags are read from the settings on each click.
        HRUserSetup.PayslipUserSetUp objpay = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
        objpay.GetTRWebSettings();

        // The feedback sheet is checked only when the flag is "Y", a sheet exists and attendance
        // is Yes; a non-empty strError from QuestionSubmitted is treated as not submitted and
        // reopens the inputs.
        if (objpay.AllQASMantdatoryToTR == "Y" && Convert.ToInt32(Conversion.Val(hdnQsheetId.Value ?? "")) != 0 && cboAttened.SelectedValue == "Yes")
        {
            String strError = string.Empty;
            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
            // The GUID passed here is the one LinkButton1_Click generated for the answers, so the
            // check and the popup refer to the same value.
            objQSheet.QuestionSubmitted(Convert.ToInt32(hdnQsheetId.Value), General.GetCurrentEmp(), Convert.ToInt32(hdnTransID.Value), Convert.ToString(hdnGUID.Value), ref strError,false, 0);
            if (strError != "")
            {
                cboAttened.Enabled = true;
                txtFeedback.Enabled = true;
                btnSave.Visible = true;
                btnClear.Visible = true;
                this.FileUpload1.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.TabPanel2.HeaderText = "Attended/Feedback";
                TabContainer1.ActiveTabIndex = 1;
                Message.ShowError_UP(this.Page, "* Please fill Training application Form/Question Sheet", "Error");
                return;
            }
        }


        // The pre-application sheet is checked in the same way when willingness is Yes, with App
        // 0, the pre flag set to true and the TransID passed as the last argument.
        if (objpay.AllPreQASMantdatoryToTR == "Y" && Convert.ToInt32(Conversion.Val(hdnPreQsheetId.Value ?? "")) != 0 && cboWilling.Text == "Yes")
        {
            String strError = string.Empty;
            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));
            objQSheet.QuestionSubmitted(Convert.ToInt32(hdnPreQsheetId.Value), General.GetCurrentEmp(), 0, Convert.ToString(hdnGUID.Value), ref strError, true, Convert.ToInt32(hdnTransID.Value));
            if (strError != "")
            {
                cboAttened.Enabled = true;
                txtFeedback.Enabled = true;
                btnSave.Visible = true;
                btnClear.Visible = true;
                this.FileUpload1.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.TabPanel2.HeaderText = "Accept Invitation";
                TabContainer1.ActiveTabIndex = 1;
                // The pre-sheet link is made visible again so the employee can fill the missing
                // sheet.
                this.LinkButton2.Style["display"] = "inline";
                Message.ShowError_UP(this.Page, "* Please fill Training application Form/Question Sheet", "Error");
                return;
            }
        }

        // At the attendance stage the blank attendance item cannot be saved.
        if (TabPanel2.HeaderText == "Attended/Feedback")
        {
            if (cboAttened.SelectedValue == "")
            {
                Message.ShowError_UP(this.Page, "* Please Select Attend.", "Error");
                return;
            }
        }

        objTrainInv = new BrasaRo.TrainingInvitation(System.Convert.ToString(Session["Provider"]));

        // Maps willingness text to codes: No 0, Yes 1, Not Decided 2, Approved 3, Rejected 4;
        // these match the codes Page_Load reads.
        switch (cboWilling.Text)
        {
            case "No":
                objTrainInv.WillingToAtten = 0;
                break;
            case "Yes":
                objTrainInv.WillingToAtten = 1;
                break;
            case "Not Decided":
                objTrainInv.WillingToAtten = 2;
                break;
            case "Approved":
                objTrainInv.WillingToAtten = 3;
                break;
            case "Rejected":
                objTrainInv.WillingToAtten = 4;
                break;
        }

        switch (cboAttened.Text)
        {
            case "No":
                objTrainInv.Attended = 0;
                break;
            case "Yes":
                objTrainInv.Attended = 1;
                break;
            case "":
                objTrainInv.Attended = 2;
                break;
        }

        objTrainInv.Remark = this.txtFeedback.Text;
        objTrainInv.QsheetId = Convert.ToInt32(this.hdnQsheetId.Value);
        // The pre sheet id is sent only for acceptance; any other choice sends 0.
        if (cboWilling.Text == "Yes")
        {
            objTrainInv.PreQsheetId = Convert.ToInt32(hdnPreQsheetId.Value);
        }
        else
        {
            objTrainInv.PreQsheetId = 0;
        }
        // Sends the uploaded file name, or an empty name after a delete.
        objTrainInv.TT_Doc = this.hdnTT_Doc.Value;

        // Editable willingness means the employee is still deciding. Accepting (1 or 3) first
        // checks free seats and stops with a message when none are left, declining (0) saves
        // directly, and Not Decided (2) saves nothing but still redirects to the list.
        if (cboWilling.Enabled == true)
        {
            if (objTrainInv.WillingToAtten == 1 || objTrainInv.WillingToAtten == 3) // approve
            {
                //Check Available seats
                if (objTrainInv.CheckTrainingSeats(Convert.ToInt32(hdnTrId.Value)) == true)
                {
                    objTrainInv.UpdateTrainingInfo(Convert.ToInt32(hdnTrId.Value), General.GetCurrentEmp());
                }
                else
                {
                    Message.ShowError_UP(this.Page, "* Seats are not available for the selected training.", "Error");
                    return;
                }
            }
            else if (objTrainInv.WillingToAtten == 0)
            {
                objTrainInv.UpdateTrainingInfo(Convert.ToInt32(hdnTrId.Value), General.GetCurrentEmp());
            }
        }
        else
        {
            // With willingness locked the invitation is already accepted, so this saves only the
            // attendance, feedback and file fields, and only for codes 1 or 3.
            if (objTrainInv.WillingToAtten == 1 || objTrainInv.WillingToAtten == 3)//approved
            {
                objTrainInv.UpdateTrainingInfo(Convert.ToInt32(hdnTrId.Value), General.GetCurrentEmp());
            }
        }

        // The update reports failure through ex; it is copied into the shared gException before
        // redirecting to the error page.
        if (objTrainInv.ex != null)
        {
            SpineCommon.GlobalFunctions.gException = objTrainInv.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        else
            Response.Redirect("EmpTrainingList.aspx?" + this.hdnBackPageMnu.Value);
    }
    #endregion

    #region On Attend Selected Changed
    /// <summary>
    /// Selecting Yes enables feedback and upload only when today is on or after the training end
    /// date; for example, with an end date of tomorrow, selecting Yes changes nothing. Any other
    /// choice disables upload and hides the sheet link.
    /// </summary>
    protected void cboAttened_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (cboAttened.Text == "Yes")
        {
            if ((DateTime.Today.Date >= Convert.ToDateTime(txtEndDate.Text)))
            {
                txtFeedback.Enabled = true;
                this.FileUpload1.Enabled = true;
                this.btnUpdate.Enabled = true;
                this.FileUpload1.Visible = true;
                this.btnUpdate.Visible = true;

                btnSave.Enabled = true;
                lblNote.Text = "* Note : Upload attachment if any before filling feedback, as entry will be locked once feedback is entered and saved";
                lblNote.Visible = true;

                // When a feedback sheet exists its note replaces the general note, which is
                // cleared.
                if (this.hdnQsheetId.Value != "0")
                {
                    LinkButton1.Visible = true;
                    lblQASNote.Visible = true;
                    lblQASNote.Text = "* Note : Fill Feedback form before saving Upload attachment if any before filling feedback, as entry will be locked once feedback is entered and saved, if QAS is appeared then first fill QAS";
                    lblNote.Text = "";
                }
            }
        }
        else
        {
            LinkButton1.Visible = false;
            lblQASNote.Visible = false;
            this.FileUpload1.Enabled = false;
            this.btnUpdate.Enabled = false;
        }
    }
    #endregion

    #region Commit Employ
    /// <summary>
    /// Saves the commitment date, deadline and note for the current employee. The commitment date
    /// may not be before the training end date: one day earlier is rejected, the same day passes.
    /// </summary>
    protected void btnSaveCommit_Click(object sender, EventArgs e)
    {
        if (txtCommitDt.Text != "")
        {
            if (Convert.ToDateTime(txtCommitDt.Text) < Convert.ToDateTime(txtEndDate.Text))
            {
                Message.ShowError_UP(this.Page, "* Commitment Date should not be less than Training end date.", "Error");
                return;
            }
        }

        objTrainInv = new BrasaRo.TrainingInvitation(System.Convert.ToString(Session["Provider"]));

        // Willingness is sent with the same text-to-code mapping as btnSave_Click.
        switch (cboWilling.Text)
        {
            case "No":
                objTrainInv.WillingToAtten = 0;
                break;
            case "Yes":
                objTrainInv.WillingToAtten = 1;
                break;
            case "Not Decided":
                objTrainInv.WillingToAtten = 2;
                break;
            case "Approved":
                objTrainInv.WillingToAtten = 3;
                break;
            case "Rejected":
                objTrainInv.WillingToAtten = 4;
                break;
        }

        // Blank date boxes are sent as null instead of being parsed.
        if (this.txtCommitDt.Text == "")
        {
            objTrainInv.TT_COMMITDT = null;
        }
        else
        {
            objTrainInv.TT_COMMITDT = Convert.ToDateTime(this.txtCommitDt.Text);
        }

        if (this.txtdedlineDt.Text == "")
        {
            objTrainInv.TT_DEDLINEDT = null;
        }
        else
        {
            objTrainInv.TT_DEDLINEDT = Convert.ToDateTime(this.txtdedlineDt.Text);
        }

        objTrainInv.TT_COMMITNOTE = this.txtCommitNote.Text;

        objTrainInv.UpdateCommitment(Convert.ToInt32(hdnTrId.Value), General.GetCurrentEmp());

        if (objTrainInv.ex != null)
        {
            SpineCommon.GlobalFunctions.gException = objTrainInv.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        else
            Response.Redirect("EmpTrainingList.aspx?" + this.hdnBackPageMnu.Value);
    }
    #endregion

    #region Admin comment
    /// <summary>
    /// Saves the reviewer's date, note, status and optional certificate for the employee in
    /// hdnreViewFor, then returns to the review list.
    /// </summary>
    protected void btnSaveReview_Click(object sender, EventArgs e)
    {
        objTrainInv = new TrainingInvitation(System.Convert.ToString(Session["Provider"]));

        if (this.txtReviewDt.Text == "")
        {
            objTrainInv.TT_REVIEWDT = null;
        }
        else
        {
            objTrainInv.TT_REVIEWDT = Convert.ToDateTime(this.txtReviewDt.Text);
        }
        objTrainInv.TT_REVIEWNOTE = this.txtReviewNote.Text;
        objTrainInv.TT_REVIEWSTATUS = Convert.ToByte(dpReviewStatus.SelectedValue);
        objTrainInv.TT_REVIEWBY = General.GetCurrentEmp();

        // A certificate is uploaded only when a file was chosen; otherwise the name already in
        // hdnCerti_Doc, or the empty name left by a delete, is saved.
        if (FileUpload2.FileName != "")
        {
            System.IO.FileInfo FInfo = new System.IO.FileInfo(FileUpload2.FileName);
            DocOption docOption = new DocOption();
            // The upload is validated against the size option MB2, a name length of 100 and the
            // DocExtensions3 list before it is saved.
            docOption.DocSize = DocOption.Size.MB2;
            docOption.DocLength = 100;
            docOption.DocExtensions = General.DocExtensions3;
            Boolean blnResult = General.ValidateUploadDocument(FileUpload2, FileUpload2.FileName, docOption, ref strError);
            if (blnResult == false)
            {
                Message.ShowError_UP(this.Page, strError, "Error");
                return;
            }

            try
            {
                // The stored name is the current time in ddMMyyyyhhmmss form, the session's
                // EmpTCode and a fixed suffix, plus only the extension of the uploaded file; for
                // example, an uploaded x.pdf keeps just ".pdf".
                hdnCerti_Doc.Value = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"] + "_Trn_Certificate" + FInfo.Extension;
                hdnCerti_Doc.Value = hdnCerti_Doc.Value.Trim();
                // SaveFile_CreateDir creates the folder when needed and saves the file in a single
                // call.
                blnResult = General.SaveFile_CreateDir(FileUpload2, General.GetUserDataPath(TrnCommint_DocPath, hdnCerti_Doc.Value), ref strError);
                if (blnResult == false)
                {
                    Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                    return;
                }

                // Refreshes the link so it points to the new file.
                ShowDocCertificate();
            }
            catch (Exception ex)
            {
            }
        }
        // The name saved here comes from the upload above, from the load, or from
        // imgDelfile2_Click.
        objTrainInv.TT_Certificate = hdnCerti_Doc.Value;

        objTrainInv.UpdateReview(Convert.ToInt32(hdnTrId.Value), Convert.ToInt32(hdnreViewFor.Value));
        if (objTrainInv.ex != null)
        {
            SpineCommon.GlobalFunctions.gException = objTrainInv.ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
        else
        {
            // The success message is set just before the redirect.
            Message.ShowSuccess_UP(this.Page, "Record saved successfully", "Success");
            Response.Redirect("TrnAdminComit.aspx?" + this.hdnBackPageMnu.Value);
        }
    }
    #endregion

    #region Cancel/Back
    /// <summary>
    /// Returns to the review list without saving.
    /// </summary>
    protected void btnCancelReview_Click(object sender, EventArgs e)
    {
        Response.Redirect("TrnAdminComit.aspx?" + this.hdnBackPageMnu.Value);
    }
    #endregion

    #region Doc Show and Del
    /// <summary>
    /// Builds a download link through fdm.aspx with the encoded folder path and file name of the
    /// training's attachment; it reads obj, so it can only run while the training is loaded. An
    /// exception is stored in gException and the redirect does not end the response.
    /// </summary>
    private void ShowDocLink() // employee document
    {
        try
        {
            if (obj.AttachDoc != "")
            {
                lnkTrnCommitDoc.Visible = true;
                System.Text.StringBuilder sbDoc = new System.Text.StringBuilder();
                sbDoc.Append("~/fdm.aspx?fpath=");
                sbDoc.Append(General.EncodeData(TrnCommint_DocPath + "/" + obj.AttachDoc));
                sbDoc.Append("&fname=");
                sbDoc.Append(General.EncodeData(Convert.ToString(obj.AttachDoc)));
                lnkTrnCommitDoc.NavigateUrl = sbDoc.ToString();
                lnkTrnCommitDoc.Text = "View Document";
                Label4.Visible = true;
            }
            else
            {
                lnkTrnCommitDoc.Visible = false;
                Label4.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Redirects to the address held in hdnBackPage; the false argument keeps the response from
    /// being ended at this point.
    /// </summary>
    protected void btnBack_Click(object sender, EventArgs e)
    {
        try
        {
            Response.Redirect(hdnBackPage.Value, false);
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Validates and saves the employee's attachment under a name made of a timestamp, the session
    /// EmpTCode and the original file name, then switches the row to show its link. The name lives
    /// only in hdnTT_Doc until btnSave_Click sends it as TT_Doc.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)//employee
    {

        try
        {
            DocOption docOption = new DocOption();
            docOption.DocSize = DocOption.Size.MB2;
            docOption.DocLength = 100;
            docOption.DocExtensions = General.DocExtensions3;
            Boolean blnResult = General.ValidateUploadDocument(FileUpload1, FileUpload1.FileName, docOption, ref strError);
            if (blnResult == false)
            {
                lblAttachDoc.Visible = true;
                FileUpload1.Visible = true;
                btnUpdate.Visible = true;
                Message.ShowError_UP(this.Page, strError, "Error");
                return;
            }


            this.hdnTT_Doc.Value = string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + Session["EmpTCode"] + "_" + FileUpload1.FileName;
            hdnTT_Doc.Value = hdnTT_Doc.Value.Trim();
            // The upload folder is created when it is missing, before SaveFile writes into it.
            blnResult = General.CheckDirectoryExists_Create(General.GetUserDataPath(TrnCommint_DocPath));
            if (blnResult == false)
            {
                Message.ShowError_UP(this.Page, "Directory not created.", "Error");
                return;
            }

            blnResult = General.SaveFile(FileUpload1, General.GetUserDataPath(TrnCommint_DocPath, hdnTT_Doc.Value));
            if (blnResult == false)
            {
                Message.ShowError_UP(this.Page, "File not uploaded.", "Error");
                return;
            }

            ShowDocLink1();

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }

    }

    /// <summary>
    /// With a file name present it shows the view link and the delete image and disables further
    /// upload; with none it restores the upload control and button. The link is set through the
    /// href attribute with a path relative to this page.
    /// </summary>
    private void ShowDocLink1() //employee after applying document
    {
        try
        {
            if (this.hdnTT_Doc.Value != string.Empty)
            {
                lnkTrnCommitDoc.Visible = true;
                btnUpdate.Visible = false;
                imgDelFile1.Visible = true;
                FileUpload1.Enabled = false;
                this.lnkExpVouchDoc1.Target = "_blank";
                System.Text.StringBuilder sbDoc = new System.Text.StringBuilder();
                sbDoc.Clear();
                sbDoc.Append("../fdm.aspx?fpath=");
                sbDoc.Append(General.EncodeData(TrnCommint_DocPath + "/" + this.hdnTT_Doc.Value));
                sbDoc.Append("&fname=");
                sbDoc.Append(General.EncodeData(Convert.ToString(this.hdnTT_Doc.Value)));
                lnkExpVouchDoc1.Attributes.Add("href", sbDoc.ToString());
                lnkExpVouchDoc1.Text = "View Document";
                lnkExpVouchDoc1.Visible = true;
                lblAttachDoc.Visible = true;
                lnkExpVouchDoc1.Enabled = true;
            }
            else
            {
                this.FileUpload1.Visible = true;
                FileUpload1.Enabled = true;
                this.lnkExpVouchDoc1.Visible = false;
                this.imgDelFile1.Visible = false;
                this.btnUpdate.Visible = true;
                this.btnUpdate.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes the employee's file and clears its name in hdnTT_Doc; the stored record keeps the
    /// old name until btnSave_Click sends TT_Doc.
    /// </summary>
    protected void imgDelFile1_Click(object sender, ImageClickEventArgs e) //employee
    {
        try
        {
            DeleteDocument(hdnTT_Doc.Value);
            hdnTT_Doc.Value = string.Empty;
            ShowDocLink1();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Returns false and does nothing for an empty name. A name that fails IsDocFileName shows an
    /// error and is not deleted; otherwise the result of CheckFileExists_Delete is returned, with
    /// its message shown on failure.
    /// </summary>
    private bool DeleteDocument(string mFileName)
    {
        bool blnResult = false;
        if (mFileName != string.Empty)
        {
            if (!IsDocFileName(mFileName))
            {
                Message.ShowError_UP(this.Page, "Invalid file name.", "Error");
                return false;
            }
            blnResult = General.CheckFileExists_Delete(General.GetUserDataPath(TrnCommint_DocPath, mFileName), ref strError);
            if (blnResult == false)
            {
                Message.ShowError_UP(this.Page, strError, "Error");
            }
            else
            {
                blnResult = true;
            }
        }
        return blnResult;
    }

    /// <summary>
    /// Accepts only a bare file name: any character from GetInvalidFileNameChars, which includes
    /// the path separator, fails the check. For example, "a/b.pdf" is rejected, and so are "." and
    /// "..".
    /// </summary>
    private static bool IsDocFileName(string mFileName)
    {
        return mFileName.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0
            && mFileName.Trim() != "." && mFileName.Trim() != "..";
    }

    /// <summary>
    /// Same pattern as ShowDocLink1 for the reviewer's certificate: with a name it shows the link
    /// and the delete image and disables FileUpload2, and without one it enables the upload again.
    /// </summary>
    private void ShowDocCertificate()
    {
        try
        {
            if (this.hdnCerti_Doc.Value != string.Empty)
            {
                this.lnkcertificateDoc.Visible = true;
                this.imgDelfile2.Visible = true;
                this.FileUpload2.Enabled = false;
                System.Text.StringBuilder sbDoc = new System.Text.StringBuilder();
                sbDoc.Clear();
                sbDoc.Append("~/fdm.aspx?fpath=");
                sbDoc.Append(General.EncodeData(TrnCommint_DocPath + "/" + this.hdnCerti_Doc.Value));
                sbDoc.Append("&fname=");
                sbDoc.Append(General.EncodeData(Convert.ToString(this.hdnCerti_Doc.Value)));
                lnkcertificateDoc.Target = "_blank";
                lnkcertificateDoc.NavigateUrl = sbDoc.ToString();
                lnkcertificateDoc.Text = "View Document";
            }
            else
            {
                this.FileUpload2.Visible = true;
                this.FileUpload2.Enabled = true;
                this.lnkcertificateDoc.Visible = false;
                this.imgDelfile2.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }

    /// <summary>
    /// Deletes the certificate file and clears its name; the empty name reaches the record only
    /// when btnSaveReview_Click runs.
    /// </summary>
    protected void imgDelfile2_Click(object sender, EventArgs e)
    {
        try
        {
            DeleteDocument(hdnCerti_Doc.Value);
            hdnCerti_Doc.Value = string.Empty;
            ShowDocCertificate();
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    #endregion

    #region Toggle Control Visibility

    /// <summary>
    /// Shows rows by training mode: "3" (online content) hides the venue and batch rows, shows the
    /// online group, description, consent and video rows, sets strength and duration to 0 and
    /// forces Public. IsOffline is true only for mode "2" or no selection, and the last line
    /// overrides the venue rows set earlier: for mode "1" both the venue rows and trDurationBatch
    /// end up hidden.
    /// </summary>
    private void toggleControlVisibility()
    {
        Boolean IsVenu = true;
        Boolean IsOnlineOnly = true;
        if (ddlTrainingMode.SelectedValue == "3")
        {
            IsVenu = false;
            txtStrength.Text = txtDuration.Text = "0";
            optPublic.Checked = true;
            optPrivate.Checked = false;
        }
        else
        {
            IsOnlineOnly = false;
        }
        trVisibility.Visible = IsVenu;
        trDurationBatch.Visible = IsVenu;
        trVenuHeader.Visible = trVenuBody.Visible = IsVenu;
                
        trHeaderAddInfo.Visible = trOnlineGroup.Visible = !IsVenu;
        
        trDescp.Visible = trConsentRemark.Visible = trConsentAgree.Visible = trVideoUrl.Visible = IsOnlineOnly;

        Boolean IsOffline = ddlTrainingMode.SelectedValue != "1" && ddlTrainingMode.SelectedValue != "3";
        trPropLastEnroll.Visible = trDurationBatch.Visible = trPerheadCost.Visible = trStatus.Visible = IsOffline;
        trVenuHeader.Visible = trVenuBody.Visible = IsOffline;
    }

    /// <summary>
    /// Re-applies the row visibility when the mode changes on a postback.
    /// </summary>
    protected void ddlTrainingMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        toggleControlVisibility();
    }

    #endregion
    /// <summary>
    /// Rebuilds the subtopic list for the selected topic through SqlDataSource3 and always puts a
    /// blank item first, so an empty topic still leaves one selectable item.
    /// </summary>
    private void FillSubTopic()
    {
        ddlSubTopic.Items.Clear();
        if (cboTopics.SelectedValue != "")
        {
            objTopics.FillSubTrainingTopicsFromTopicId(ref SqlDataSource3, Convert.ToInt32(cboTopics.SelectedValue));
            ddlSubTopic.DataValueField = "SubTopicId";
            ddlSubTopic.DataTextField = "SubTopicName";
            ddlSubTopic.DataBind();
        }
        ddlSubTopic.Items.Insert(0, new ListItem(""));
    }

    /// <summary>
    /// Registers the AddLockedTag client call to run after the page loads, under the key "text".
    /// </summary>
    private void CallSelect2()
    {
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "AddLockedTag();", true);
    }

    /// <summary>
    /// Opens the feedback question sheet in a popup. The page's ids are copied into the user
    /// control's hidden fields so they survive the popup's postbacks. A new GUID without dashes is
    /// made only when attendance is Yes, still editable and no GUID exists yet; locked attendance
    /// opens the sheet read-only with an empty id, and otherwise the earlier GUID is reused.
    /// </summary>
    protected void LinkButton1_Click(object sender, EventArgs e)
    {
        if (hdnQsheetId.Value != "0")
        {
            QList1.SheetId = hdnQsheetId.Value;
            QList1.App_id = Convert.ToInt32(hdnTransID.Value);
            QList1.EmpCode = General.GetCurrentEmp();
            QList1.IsPreApp = false;

            var uchdnQsheetId = QList1.FindControl("hdnQsheetId") as HiddenField;
            var uchdnUniId = QList1.FindControl("hdnUniId") as HiddenField;
            var uchdnApp_id = QList1.FindControl("hdnApp_id") as HiddenField;
            var uchdnIsPreApp = QList1.FindControl("hdnIsPreApp") as HiddenField;
            var uchdnEmpCode = QList1.FindControl("hdnEmpCode") as HiddenField;

            uchdnQsheetId.Value = QList1.SheetId;
            uchdnApp_id.Value = QList1.App_id.ToString();
            uchdnEmpCode.Value = QList1.EmpCode.ToString();
            // "0" marks this as the feedback sheet rather than the pre-application sheet.
            uchdnIsPreApp.Value = "0";

            if (cboAttened.Text == "Yes" && cboAttened.Enabled == true && hdnGUID.Value == "")
            {
                Guid uniId = Guid.NewGuid();
                QList1.UniId = uniId.ToString().Replace("-", "");

                hdnGUID.Value = QList1.UniId;
                uchdnUniId.Value = hdnGUID.Value;
                QList1.IsReadOnly = false;
            }
            else
            {
                if (cboAttened.Enabled == false)
                {
                    uchdnUniId.Value = "";
                    QList1.IsReadOnly = true;
                }
                else
                {
                    uchdnUniId.Value = hdnGUID.Value;
                    QList1.IsReadOnly = false;
                }
            }

            QList1.LoadQuestionList();
        }
        // Keeps the second tab open behind the popup.
        TabContainer1.ActiveTabIndex = 1;
        LinkButton1_ModalPopupExtender.Show();
    }

    /// <summary>
    /// Opens the pre-application question sheet in a popup, only for an accepted invitation, using
    /// the same GUID rules as LinkButton1_Click but keyed on whether willingness is editable. The
    /// shared hdnGUID is the value that btnSave_Click passes for both sheet checks.
    /// </summary>
    protected void LinkButton2_Click(object sender, EventArgs e)
    {
        if (cboWilling.Text == "Yes")
        {
            QList1.SheetId = hdnPreQsheetId.Value;
            QList1.App_id = Convert.ToInt32(hdnTransID.Value);
            QList1.EmpCode = General.GetCurrentEmp();
            QList1.IsPreApp = true;

            QList1.EmpCode = General.GetCurrentEmp();
            this.LinkButton2.Style["display"] = "inline";

            var uchdnQsheetId = QList1.FindControl("hdnQsheetId") as HiddenField;
            var uchdnUniId = QList1.FindControl("hdnUniId") as HiddenField;
            var uchdnEmpCode = QList1.FindControl("hdnEmpCode") as HiddenField;
            var uchdnApp_id = QList1.FindControl("hdnApp_id") as HiddenField;
            var uchdnIsPreApp = QList1.FindControl("hdnIsPreApp") as HiddenField;

            uchdnQsheetId.Value = QList1.SheetId;
            uchdnEmpCode.Value = QList1.EmpCode.ToString();
            uchdnApp_id.Value = QList1.App_id.ToString();
            // "1" marks the pre-application sheet for the user control.
            uchdnIsPreApp.Value = "1";

            if (cboWilling.Enabled == true && hdnGUID.Value == "")
            {
                Guid uniId = Guid.NewGuid();
                QList1.UniId = uniId.ToString().Replace("-", "");

                hdnGUID.Value = QList1.UniId;
                uchdnUniId.Value = hdnGUID.Value;
                QList1.IsReadOnly = false;

            }
            else
            {
                if (cboWilling.Enabled == false)
                {
                    uchdnUniId.Value = "";
                    QList1.IsReadOnly = true;
                }
                else
                {
                    uchdnUniId.Value = hdnGUID.Value;
                    QList1.IsReadOnly = false;
                }
            }

            QList1.LoadQuestionList();
        }
        TabContainer1.ActiveTabIndex = 1;
        LinkButton2_ModalPopupExtender.Show();
    }

    /// <summary>
    /// Binds the category list through SqlDataSource4 and inserts a blank first item, which stays
    /// selected until Page_Load selects the training's category.
    /// </summary>
    private void FillTrainingCategory()
    {
        objTrainingReq = new BrasaRo.TrainingRequest(Convert.ToString(Session["Provider"]));
        objTrainingReq.FillTrainingCategoryMastList(ref SqlDataSource4, false);
        ddlTrainingCategory.DataTextField = "TrCategoryName";
        ddlTrainingCategory.DataValueField = "TrCategoryId";
        ddlTrainingCategory.DataBind();
        ddlTrainingCategory.Items.Insert(0, new ListItem(""));
        ddlTrainingCategory.SelectedIndex = 0;
    }
}
