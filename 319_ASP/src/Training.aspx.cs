/*
 * Serves a single training record for create, edit and duplicate. On first load, Page_Load fills
 * the lookup lists, decodes the query-string ids into hidden fields, resets the form through
 * EmptyFill and, when a training id is given, copies an EmpTraining record into the controls.
 * btnSave_Click checks the form, copies the controls back onto an EmpTraining and saves it. The
 * other handlers upload or delete the attached document, recompute the duration and cost, toggle
 * the mode-dependent rows, send emails, or redirect to the invitation, attendance and participant
 * pages with encoded query strings. Hidden fields carry the ids, the call origin and the lock flag
 * across postbacks, because page fields start empty on each request.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.OleDb;
using SpineCommon;
using System.Text;
using BrasaRo;
using HRUserSetup;
using System.Drawing;

//IsLocked is used for Don't allow changing the data
//IsLocked=1 is used for Display Data
//IsLocked=0 is used for Allow changing the data
public partial class Training : System.Web.UI.Page
{
    #region Local Variables
    /// <summary>
    /// Created in Page_Load and again in the save and mail handlers; it is not carried between
    /// requests.
    /// </summary>
    TrainingInvitation objTrainInv = null;
    /// <summary>
    /// Question-sheet helper created on first load.
    /// </summary>
    SpineWorkFlow.QuestionSheet objQSheet = null;
    /// <summary>
    /// Topic helper; FillSubTopic reads it, so it must be assigned in the same request before
    /// FillSubTopic runs.
    /// </summary>
    BrasaRo.TrainingTopics objTopics = null;
    /// <summary>
    /// Used to bind the training group and category data sources.
    /// </summary>
    BrasaRo.TrainingRequest objTrainingReq = null;
    /// <summary>
    /// Scratch builder for query strings and mail bodies; each user creates a new one first.
    /// </summary>
    StringBuilder sb = null;
    /// <summary>
    /// Virtual folder for uploaded training documents; it is combined with the stored file name for
    /// saving, deleting and the view link.
    /// </summary>
    string TrainingImort_DocPath = "/TrainingDoc";
    /// <summary>
    /// Receives the error text from the upload and delete helpers through a ref argument.
    /// </summary>
    string strError = string.Empty;
    /// <summary>
    /// Only meaningful during the first load; postbacks read the copy kept in hdnTrCodeAutoGenerate
    /// ("1" or "0").
    /// </summary>
    bool IsTrCodeAutoGenerate = false;
    /// <summary>
    /// Static, so every request for this page in the application domain shares one instance; the
    /// postback code at the end of Page_Load uses whatever was last assigned here.
    /// </summary>
    private static EmpTraining obj;
    #endregion
    protected void Page_Load(object sender, EventArgs e)
    {
        // Messages from an earlier postback are cleared on each request.
        lblErrMsg.Text = "";
        lblErrMsg2.Text = "";
        // Registers the client script call on every request so it runs after each postback too.
        CallSelect2();
        lbllnkMsg.Text = "";
        if (!IsPostBack)
        {
            // Only used to read the auto-generate setting; a fresh instance is created again
            // further down before the record is loaded.
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            IsTrCodeAutoGenerate = obj.IsTrCodeAutoGenerate();
            hdnTrCodeAutoGenerate.Value = IsTrCodeAutoGenerate == true ? "1" : "0";
            lblCaption.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]), "");
            General.GetCurrentEmp();
            // The menu key is kept so the back and redirect links can return to the same menu
            // entry.
            if (Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]).Trim() != String.Empty)
            {
                this.hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] == null ? "" : Request["mnusr"]);
            }

            // objTopics has to exist before FillSubTopic, which binds sub topics through it.
            objTopics = new BrasaRo.TrainingTopics();
            cboTopics.DataValueField = "TopicId";
            cboTopics.DataTextField = "TopicName";

            cboTopics.DataSource = objTopics.TraingingTopicList();
            cboTopics.DataBind();
            // Builds the sub-topic list for the first topic; a blank item is added at index 0.
            FillSubTopic();

            objTrainingReq = new BrasaRo.TrainingRequest(Convert.ToString(Session["Provider"]));
            objTrainingReq.FillTrainingGroupMastList(ref SqlDataSource2, false);
            ddlTrainingGroup.DataTextField = "TrGroupName";
            ddlTrainingGroup.DataValueField = "TrGroupId";
            ddlTrainingGroup.DataBind();
            // The category list also gets a blank first item and is reset to it.
            FillTrainingCategory();

            // The values "1" and "2" drive toggleControlVisibility: type "2" (Non Induction)
            // together with mode "1" (Online) shows the online-only rows.
            ddlTrainingType.Items.Add(new ListItem("Induction", "1"));
            ddlTrainingType.Items.Add(new ListItem("Non Induction", "2"));

            // Mode "2" (Offline) shows the scheduling, venue, cost and question-sheet rows.
            ddlTrainingMode.Items.Add(new ListItem("Online Session", "1"));
            ddlTrainingMode.Items.Add(new ListItem("Offline Session", "2"));

            ddlConsentAgree.Items.Add(new ListItem("I Agree", "1"));
            ddlConsentAgree.Items.Add(new ListItem("Ok", "2"));
            ddlConsentAgree.Items.Add(new ListItem("Got It", "3"));
            ddlConsentAgree.Items.Add(new ListItem("Completed", "4"));

            // Training levels 1 through 10; the upper bound 11 is exclusive.
            for (int iLevels = 1; iLevels < 11; iLevels++)
            {
                ddlTrainingLevel.Items.Add(iLevels.ToString());
            }

            // Each query value is decoded with General.DecodeData and held in a hidden field so
            // postbacks can still read it.
            if (Request["trid"] != null)
            {
                hdnTrId.Value = General.DecodeData(Request["trid"]);
            }
            if (Request["trn"] != null)
            {
                hdnTrn.Value = General.DecodeData(Request["trn"]);
            }
            if (Request["trcall"] != null)
            {
                hdnTrCall.Value = General.DecodeData(Request["trcall"]);
            }
            if (Request["calfrom"] != null)
            {
                hdnCalfrom.Value = General.DecodeData(Request["calfrom"]);
            }

            objQSheet = new SpineWorkFlow.QuestionSheet(Convert.ToString(Session["Provider"]));

            // Role validation is skipped only when the page was opened from the employee list.
            if (hdnTrCall.Value != "EmpList")
            {
                General.ValidateRoleEmp("3,8");
            }
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            objTrainInv = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            // EmptyFill runs before the record is loaded: it creates the cboType and cboStatus
            // items that the switches below select, and sets today's dates as defaults that a
            // loaded record then overwrites.
            EmptyFill();

            // A non-zero id means an existing training is being edited or duplicated; zero means a
            // new one.
            if (Convert.ToInt32(hdnTrId.Value) != 0)
            {
                // The shared exception slot is cleared so the check after CallFill_Training only
                // sees errors raised by that load.
                GlobalFunctions.gException = null;

                obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
                obj.CallFill_Training(obj.TR_ID);
                if (GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
                if (obj.Qsheet_Id != null)
                {
                    hdnQsheetId.Value = Convert.ToString(obj.Qsheet_Id);
                }

                QList1.SheetId = hdnQsheetId.Value;
                txtName.Text = obj.Title;
                txtAlias.Text = obj.Course;
                txtConductBy.Text = obj.ConductedBy;
                // The stored type is a single letter: "I" selects Internal and "E" selects
                // External; any other letter leaves the default from EmptyFill.
                switch (obj.TrainingType.Substring(0, 1))
                {
                    case "I":
                        cboType.Text = "Internal";
                        break;
                    case "E":
                        cboType.Text = "External";
                        break;
                    default:
                        break;
                }
                txtStartDate.Text = GlobalFunctions.FormatDate(obj.StartDate);
                txtEndDate.Text = GlobalFunctions.FormatDate(obj.EndDate);
                // DateTime.MinValue stands for no proposal date and shows as an empty box.
                txtProposalDate.Text = obj.ProposalDate != DateTime.MinValue ? GlobalFunctions.FormatDate(obj.ProposalDate) : "";
                if (obj.LastRegDate == null)
                {
                    txtRegDate.Text = "";
                }
                else
                {
                    txtRegDate.Text = GlobalFunctions.FormatDate(Convert.ToDateTime(obj.LastRegDate));
                }

                txtDuration.Text = obj.Duration.ToString();
                txtStrength.Text = obj.BatchSize.ToString();
                if (obj.Cost == null)
                {
                    txtCost.Text = "";
                }
                else
                {
                    txtCost.Text = Convert.ToString(obj.Cost);
                }
                if (obj.Rate == null)
                {
                    txtRate.Text = "";
                }
                else
                {
                    txtRate.Text = Convert.ToString(obj.Rate);
                }

                txtInstitute.Text = obj.Institute;
                txtFaculty.Text = obj.Faculty;
                txtVenue.Text = obj.Venue;
                txtAdd1.Text = obj.Add1;
                txtAdd2.Text = obj.Add2;
                txtAdd3.Text = obj.Add3;
                if (obj.TrainingHrs == null)
                {
                    txtTrainingHrs.Text = "";
                }
                else
                {
                    // Hours are held as hours.minutes with two decimals, so a stored 2.3 shows as
                    // "2.30".
                    txtTrainingHrs.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(obj.TrainingHrs));
                }
                txtTrainingTime.Text = obj.TrainingTime;
                txtDressCode.Text = obj.DressCode;
                // A duplicate does not carry over the attached file; it starts with no document.
                if (hdnCalfrom.Value == "Duplicate")
                {
                    hdnUploadedFile.Value = "";
                }
                else
                {
                    hdnUploadedFile.Value = obj.AttachDoc;
                }
                // Switches between the view/delete link and the upload control depending on
                // whether hdnUploadedFile now holds a name.
                ShowDocLink();
                if (obj.PreQsheet_Id != null)
                {
                    hdnPreQsheetId.Value = Convert.ToString(obj.PreQsheet_Id);
                }

                // A locked record hides saving, mailing and uploading; hdnIsLocked keeps the flag
                // for the client side.
                if (obj.IsLocked == 1)
                {
                    btnSave.Visible = false;
                    lnkSendEmail.Visible = false;
                    trFileupload.Visible = false;
                    imgDelFile.Visible = false;
                    hdnIsLocked.Value = "1";
                }
                // A duplicate is always editable even if its source is locked, because this block
                // runs after the lock block and shows the controls again.
                if (obj.IsLocked == 0 || hdnCalfrom.Value == "Duplicate")
                {
                    btnSave.Visible = true;
                    lnkSendEmail.Visible = true;
                    trFileupload.Visible = true;
                    hdnIsLocked.Value = "0";
                }
                txtDocURL.Text = obj.DocUrl;
                txtRemark.Text = obj.Remark;
                // The status is also stored as its first letter; the five letters map to the five
                // items added in EmptyFill.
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
                    default:
                        break;
                }
                cboTopics.Text = Convert.ToString(obj.TopicId);
                if (hdnTrCodeAutoGenerate.Value == "1")
                {
                    if (hdnCalfrom.Value == "Duplicate")
                    {
                        txtCode.Text = obj.NextTrainingCode();
                    }
                    else
                    {
                        txtCode.Text = obj.TrainingCode;
                    }
                }
                else
                {
                    txtCode.Text = hdnCalfrom.Value == "Duplicate" ? "" : obj.TrainingCode;
                }

                ddlTrainingType.SelectedValue = Convert.ToString(obj.Training_Type);
                ddlTrainingMode.SelectedValue = Convert.ToString(obj.TR_Mode);
                ddlTrainingLevel.SelectedValue = Convert.ToString(obj.TR_Level);
                txtCreditMinutes.Text = string.Format("{0:0.00}", Convert.ToDecimal(obj.CreditMin));                
                txtConsentRemark.Text = Convert.ToString(obj.ConsentRemark == null ? "" : obj.ConsentRemark);
                ddlConsentAgree.SelectedValue = Convert.ToString(obj.ConsentAgree);
                txtVideoUrl.Text = Convert.ToString(obj.VideoUrl == null ? "" : obj.VideoUrl);

                // Sub topics are rebuilt after cboTopics has the record's topic, so that the saved
                // SubTopicId exists in the list before it is selected.
                FillSubTopic();
                ddlSubTopic.SelectedValue = Convert.ToString(obj.SubTopicId);
                hdnSelectedGroup.Value = Convert.ToString(obj.TrGroupIds == null ? "" : obj.TrGroupIds);
                // FillTrainingCategory resets the selection to the blank item, so the saved
                // category is selected only after rebinding.
                FillTrainingCategory();
                ddlTrainingCategory.SelectedValue = Convert.ToString(obj.TrCategoryID);
                // Val reads the leading number of the text, so a stored 3 shows as "3" and a
                // non-numeric value shows as "0".
                txtPresentationOrder.Text = Convert.ToString(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(obj.TR_PresentOrder.ToString())));
                // The description is stored HTML-encoded by btnSave_Click and is decoded here for
                // the editor.
                txtTrainingDescp.Content = Server.HtmlDecode(Convert.ToString(obj.Tr_Descp == null ? "" : obj.Tr_Descp));

                if (obj.IsVisible == 1)
                {
                    optPublic.Checked = true;
                }
                else
                {
                    optPrivate.Checked = true;
                }
                if (obj.Qsheet_Id != null)
                {
                    // Stored as title, hyphen, sheet id (for example "Quiz-12"); btnSave_Click
                    // splits on '-' and reads the second piece as the id.
                    hdnQAS.Value = obj.QTitle + "-" + obj.Qsheet_Id;
                    txtQAS.Text = hdnQAS.Value;
                }
                if (obj.PreQsheet_Id != null)
                {
                    hdnPreQAS.Value = obj.PreQTitle + "-" + obj.PreQsheet_Id;
                    txtPreQAS.Text = hdnPreQAS.Value;
                }

            }
            else
            {
                // A new training has no request counts to show.
                pnlCount.Visible = false;
                if (hdnTrCodeAutoGenerate.Value == "1")
                    txtCode.Text = obj.NextTrainingCode();
            }

            // Shows the remark of the topic that ends up selected, whether loaded or the first in
            // the list.
            objTopics.CallFillTrainingTopics(Convert.ToInt32(cboTopics.SelectedValue));
            lblTopicRemark.Text = objTopics.TopicRemark;

            txtFacultyEmail.Text = obj.FacultyEmail;

            // Runs after the record is loaded, so in Online mode it resets strength and duration
            // to "0" and forces public visibility whatever was stored.
            toggleControlVisibility();
            // Val with ?? "" turns a missing or non-numeric id into 0 instead of throwing.
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTrId.Value ?? "")) != 0)
            {
                DataTable dt = obj.getTrainingGroupid(hdnTrId.Value);

                if (dt != null && dt.Rows.Count > 0)
                {
                    // The group ids linked to the training are joined with commas, for example
                    // rows 4 and 7 give "4,7".
                    string[] ar = dt.AsEnumerable().Select(x => Convert.ToString(x["TrGroupId"])).ToArray();
                    hdnRestrictedGroup.Value = string.Join(",", ar);
                }
            }
        }
        // Runs on every request; ValidLength is a client function called with the control id and a
        // limit of 255.
        txtRemark.Attributes.Add("onkeyup", "ValidLength('" + txtRemark.ID + "',255)");
        UserRigths(Session["UserType"].ToString());
        // Counts are refreshed on every request for an existing training, not only on the first
        // load.
        if (Convert.ToInt32(hdnTrId.Value) != 0)
        {
            FillCount();
        }
        if (hdnTrCodeAutoGenerate.Value == "1")
            txtCode.Enabled = false;
        // When obj.IsExistQsheet_Id returns true for the chosen sheet, its text box and picker
        // button are disabled.
        if (hdnQsheetId.Value != String.Empty)
        {
            if (obj.IsExistQsheet_Id(Convert.ToInt32(hdnQsheetId.Value)))
            {
                txtQAS.Enabled = false;
                ImageButton1.Enabled = false;
            }
        }
        if (hdnPreQsheetId.Value != String.Empty)
        {
            if (obj.IsExistQsheet_Id(Convert.ToInt32(hdnPreQsheetId.Value)))
            {
                txtPreQAS.Enabled = false;
                ImageButton2.Enabled = false;
            }
        }
    }
    /// <summary>
    /// Saves the form as a new or updated training after a chain of checks; each failed check shows
    /// a message and stops without saving.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The two comparison validators are checked on the server as well as in the browser.
            if (!CompareDuration.IsValid || !CompareBatch.IsValid)
            {
                return;
            }
            char[] delimiterChars = { '.' };
            // The hours are normalised to two decimals before splitting, so the part after the
            // point always reads as minutes: 2.75 gives "75" and is rejected because it exceeds
            // 59, while 2.5 becomes "2.50" and passes.
            txtTrainingHrs.Text = string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(txtTrainingHrs.Text ?? ""));
            string[] words = txtTrainingHrs.Text.Split(delimiterChars, StringSplitOptions.RemoveEmptyEntries);
            if (txtTrainingHrs.Text != String.Empty)
            {
                if (Microsoft.VisualBasic.Conversion.Val(words[1] ?? "") > 59)
                {
                    Message.ShowError_UP(this, "* Total Hours : Minutes should be between 0 to 59.", "Error");
                    return;
                }
            }
            if (txtRemark.Text.Length > 250)
            {
                Message.ShowError_UP(this, "* Can not save Remark too long.", "Error");
                return;
            }
            if (txtDocURL.Text != "")
            {
                if (txtDocURL.Text.Length > 255)
                {
                    Message.ShowError_UP(this, "* Document URL is not too long, can not save.", "Error");
                    return;
                }
            }

            // The duration may not exceed the inclusive day count; a start on the 1st and an end
            // on the 3rd gives ts.Days 2, so at most 3 days.
            TimeSpan ts = (Convert.ToDateTime(this.txtEndDate.Text) - Convert.ToDateTime(this.txtStartDate.Text));
            if (Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtDuration.Text ?? "")) > (ts.Days + 1))
            {
                Message.ShowError_UP(this, "* Duration(days) can not be greater than specified dates.", "Error");
                return;
            }
            if (hdnSelectedGroup.Value.Trim() == "")
            {
                Message.ShowError_UP(this, "* Please Select training group.", "Error");
                return;
            }

            // Index 0 is the blank item inserted by FillSubTopic, which means no sub topic was
            // chosen.
            if (ddlSubTopic.SelectedIndex == 0)
            {
                Message.ShowError_UP(this, "* Please Select training sub topic.", "Error");
                return;
            }
            if (txtPresentationOrder.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Presentation Order can not be blank.", "Error");
                return;
            }

            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            objTrainInv = new TrainingInvitation(Convert.ToString(Session["Provider"]));

            // The current id is passed so the record being edited does not clash with its own
            // code.
            if (obj.CheckTRCodeExist(txtCode.Text.Trim(), Convert.ToInt32(hdnTrId.Value)))
            {
                Message.ShowError_UP(this, "* Training Code Already exist.", "Error");
                return;
            }

            if (txtConsentRemark.Text.Trim().Length > 255)
            {
                Message.ShowError_UP(this, "* Can not save data as Consent Remark is too long to store.", "Error");
                return;
            }
            if (txtVideoUrl.Text.Trim() != "")
            {
                bool result = Uri.IsWellFormedUriString(txtVideoUrl.Text, UriKind.Absolute);
                if (!result)
                {
                    Message.ShowError_UP(this, "* Incorrect Video url, Provide Complete Clickable url.", "Error");
                    return;
                }
            }
            // The limit applies to the raw editor content before HTML encoding, which can lengthen
            // it.
            if (txtTrainingDescp.Content.Trim().Length > 2000)
            {
                Message.ShowError_UP(this, "* Can not save data as Training Description is too long to store.", "Error");
                return;
            }
            // Val reads a blank box as 0, so a blank entry passes this check and is caught by the
            // blank check that follows.
            if (Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtCreditMinutes.Text)) > 9999)
            {
                Message.ShowError_UP(this, "* Credit Minutes can not be greater than 9999.", "Error");
                return;
            }
            if (txtCreditMinutes.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Credit Minutes can not be blank.", "Error");
                return;
            }

            // Id 0 is passed to SaveTraining for a duplicate, so the loaded record is not
            // overwritten.
            if (hdnCalfrom.Value == "Duplicate")
            {
                obj.TR_ID = 0;
            }
            else
            {
                obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
            }

            obj.Title = txtName.Text;
            obj.Course = txtAlias.Text;
            obj.ConductedBy = txtConductBy.Text;
            // Only the first letter is stored, matching the letters Page_Load expects when it
            // reads the record back.
            obj.TrainingType = cboType.Text.Substring(0, 1);
            obj.StartDate = Convert.ToDateTime(txtStartDate.Text);
            obj.EndDate = Convert.ToDateTime(txtEndDate.Text);
            // A blank proposal date leaves ProposalDate unchanged on the new object.
            if (txtProposalDate.Text.Trim() != "")
            {
                obj.ProposalDate = Convert.ToDateTime(txtProposalDate.Text);
            }

            if (txtRegDate.Text == "")
            {
                obj.LastRegDate = null;
            }
            else
            {
                obj.LastRegDate = Convert.ToDateTime(txtRegDate.Text);
            }

            obj.Duration = Convert.ToDouble(txtDuration.Text);
            obj.BatchSize = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtStrength.Text ?? ""));

            if (txtCost.Text == "")
            {
                obj.Cost = null;
            }
            else
            {
                obj.Cost = Convert.ToDouble(txtCost.Text);
            }

            if (txtRate.Text == "")
            {
                obj.Rate = null;
            }
            else
            {
                obj.Rate = Convert.ToDouble(txtRate.Text);
            }

            obj.Institute = txtInstitute.Text;
            obj.Faculty = txtFaculty.Text;
            obj.Venue = txtVenue.Text;
            obj.Add1 = txtAdd1.Text;
            obj.Add2 = txtAdd2.Text;
            obj.Add3 = txtAdd3.Text;
            obj.Remark = txtRemark.Text;
            // The status is saved as "Y", "S", "C", "D" or "N" from the item's first letter.
            obj.Status = cboStatus.Text.Substring(0, 1);
            obj.TrainingCode = Convert.ToString(txtCode.Text);

            if (optPublic.Checked)
            {
                obj.IsVisible = 1;
            }
            else if (optPrivate.Checked)
            {
                obj.IsVisible = 0;
            }
            obj.TopicId = Convert.ToInt32(cboTopics.SelectedValue);
            //if none qsheet_id is selected, then null is to be saved.
            if (hdnQAS.Value != "")
            {
                // The second piece of the "title-id" value built in Page_Load or
                // hdnQAS_ValueChanged is taken as the sheet id.
                string[] array2 = hdnQAS.Value.Split('-');
                obj.Qsheet_Id = Convert.ToInt32(array2[1]);
            }
            else
            {
                obj.Qsheet_Id = null;
            }
            if (hdnPreQAS.Value != "")
            {
                string[] array2 = hdnPreQAS.Value.Split('-');
                obj.PreQsheet_Id = Convert.ToInt32(array2[1]);
            }
            else
            {
                obj.PreQsheet_Id = null;
            }
            if (txtTrainingHrs.Text == "")
            {
                obj.TrainingHrs = null;
            }
            else
            {
                obj.TrainingHrs = Convert.ToDouble(txtTrainingHrs.Text);
            }
            obj.TrainingTime = txtTrainingTime.Text;
            obj.DressCode = txtDressCode.Text;

            obj.AttachDoc = Convert.ToString(hdnUploadedFile.Value);
            obj.DocUrl = txtDocURL.Text;
            obj.FacultyEmail = txtFacultyEmail.Text;

            obj.Training_Type = Convert.ToByte(ddlTrainingType.SelectedValue);
            obj.TR_Mode = Convert.ToByte(ddlTrainingMode.SelectedValue);
            obj.TR_Level = Convert.ToByte(ddlTrainingLevel.SelectedValue);
            // Blank consent remark and video URL are left unset on the new object rather than
            // saved as empty text.
            if(txtCreditMinutes.Text.Trim() != "")
            {
            obj.CreditMin =Convert.ToDouble(txtCreditMinutes.Text);
            }
            if (txtConsentRemark.Text.Trim() != "")
            {
                obj.ConsentRemark = txtConsentRemark.Text.Trim();
            }            
            obj.ConsentAgree = Convert.ToByte(ddlConsentAgree.SelectedValue);
            if (txtVideoUrl.Text.Trim() != "")
            {
                obj.VideoUrl = txtVideoUrl.Text;
            }
            obj.SubTopicId = Convert.ToInt32(ddlSubTopic.SelectedValue);
            // The blank category item yields 0 through Val.
            obj.TrCategoryID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(ddlTrainingCategory.SelectedValue ?? ""));
            obj.TrGroupIds = hdnSelectedGroup.Value;
            // The description is HTML-encoded for storage; Page_Load decodes it on the way back.
            obj.Tr_Descp = Server.HtmlEncode(txtTrainingDescp.Content.Trim());
            obj.TR_PresentOrder = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(txtPresentationOrder.Text ?? ""));
            if (!obj.SaveTraining(obj.TR_ID))
            {
                Message.ShowError_UP(this, "Record not saved or modified", "Error");
                return;
            }

            // From the admin list the user goes back to that list; redirect with false lets the
            // method reach its return.
            if (hdnTrCall.Value == "AdminList")
            {
                Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Add New") + "&" + this.hdnBackPageMnu.Value, false);
                return;
            }
            else
            {
                // Any other origin then goes through the invitation seat check before returning to
                // the employee list.
                objTrainInv.QsheetId = Convert.ToInt32(hdnQsheetId.Value);
                if ((objTrainInv.WillingToAtten == 1 || objTrainInv.WillingToAtten == 3) &&
                    objTrainInv.Attended == 0)
                {
                    // The seat check uses the id from the hidden field, while the update uses
                    // obj.TR_ID, which is 0 for a duplicate.
                    if (objTrainInv.CheckTrainingSeats(Convert.ToInt32(hdnTrId.Value)))
                    {
                        objTrainInv.UpdateTrainingInfo(obj.TR_ID, General.GetCurrentEmp());
                    }
                    else
                    {
                        Message.ShowInfo_UP(this, "* Seats are not available for the selected training.", "Info");
                        return;
                    }
                }
                // SaveTraining or the invitation calls may have recorded an exception here, in
                // which case the user goes to the error page instead of the list.
                if (GlobalFunctions.gException != null)
                {
                    Response.Redirect("~/ErrorPage.aspx");
                    return;
                }
                Response.Redirect("EmpTrainingList.aspx?" + this.hdnBackPageMnu.Value);
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Puts the form into its blank state and creates the Type and Status item lists; Page_Load
    /// calls it before loading a record so that loaded values overwrite these defaults.
    /// </summary>
    private void EmptyFill()
    {
        obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
        this.txtName.Text = "";
        txtAlias.Text = "";
        txtConductBy.Text = "";
        txtStrength.Text = "";
        txtRate.Text = "";
        txtInstitute.Text = "";
        txtFaculty.Text = "";
        txtVenue.Text = "";
        txtAdd1.Text = "";
        txtAdd2.Text = "";
        txtAdd3.Text = "";
        txtRemark.Text = "";
        // Both dates default to today, which gives a one-day span.
        txtStartDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date);
        txtEndDate.Text = GlobalFunctions.FormatDate(System.DateTime.Now.Date);

        // The items are cleared first so the lists are not duplicated if this runs again.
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

        txtDocURL.Text = "";
        // The cost is recomputed from the now-blank duration, strength and rate, which Val reads
        // as 0, giving a cost of 0.
        filCost();
        string.Format("{0:0.00}", Microsoft.VisualBasic.Conversion.Val(obj.TrainingHrs));
        txtTrainingTime.Text = "";
        txtDressCode.Text = "";
        ShowDocLink();
        TimeSpan ts = (Convert.ToDateTime(this.txtEndDate.Text) - Convert.ToDateTime(this.txtStartDate.Text));

        ddlTrainingType.SelectedIndex = 0;
        ddlTrainingMode.SelectedIndex = 0;
        ddlTrainingLevel.SelectedIndex = 0;

        // -1 clears any selection in the group list.
        ddlTrainingGroup.SelectedIndex = -1;
        ddlTrainingCategory.SelectedIndex = 0;
        ddlSubTopic.SelectedIndex = 0;
        ddlConsentAgree.SelectedIndex = 0;

        txtCreditMinutes.Text = "0.00";
        txtConsentRemark.Text = String.Empty;
        txtVideoUrl.Text = String.Empty;

        txtTrainingDescp.Content = String.Empty;

        txtPresentationOrder.Text = "0";
    }

    /// <summary>
    /// When the page was opened from the admin list, it turns on the rate and cost labels and boxes
    /// and enables the editable fields; for any other origin the controls keep their markup
    /// settings.
    /// </summary>
    private void UserRigths(string mMode)
    {

        if (hdnTrCall.Value == "AdminList")
        {
            lbl1.Visible = true;
            lbl2.Visible = true;
            txtRate.Visible = true;
            txtCost.Visible = true;
            txtName.Enabled = true;
            txtAlias.Enabled = true;
            txtConductBy.Enabled = true;
            txtDuration.Enabled = true;
            txtStrength.Enabled = true;
            txtInstitute.Enabled = true;
            txtFaculty.Enabled = true;
            txtVenue.Enabled = true;
            txtAdd1.Enabled = true;
            txtAdd2.Enabled = true;
            txtAdd3.Enabled = true;
            txtRemark.Enabled = true;

            txtStartDate.Enabled = true;
            txtEndDate.Enabled = true;
            txtRegDate.Enabled = true;
            txtProposalDate.Enabled = true;

            cboType.Enabled = true;
            cboStatus.Enabled = true;

            txtCode.Enabled = true;
            cboTopics.Enabled = true;
            optPrivate.Enabled = true;
            optPublic.Enabled = true;
            ImageButton1.Enabled = true;

        }


    }

    /// <summary>
    /// Returns to the page named by the call origin, falling back to the home page; the saved menu
    /// key is appended in every case.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        if (hdnTrCall.Value == "EmpList")
        {
            Response.Redirect("EmpTrainingList.aspx?" + this.hdnBackPageMnu.Value);
        }
        else if (hdnTrCall.Value == "AdminList")
        {
            Response.Redirect("AdminTrainingList.aspx?req=" + General.EncodeData("Add New") + "&" + this.hdnBackPageMnu.Value);
        }
        else
            Response.Redirect("~/HomePage.aspx?" + this.hdnBackPageMnu.Value);
    }
    /// <summary>
    /// The theme has to be set in PreInit, before the controls are created.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Mirrors the picked question sheet ("title-id") from the hidden field into the visible box.
    /// </summary>
    protected void hdnQAS_ValueChanged(object sender, EventArgs e)
    {
        txtQAS.Text = hdnQAS.Value;
    }
    protected void hdnPreQAS_ValueChanged(object sender, EventArgs e)
    {
        txtPreQAS.Text = hdnPreQAS.Value;
    }
    /// <summary>
    /// Start and end date changes both recompute the duration.
    /// </summary>
    protected void txtStartDate_TextChanged(object sender, EventArgs e)
    {
        DateValidation();
    }
    protected void txtEndDate_TextChanged(object sender, EventArgs e)
    {
        DateValidation();
    }
    /// <summary>
    /// Sets the duration to the inclusive day count when the end date is not before the start date;
    /// otherwise it shows an error and leaves the duration as it was.
    /// </summary>
    private void DateValidation()
    {
        try
        {
            if (Convert.ToDateTime(this.txtEndDate.Text) >= Convert.ToDateTime(this.txtStartDate.Text))
            {
                TimeSpan ts = (Convert.ToDateTime(this.txtEndDate.Text) - Convert.ToDateTime(this.txtStartDate.Text));
                // Inclusive count: a start on the 10th and an end on the 12th gives TotalDays 2,
                // so the duration shows "3".
                txtDuration.Text = System.Convert.ToString(ts.TotalDays + 1);
            }
            else
            {
                Message.ShowError_UP(this, "* Training Start Date can not be greater than End Date.", "Error");
                return;
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Date should be in dd-MMM-yy format.", "Error");
            return;
        }
    }
    /// <summary>
    /// Uploads one document for the training and stores its generated name in hdnUploadedFile; the
    /// record takes the name only when it is saved.
    /// </summary>
    protected void btnUpdate_Click(object sender, EventArgs e)
    {
        try
        {
            // The file is checked against a size limit of 100 in Mb units and the allowed
            // extensions in General.DocExtensions3; the reason is returned through strError.
            if (General.ValidateUploadDocument(this.FileUpload1, this.FileUpload1.FileName, new DocOption { DocSize = DocOption.Size.Mb, DocLength = 100, DocExtensions = General.DocExtensions3 }, ref strError) == false)
            {
                Message.ShowError_UP(this, strError, "Error");
                return;
            }
            if (General.CheckDirectoryExists_Create(General.GetUserDataPath(TrainingImort_DocPath)) == false)
            {
                Message.ShowError_UP(this, "Directory not created.", "Error");
                return;
            }
            // The existence check uses the path built from obj.AttachDoc.
            if (General.CheckFileExists(General.GetUserDataPath(TrainingImort_DocPath, obj.AttachDoc)))
            {
                Message.ShowError_UP(this, Message.GetFileExistsError(this.FileUpload1.FileName), "Error");
                return;
            }
            // The name is the timestamp in ddMMyyyyhhmmss form (hh is the 12-hour clock), an
            // underscore, the session's EmpTCode, an underscore and the original file name.
            this.hdnUploadedFile.Value = (string.Format("{0:ddMMyyyyhhmmss}", DateTime.Now) + "_" + this.Session["EmpTCode"] + "_" + this.FileUpload1.FileName).Trim();
            if (General.SaveFile(this.FileUpload1, General.GetUserDataPath(TrainingImort_DocPath, this.hdnUploadedFile.Value)) == false)
            {
                Message.ShowError_UP(this, "File not uploaded.", "Error");
                return;
            }
            // Switches the UI to the view link and delete button for the new file.
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// The hidden name is cleared and the upload control shown again whatever DeleteDocument
    /// returns.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            DeleteDocument(hdnUploadedFile.Value);
            hdnUploadedFile.Value = string.Empty;
            ShowDocLink();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// With a file name present it shows the view link and delete button and disables the upload;
    /// with none it shows the upload controls.
    /// </summary>
    private void ShowDocLink()
    {
        try
        {
            if (hdnUploadedFile.Value != string.Empty)
            {
                lnkExpVouchDoc.Visible = true;
                btnUpdate.Visible = false;
                imgDelFile.Visible = true;
                FileUpload1.Enabled = false;

                sb = new StringBuilder();
                sb.Clear();
                sb.Append("~/fdm.aspx?fpath=");
                // The link goes through fdm.aspx with the folder-plus-name path and the bare name,
                // each encoded with General.EncodeData.
                sb.Append(General.EncodeData(TrainingImort_DocPath + "/" + hdnUploadedFile.Value));
                sb.Append("&fname=");
                sb.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
                lnkExpVouchDoc.NavigateUrl = sb.ToString();
                lnkExpVouchDoc.Text = "View Document";
            }
            else
            {
                this.FileUpload1.Visible = true;
                this.FileUpload1.Enabled = true;
                lnkExpVouchDoc.Visible = false;
                imgDelFile.Visible = false;
                btnUpdate.Visible = true;
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Returns true only when the named file was deleted; an empty name returns false without any
    /// message.
    /// </summary>
    private bool DeleteDocument(string mFileName)
    {
        bool returnValue = false;
        if (mFileName != string.Empty)
        {
            if (General.CheckFileExists_Delete(General.GetUserDataPath(TrainingImort_DocPath, mFileName), ref strError))
            {
                returnValue = true;
            }
            else
            {
                Message.ShowError_UP(this, "File not deleted.", "Error");
            }
        }
        return returnValue;
    }
    /// <summary>
    /// Fills the count cells from the rows of GetRequestCount, each holding an mType key and an
    /// mCount value; unknown keys are skipped and cells without a row keep their markup text.
    /// </summary>
    private void FillCount()
    {
        try
        {
            string mCount = string.Empty;
            DataTable dt = null;
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            dt = obj.GetRequestCount(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(this.hdnTrId.Value ?? "")));
            if (dt != null)
            {
                this.pnlCount.Visible = true;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    mCount = Convert.ToString(dt.Rows[i]["mCount"]);
                    // The "RequestCount" row is shown in the invited-count cell.
                    switch (dt.Rows[i]["mType"].ToString())
                    {
                        case "ReqByEmp":
                            this.tdReqByEmp.InnerText = mCount;
                            break;
                        case "InterestedCount":
                            this.tdInterestedCount.InnerText = mCount;
                            break;
                        case "PendingCount":
                            this.tdPendingCount.InnerText = mCount;
                            break;
                        case "RequestCount":
                            this.tdInvitedCount.InnerText = mCount;
                            break;
                        case "ActualAttended":
                            this.tdActualAttended.InnerText = mCount;
                            break;
                        default:
                            break;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Sends the user to employee selection for invitations, but only for an unlocked training
    /// whose status is "Y" (Yet to Start).
    /// </summary>
    protected void lnkSendinvitation_Click(object sender, EventArgs e)
    {
        try
        {

            sb = new StringBuilder();
            string mTrainingStatus = "";
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
            // The record is reloaded so the lock and status checks use stored values, not the
            // form.
            obj.CallFill_Training(obj.TR_ID);
            if (obj.IsLocked == 1)
            {
                Message.ShowError_UP(this, "* Invitation can only be send, if training  is 'UnLock'", "Error");
                return;
            }
            sb.Clear();
            sb.Append("trid=");
            sb.Append(General.EncodeData(Convert.ToString(obj.TR_ID)));
            sb.Append("&trn=");
            sb.Append(General.EncodeData(obj.Title));
            objTopics = new BrasaRo.TrainingTopics();
            objTopics.CallFillTrainingTopics(obj.TopicId);

            sb.Append("&trntopic=");
            sb.Append(General.EncodeData(objTopics.TopicName));

            sb.Append("&trncode=");
            sb.Append(General.EncodeData(obj.TrainingCode));

            sb.Append("&TrGrpId=");
            // The group ids come from the form's hidden field, not from the reloaded record.
            sb.Append(General.EncodeData(hdnSelectedGroup.Value.Trim()));

            if (obj.Status == "Y")
            {
                mTrainingStatus = "Yet to Start";
            }
            if (mTrainingStatus == "Yet to Start")
            {
                lblErrMsg2.Text = lblErrMsg.Text = "";
                sb.Append("&pb=");
                // pb names the page EmpSelection continues to; it is encoded like the other
                // values.
                sb.Append(General.EncodeData("~/Training/InviteForTraining.aspx"));
                sb.Append("&");
                sb.Append(this.hdnBackPageMnu.Value);
                Response.Redirect("~/EmpSelection.aspx?" + sb.ToString(), false);
            }
            else
            {
                mTrainingStatus = "";
                Message.ShowError_UP(this, "* Invitation can only be send, if training status is 'Yet to Start'", "Error");
                return;
            }            
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Opens the invited-employee list for an unlocked training; the query carries the id, title,
    /// topic name under trtopic, code and, when set, the question sheet id.
    /// </summary>
    protected void lnkAcceptinvitation_Click(object sender, EventArgs e)
    {
        try
        {
            sb = new StringBuilder();
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
            obj.CallFill_Training(obj.TR_ID);
            if (obj.IsLocked == 1)
            {
                Message.ShowError_UP(this, "* Invitation can only be Accepted, if training  is 'UnLock'", "Error");
                return;
            }
            sb.Clear();
            sb.Append("trid=");
            sb.Append(General.EncodeData(Convert.ToString(obj.TR_ID)));
            sb.Append("&trn=");
            sb.Append(General.EncodeData(obj.Title));
            objTopics = new BrasaRo.TrainingTopics();
            objTopics.CallFillTrainingTopics(obj.TopicId);
            sb.Append("&trtopic=");
            sb.Append(General.EncodeData(objTopics.TopicName));
            sb.Append("&trncode=");
            sb.Append(General.EncodeData(obj.TrainingCode));
            // A null Qsheet_Id converts to "", so qsid is added only when a sheet is linked.
            if (Convert.ToString(obj.Qsheet_Id) != "")
            {
                sb.Append("&qsid=");
                sb.Append(General.EncodeData(Convert.ToString(obj.Qsheet_Id)));
            }
            lblErrMsg2.Text = lblErrMsg.Text = "";
            Response.Redirect("ViewInvitedEmp.aspx?req=" + General.EncodeData("Invited Employees") + "&" + sb.ToString() + "&" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Sends the awareness mail for the training id in the hidden field and reports success or
    /// failure.
    /// </summary>
    protected void lnkSendAwareness_Click(object sender, EventArgs e)
    {
        try
        {
            objTrainInv = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            if (objTrainInv.SendAwarnessMail(Convert.ToInt32(hdnTrId.Value)))
            {
                Message.ShowSuccess_UP(this, "Awareness Mail sent successfully.", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Awareness Mail not sent.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Sends the feedback mail for the training id and reports success or failure.
    /// </summary>
    protected void lnkFeedback_Click(object sender, EventArgs e)
    {
        try
        {
            objTrainInv = new TrainingInvitation(Convert.ToString(Session["Provider"]));
            if (objTrainInv.SendEmailForFedback(Convert.ToInt32(hdnTrId.Value)))
            {
                Message.ShowSuccess_UP(this, "Feedback Mail sent successfully.", "Success");
            }
            else
            {
                Message.ShowError_UP(this, "Feedback Mail not sent.", "Error");
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Opens the status update page for an unlocked training, passing the encoded id and title.
    /// </summary>
    protected void lnkUpdateTrainingAtten_Click(object sender, EventArgs e)
    {
        try
        {
            sb = new StringBuilder();
            obj = new EmpTraining(Convert.ToString(Session["Provider"]));
            obj.TR_ID = Convert.ToInt32(hdnTrId.Value);
            obj.CallFill_Training(obj.TR_ID);
            if (obj.IsLocked == 1)
            {
                Message.ShowError_UP(this, "* Training status can only be Updated, if training  is 'UnLock'", "Error");
                return;
            }
            sb.Clear();
            sb.Append("title=");
            sb.Append(General.EncodeData(Convert.ToString(obj.Title)));
            Response.Redirect("TrStatusUpdate.aspx?trid=" + General.EncodeData(Convert.ToString(obj.TR_ID)) + "&" + sb.ToString() + "&=" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Passes the id, call origin and caller, all encoded, so the participant list can link back
    /// here.
    /// </summary>
    protected void lnkParticipate_Click(object sender, EventArgs e)
    {
        try
        {
            Response.Redirect("ParticipateList.aspx?trnid=" + General.EncodeData(this.hdnTrId.Value) + "&trcall=" + General.EncodeData(this.hdnTrCall.Value) + "&calfrom=" + General.EncodeData(this.hdnCalfrom.Value) + "&=" + this.hdnBackPageMnu.Value, false);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }
    /// <summary>
    /// Duration, rate and strength changes each recompute the cost.
    /// </summary>
    protected void txtDuration_TextChanged(object sender, EventArgs e)
    {
        filCost();
    }
    protected void txtRate_TextChanged(object sender, EventArgs e)
    {
        filCost();
    }
    protected void txtStrength_TextChanged(object sender, EventArgs e)
    {
        filCost();
    }
    /// <summary>
    /// Cost is duration times strength times rate, each read with Val so blanks count as 0: 2 days,
    /// 10 people and a rate of 500 give "10000".
    /// </summary>
    private void filCost()
    {
        try
        {
            double mCost = (Microsoft.VisualBasic.Conversion.Val(this.txtDuration.Text) * Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(txtStrength.Text) * Microsoft.VisualBasic.Conversion.Val(txtRate.Text)));
            txtCost.Text = Convert.ToString(mCost);
        }
        catch (Exception)
        {
        }
    }
    /// <summary>
    /// objTopics is recreated because fields start empty on a postback and FillSubTopic reads it.
    /// </summary>
    protected void cboTopics_SelectedIndexChanged(object sender, EventArgs e)
    {
        objTopics = new BrasaRo.TrainingTopics();
        objTopics.CallFillTrainingTopics(Convert.ToInt32(cboTopics.SelectedValue));
        lblTopicRemark.Text = objTopics.TopicRemark;
        FillSubTopic();
    }
    /// <summary>
    /// Rebinds sub topics for the selected topic and always puts a blank item at index 0, which
    /// btnSave_Click treats as no selection.
    /// </summary>
    private void FillSubTopic()
    {
        ddlSubTopic.Items.Clear();
        // With no topic selected, only the blank item is left.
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
    /// Rebinds the category list and selects the blank first item, which is saved as category 0.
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

    /// <summary>
    /// Checks the required fields, then mails a summary of the program to the admin address from
    /// the payroll user setup together with the faculty email.
    /// </summary>
    protected void lnkSendEmail_Click(object sender, EventArgs e)
    {
        try
        {
            string subject = "";
            string body = "";
            string toemail = "";
            if (txtName.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Program Title Cannot be blank", "Error");
                return;
            }
            if (txtStartDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Training Start Date Cannot be blank", "Error");
                return;
            }
            if (txtEndDate.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Training End Date Cannot be blank", "Error");
                return;
            }
            if (txtDuration.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Duration (Days) Cannot be blank", "Error");
                return;
            }
            if (txtStrength.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Batch Size Cannot be blank", "Error");
                return;
            }
            if (txtFacultyEmail.Text.Trim() == "")
            {
                Message.ShowError_UP(this, "* Faculty Email Cannot be blank", "Error");
                return;
            }
            PayslipUserSetUp UserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            // The three setup calls run before reading AdminEmailAdd.
            UserSetUp.WebUserSetup();
            UserSetUp.GetOtherWebUserSetup();
            UserSetUp.GetMISHRSett();
            toemail = UserSetUp.AdminEmailAdd;

            subject = "New Training Program " + txtName.Text;
            sb = new StringBuilder();
            sb.Append("New Program ");sb.Append(txtName.Text);
            sb.Append(" has been been issued for training of ");
            // Appending the ListItem writes its ToString(), which is the item's text.
            sb.Append(cboTopics.SelectedItem);
            sb.Append(", Starting on ");
            sb.Append(txtStartDate.Text);
            sb.Append(" till ");sb.Append(txtEndDate.Text);
            sb.Append(" for ");
            sb.Append(txtDuration.Text);
            sb.Append(" Days, ");
            sb.Append("With an Strength of ");
            sb.Append(txtStrength.Text);
            sb.Append(".");
            body = GlobalFunctions.GetEmailTemplate(subject, "", sb.ToString(), "", "", "", "", "");
            // The final true argument is passed through to GlobalFunctions.SendEMail.
            if (GlobalFunctions.SendEMail(toemail, txtFacultyEmail.Text, subject, body, true))
            {
                lbllnkMsg.Text = "Email Sent Successfully";
            }
            else
            {
                Message.ShowError_UP(this, "* * Email Sending Failed, Contact Administrator", "Error");
                return;
            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* * Email Sending Failed, Contact Administrator", "Error");
            return;
        }
    }
    /// <summary>
    /// Shows or hides rows and links from the chosen mode and type and applies mode defaults; it
    /// runs after loading and whenever the mode or type changes.
    /// </summary>
    private void toggleControlVisibility() {
       // The online rows show only for Online mode (1) together with Non Induction type (2); the
       // offline rows depend on the mode alone.
       bool isStudentMode = ddlTrainingMode.SelectedValue == "1" && ddlTrainingType.SelectedValue == "2";
       bool isTrainerMode = ddlTrainingMode.SelectedValue == "2";

        trDescp.Visible = isStudentMode;
        trConsentRemark.Visible = isStudentMode;
        trConsentAgree.Visible = isStudentMode;
        trVideoUrl.Visible = isStudentMode;

        
        trHeaderAddInfo.Visible = isStudentMode;
        trOnlineGroup.Visible = isStudentMode;
        
        trPropLastEnroll.Visible = isTrainerMode;
        trDurationBatch.Visible = isTrainerMode;
        trPerheadCost.Visible = isTrainerMode;
        trStatus.Visible = isTrainerMode;
        trVenuHeader.Visible=trVenuBody.Visible = isTrainerMode;
        trQas.Visible = isTrainerMode;
        trPreQas.Visible = isTrainerMode; 
        trQasNote.Visible = false;
        trVisibility.Visible = isTrainerMode;
        liSendInvite.Visible = isTrainerMode;
        liAcceptInvite.Visible = isTrainerMode;
        liUpdateAtten.Visible = isTrainerMode;

        // The level and credit-minutes row shows whenever the mode is not Offline.
        tr_TrainingLevel_CredMin.Visible = !isTrainerMode;

        // Online mode forces strength and duration to "0" and makes the training public; Offline
        // sets a default duration of 1 only for a new training.
        if (ddlTrainingMode.SelectedValue == "1")
        {
            this.txtStrength.Text = this.txtDuration.Text = "0";
            optPublic.Checked = true;
            optPrivate.Checked = false; 
        }
        else
        {
            if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTrId.Value ?? "")) == 0)
            {
                this.txtDuration.Text = "1";
            }
        }    
    }
    protected void ddlTrainingMode_SelectedIndexChanged(object sender, EventArgs e) {
        toggleControlVisibility();
    }
    private void CallSelect2() {
        // Runs AddLockedTag() in the browser after each page load or partial postback, registered
        // under the key "text".
        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "AddLockedTag();", true);
    }
    /// <summary>
    /// A type change also affects the online-only rows, so it reapplies the same toggle.
    /// </summary>
    protected void ddlTrainingType_SelectedIndexChanged(object sender, EventArgs e)
    {
        toggleControlVisibility();
    }
}
