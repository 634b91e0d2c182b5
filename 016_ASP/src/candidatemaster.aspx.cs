/*
 * Runs a candidate screen with a filterable, sortable list of candidates in GridView1 and an entry
 * form for adding or editing one candidate, with a resume, five extra documents and a photo stored
 * as files. Because objCandidateMaster is rebuilt on every request, state that must survive
 * postbacks lives in hidden fields: the candidate ID, stored file names, pending-delete flags and
 * settings read once in Page_Load. Selecting a row or an mId query value loads a record through
 * CallFillCandidateMaster and then callFill. btnSave_Click validates the form, saves files, copies
 * controls back onto the object and calls SaveCandidateMaster. Grid check boxes drive bulk delete
 * and the web or profile lock buttons, which all read IDs from the same fixed cell positions.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Reflection;
using System.Collections.Generic;
using Microsoft.VisualBasic;

using System.Web.Profile;
using System.Data.SqlClient;
public class CandidateMasterfrm : System.Web.UI.Page
{

    /// <summary>
    /// Fixed cell positions in GridView1 rows, with 0 the check box column and 1 the edit column.
    /// They must match the column order of the source bound by FillListCandidateMaster, because
    /// RowDataBound, Delete and Updatewblock index cells by these numbers. cCanPhone (10) is also
    /// used as the maximum length of a generated candidate code.
    /// </summary>
    const int cchk = 0;
    const int cEdit = 1;
    const int cCandidateID = 2;
    const int cCanCode = 3;
    const int cCandidateType = 4;
    const int cCanTitle = 5;
    const int cCanName = 6;
    const int cCanMiddleName = 7;
    const int cCanLastName = 8;
    const int cCanDob = 9;
    const int cCanPhone = 10;
    const int cCanMobile1 = 11;
    const int cCanMobile2 = 12;
    const int cCanEmail = 13;
    const int cCanAdd1 = 14;
    const int cCanAdd2 = 15;
    const int cCanAdd3 = 16;
    const int cCanCity = 17;
    const int cCanPinCode = 18;
    const int cRefBy = 19;
    const int cRefId = 20;
    const int cHasPassport = 21;
    const int cResumeFile = 22;
    const int cPrefLocation = 23;
    const int cStatus = 24;
    const int cGender = 25;
    const int cAge = 26;
    const int cTotalExp = 27;
    const int cemp_name = 28;
    const int ArrLenDoc = 5;
    const int cCanLiLink = 29;
    const int cCanAppByExt_EmpCode = 30;
    const int cCanIsExEmp = 31;
    const int cWeblock = 32;
    const int cProfile = 33;

    /// <summary>
    /// Markup controls bound by ID. fillCombo switches on the lower-cased ID of a drop-down, so
    /// renaming one in the markup stops it from being filled.
    /// </summary>
    protected ScriptManager ScriptManager1;
    protected Label LabelFormTitle;
    protected Menu Menu1;
    protected LinkButton btnImport;
    protected LinkButton btnWeblock;
    protected Button btnUnlockWeblock;
    protected Button btnProfilelock;
    protected Button btnUnlockProfilelock;
    protected Label lbl1;
    protected DropDownList cboFields;
    protected Label Label25;
    protected DropDownList drpOperator;
    protected TextBox txtSearch;
    protected ImageButton ImageButton1;
    protected Label Label4;
    protected View View4;
    protected MultiView MultiView2;
    protected Label lblMsg0;
    protected Label lblErrMsg0;
    protected GridView GridView1;
    protected Panel pnlGrid;
    protected SqlDataSource SqlDataSource1;
    protected View View1;
    protected Label lblMsg;
    protected Label lblErrMsg1;
    protected Label lblErrMsg;
    protected Image Image1;
    protected LinkButton lnkAdd_RemovePhoto;
    protected Label lbl_CanTitle;
    protected DropDownList dp_CanTitle;
    protected Label lbl_Gender;
    protected DropDownList dp_Gender;
    protected Label lbl_CanName;
    protected TextBox txt_CanName;
    protected Label lbl_CanMiddleName;
    protected TextBox txt_CanMiddleName;
    protected Label lbl_CanLastName;
    protected TextBox txt_CanLastName;
    protected Label Label5;
    protected Label lblCreateDate;
    protected Label lbl_CanCode;
    protected TextBox txt_CanCode;
    protected ImageButton imgRefreshJobCode;
    protected Label lbl_CandidateType;
    protected DropDownList dp_CandidateType;
    protected Label Label2;
    protected TextBox lVacancyCode;
    protected UpdatePanel UpdatePanel5;
    protected ImageButton ImageButton2;
    protected Label lbl_Status;
    protected DropDownList dp_Status;
    protected Label lblForDate;
    protected Label lblDispUniqueField1;
    protected TextBox txtUniqueFld1;
    protected Label lblDispUniqueField2;
    protected TextBox txtUniqueFld2;
    protected Label lblDispUniqueField3;
    protected TextBox txtUniqueFld3;
    protected Label lbl_CanDob;
    protected TextBox txt_CanDob;
    protected ImageButton lbl_CanDobbtn;
    protected AjaxControlToolkit.CalendarExtender txt_CanDob_CalendarExtender;
    protected Label lbl_Age;
    protected TextBox txt_Age;
    protected Label lbl_HasPassport;
    protected DropDownList dp_HasPassport;
    protected TextBox txtPassportExpDt;
    protected AjaxControlToolkit.CalendarExtender txtPassportExpDt_CalendarExtender;
    protected Panel pnlPassportExpDt;
    protected Label lblVisaStatus;
    protected TextBox txtVisaStatus;
    protected Label lbl_CanPhone;
    protected TextBox txt_CanPhone;
    protected Label lbl_CanMobile1;
    protected HtmlGenericControl spnMobile1;
    protected TextBox txt_CanMobile1;
    protected TextBox txt_CanMobile2;
    protected Label lbl_CanEmail;
    protected TextBox txt_CanEmail;
    protected Label lbl_CanLiLink;
    protected TextBox txt_CanLiLink;
    protected Label lbl_CanAdd1;
    protected TextBox txt_CanAdd1;
    protected Label lbl_CanAdd2;
    protected TextBox txt_CanAdd2;
    protected Label lbl_CanAdd3;
    protected TextBox txt_CanAdd3;
    protected Label lblNationality;
    protected TextBox txtNationality;
    protected Label lbl_CanCity;
    protected TextBox txt_CanCity;
    protected Label lbl_CanPinCode;
    protected TextBox txt_CanPinCode;
    protected Label lbl_RefBy;
    protected DropDownList dp_RefBy;
    protected UpdatePanel UpdatePanel1;
    protected Label lbl_OrgName;
    protected TextBox lCompName;
    protected ImageButton imgEmp;
    protected UpdatePanel UpdatePanel2;
    protected Label lblDispRelativeEmp;
    protected TextBox lRelativeEmp;
    protected ImageButton imgReplaceEmp;
    protected UpdatePanel UpdatePanel4;
    protected CheckBox chkExEmp;
    protected TextBox txtExEmpCode;
    protected ImageButton ImgBtnExEmpCode;
    protected HtmlTableCell tdLink;
    protected Label lbl_ResumeFile;
    protected FileUpload txt_ResumeFile;
    protected HyperLink lnktxt_ResumeFile;
    protected ImageButton imgDelFile;
    protected Label lblHighestQuali;
    protected TextBox txtHighestQuali;
    protected Label lbl_TotalExp;
    protected TextBox txt_TotalExp;
    protected Label Label6;
    protected TextBox txtYears;
    protected TextBox txtMonths;
    protected Label Label8;
    protected TextBox txtSkillSet;
    protected Label Label7;
    protected TextBox txtNoticePeriod;
    protected Label lblPosApplied;
    protected TextBox txtPosApplied;
    protected Label lblPrveOrg;
    protected TextBox txtPrevOrg;
    protected Label lblLastPosition;
    protected TextBox txtLastPosition;
    protected Label lblLastSal;
    protected TextBox txtLastSal;
    protected Label lblExpectedSal;
    protected TextBox txtExpectedSal;
    protected Label lbl_PrefLocation;
    protected TextBox txt_PrefLocation;
    protected Label Label1;
    protected TextBox txtRefRemark;
    protected Label Label3;
    protected TextBox txtMediRemark;
    protected Label lblEmergCPName;
    protected TextBox txtEmergCPName;
    protected Label lblEmergCPNo;
    protected TextBox txtEmergCPNo;
    protected Label lblEmergCPRelation;
    protected TextBox txtEmergCPRelation;
    protected Label lblLanguagesKnwn;
    protected TextBox txtLanguagesKnwn;
    protected Label lblDept;
    protected TextBox txtDept;
    protected Label lblQIdPos;
    protected TextBox txtQIDPOs;
    protected CheckBox chkIsRefChecked;
    protected CheckBox chkIsMedicalChecked;
    protected Literal ltrFileSize;
    protected Label lblCanDocument1;
    protected FileUpload fuCanDocument1;
    protected HyperLink hlCanDoc1;
    protected ImageButton imgbtnCanDoc1;
    protected Label lblCanDocument2;
    protected FileUpload fuCanDocument2;
    protected HyperLink hlCanDoc2;
    protected ImageButton imgbtnCanDoc2;
    protected Label lblCanDocument3;
    protected FileUpload fuCanDocument3;
    protected HyperLink hlCanDoc3;
    protected ImageButton imgbtnCanDoc3;
    protected Label lblCanDocument4;
    protected FileUpload fuCanDocument4;
    protected HyperLink hlCanDoc4;
    protected ImageButton imgbtnCanDoc4;
    protected Label lblCanDocument5;
    protected FileUpload fuCanDocument5;
    protected HyperLink hlCanDoc5;
    protected ImageButton imgbtnCanDoc5;
    protected Button btnSave;
    protected Button Button1;
    protected Label lblErrMsg2;
    protected View View2;
    protected MultiView MultiView1;
    protected Label lblErrMsgPhoto;
    protected Label labelPhoto;
    protected FileUpload FileUploadPhoto;
    protected Button btnUploadPhoto;
    protected Button btnCancel;
    protected Panel pnlUploadPhoto;
    protected Panel pnlUploadPhotoBackground;
    /// <summary>
    /// hdnPhoto holds the photo name to save. hdnPhotoEdit keeps the name loaded with the record,
    /// so btnSave_Click can delete the old file when the two differ.
    /// </summary>
    protected HiddenField hdnPhoto;
    protected HiddenField hdnPhotoEdit;
    /// <summary>
    /// "0" means a new record. The ID is kept here because objCandidateMaster does not survive the
    /// postback.
    /// </summary>
    protected HiddenField hdnCandidateID;
    protected HiddenField hdnIsMobileMandatory;
    protected HiddenField hdnIsEmailMandatory;
    protected HiddenField hdnIsAddressMandatory;
    protected HiddenField hdnIsCityMandatory;
    protected HiddenField hdnIsPincodeMandatory;
    /// <summary>
    /// "Y" marks a document slot as mandatory. It is read from settings on the first request and
    /// checked again at save.
    /// </summary>
    protected HiddenField hdnIsCanDoc1Mandatory;
    protected HiddenField hdnIsCanDoc2Mandatory;
    protected HiddenField hdnIsCanDoc3Mandatory;
    protected HiddenField hdnIsCanDoc4Mandatory;
    protected HiddenField hdnIsCanDoc5Mandatory;
    protected HiddenField hdnOrgName;
    protected HiddenField txtHFld;
    protected HiddenField hdnRelativeEmp;
    protected HiddenField hdnVacancyCode;
    protected HiddenField hdnExEmpCode;
    protected HiddenField hdnAppByEmpCode;
    protected HiddenField hdnCanExEmp;
    protected UpdatePanel UpdatePanel3;
    protected SqlDataSource SqlDataSource2;
    protected SqlDataSource SqlDataSource3;
    protected HiddenField txtHFldMode;
    protected HiddenField hdnCanUniqueKeyValidate;
    /// <summary>
    /// Stored resume file name, including its random prefix. Empty means no resume is on record,
    /// and the save then requires a new upload.
    /// </summary>
    protected HiddenField hdnUploadedFile;
    protected HiddenField hdnHRCode;
    /// <summary>
    /// Stored file names of the five extra documents. The same index is used in the parallel arrays
    /// in ShowDocLink and btnSave_Click.
    /// </summary>
    protected HiddenField hdnCanDoc1;
    protected HiddenField hdnCanDoc2;
    protected HiddenField hdnCanDoc3;
    protected HiddenField hdnCanDoc4;
    protected HiddenField hdnCanDoc5;
    /// <summary>
    /// "Y" marks a resume or document for deletion. The file is only removed from disk when the
    /// candidate is saved.
    /// </summary>
    protected HiddenField hdnDeleteResume;
    protected HiddenField hdnDelCanDoc1;
    protected HiddenField hdnDelCanDoc2;
    protected HiddenField hdnDelCanDoc3;
    protected HiddenField hdnDelCanDoc4;
    protected HiddenField hdnDelCanDoc5;
    protected HiddenField hdnAllowNoOfDigitforMobile;

    /// <summary>
    /// A fresh instance is created in each handler that needs it, because page fields are not kept
    /// between requests. Only the current request can rely on its loaded values.
    /// </summary>
    private CyleZa.CandidateMaster objCandidateMaster;
    private HRUserSetup.WebSetUp objWebsetup;
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Loop counter shared by both header loops in GridView1_RowDataBound.
    /// </summary>
    int colPos = 0;
    /// <summary>
    /// Folder roots handed to General.GetUserDataPath. The stored resume, document and photo names
    /// are combined with these to build disk paths and download links.
    /// </summary>
    string Recr_DocPath = "/Resume/";
    string Recr_CanDocPath = "/CanDocs/";
    string Recr_PhotoUploadPath = "/Recruitment/CandidatePhoto/";

    /// <summary>
    /// Clears every message label on each request, then does the one-time setup only on the first
    /// request. Later postbacks rely on view state and the hidden fields set here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        lblErrMsg1.Text = "";
        lblErrMsgPhoto.Text = "";
        lblErrMsg2.Text = string.Empty;
        lblMsg0.Text = "";
        lblErrMsg0.Text = "";

        if (!IsPostBack)
        {
            // Menu title comes from the mnusr query value. A missing value is passed as an empty
            // string.
            LabelFormTitle.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");
            General.GetCurrentEmp();
            General.ValidateRoleEmp("3,15");

            // Role 3 gets HR code "0", and role 15 gets the current employee's code. Any other
            // role leaves hdnHRCode unchanged.
            if (General.ValidateRoleEmp(3))
            {
                hdnHRCode.Value = "0";
            }
            else if (General.ValidateRoleEmp(15))
            {
                hdnHRCode.Value = General.GetCurrentEmp().ToString();
            }

            GridView1.PageSize = General.GridPageSize;

            //---------  Webuser
            objWebsetup = new HRUserSetup.WebSetUp(Convert.ToString(Session["Provider"]));
            objWebsetup.ReturnNotificationSetup();
            // Conversion.Val reads the leading number, so an empty or non-numeric setting gives
            // "0". btnSave_Click compares mobile lengths against this, so with "0" any non-empty
            // mobile number exceeds the limit.
            hdnAllowNoOfDigitforMobile.Value = Conversion.Val(objWebsetup.AllowNoOfDigitforMobile ?? "").ToString();
            //---------  

            //---------  Recr User Setting
            objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objUserSetUp.GetRecrSett();
            // "N" disables the three unique-info boxes. "Y" makes btnSave_Click check the
            // combination against other candidates.
            hdnCanUniqueKeyValidate.Value = objUserSetUp.CanUniqueKeyValidate;
            // Appends the configured captions to whatever text the labels already carry in the
            // markup.
            lblDispUniqueField1.Text += " " + objUserSetUp.UniqueInfoCanLabel1;
            lblDispUniqueField2.Text += " " + objUserSetUp.UniqueInfoCanLabel2;
            lblDispUniqueField3.Text += " " + objUserSetUp.UniqueInfoCanLabel3;
            if (hdnCanUniqueKeyValidate.Value == "N")
            {
                txtUniqueFld1.Enabled = false;
                txtUniqueFld2.Enabled = false;
                txtUniqueFld3.Enabled = false;
            }
            hdnIsEmailMandatory.Value = objUserSetUp.IsEmailMandatory;
            hdnIsMobileMandatory.Value = objUserSetUp.IsMobileMandatory;
            hdnIsAddressMandatory.Value = objUserSetUp.IsAddressMandatory;
            hdnIsCityMandatory.Value = objUserSetUp.IsCityMandatory;
            hdnIsPincodeMandatory.Value = objUserSetUp.IsPincodeMandatory;

            // Null settings become empty strings, which never equal "Y", so those slots count as
            // optional.
            hdnIsCanDoc1Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc1Mandatory ?? "");
            hdnIsCanDoc2Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc2Mandatory ?? "");
            hdnIsCanDoc3Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc3Mandatory ?? "");
            hdnIsCanDoc4Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc4Mandatory ?? "");
            hdnIsCanDoc5Mandatory.Value = Convert.ToString(objUserSetUp.IsCanDoc5Mandatory ?? "");

            // A trailing asterisk on the caption marks a mandatory field.
            lbl_CanEmail.Text = hdnIsEmailMandatory.Value == "Y" ? "Email *" : "Email";
            spnMobile1.InnerHtml = hdnIsMobileMandatory.Value == "Y" ? "1 *" : "1";
            lbl_CanAdd1.Text = hdnIsAddressMandatory.Value == "Y" ? "Address 1. *" : "Address 1.";
            lbl_CanCity.Text = hdnIsCityMandatory.Value == "Y" ? "City *" : "City";
            lbl_CanPinCode.Text = hdnIsPincodeMandatory.Value == "Y" ? "PinCode *" : "PinCode";

            // Configured captions replace the markup text only when they are non-blank after
            // trimming.
            Label1.Text = Convert.ToString(objUserSetUp.lblCandidateReferenceRemark ?? "").Trim() != "" ? objUserSetUp.lblCandidateReferenceRemark : Label1.Text;
            Label3.Text = Convert.ToString(objUserSetUp.lblCandidateMedicalRemark ?? "").Trim() != "" ? objUserSetUp.lblCandidateMedicalRemark : Label3.Text;

            lblCanDocument1.Text = Convert.ToString(objUserSetUp.lblCandidateDocument1 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument1 : lblCanDocument1.Text;
            lblCanDocument2.Text = Convert.ToString(objUserSetUp.lblCandidateDocument2 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument2 : lblCanDocument2.Text;
            lblCanDocument3.Text = Convert.ToString(objUserSetUp.lblCandidateDocument3 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument3 : lblCanDocument3.Text;
            lblCanDocument4.Text = Convert.ToString(objUserSetUp.lblCandidateDocument4 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument4 : lblCanDocument4.Text;
            lblCanDocument5.Text = Convert.ToString(objUserSetUp.lblCandidateDocument5 ?? "").Trim() != "" ? objUserSetUp.lblCandidateDocument5 : lblCanDocument5.Text;

            // The asterisk is added after any caption override. The mandatory-document message in
            // btnSave_Click strips the last character to remove it, so the star must stay the
            // final character.
            lblCanDocument1.Text += hdnIsCanDoc1Mandatory.Value == "Y" ? " *" : "";
            lblCanDocument2.Text += hdnIsCanDoc2Mandatory.Value == "Y" ? " *" : "";
            lblCanDocument3.Text += hdnIsCanDoc3Mandatory.Value == "Y" ? " *" : "";
            lblCanDocument4.Text += hdnIsCanDoc4Mandatory.Value == "Y" ? " *" : "";
            lblCanDocument5.Text += hdnIsCanDoc5Mandatory.Value == "Y" ? " *" : "";
            //---------  

            fillCombo(dp_CandidateType);
            fillCombo(dp_CanTitle);
            fillCombo(dp_RefBy);
            fillCombo(dp_HasPassport);
            fillCombo(dp_Status);
            fillCombo(dp_Gender);
            // emptyFill calls NextCode on objCandidateMaster, so the object must exist before it
            // runs.
            objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));

            emptyFill();

            // An mId query value opens that candidate directly. Convert.ToInt32 throws on a
            // non-numeric value, and this call is not inside a try block.
            if (Convert.ToString(Request.QueryString["mId"] ?? "") != "")
            {
                objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
                objCandidateMaster.CandidateID = Convert.ToInt32(Request.QueryString["mId"] ?? "");
                objCandidateMaster.CallFillCandidateMaster(objCandidateMaster.CandidateID);
                hdnCandidateID.Value = objCandidateMaster.CandidateID.ToString();
                callFill();
                MultiView1.ActiveViewIndex = 1;

                // An ID of 0 after loading is treated as no record: the form is locked and the
                // list view is shown.
                if (objCandidateMaster.CandidateID == 0)
                {
                    LockView();
                    MultiView1.ActiveViewIndex = 0;
                }

                // txtHFldMode is "1" while the entry form is open and "0" on the list.
                txtHFldMode.Value = "1";

                // With mOutSideView=1 the page is view-only. Save is hidden, and Button1_Click
                // does nothing for this mode.
                if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
                {
                    btnSave.Visible = false;
                    Button1.Text = "Close";
                }
            }
            else
            {
                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
                // -1 hides the filter panel until the Filter Data menu item shows it.
                MultiView2.ActiveViewIndex = -1;
            }

            // The grid is bound on every first request, whether or not a candidate was opened.
            FillGrid();

            // Shows the upload size limit taken from session. A missing value leaves a blank
            // number.
            ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";
        }
    }

    /// <summary>
    /// The header check box sets every row whose check box cell is enabled and clears every row
    /// when unchecked. The ChkBoxHeader variable is reused for each row's check box.
    /// </summary>
    protected void chkAll_CheckedChanged(object sender, EventArgs e)
    {
        int i = 0;
        CheckBox ChkBoxHeader = (CheckBox)GridView1.HeaderRow.FindControl("chkAll");
        if (ChkBoxHeader.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                if (GridView1.Rows[i].Cells[cchk].Enabled)
                {
                    ChkBoxHeader.Checked = true;
                }
            }
        }
        else if (!ChkBoxHeader.Checked)
        {
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                ChkBoxHeader = (CheckBox)GridView1.Rows[i].FindControl("chkItem");
                ChkBoxHeader.Checked = false;
            }
        }

    }

    /// <summary>
    /// Loads the candidate whose ID is in cell 2 of the selected row. emptyFill runs first because
    /// callFill leaves some controls untouched, such as check boxes it only ever sets to true.
    /// Without that reset, values from the previous candidate would remain.
    /// </summary>
    protected void GridView1_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            emptyFill();
            objCandidateMaster.CandidateID = Convert.ToInt32(GridView1.SelectedRow.Cells[2].Text);
            objCandidateMaster.CallFillCandidateMaster(objCandidateMaster.CandidateID);
            hdnCandidateID.Value = objCandidateMaster.CandidateID.ToString();
            callFill();
            MultiView1.ActiveViewIndex = 1;

            txtHFldMode.Value = "1";

            // The code refresh is disabled for an existing record so its candidate code cannot be
            // replaced.
            imgRefreshJobCode.Enabled = false;
        }
        catch (Exception ex)
        {
            // Errors are stored globally and shown by the error page. The redirect ends the
            // request.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.Header)
        {
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);

            e.Row.Cells[cCanLiLink].Visible = false;
            e.Row.Cells[cCanAppByExt_EmpCode].Visible = false;
            e.Row.Cells[cCanIsExEmp].Visible = false;
            e.Row.Cells[cCanLiLink].Visible = false;

            // The search field list is built only once, because its items persist between
            // postbacks. The items also fill the drop-down used by FillGrid and
            // cboFields_SelectedIndexChanged.
            if (cboFields.Items.Count == 0)
            {
                // Walks from the last column down to index 1, inserting each match at position 0,
                // so the final order is left to right. For example, a column at 13 inserts EMAIL
                // and then one at 6 inserts NAME ahead of it, giving NAME, EMAIL. Cell 0 is never
                // visited.
                for (colPos = e.Row.Cells.Count - 1; colPos > 0; colPos -= 1)
                {
                    // Header cells with no text, such as the check box and edit columns, render as
                    // "&nbsp;" and are skipped.
                    if (e.Row.Cells[colPos].Text != "&nbsp;")
                    {
                        switch (e.Row.Cells[colPos].Text.ToLower())
                        {
                            case "candidatetype":
                                {
                                    cboFields.Items.Insert(0, "TYPE");
                                    // Each item's value is the lower-cased column name, which
                                    // FillGrid places in a filter expression and
                                    // cboFields_SelectedIndexChanged passes to Sort.
                                    cboFields.Items[0].Value = "candidatetype";
                                    break;
                                }
                            case "canname":
                                {
                                    cboFields.Items.Insert(0, "NAME");
                                    cboFields.Items[0].Value = "canname";
                                    break;
                                }
                            case "canmiddlename":
                                {
                                    cboFields.Items.Insert(0, "MIDDLE NAME");
                                    cboFields.Items[0].Value = "canmiddlename";
                                    break;
                                }
                            case "canlastname":
                                {
                                    cboFields.Items.Insert(0, "LAST NAME");
                                    cboFields.Items[0].Value = "canlastname";
                                    break;
                                }
                            case "canmobile1":
                                {
                                    cboFields.Items.Insert(0, "MOBILE 1.");
                                    cboFields.Items[0].Value = "canmobile1";
                                    break;
                                }
                            case "canemail":
                                {
                                    cboFields.Items.Insert(0, "EMAIL");
                                    cboFields.Items[0].Value = "canemail";
                                    break;
                                }
                            case "cancity":
                                {
                                    cboFields.Items.Insert(0, "CITY");
                                    cboFields.Items[0].Value = "cancity";
                                    break;
                                }
                            case "resumefile":
                                {
                                    cboFields.Items.Insert(0, "RESUME FILE NAME");
                                    cboFields.Items[0].Value = "resumefile";
                                    break;
                                }
                            case "gender":
                                {
                                    cboFields.Items.Insert(0, "GENDER");
                                    cboFields.Items[0].Value = "gender";
                                    break;
                                }
                            case "age":
                                {
                                    cboFields.Items.Insert(0, "AGE");
                                    cboFields.Items[0].Value = "age";
                                    break;
                                }
                            case "emp_name":
                                {
                                    cboFields.Items.Insert(0, "Recruite Name");
                                    cboFields.Items[0].Value = "emp_name";
                                    break;
                                }

                        }
                    }
                }
            }

            // Runs on every header bind. It hides internal columns and gives the shown ones
            // readable captions and percentage widths.
            for (colPos = 0; colPos < e.Row.Cells.Count; colPos++)
            {
                switch (e.Row.Cells[colPos].Text.ToLower())
                {


                    case "candidateid":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "cancode":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "candidatetype":
                        {
                            e.Row.Cells[colPos].Text = "Type";
                            e.Row.Cells[colPos].Width = new Unit(5, UnitType.Percentage);
                            break;
                        }
                    case "cantitle":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canname":
                        {
                            e.Row.Cells[colPos].Text = "Name";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "canmiddlename":
                        {
                            e.Row.Cells[colPos].Text = "Middle Name";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "canlastname":
                        {
                            e.Row.Cells[colPos].Text = "Last Name";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "candob":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canphone":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canmobile1":
                        {
                            e.Row.Cells[colPos].Text = "Mobile 1.";
                            break;
                        }
                    case "canmobile2":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canemail":
                        {
                            e.Row.Cells[colPos].Text = "Email";
                            break;
                        }
                    case "canadd1":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canadd2":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "canadd3":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "cancity":
                        {
                            e.Row.Cells[colPos].Text = "City";
                            break;
                        }
                    case "canpincode":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "refby":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "refid":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "haspassport":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "resumefile":
                        {
                            e.Row.Cells[colPos].Text = "Resume File Name";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "preflocation":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "status":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "gender":
                        {
                            e.Row.Cells[colPos].Text = "Gender";
                            e.Row.Cells[colPos].Width = new Unit(5, UnitType.Percentage);
                            break;
                        }
                    case "age":
                        {
                            e.Row.Cells[colPos].Text = "Age";
                            e.Row.Cells[colPos].Width = new Unit(5, UnitType.Percentage);
                            break;
                        }
                    case "totalexp":
                        {
                            e.Row.Cells[colPos].Visible = false;
                            break;
                        }
                    case "emp_name":
                        {
                            e.Row.Cells[colPos].Text = "Recruiter Name";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "isweblock":
                        {
                            e.Row.Cells[colPos].Text = "Is Web Lock";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    case "isprofilelock":
                        {
                            e.Row.Cells[colPos].Text = "Is Profile lock";
                            e.Row.Cells[colPos].Width = new Unit(10, UnitType.Percentage);
                            break;
                        }
                    

                }


            }
        }
        else if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Cell text is HTML-decoded before comparing, because an empty cell holds "&nbsp;"
            // rather than an empty string. Cell 4 is the candidate type column (cCandidateType).
            e.Row.Cells[0].Width = new Unit(5, UnitType.Pixel);
            e.Row.Cells[1].Width = new Unit(5, UnitType.Pixel);
            if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim().ToUpper() == "F")
            {
                e.Row.Cells[4].Text = "Fresher";
            }
            else if (Server.HtmlDecode(e.Row.Cells[4].Text).Trim().ToUpper() == "E")
            {
                e.Row.Cells[4].Text = "Experience";
            }
            // Gender codes M, F and O are the same values fillCombo gives dp_Gender. Any other
            // code is left as stored.
            if (Server.HtmlDecode(e.Row.Cells[cGender].Text).Trim().ToUpper() == "M")
            {
                e.Row.Cells[cGender].Text = "Male";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cGender].Text).Trim().ToUpper() == "F")
            {
                e.Row.Cells[cGender].Text = "Female";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cGender].Text).Trim().ToUpper() == "O")
            {
                e.Row.Cells[cGender].Text = "Other";
            }
            // Lock flags stored as 0 or 1 are shown as No or Yes.
            if (Server.HtmlDecode(e.Row.Cells[cWeblock].Text).Trim().ToUpper() == "0")
            {
                e.Row.Cells[cWeblock].Text = "No";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cWeblock].Text).Trim().ToUpper() == "1")
            {
                e.Row.Cells[cWeblock].Text = "Yes";
            }
            if (Server.HtmlDecode(e.Row.Cells[cProfile].Text).Trim().ToUpper() == "0")
            {
                e.Row.Cells[cProfile].Text = "No";
            }
            else if (Server.HtmlDecode(e.Row.Cells[cProfile].Text).Trim().ToUpper() == "1")
            {
                e.Row.Cells[cProfile].Text = "Yes";
            }
            // Hides the same data columns the header loop hides by name. If the source columns
            // move, these indexes and the header names must change together.
            e.Row.Cells[cCandidateID].Visible = false;
            e.Row.Cells[cCanCode].Visible = false;
            e.Row.Cells[cCanTitle].Visible = false;
            e.Row.Cells[cCanDob].Visible = false;
            e.Row.Cells[cCanPhone].Visible = false;
            e.Row.Cells[cCanMobile2].Visible = false;
            e.Row.Cells[cCanAdd1].Visible = false;
            e.Row.Cells[cCanAdd2].Visible = false;
            e.Row.Cells[cCanAdd3].Visible = false;
            e.Row.Cells[cCanPinCode].Visible = false;
            e.Row.Cells[cRefBy].Visible = false;
            e.Row.Cells[cRefId].Visible = false;
            e.Row.Cells[cHasPassport].Visible = false;
            e.Row.Cells[cPrefLocation].Visible = false;
            e.Row.Cells[cStatus].Visible = false;
            e.Row.Cells[cTotalExp].Visible = false;

            e.Row.Cells[cCanLiLink].Visible = false;
            e.Row.Cells[cCanAppByExt_EmpCode].Visible = false;
            e.Row.Cells[cCanIsExEmp].Visible = false;

            // An application-by employee code combined with an ex-employee flag of "0" marks the
            // row as an internal posting. The badge is appended to cell 6, the first-name column.
            // These hidden cells still hold their text, since Visible only stops rendering.
            if (Server.HtmlDecode(e.Row.Cells[cCanAppByExt_EmpCode].Text).Trim() != string.Empty && Server.HtmlDecode(e.Row.Cells[cCanIsExEmp].Text).Trim() == "0")
            {
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + " <span title='Internal Job Posting' class='badge custbg-info'>IJP</span>";
            }
            // A non-empty profile link adds a link icon after the name, pointing at the raw cell
            // text.
            if (Server.HtmlDecode(e.Row.Cells[cCanLiLink].Text).Trim() != string.Empty)
            {
                e.Row.Cells[6].Text = e.Row.Cells[6].Text + " <a target='_blank' href='" + e.Row.Cells[cCanLiLink].Text + "'><i class='fa fa-linkedin-square font16 linkedinColor' aria-hidden='true'></i>";
            }

        }
    }

    /// <summary>
    /// After binding, an empty grid shows an info message.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {
        if (GridView1.Rows.Count == 0)
        {
            lblMsg.Visible = true;
            Message.ShowInfo(this, "No details available", "Info");
        }
    }

    protected void Menu1_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Add New resets the form for a new record. ShowDocLink runs after emptyFill so the
        // cleared file names hide the document links and re-enable every upload. An ID of "0"
        // tells the save that the record is new.
        if (e.Item.Text.Trim() == "Add New")
        {
            objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            emptyFill();
            ShowDocLink();
            hdnCandidateID.Value = "0";
            txt_ResumeFile.Enabled = true;
            MultiView1.ActiveViewIndex = 1;
            txtHFldMode.Value = "1";
            Label5.Visible = false;

            imgRefreshJobCode.Enabled = true;
            // An empty name shows the default photo and sets the link text to Add Photo.
            PhotoShowHide("");
        }
        else if (e.Item.Text.Trim() == "Delete")
        {
            try
            {
                int i = 0;
                CheckBox chkItem;
                string strMessage = "";

                // Resume files of the checked rows are deleted from disk before the records.
                // Path.GetFileName strips any folder part of the cell text. A failed deletion
                // shows an error but the loop and the record delete still go ahead.
                for (int l = 0; l <= GridView1.Rows.Count - 1; l++)
                {
                    chkItem = (CheckBox)GridView1.Rows[l].FindControl("chkItem");
                    if (chkItem.Checked)
                    {
                        if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, System.IO.Path.GetFileName(Convert.ToString(GridView1.Rows[l].Cells[cResumeFile].Text ?? "")))))
                        {
                            if (!General.DeleteFile(General.GetUserDataPath(Recr_DocPath, System.IO.Path.GetFileName(Convert.ToString(GridView1.Rows[l].Cells[cResumeFile].Text ?? "")))))
                            {
                                Message.ShowError(this, "File not deleted.", "Error");

                            }
                        }
                    }
                }
                objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));

                // When no row is checked, ReturnSelecteID shows a prompt and returns an empty
                // string, which is still passed to DeleteCandidateMaster. An empty strMessage
                // afterwards means success and the grid is refreshed.
                objCandidateMaster.DeleteCandidateMaster(ReturnSelecteID(), ref (strMessage));
                if (strMessage == "")
                {
                    FillGrid();
                }
                else
                {
                    Message.ShowError(this, strMessage, "Error");
                }

            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                Response.Redirect("~/ErrorPage.aspx");
            }

        }
        else if (e.Item.Value.Trim() == "Filter Data")
        {
            // The menu item at index 2 toggles between showing and hiding the filter, using its
            // own text, with a leading space, as the state. Hiding also clears the search text and
            // rebinds without a filter.
            if (Menu1.Items[2].Text == " Filter Data")
            {
                MultiView2.ActiveViewIndex = 0;
                Menu1.Items[2].Text = " Hide Filter";
            }
            else if (Menu1.Items[2].Text == " Hide Filter")
            {
                MultiView2.ActiveViewIndex = -1;
                Menu1.Items[2].Text = " Filter Data";
                txtSearch.Text = string.Empty;
                FillGrid();
            }
        }
    }

    /// <summary>
    /// The grid is rebound after a page change so the current filter applies to the new page.
    /// </summary>
    protected void GridView1_PageIndexChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Builds a list of checked candidate IDs from cell 2, each followed by ", ". For example,
    /// checked rows with IDs 12 and 15 give "12, 15, ".
    /// </summary>
    string ReturnSelecteID()
    {

        CheckBox chkItem;
        string lReturnValue = "";
        bool lflag = false;

        for (int l = 0; l <= GridView1.Rows.Count - 1; l++)
        {
            chkItem = (CheckBox)GridView1.Rows[l].FindControl("chkItem");
            if (chkItem.Checked)
            {
                lflag = true;
                lReturnValue = lReturnValue + GridView1.Rows[l].Cells[2].Text + ", ";
            }
        }

        if (lflag == false)
        {
            Message.ShowInfo(this, "Please select a record.", "Info");
        }

        return lReturnValue;
    }

    /// <summary>
    /// Fills a drop-down chosen by its lower-cased ID with fixed options. The stored values are the
    /// single-letter or numeric codes saved with the candidate and decoded again in
    /// GridView1_RowDataBound and FillGrid. Setting Text selects the default value, and the title
    /// list has no default beyond its blank first item.
    /// </summary>
    void fillCombo(DropDownList dp)
    {
        switch (dp.ID.ToString().ToLower())
        {
            case "dp_candidatetype":
                {
                    dp.Items.Clear();
                    dp.Items.Add(new ListItem("Fresher", "F"));
                    dp.Items.Add(new ListItem("Experience", "E"));
                    dp.Text = "F";
                    break;

                }
            case "dp_cantitle":
                {
                    dp.Items.Clear();
                    dp.Items.Add(new ListItem("", ""));
                    dp.Items.Add(new ListItem("Mr.", "Mr."));
                    dp.Items.Add(new ListItem("Mrs.", "Mrs."));
                    dp.Items.Add(new ListItem("Ms.", "Ms."));
                    dp.Items.Add(new ListItem("Shri", "Shri"));
                    dp.Items.Add(new ListItem("Smt.", "Smt."));
                    dp.Items.Add(new ListItem("Dr.", "Dr."));
                    break;

                }
            case "dp_refby":
                {
                    dp.Items.Clear();
                    dp.Items.Add("Staffing Partner");
                    dp.Items[0].Value = "C";
                    dp.Text = "C";
                    dp.Items.Add("Social Media");
                    dp.Items[1].Value = "A";
                    dp.Items.Add("Internal");
                    dp.Items[2].Value = "I";
                    break;

                }
            case "dp_haspassport":
                {
                    dp.Items.Clear();
                    dp.Items.Add("Yes");
                    dp.Items[0].Value = "1";
                    dp.Text = "1";
                    dp.Items.Add("No");
                    dp.Items[1].Value = "0";
                    break;

                }
            case "dp_status":
                {
                    dp.Items.Clear();
                    dp.Items.Add("Fresh-open");
                    dp.Items[0].Value = "F";
                    dp.Text = "F";
                    dp.Items.Add("Re-Open");
                    dp.Items[1].Value = "O";
                    dp.Items.Add("Rejected");
                    dp.Items[2].Value = "R";
                    dp.Items.Add("Selected");
                    dp.Items[3].Value = "S";
                    dp.Items.Add("Black Listed");
                    dp.Items[4].Value = "B";
                    dp.Items.Add("Other Job");
                    dp.Items[5].Value = "J";
                    break;

                }
            case "dp_gender":
                {
                    dp.Items.Clear();
                    dp.Items.Add("Male");
                    dp.Items[0].Value = "M";
                    dp.Text = "M";
                    dp.Items.Add("Female");
                    dp.Items[1].Value = "F";
                    dp.Items.Add("Other");
                    dp.Items[2].Value = "O";
                    break;
                }
        }


    }

    /// <summary>
    /// Resets the form for a new candidate. objCandidateMaster must already exist, because the next
    /// code comes from NextCode. It also clears the pending-delete flags, so a delete marked on one
    /// record cannot carry over to the next.
    /// </summary>
    void emptyFill()
    {
        txt_CanCode.Text = objCandidateMaster.NextCode("CanCode");

        // A generated code longer than cCanPhone (10) is cut to its first 10 characters. For
        // example, a 12-character code keeps characters 1 to 10.
        if (txt_CanCode.Text.Trim().Length > cCanPhone)
        {
            txt_CanCode.Text = txt_CanCode.Text.Trim().Substring(0, cCanPhone);
        }

        txt_CanName.Text = "";
        txt_CanMiddleName.Text = "";
        txt_CanLastName.Text = "";
        // Date of birth defaults to today in format 6 of FormatDate, the same format callFill uses
        // for stored dates.
        txt_CanDob.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Today.Date, 6);
        txt_CanPhone.Text = "";
        txt_CanMobile1.Text = "";
        txt_CanMobile2.Text = "";
        txt_CanEmail.Text = "";

        txt_CanAdd1.Text = "";
        txt_CanAdd2.Text = "";
        txt_CanAdd3.Text = "";
        txt_CanCity.Text = "";
        txt_CanPinCode.Text = "";
        txt_PrefLocation.Text = "";
        txt_Age.Text = "0";
        txt_TotalExp.Text = "0";

        lblErrMsg.Text = "";
        lblErrMsg2.Text = "";
        hdnCandidateID.Value = "0";
        hdnOrgName.Value = "";
        lCompName.Text = "";

        lblForDate.Text = "";

        dp_Status.SelectedIndex = 0;
        // Index 1 is "No" (value "0"), matching the hidden passport expiry panel.
        dp_HasPassport.SelectedIndex = 1;
        pnlPassportExpDt.Visible = false;
        lnktxt_ResumeFile.NavigateUrl = "";
        lnktxt_ResumeFile.Text = "";
        hlCanDoc1.NavigateUrl = "";
        hlCanDoc1.Text = "";
        hlCanDoc2.NavigateUrl = "";
        hlCanDoc2.Text = "";
        hlCanDoc3.NavigateUrl = "";
        hlCanDoc3.Text = "";
        hlCanDoc4.NavigateUrl = "";
        hlCanDoc4.Text = "";
        hlCanDoc5.NavigateUrl = "";
        hlCanDoc5.Text = "";
        lRelativeEmp.Text = string.Empty;
        hdnRelativeEmp.Value = string.Empty;
        lVacancyCode.Text = string.Empty;
        hdnVacancyCode.Value = string.Empty;

        chkExEmp.Checked = false;
        chkIsRefChecked.Checked = false;
        txtRefRemark.Text = string.Empty;
        chkIsMedicalChecked.Checked = false;
        txtMediRemark.Text = string.Empty;
        txtUniqueFld1.Text = string.Empty;
        txtUniqueFld2.Text = string.Empty;
        txtUniqueFld3.Text = string.Empty;
        txtNoticePeriod.Text = string.Empty;
        hdnUploadedFile.Value = string.Empty;
        hdnCanDoc1.Value = string.Empty;
        hdnCanDoc2.Value = string.Empty;
        hdnCanDoc3.Value = string.Empty;
        hdnCanDoc4.Value = string.Empty;
        hdnCanDoc5.Value = string.Empty;
        txtVisaStatus.Text = string.Empty;
        txtNationality.Text = string.Empty;
        txtDept.Text = string.Empty;
        txtQIDPOs.Text = string.Empty;
        txtPrevOrg.Text = string.Empty;
        txtPosApplied.Text = string.Empty;
        hdnPhoto.Value = string.Empty;
        hdnPhotoEdit.Value = string.Empty;
        hdnDeleteResume.Value = string.Empty;
        hdnDelCanDoc1.Value = string.Empty;
        hdnDelCanDoc2.Value = string.Empty;
        hdnDelCanDoc3.Value = string.Empty;
        hdnDelCanDoc4.Value = string.Empty;
        hdnDelCanDoc5.Value = string.Empty;
        tdLink.Visible = false;
        txtExEmpCode.Text = string.Empty;
        hdnExEmpCode.Value = string.Empty;
        hdnAppByEmpCode.Value = string.Empty;
        txt_CanLiLink.Text = string.Empty;
    }

    /// <summary>
    /// Copies the loaded record into the form controls. It must run after CallFillCandidateMaster
    /// has filled objCandidateMaster. Callers run emptyFill first, because several branches here
    /// only ever set a control in one direction.
    /// </summary>
    void callFill()
    {
        txt_CanCode.Text = objCandidateMaster.CanCode;
        dp_CandidateType.Text = objCandidateMaster.CandidateType;
        dp_CanTitle.Text = objCandidateMaster.CanTitle;
        txt_CanName.Text = objCandidateMaster.CanName;
        txt_CanMiddleName.Text = objCandidateMaster.CanMiddleName;
        txt_CanLastName.Text = objCandidateMaster.CanLastName;
        txt_CanDob.Text = SpineCommon.GlobalFunctions.FormatDate(objCandidateMaster.CanDob, 6);
        txt_CanPhone.Text = objCandidateMaster.CanPhone;
        txt_CanMobile1.Text = objCandidateMaster.CanMobile1;
        txt_CanMobile2.Text = objCandidateMaster.CanMobile2;
        txt_CanEmail.Text = objCandidateMaster.CanEmail;
        txt_CanLiLink.Text = objCandidateMaster.CanLi_Link;

        txt_CanAdd1.Text = objCandidateMaster.CanAdd1;
        txt_CanAdd2.Text = objCandidateMaster.CanAdd2;
        txt_CanAdd3.Text = objCandidateMaster.CanAdd3;
        txt_CanCity.Text = objCandidateMaster.CanCity;
        txt_CanPinCode.Text = objCandidateMaster.CanPinCode;
        dp_RefBy.Text = objCandidateMaster.RefBy;

        // HasPassport "1" shows the expiry date panel. An empty expiry date leaves the box blank.
        dp_HasPassport.Text = Convert.ToString(objCandidateMaster.HasPassport);
        if (Convert.ToString(objCandidateMaster.PassportExpDt) != "")
        {
            txtPassportExpDt.Text = SpineCommon.GlobalFunctions.FormatDate(Convert.ToString(objCandidateMaster.PassportExpDt), 6);
        }
        else
        {
            txtPassportExpDt.Text = "";
        }

        if (Convert.ToString(objCandidateMaster.HasPassport) == "1")
        {
            pnlPassportExpDt.Visible = true;
        }
        else
        {
            pnlPassportExpDt.Visible = false;
        }

        // Stored file names go into the hidden fields first, because ShowDocLink builds the view
        // links and upload states from them.
        hdnUploadedFile.Value = Convert.ToString(objCandidateMaster.ResumeFile);
        hdnCanDoc1.Value = objCandidateMaster.CanDoc1;
        hdnCanDoc2.Value = objCandidateMaster.CanDoc2;
        hdnCanDoc3.Value = objCandidateMaster.CanDoc3;
        hdnCanDoc4.Value = objCandidateMaster.CanDoc4;
        hdnCanDoc5.Value = objCandidateMaster.CanDoc5;
        ShowDocLink();

        txt_PrefLocation.Text = objCandidateMaster.PrefLocation;

        dp_Status.Text = objCandidateMaster.Status;
        // The "For date" label shows only for status S or R. Its text is the selection date as
        // dd-MMM-yy, or empty when there is no date.
        if (dp_Status.Text == "S" || dp_Status.Text == "R")
        {
            lblForDate.Visible = true;
        }
        else
        {
            lblForDate.Visible = false;
        }
        lblForDate.Text = objCandidateMaster.SelectionDt != "" ? "<b>For date :</b> " + Convert.ToDateTime(objCandidateMaster.SelectionDt).ToString("dd-MMM-yy") : "";
        dp_Gender.Text = objCandidateMaster.Gender;
        txt_Age.Text = Convert.ToString(objCandidateMaster.Age);
        txt_TotalExp.Text = Convert.ToString(objCandidateMaster.TotalExp);

        int lYear = 0, lMonth = 0;
        // Total experience is split into years and months for the two boxes. btnSave_Click
        // recombines them with General.TotalMonths, so these two calls must stay inverse to each
        // other.
        General.MonthsToYears(Convert.ToInt32(Conversion.Val(objCandidateMaster.TotalExp + "")), ref (lYear), ref (lMonth));
        txtYears.Text = Convert.ToString(lYear);
        txtMonths.Text = Convert.ToString(lMonth);

        // The reference name shown depends on both the source code in dp_RefBy and the stored
        // reference ID.
        lCompName.Text = objCandidateMaster.fillRefDetails(dp_RefBy.Text, objCandidateMaster.RefId);

        // For an ex-employee, the check box handler is called directly to show the picker. That
        // handler clears txtExEmpCode, so the code text must be written after the call.
        if (Conversion.Val(objCandidateMaster.IsExEmp) == 1)
        {
            chkExEmp.Checked = true;
            chkExEmp_CheckedChanged(null, null);

            if (Convert.ToInt32(Conversion.Val(objCandidateMaster.AppByEmpCode)) != 0)
            {
                // The display text is name, a dash and code. The hidden field holds the code, and
                // hdnCanExEmp holds it encoded.
                txtExEmpCode.Text = Convert.ToString(objCandidateMaster.ExEmpName) + "-" + Convert.ToString(objCandidateMaster.AppByEmpCode);
                hdnExEmpCode.Value = Convert.ToString(objCandidateMaster.AppByEmpCode);
                hdnCanExEmp.Value = General.EncodeData(Convert.ToString(hdnExEmpCode.Value ?? ""));
            }
        }
        // The stored application-by code is kept even when the picker is empty, so btnSave_Click
        // can fall back to it.
        hdnAppByEmpCode.Value = Convert.ToString(objCandidateMaster.AppByEmpCode);


        if (objCandidateMaster.JobCode != null)
        {
            // Shown as title, dash and code. btnSave_Click splits this text and takes the token at
            // index 1 as the job code.
            lVacancyCode.Text = objCandidateMaster.JobTitle + "-" + objCandidateMaster.JobCode;
            hdnVacancyCode.Value = objCandidateMaster.JobCode;
        }
        if (objCandidateMaster.RelativeEmp_code != null)
        {
            lRelativeEmp.Text = objCandidateMaster.RelativeEmp_name + "-" + objCandidateMaster.RelativeEmp_code;
            hdnRelativeEmp.Value = Convert.ToString(objCandidateMaster.RelativeEmp_code);
        }

        // These check boxes are only ever set to true here, so they rely on emptyFill having
        // cleared them first.
        if (Conversion.Val(objCandidateMaster.IsRefChecked) == 1)
        {
            chkIsRefChecked.Checked = true;
        }
        txtRefRemark.Text = Convert.ToString(objCandidateMaster.RefRemark ?? "");
        if (Conversion.Val(objCandidateMaster.IsMedicalChecked) == 1)
        {
            chkIsMedicalChecked.Checked = true;
        }
        txtMediRemark.Text = Convert.ToString(objCandidateMaster.MediRemark ?? "");

        txtUniqueFld1.Text = Convert.ToString(objCandidateMaster.UniqueInfo1 ?? "");
        txtUniqueFld2.Text = Convert.ToString(objCandidateMaster.UniqueInfo2 ?? "");
        txtUniqueFld3.Text = Convert.ToString(objCandidateMaster.UniqueInfo3 ?? "");

        txtLastPosition.Text = Convert.ToString(objCandidateMaster.LastPosition);
        txtLastSal.Text = Convert.ToString(objCandidateMaster.LastSal);
        txtExpectedSal.Text = Convert.ToString(objCandidateMaster.ExpectedSal);
        txtHighestQuali.Text = Convert.ToString(objCandidateMaster.HighestQuali);

        // A null creation date hides the caption. Otherwise the date is shown in bold in format 6.
        if (objCandidateMaster.CanCreateDate == null)
        {
            lblCreateDate.Text = "";
            Label5.Visible = false;
        }
        else
        {
            Label5.Visible = true;
            lblCreateDate.Text = "<b>" + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(objCandidateMaster.CanCreateDate), 6) + "</b>";
        }

        txtNoticePeriod.Text = Convert.ToString(objCandidateMaster.CanNotice);
        txtSkillSet.Text = Convert.ToString(objCandidateMaster.skillset ?? "");
        txtEmergCPName.Text = Convert.ToString(objCandidateMaster.EmergCPName ?? "");
        txtEmergCPNo.Text = Convert.ToString(objCandidateMaster.EmergCPNo ?? "");
        txtEmergCPRelation.Text = Convert.ToString(objCandidateMaster.EmergCPRelation ?? "");
        txtLanguagesKnwn.Text = Convert.ToString(objCandidateMaster.LanguagesKnown);
        txtNationality.Text = Convert.ToString(objCandidateMaster.CanNationality ?? "");
        txtVisaStatus.Text = Convert.ToString(objCandidateMaster.CanVisaStatus ?? "");
        txtDept.Text = Convert.ToString(objCandidateMaster.CanDept ?? "");
        txtQIDPOs.Text = Convert.ToString(objCandidateMaster.CanIDPosition ?? "");
        txtPosApplied.Text = Convert.ToString(objCandidateMaster.PositionApplied ?? "");
        txtPrevOrg.Text = Convert.ToString(objCandidateMaster.PrevOrgName ?? "");
        // Both photo fields get the stored name. Comparing them at save shows whether the photo
        // was replaced or removed.
        hdnPhotoEdit.Value = hdnPhoto.Value = Convert.ToString(objCandidateMaster.CanPhoto ?? "").Trim();
        PhotoShowHide(hdnPhoto.Value);

        // mMode=1 opens the record read-only: fields are locked and the list view is shown.
        if (Convert.ToString(Request.QueryString["mMode"] ?? "") == "1")
        {
            LockView();
            MultiView1.ActiveViewIndex = 0;
        }

        // A shortlisted candidate (IsSortListed "1") hides ImageButton2.
        if (Convert.ToString(objCandidateMaster.IsSortListed).Trim() == "1")
        {
            ImageButton2.Visible = false;
        }
        else
        {
            ImageButton2.Visible = true;
        }
    }

    #region Doc Upload

    /// <summary>
    /// Decides for the resume and each document slot whether to show a view link or an upload box.
    /// A stored name with no pending delete gets a link to fdm.aspx, with the encoded path and file
    /// name, and a delete button, while its upload is disabled. Otherwise the upload is enabled and
    /// the link hidden, so marking a delete makes the slot uploadable again at once.
    /// </summary>
    void ShowDocLink()
    {
        StringBuilder str;
        if (hdnUploadedFile.Value.Trim() != string.Empty && hdnDeleteResume.Value != "Y")
        {
            str = new StringBuilder();
            str.Remove(0, str.Length);
            str.Append("~/fdm.aspx?fpath=");
            str.Append(General.EncodeData(Recr_DocPath + Convert.ToString(hdnUploadedFile.Value)));
            str.Append("&fname=");
            str.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value)));
            lnktxt_ResumeFile.Visible = true;
            lnktxt_ResumeFile.Target = "_blank";
            lnktxt_ResumeFile.NavigateUrl = str.ToString();
            lnktxt_ResumeFile.Text = "View Document";
            txt_ResumeFile.Enabled = false;
            imgDelFile.Visible = true;
        }
        else
        {
            txt_ResumeFile.Enabled = true;
            lnktxt_ResumeFile.Visible = false;
            imgDelFile.Visible = false;
        }

        HiddenField[] ArrhdnIsCanDoc = { hdnIsCanDoc1Mandatory, hdnIsCanDoc2Mandatory, hdnIsCanDoc3Mandatory, hdnIsCanDoc4Mandatory, hdnIsCanDoc5Mandatory };
        Label[] ArrlblCanDoc = { lblCanDocument1, lblCanDocument2, lblCanDocument3, lblCanDocument4, lblCanDocument5 };
        HiddenField[] ArrhdnCanDoc = { hdnCanDoc1, hdnCanDoc2, hdnCanDoc3, hdnCanDoc4, hdnCanDoc5 };
        HyperLink[] Arrhl = { hlCanDoc1, hlCanDoc2, hlCanDoc3, hlCanDoc4, hlCanDoc5 };
        // The arrays are parallel: index i refers to the same document slot in each, from 1 to 5.
        FileUpload[] ArrFileUpload = { fuCanDocument1, fuCanDocument2, fuCanDocument3, fuCanDocument4, fuCanDocument5 };
        Image[] ArrImg = { imgbtnCanDoc1, imgbtnCanDoc2, imgbtnCanDoc3, imgbtnCanDoc4, imgbtnCanDoc5 };
        HiddenField[] ArrhdnDelCanDoc = { hdnDelCanDoc1, hdnDelCanDoc2, hdnDelCanDoc3, hdnDelCanDoc4, hdnDelCanDoc5 };
        int i;
        for (i = 0; i < ArrhdnCanDoc.Length; i++)
        {
            if (ArrhdnCanDoc[i].Value != string.Empty && ArrhdnDelCanDoc[i].Value != "Y")
            {
                str = new StringBuilder();
                str.Remove(0, str.Length);
                str.Append("~/fdm.aspx?fpath=");
                str.Append(General.EncodeData(Recr_CanDocPath + Convert.ToString(ArrhdnCanDoc[i].Value)));
                str.Append("&fname=");
                str.Append(General.EncodeData(Convert.ToString(ArrhdnCanDoc[i].Value)));
                Arrhl[i].Visible = true;
                Arrhl[i].Target = "_blank";
                Arrhl[i].NavigateUrl = str.ToString();
                Arrhl[i].Text = "View Document";
                ArrFileUpload[i].Enabled = false;
                ArrImg[i].Visible = true;
                // Besides disabling it, the upload box is hidden with display:none while a
                // document is on file, and shown again with display:block when it is not.
                ArrFileUpload[i].Style.Add("display", "none");
            }
            else
            {
                ArrFileUpload[i].Enabled = true;
                ArrFileUpload[i].Style.Add("display", "block");
                Arrhl[i].Visible = false;
                ArrImg[i].Visible = false;
            }
        }
    }

    /// <summary>
    /// Only marks the resume for deletion and refreshes the links. The file stays on disk until the
    /// candidate is saved.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        hdnDeleteResume.Value = "Y";
        ShowDocLink();
    }

    /// <summary>
    /// Deletes the resume file from disk and clears its stored name. btnSave_Click then requires a
    /// new resume upload, because the name is empty.
    /// </summary>
    private void Resume_DeleteFile()
    {
        string lMessage = string.Empty;
        General.CheckFileExists_Delete(General.GetUserDataPath(Recr_DocPath, System.IO.Path.GetFileName(hdnUploadedFile.Value)), ref lMessage);
        hdnUploadedFile.Value = string.Empty;
        ShowDocLink();
    }

    #endregion

    /// <summary>
    /// Disables the main personal, contact and profile fields for read-only viewing. Upload boxes,
    /// unique-info boxes and several other text boxes stay editable.
    /// </summary>
    private void LockView()
    {
        txt_CanCode.Enabled = false;
        dp_CandidateType.Enabled = false;
        dp_CanTitle.Enabled = false;
        txt_CanName.Enabled = false;
        txt_CanMiddleName.Enabled = false;
        txt_CanLastName.Enabled = false;
        txt_CanDob.Enabled = false;
        txt_CanPhone.Enabled = false;
        txt_CanMobile1.Enabled = false;
        txt_CanMobile2.Enabled = false;
        txt_CanEmail.Enabled = false;
        txt_CanAdd1.Enabled = false;
        txt_CanAdd2.Enabled = false;
        txt_CanAdd3.Enabled = false;
        txt_CanCity.Enabled = false;
        txt_CanPinCode.Enabled = false;

        dp_RefBy.Enabled = false;
        dp_HasPassport.Enabled = false;
        txt_PrefLocation.Enabled = false;

        dp_Status.Enabled = false;

        dp_Gender.Enabled = false;
        txt_Age.Enabled = false;
        txt_TotalExp.Enabled = false;

        txtSkillSet.Enabled = false;
        txtEmergCPName.Enabled = false;
        txtEmergCPNo.Enabled = false;
        txtEmergCPRelation.Enabled = false;
        txtLanguagesKnwn.Enabled = false;
    }

    /// <summary>
    /// A new object is needed because emptyFill asks it for the next candidate code.
    /// </summary>
    protected void btnClear_Click(object sender, EventArgs e)
    {
        objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
        emptyFill();
    }

    /// <summary>
    /// Returns to the list and forgets any pending photo name. In view-only mode (mOutSideView=1)
    /// it does nothing on the server.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        if (Convert.ToString(Request.QueryString["mOutSideView"] ?? "") == "1")
        {
        }
        else
        {
            MultiView1.ActiveViewIndex = 0;
            txtHFldMode.Value = "0";
            
            hdnPhoto.Value = "";

        }
    }

    /// <summary>
    /// The theme must be set in PreInit, because ASP.NET does not allow changing it later in the
    /// page life cycle.
    /// </summary>
    void Page_PreInit(Object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();

    }

    protected void txtSearch_TextChanged(object sender, EventArgs e)
    {
        FillGrid();
    }

    /// <summary>
    /// Clears the search box, rebinds without a filter, then sorts ascending by the chosen column's
    /// name.
    /// </summary>
    protected void cboFields_SelectedIndexChanged(object sender, EventArgs e)
    {
        txtSearch.Text = "";
        FillGrid();
        GridView1.Sort(cboFields.Items[cboFields.SelectedIndex].Value, SortDirection.Ascending);
    }

    /// <summary>
    /// Validates the form, saves files and writes the candidate. Each check shows a message and
    /// returns before anything is saved. Marked deletes run first, then the resume and document
    /// checks, the uniqueness check and the copying of control values. File uploads and mobile
    /// checks come next, then SaveCandidateMaster and finally the removal of a replaced photo.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        string strMessage = "";

        MaintainScrollPositionOnPostBack = false;
        // Separator strings used to split the picker texts in the form name, dash, code.
        string[] split = SpineCommon.GlobalFunctions.getSplitChar();

        try
        {
            objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            // A reference name is required whatever source is chosen in dp_RefBy.
            if (lCompName.Text.Trim() == "")
            {
                Message.ShowError(this, "* Social Media Job Postings can not be blank.", "Error");
                return;
            }

            if (chkExEmp.Checked && txtExEmpCode.Text == string.Empty)
            {
                Message.ShowError(this, "* Please Select Ex-Employee.", "Error");
                return;
            }

            // Marked files are removed here and their hidden names cleared. The checks below then
            // treat those slots as empty and require new uploads where a file is mandatory.
            if (hdnDeleteResume.Value == "Y")
            {
                Resume_DeleteFile();
            }
            if (hdnDelCanDoc1.Value == "Y")
            {
                DeleteDoc(hdnCanDoc1);
            }
            if (hdnDelCanDoc2.Value == "Y")
            {
                DeleteDoc(hdnCanDoc2);
            }
            if (hdnDelCanDoc3.Value == "Y")
            {
                DeleteDoc(hdnCanDoc3);
            }
            if (hdnDelCanDoc4.Value == "Y")
            {
                DeleteDoc(hdnCanDoc4);
            }
            if (hdnDelCanDoc5.Value == "Y")
            {
                DeleteDoc(hdnCanDoc5);
            }
            if (hdnUploadedFile.Value == string.Empty)
            {
                if (!txt_ResumeFile.HasFile)
                {
                    Message.ShowError(this, "* Please select a Resume file to upload.", "Error");
                    txt_ResumeFile.Focus();
                    return;
                }
            }

            HiddenField[] ArrhdnIsCandoc = { hdnIsCanDoc1Mandatory, hdnIsCanDoc2Mandatory, hdnIsCanDoc3Mandatory, hdnIsCanDoc4Mandatory, hdnIsCanDoc5Mandatory };
            HiddenField[] ArrhdnCanDoc = { hdnCanDoc1, hdnCanDoc2, hdnCanDoc3, hdnCanDoc4, hdnCanDoc5 };
            FileUpload[] ArrFileUpload = { fuCanDocument1, fuCanDocument2, fuCanDocument3, fuCanDocument4, fuCanDocument5 };
            Label[] ArrLblCanDocument = { lblCanDocument1, lblCanDocument2, lblCanDocument3, lblCanDocument4, lblCanDocument5 };
            HiddenField[] ArrhdnDelCandoc = { hdnDelCanDoc1, hdnDelCanDoc2, hdnDelCanDoc3, hdnDelCanDoc4, hdnDelCanDoc5 };

            int i;
            string strLbl, strPathFlName, strDocOption;
            DocOption objOption;

            // A mandatory slot with no stored file and no posted file stops the save. The caption
            // minus its last character drops the asterisk, so "Passport *" becomes "Passport ".
            // Any slot without a stored file that has a posted file is checked against a 5 MB
            // limit, a name length of 50 and the allowed extensions.
            for (i = 0; i < ArrhdnIsCandoc.Length; i++)
            {
                if (ArrhdnIsCandoc[i].Value == "Y")
                {
                    if (ArrhdnCanDoc[i].Value == string.Empty)
                    {
                        if (!ArrFileUpload[i].HasFile)
                        {
                            Message.ShowError(this, "* " + ArrLblCanDocument[i].Text.Remove(ArrLblCanDocument[i].Text.Length - 1, 1) + " is mandatory.", "Error");
                            ArrFileUpload[i].Focus();
                            return;
                        }
                    }
                }
                if (ArrhdnCanDoc[i].Value == string.Empty)
                {
                    strLbl = ArrLblCanDocument[i].Text;
                    if (ArrhdnIsCandoc[i].Value == "Y")
                    {
                        strLbl = ArrLblCanDocument[i].Text.Remove(ArrLblCanDocument[i].Text.Length - 1, 1);
                    }
                    strPathFlName = ArrFileUpload[i].PostedFile.FileName;
                    strDocOption = string.Empty;
                    objOption = new DocOption()
                    {
                        DocSize = DocOption.Size.MB5,
                        DocLength = 50,
                        DocExtensions = General.DocExtensions3
                    };
                    if (strPathFlName != "")
                    {
                        if (!General.ValidateUploadDocument(ArrFileUpload[i], strPathFlName, objOption, ref strDocOption))
                        {
                            Message.ShowInfo_UP(Page, strDocOption, "Info");
                            return;
                        }
                    }
                }
            }

            // When uniqueness checking is on, the three unique values must not match another
            // candidate. For an existing record the extra condition excludes itself; for example,
            // ID 42 adds " AND CandidateMaster.CandidateID <> 42". A new record passes an empty
            // string.
            if (hdnCanUniqueKeyValidate.Value == "Y")
            {
                if (!objCandidateMaster.ValidateCandidateUniqueness(txtUniqueFld1.Text, txtUniqueFld2.Text, txtUniqueFld3.Text, Conversion.Val(hdnCandidateID.Value) == 0 ? string.Empty : " AND CandidateMaster.CandidateID <> " + Conversion.Val(hdnCandidateID.Value)))
                {
                    Message.ShowError(this, "* A record already Exists with this unique info combination.", "Error");
                    return;
                }
            }

            objCandidateMaster.CandidateID = Convert.ToInt32(hdnCandidateID.Value);
            objCandidateMaster.CanCode = txt_CanCode.Text;
            objCandidateMaster.CandidateType = dp_CandidateType.Text;

            objCandidateMaster.CanTitle = dp_CanTitle.Text;
            objCandidateMaster.CanName = txt_CanName.Text;
            objCandidateMaster.CanMiddleName = txt_CanMiddleName.Text;
            objCandidateMaster.CanLastName = txt_CanLastName.Text;
            // Convert.ToDateTime throws on unparseable text. The outer catch then sends the user
            // to the error page.
            objCandidateMaster.CanDob = Convert.ToDateTime(txt_CanDob.Text);

            objCandidateMaster.CanPhone = txt_CanPhone.Text;
            objCandidateMaster.CanMobile1 = txt_CanMobile1.Text;
            objCandidateMaster.CanMobile2 = txt_CanMobile2.Text;
            objCandidateMaster.CanEmail = txt_CanEmail.Text;
            objCandidateMaster.CanAdd1 = txt_CanAdd1.Text;
            objCandidateMaster.CanAdd2 = txt_CanAdd2.Text;
            objCandidateMaster.CanAdd3 = txt_CanAdd3.Text;
            objCandidateMaster.CanCity = txt_CanCity.Text;
            objCandidateMaster.CanPinCode = txt_CanPinCode.Text;
            objCandidateMaster.RefBy = dp_RefBy.Text;

            if (lCompName.Text != "")
            {

                // The reference ID is the last token of the reference text, so the picker text
                // must end with the numeric code. Convert.ToInt32 throws when it does not.
                string[] lstr = lCompName.Text.Split(split, StringSplitOptions.RemoveEmptyEntries);
                objCandidateMaster.RefId = Convert.ToInt32(lstr[lstr.Length - 1]);
            }

            // The expiry date is only read when the passport value is "1". Otherwise it is saved
            // as null.
            objCandidateMaster.HasPassport = Convert.ToByte(dp_HasPassport.Text);
            if (dp_HasPassport.SelectedValue == "1")
            {
                objCandidateMaster.PassportExpDt = Convert.ToDateTime(txtPassportExpDt.Text);
            }
            else
            {
                objCandidateMaster.PassportExpDt = null;
            }
            // The stored resume name is a random string, an underscore and the uploaded name, so
            // files with the same name from different candidates do not clash. The check then
            // validates size (2 MB), extension and length, and saves the file. On a failure the
            // name is cleared so the form does not point at a file that was not written.
            if (txt_ResumeFile.FileName != "")
            {
                hdnUploadedFile.Value = General.GetRandomString() + "_" + txt_ResumeFile.FileName;
                System.IO.FileInfo FInfo = new System.IO.FileInfo(txt_ResumeFile.FileName);

                if (General.CheckFileExists(General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value)))
                {
                    Message.ShowError(this, Message.GetFileExistsError(txt_ResumeFile.FileName), "Error");
                    return;
                }

                string lMessage = string.Empty;
                if (!General.ValidateUploadDocument(txt_ResumeFile, hdnUploadedFile.Value, new DocOption() { DocSize = DocOption.Size.MB2, DocExtensions = General.DocExtensions3, DocLength=50 }, ref lMessage))
                {
                    hdnUploadedFile.Value = string.Empty;
                    Message.ShowError(this, lMessage, "Error");
                    return;
                }
                if (!General.SaveFile_CreateDir(txt_ResumeFile, General.GetUserDataPath(Recr_DocPath, hdnUploadedFile.Value), ref lMessage))
                {
                    Message.ShowError(this, lMessage, "Error");
                    hdnUploadedFile.Value = string.Empty;
                    return;
                }
            }
            // Makes sure the document folder exists before any document is saved into it.
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(Recr_CanDocPath)))
            {
                Message.ShowError(this, "Directory not created.", "Error");
                return;
            }

            // A non-empty mobile number must not be longer than the configured digit count and
            // must pass ValidatePhone. For example, with a limit of 10, an 11-character number is
            // rejected.
            if (txt_CanMobile1.Text.Trim() != string.Empty)
            {
                if (txt_CanMobile1.Text.Trim().Length > 0 && Convert.ToString(txt_CanMobile1.Text.Trim()).Length > Conversion.Val(hdnAllowNoOfDigitforMobile.Value ?? ""))
                {
                    Message.ShowError(this, "* Mobile No. digits is less then or equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                    return;
                }
                if (!SpineValidators.ValidatePhone(txt_CanMobile1.Text.Trim()))
                {
                    Message.ShowError(this, "* Invalid Mobile No. 1", "Error");
                    return;
                }
            }

            if (txt_CanMobile2.Text.Trim() != string.Empty)
            {
                if (txt_CanMobile2.Text.Trim().Length > 0 && Convert.ToString(txt_CanMobile2.Text.Trim()).Length > Conversion.Val(hdnAllowNoOfDigitforMobile.Value ?? ""))
                {
                    Message.ShowError(this, "* Mobile No. digits is less then or equal to " + hdnAllowNoOfDigitforMobile.Value + ".", "Error");
                    return;
                }
                if (!SpineValidators.ValidatePhone(txt_CanMobile2.Text.Trim()))
                {
                    Message.ShowError(this, "* Invalid Mobile No. 2", "Error");
                    return;
                }
            }

            // Each slot's file name is written to CanDoc1 to CanDoc5 by reflection, using the
            // parallel strProp array. Every slot is assigned, even when empty, so a cleared
            // document is saved as empty. Documents keep their uploaded name with no random
            // prefix, so an upload whose name already exists in the folder is refused.
            PropertyInfo t;
            string[] strProp = { "CanDoc1", "CanDoc2", "CanDoc3", "CanDoc4", "CanDoc5" };
            for (i = 0; i < ArrFileUpload.Length; i++)
            {
                if (ArrFileUpload[i].FileName != "")
                {
                    System.IO.FileInfo FInfo = new System.IO.FileInfo(ArrFileUpload[i].FileName);
                    if (General.CheckFileExists(General.GetUserDataPath(Recr_CanDocPath, ArrFileUpload[i].FileName)))
                    {
                        Message.ShowError(this, Message.GetFileExistsError(ArrFileUpload[i].FileName), "Error");
                        return;
                    }

                    ArrhdnCanDoc[i].Value = ArrFileUpload[i].FileName;
                    strLbl = string.Empty;
                    if (!General.ValidateUploadDocument(ArrFileUpload[i], ArrhdnCanDoc[i].Value, new DocOption() { DocSize = DocOption.Size.MB2, DocExtensions = General.DocExtensions3, DocLength=50 }, ref strLbl))
                    {
                        Message.ShowError(this, strLbl, "Error");
                        return;
                    }
                    if (!General.SaveFile_CreateDir(ArrFileUpload[i], General.GetUserDataPath(Recr_CanDocPath, ArrhdnCanDoc[i].Value), ref strLbl))
                    {
                        Message.ShowError(this, strLbl, "Error");
                        ArrhdnCanDoc[i].Value = string.Empty;
                        return;
                    }
                }
                t = objCandidateMaster.GetType().GetProperty(strProp[i]);
                t.SetValue(objCandidateMaster, ArrhdnCanDoc[i].Value, null);
            }
            objCandidateMaster.ResumeFile = Convert.ToString(hdnUploadedFile.Value ?? "");


            objCandidateMaster.PrefLocation = txt_PrefLocation.Text;

            objCandidateMaster.Status = dp_Status.Text;
            objCandidateMaster.Gender = dp_Gender.Text;
            // Age must fit in a byte (0 to 255). Non-numeric text throws and goes to the error
            // page.
            objCandidateMaster.Age = Convert.ToByte(txt_Age.Text);

            objCandidateMaster.TotalExp = Convert.ToSingle(txt_TotalExp.Text);

            // The value from txt_TotalExp is replaced by the total computed from the years and
            // months boxes. Non-numeric entries count as 0.
            objCandidateMaster.TotalExp = Convert.ToSingle(General.TotalMonths(Convert.ToInt32(Conversion.Val(txtYears.Text ?? "")), Convert.ToInt32(Conversion.Val(txtMonths.Text ?? ""))));

            // The job code is reset to null and only set when the vacancy text has one; token 1 of
            // the split text is taken as the code.
            objCandidateMaster.JobCode = null;
            if (lVacancyCode.Text.Trim() != string.Empty)
            {
                string[] lstr = lVacancyCode.Text.Trim().Split(split, StringSplitOptions.RemoveEmptyEntries);
                if (lstr.Length > 0)
                {
                    objCandidateMaster.JobCode = Convert.ToString(lstr[1] ?? "");
                }

            }
            if (chkExEmp.Checked)
            {
                objCandidateMaster.IsExEmp = 1;
            }
            else
            {
                objCandidateMaster.IsExEmp = 0;
            }
            // The relative's code is token 1 of the picker text. Conversion.Val turns a
            // non-numeric token into 0.
            objCandidateMaster.RelativeEmp_code = null;
            if (lRelativeEmp.Text.Trim() != string.Empty)
            {
                string[] lstr = lRelativeEmp.Text.Trim().Split(split, StringSplitOptions.RemoveEmptyEntries);
                if (lstr.Length > 0)
                {
                    objCandidateMaster.RelativeEmp_code = Convert.ToInt32(Conversion.Val(lstr[1] ?? ""));
                }
            }
            if (chkIsRefChecked.Checked)
            {
                objCandidateMaster.IsRefChecked = 1;
            }
            else
            {
                objCandidateMaster.IsRefChecked = 0;
            }
            objCandidateMaster.RefRemark = txtRefRemark.Text.Trim();
            if (chkIsMedicalChecked.Checked)
            {
                objCandidateMaster.IsMedicalChecked = 1;
            }
            else
            {
                objCandidateMaster.IsMedicalChecked = 0;
            }
            objCandidateMaster.MediRemark = txtMediRemark.Text.Trim();
            //Uniq field
            objCandidateMaster.UniqueInfo1 = txtUniqueFld1.Text;
            objCandidateMaster.UniqueInfo2 = txtUniqueFld2.Text;
            objCandidateMaster.UniqueInfo3 = txtUniqueFld3.Text;

            objCandidateMaster.LastPosition = txtLastPosition.Text;
            // Salaries are only set when their boxes are non-empty. Otherwise the property keeps
            // whatever the new object holds.
            if (txtLastSal.Text != string.Empty)
            {
                objCandidateMaster.LastSal = Convert.ToDouble(txtLastSal.Text);
            }
            if (txtExpectedSal.Text != string.Empty)
            {
                objCandidateMaster.ExpectedSal = Convert.ToDouble(txtExpectedSal.Text);
            }
            objCandidateMaster.HighestQuali = txtHighestQuali.Text;
            objCandidateMaster.CanNotice = Convert.ToInt32(Conversion.Val(txtNoticePeriod.Text ?? ""));
            objCandidateMaster.skillset = txtSkillSet.Text.Trim();
            // The logged-in employee is recorded as the recruiter on every save.
            objCandidateMaster.RecEmpCode = General.GetCurrentEmp();
            objCandidateMaster.EmergCPName = txtEmergCPName.Text;
            objCandidateMaster.EmergCPNo = txtEmergCPNo.Text;
            objCandidateMaster.EmergCPRelation = txtEmergCPRelation.Text;
            objCandidateMaster.LanguagesKnown = txtLanguagesKnwn.Text;
            objCandidateMaster.CanNationality = txtNationality.Text;
            objCandidateMaster.CanPhoto = hdnPhoto.Value;
            objCandidateMaster.CanVisaStatus = txtVisaStatus.Text;
            objCandidateMaster.CanDept = txtDept.Text;
            objCandidateMaster.CanIDPosition = txtQIDPOs.Text;
            objCandidateMaster.PositionApplied = txtPosApplied.Text;
            objCandidateMaster.PrevOrgName = txtPrevOrg.Text;
            // The application-by code comes from the ex-employee picker text when it is filled.
            // Otherwise the code stored when the record was loaded is reused.
            if (txtExEmpCode.Text.Trim() != string.Empty)
            {
                string[] lstr = txtExEmpCode.Text.Trim().Split(split, StringSplitOptions.RemoveEmptyEntries);
                if (lstr.Length > 0)
                {
                    objCandidateMaster.AppByEmpCode = Convert.ToInt32(lstr[1] ?? "");
                }

            }
            else
            {
                objCandidateMaster.AppByEmpCode = Convert.ToInt32(Conversion.Val(hdnAppByEmpCode.Value));
            }
            objCandidateMaster.CanLi_Link = txt_CanLiLink.Text;

            // The ID taken from hdnCandidateID, "0" after Add New, goes to the save together with
            // all copied values. Any business message comes back in strMessage.
            objCandidateMaster.SaveCandidateMaster(ref (strMessage));

            // A photo that was loaded and then replaced or removed is deleted from disk. This runs
            // before strMessage is checked.
            if (hdnPhotoEdit.Value != "" && hdnPhoto.Value != hdnPhotoEdit.Value)
            {
                DeleteFile(hdnPhotoEdit.Value);
            }
            if (strMessage != "")
            {
                Message.ShowError(this, strMessage, "Error");
                return;
            }

            // A non-null error on the object goes to the error page. Otherwise the list is
            // refreshed, the photo fields are cleared and the list view is shown again.
            if (objCandidateMaster.ex != null)
            {
                if (strMessage == "") { SpineCommon.GlobalFunctions.gException = objCandidateMaster.ex; Response.Redirect("~/ErrorPage.aspx"); }
            }
            else
            {
                FillGrid();

                hdnPhotoEdit.Value = hdnPhoto.Value = "";

                MultiView1.ActiveViewIndex = 0;
                txtHFldMode.Value = "0";
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Changing the reference source clears the chosen reference and points the search button at
    /// the matching lookup list. The popup writes its choice into hdnOrgName, which
    /// hdnOrgName_ValueChanged copies into lCompName.
    /// </summary>
    protected void dp_RefBy_SelectedIndexChanged(object sender, EventArgs e)
    {
        lCompName.Text = "";
        hdnOrgName.Value = "";

        if (dp_RefBy.SelectedValue == "C")
        {
            imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','ExtReferenceMaster');";
        }
        else if (dp_RefBy.SelectedValue == "A")
        {
            imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','AdvMaster');";
        }
        else if (dp_RefBy.SelectedValue == "I")
        {
            imgEmp.OnClientClick = "openSearch('hdnOrgName','txtHFld','Employee');";
        }
    }

    protected void hdnOrgName_ValueChanged(object sender, EventArgs e)
    {
        lCompName.Text = hdnOrgName.Value;
    }

    protected void dp_HasPassport_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (dp_HasPassport.SelectedValue == "1")
        {
            pnlPassportExpDt.Visible = true;
        }
        else
        {
            pnlPassportExpDt.Visible = false;
        }
    }

    /// <summary>
    /// Copies the popup's choice of relative employee into the visible box. btnSave_Click splits
    /// this text to get the code.
    /// </summary>
    protected void hdnRelativeEmp_ValueChanged(object sender, EventArgs e)
    {
        lRelativeEmp.Text = hdnRelativeEmp.Value;
    }
    protected void hdnVacancyCode_ValueChanged(object sender, EventArgs e)
    {
        lVacancyCode.Text = hdnVacancyCode.Value;
    }

    /// <summary>
    /// Binds the candidate list and applies the search as a filter expression on SqlDataSource1.
    /// Values typed as fresher or experience, or as male or female, become the codes F, E, M or F
    /// and are compared exactly on the chosen column. Any other text becomes a prefix match with
    /// single quotes doubled, so O'Neil gives 'O''Neil%'. Each column is converted to text first,
    /// so a numeric column such as age also prefix-matches, and "3" matches 3 and 30 to 39.
    /// </summary>
    private void FillGrid()
    {
        try
        {
            objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));

            objCandidateMaster.FillListCandidateMaster(ref (SqlDataSource1));
            if (txtSearch.Text.Trim() != string.Empty && (cboFields.SelectedValue.Trim() != string.Empty))
            {
                // A date column uses # delimiters. Text that is not a date removes the filter
                // instead.
                if (cboFields.SelectedValue == "dateposted")
                {
                    if (Information.IsDate(txtSearch.Text))
                        SqlDataSource1.FilterExpression = cboFields.Items[cboFields.SelectedIndex].Value + " = #" + txtSearch.Text + "#";
                    else
                        SqlDataSource1.FilterExpression = "";
                }
                else
                {
                    if (txtSearch.Text.ToLower().Trim() == "fresher" || txtSearch.Text.ToLower().Trim() == "experience")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') =  '" + ((txtSearch.Text.ToLower().Trim() == "fresher") ? "F" : "E") + "'";
                    }
                    else if (txtSearch.Text.ToLower().Trim() == "male" || txtSearch.Text.ToLower().Trim() == "female")
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') = '" + ((txtSearch.Text.ToLower().Trim() == "male") ? "M" : "F") + "'";
                    }
                    else
                    {
                        SqlDataSource1.FilterExpression = "Convert( " + cboFields.Items[cboFields.SelectedIndex].Value + ",'System.String') like '" + txtSearch.Text.Replace("'", "''") + "%'";
                    }
                }
            }
            else
                SqlDataSource1.FilterExpression = "";

            GridView1.DataBind();
        }
        catch (Exception exc)
        {
            // On an error the filter is cleared but the grid is not rebound.
            SqlDataSource1.FilterExpression = "";
        }
    }


    /// <summary>
    /// Recalculates the age from the new date of birth. Text that cannot be parsed leaves the age
    /// unchanged.
    /// </summary>
    protected void txt_CanDob_TextChanged(object sender, EventArgs e)
    {
        if (txt_CanDob.Text != "")
        {
            try
            {
                txt_Age.Text = Convert.ToString(SpineCommonLib.SpineStdFunctions.CalculateAge(Convert.ToDateTime(txt_CanDob.Text)));
            }
            catch (Exception exc)
            {
            }
        }
    }

    /// <summary>
    /// Gets a new candidate code, cut to 10 characters like in emptyFill.
    /// </summary>
    protected void imgRefreshJobCode_Click(object sender, ImageClickEventArgs e)
    {
        objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
        txt_CanCode.Text = objCandidateMaster.NextCode("CanCode");
        if (txt_CanCode.Text.Trim().Length > cCanPhone)
        {
            txt_CanCode.Text = txt_CanCode.Text.Trim().Substring(0, cCanPhone);
        }
    }
    /// <summary>
    /// Each document delete button only marks its slot. ShowDocLink then shows the upload box, and
    /// the file is removed when the candidate is saved.
    /// </summary>
    protected void imgbtnCanDoc1_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc1.Value = "Y";
        ShowDocLink();
    }
    protected void imgbtnCanDoc2_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc2.Value = "Y";
        ShowDocLink();
    }
    protected void imgbtnCanDoc3_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc3.Value = "Y";
        ShowDocLink();
    }
    protected void imgbtnCanDoc4_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc4.Value = "Y";
        ShowDocLink();
    }
    protected void imgbtnCanDoc5_Click(object sender, ImageClickEventArgs e)
    {
        hdnDelCanDoc5.Value = "Y";
        ShowDocLink();
    }



    /// <summary>
    /// Deletes one document file from disk, clears its stored name and refreshes the links, so its
    /// slot counts as empty for the mandatory checks.
    /// </summary>
    private void DeleteDoc(HiddenField hdnDoc)
    {
        string lMessage = string.Empty;
        General.CheckFileExists_Delete(General.GetUserDataPath(Recr_CanDocPath, System.IO.Path.GetFileName(hdnDoc.Value)), ref lMessage);
        hdnDoc.Value = string.Empty;
        ShowDocLink();

    }

    #region Photo
    /// <summary>
    /// The link text acts as the state. Add Photo opens the upload panel, and Remove Photo clears
    /// the pending name, leaving the old file to be deleted at save.
    /// </summary>
    protected void lnkAdd_RemovePhoto_Click(object sender, EventArgs e)
    {
        try
        {
            lblErrMsg.Text = "";
            lblErrMsg2.Text = "";
            if (lnkAdd_RemovePhoto.Text == "Add Photo")
            {
                pnlUploadPhotoBackground.Visible = true;
                pnlUploadPhoto.Visible = true;
            }
            else if (lnkAdd_RemovePhoto.Text == "Remove Photo")
            {
                hdnPhoto.Value = "";
                PhotoShowHide("");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Deletes a photo file by name from the photo folder and resets the image to the default. A
    /// blank name does nothing.
    /// </summary>
    private void DeleteFile(string Photo)
    {
        try
        {
            if (Photo.Trim() != string.Empty)
            {
                string strError = string.Empty;
                General.CheckFileExists_Delete(General.GetUserDataPath(Recr_PhotoUploadPath, System.IO.Path.GetFileName(Photo.Trim())), ref strError);
                PhotoShowHide("");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Shows the named photo only when it exists on disk, otherwise the default photo. It sets the
    /// link text that lnkAdd_RemovePhoto_Click reads.
    /// </summary>
    private void PhotoShowHide(string Photo)
    {
        if (Photo.Trim() != "" && General.CheckFileExists(General.GetUserDataPath(Recr_PhotoUploadPath, Photo.Trim())))
        {
            Image1.Attributes.Add("src", General.GetImagePath(Recr_PhotoUploadPath, Photo.Trim(), "../"));
            lnkAdd_RemovePhoto.Text = "Remove Photo";
        }
        else
        {
            Image1.Attributes.Add("src", General.GetImagePath("/EmpPhotoes/", "EmpPhoto.jpg", "../"));
            lnkAdd_RemovePhoto.Text = "Add Photo";
        }
    }

    protected void btnUploadPhoto_Click(object sender, EventArgs e)
    {
        string lCanCodePhoto = "";
        string lExtension = "";
        string strFileName = "";
        try
        {
            if (!FileUploadPhoto.HasFile)
            {
                Message.ShowError(this, "* Please select photo to upload", "Error");
                return;
            }
            else
            {
                strFileName = FileUploadPhoto.FileName;
                strFileName = strFileName.Replace(" ", "");

                System.IO.FileInfo FInfo = new System.IO.FileInfo(strFileName);
                lExtension = FInfo.Extension.ToLower();

                // The stored name is the current time as ddMMyyhhmmss, an underscore, the
                // candidate code and the lower-cased extension, with spaces removed first. For
                // example, code C0001 and "my pic.JPG" give "<time>_C0001.jpg".
                lCanCodePhoto = string.Format("{0:ddMMyyhhmmss}", DateTime.Now) + "_" + txt_CanCode.Text + lExtension;
                lCanCodePhoto = lCanCodePhoto.Trim();
                List<string> lSu = new List<string>();
                lSu.Add(".jpg");
                lSu.Add(".jpeg");
                lSu.Add(".gif");
                string lMessage = string.Empty;
                // Only .jpg, .jpeg and .gif files up to 2 MB are accepted. On success the panel
                // closes and hdnPhoto holds the new name until the candidate is saved.
                if (!General.ValidateUploadDocument(FileUploadPhoto, lCanCodePhoto, new DocOption() { DocSize = DocOption.Size.MB2, DocExtensions = lSu, DocLength = 50 }, ref lMessage))
                {
                    Message.ShowError(this, lMessage, "Error");
                    return;
                }
                if (!General.SaveFile_CreateDir(FileUploadPhoto, General.GetUserDataPath(Recr_PhotoUploadPath, lCanCodePhoto), ref lMessage))
                {
                    Message.ShowError(this, lMessage, "Error");
                    return;
                }
                pnlUploadPhoto.Visible = false;
                pnlUploadPhotoBackground.Visible = false;
                hdnPhoto.Value = lCanCodePhoto;
                PhotoShowHide(lCanCodePhoto);
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Closes the upload panel and clears the pending photo name.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        pnlUploadPhoto.Visible = false;
        pnlUploadPhotoBackground.Visible = false;
        hdnPhoto.Value = "";
    }
    #endregion

    #region ImportCandidate
    /// <summary>
    /// Opens the shared import page with the encoded "recr" request and this menu's order ID.
    /// Passing false keeps the current response from being ended.
    /// </summary>
    protected void btnImport_Click(object sender, EventArgs e)
    {
        string lPageId = "&mnusr=menu__" + General.getMenuOrderId(263);
        Response.Redirect("../impdata.aspx?req=" + General.EncodeData("recr") + lPageId, false);
    }

    /// <summary>
    /// Each toggle clears the chosen ex-employee. Checking it shows the picker and marks the field
    /// as required, which btnSave_Click enforces.
    /// </summary>
    protected void chkExEmp_CheckedChanged(object sender, EventArgs e)
    {
        tdLink.Visible = false;
        hdnExEmpCode.Value = txtExEmpCode.Text = string.Empty;
        chkExEmp.Text = "Ex-Employee";
        if (chkExEmp.Checked)
        {
            chkExEmp.Text = "Ex-Employee *";
            tdLink.Visible = true;
        }
    }

    /// <summary>
    /// Copies the popup's choice into the visible box and encodes its code, token 1, into
    /// hdnCanExEmp.
    /// </summary>
    protected void hdnExEmpCode_ValueChanged(object sender, EventArgs e)
    {
        txtExEmpCode.Text = hdnExEmpCode.Value;
        if (txtExEmpCode.Text.Trim() != string.Empty)
        {
            string[] split = SpineCommon.GlobalFunctions.getSplitChar();
            string[] lstr = txtExEmpCode.Text.Trim().Split(split, StringSplitOptions.RemoveEmptyEntries);
            if (lstr.Length > 0)
            {
                hdnCanExEmp.Value = General.EncodeData(Convert.ToString(lstr[1] ?? ""));
            }
        }
    }


    #endregion

    /// <summary>
    /// The filter string is a column assignment passed to UpdateProfilelock. The four lock and
    /// unlock buttons differ only in this string and the success message.
    /// </summary>
    protected void btnWeblock_Click(object sender, EventArgs e)
    {
        string filter = "IsWeblock=1";
        Updatewblock(filter, "Web Locked Successfully");

    }
    /// <summary>
    /// Collects the IDs of checked rows from the candidate ID cell into a one-column table and
    /// sends it with the filter to UpdateProfilelock. A true result refreshes the grid. No checked
    /// row shows a prompt and changes nothing. A local object is used here instead of the page
    /// field.
    /// </summary>
    protected void Updatewblock(string filter, string Msg)
    {
        try
        {
            CyleZa.CandidateMaster objCandidateMaster = new CyleZa.CandidateMaster(Convert.ToString(Session["Provider"]));
            int i = 0;
            string message = string.Empty;
            bool lCheck = false;
            CheckBox ChkBoxItem;
            DataTable dt = new DataTable();

            dt.Columns.Add("CanId", typeof(string));
            for (i = 0; i < GridView1.Rows.Count; i++)
            {
                ChkBoxItem = (CheckBox)GridView1.Rows[i].FindControl("chkItem");

                if (ChkBoxItem.Checked)
                {
                    lCheck = true;
                    DataRow dr = dt.NewRow();
                    dr["CanId"] = Convert.ToInt32(GridView1.Rows[i].Cells[cCandidateID].Text);
                    dt.Rows.Add(dr);
                }

            }
            if (lCheck)
            {
                if (objCandidateMaster.UpdateProfilelock(dt, filter))
                {
                    FillGrid();
                    Message.ShowSuccess_UP(this, Msg, "Success");
                }
                else
                {
                    Message.ShowError_UP(this, "* Record not Modified or Saved", "Error");
                }
            }
            else
            {
                Message.ShowInfo_UP(this, "Please select a record.", "Info");
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false redirects without ending the request.
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    protected void btnProfilelock_Click(object sender, EventArgs e)
    {
        string filter = "IsProfilelock=1";
        Updatewblock(filter, "Profile Locked Successfully");
    }
    /// <summary>
    /// Clears the web lock on the checked candidates.
    /// </summary>
    protected void btnUnlockWeblock_Click(object sender, EventArgs e)
    {
        string filter = "IsWeblock=0";
        Updatewblock(filter, "Web  Unlocked Successfully");

    }
    /// <summary>
    /// Clears the profile lock on the checked candidates.
    /// </summary>
    protected void btnUnlockProfilelock_Click(object sender, EventArgs e)
    {
        string filter = "IsProfilelock=0";
        Updatewblock(filter, "Profile Unlocked Successfully");
    }
}
