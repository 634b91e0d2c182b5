/*
 * Code-behind for a performance appraisal page that declares its server controls and, on the first
 * request only, checks page and module access and then sets the page up for the caller's role. The
 * role comes from the encoded "reqfor" query value, decoded into hdnCallFrm, and "self", "head"
 * and "hr" each get different search and visibility settings. InitializeView runs first; only if
 * it returns true does LoadGeneralSettings copy the PMS setup into hidden fields and captions for
 * client script to read. The hdnOrder* fields filled there are the input that getTabOrder turns
 * into a comma-separated tab sequence, and LoadPeriodSetting adds per-period flags the same way.
 * Most state travels to the browser and back in these hidden fields, not in server variables.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.UI;
using System.Web.UI.WebControls;

using SpineCommon;
using SpineWorkFlow;
using SynoDor;
using BridaFen;
using HRUserSetup;
using SpineEssData;
using Microsoft.VisualBasic;

#endregion


public partial class PMS_Appraisal : System.Web.UI.Page
{
    #region * PAGE VARIABLES *

    #region * CONTROLS *

    #region Label controls

    /// <summary>
    /// Labels for messages, headings, ratings at each level (self, head levels 1 to 5, HR),
    /// weighted scores and promotion details; the Disp/value pairs hold a caption and its value.
    /// </summary>
    protected global::System.Web.UI.WebControls.Label lblHeading;
    protected global::System.Web.UI.WebControls.Label lblMsg;
    protected global::System.Web.UI.WebControls.Label lblErrMsg;
    protected global::System.Web.UI.WebControls.Label lblHod;
    protected global::System.Web.UI.WebControls.Label lblHr;
    protected global::System.Web.UI.WebControls.Label lblEmpForUpload;
    protected global::System.Web.UI.WebControls.Label lblLevelHod1;
    protected global::System.Web.UI.WebControls.Label lbllevelHod2;
    protected global::System.Web.UI.WebControls.Label lbllevelHod3;
    protected global::System.Web.UI.WebControls.Label lbllevelHod4;
    protected global::System.Web.UI.WebControls.Label lbllevelHod5;
    protected global::System.Web.UI.WebControls.Label lblEmpSaveNote;
    protected global::System.Web.UI.WebControls.Label lblHodSaveNote;
    protected global::System.Web.UI.WebControls.Label lUpload;
    protected global::System.Web.UI.WebControls.Label lblDispEmpName;
    protected global::System.Web.UI.WebControls.Label lblDispAppraisalPeriod;
    protected global::System.Web.UI.WebControls.Label lblTotalScoreDisp;
    protected global::System.Web.UI.WebControls.Label lblTotalScore;
    protected global::System.Web.UI.WebControls.Label lblRatingSelfDisp;
    protected global::System.Web.UI.WebControls.Label lblRatingSelf;
    protected global::System.Web.UI.WebControls.Label lblRatingHead1Disp;
    protected global::System.Web.UI.WebControls.Label lblRatingHead1;
    protected global::System.Web.UI.WebControls.Label lblRatingHead2Disp;
    protected global::System.Web.UI.WebControls.Label lblRatingHead2;
    protected global::System.Web.UI.WebControls.Label lblRatingHead3Disp;
    protected global::System.Web.UI.WebControls.Label lblRatingHead3;
    protected global::System.Web.UI.WebControls.Label lblRatingHead4Disp;
    protected global::System.Web.UI.WebControls.Label lblRatingHead4;
    protected global::System.Web.UI.WebControls.Label lblRatingHead5Disp;
    protected global::System.Web.UI.WebControls.Label lblRatingHead5;
    protected global::System.Web.UI.WebControls.Label lblRatingHrDisp;
    protected global::System.Web.UI.WebControls.Label lblRatingHr;
    protected global::System.Web.UI.WebControls.Label ratingCaption;
    protected global::System.Web.UI.WebControls.Label lblRatingSelf1;
    protected global::System.Web.UI.WebControls.Label lblRatingHead11;
    protected global::System.Web.UI.WebControls.Label lblRatingHead21;
    protected global::System.Web.UI.WebControls.Label lblRatingHead31;
    protected global::System.Web.UI.WebControls.Label lblRatingHead41;
    protected global::System.Web.UI.WebControls.Label lblRatingHead51;
    protected global::System.Web.UI.WebControls.Label lblRatingHr1;
    protected global::System.Web.UI.WebControls.Label lblWtgRatingDisp;
    protected global::System.Web.UI.WebControls.Label lblWtgRating;
    protected global::System.Web.UI.WebControls.Label lblWtgScoreDisp;
    protected global::System.Web.UI.WebControls.Label lblWtgScore;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.Label lblDispPromoGrade;
    protected global::System.Web.UI.WebControls.Label lblDispPromoBranch;
    protected global::System.Web.UI.WebControls.Label lblDispPromoDept;
    protected global::System.Web.UI.WebControls.Label lblDispPromoDesig;
    protected global::System.Web.UI.WebControls.Label lblDispPromoDiv;
    protected global::System.Web.UI.WebControls.Label lblDispPromoGroup;
    protected global::System.Web.UI.WebControls.Label lblDispPromoUnit;
    protected global::System.Web.UI.WebControls.Label lblDispPromoCategory;
    protected global::System.Web.UI.WebControls.Label Label14;
    protected global::System.Web.UI.WebControls.Label LblRemark;
    protected global::System.Web.UI.WebControls.Label lblDispPromoAgree;
    protected global::System.Web.UI.WebControls.Label lblPromoAgreeEmp1;
    protected global::System.Web.UI.WebControls.Label lblPromoAgreeEmp2;
    protected global::System.Web.UI.WebControls.Label lblPromoGr_code_new;
    protected global::System.Web.UI.WebControls.Label lblPromoEmp_code_sucr;
    protected global::System.Web.UI.WebControls.Label lblPromoRemark;
    protected global::System.Web.UI.WebControls.Label lblPMSNote;
    #endregion

    #region TextBox controls

    /// <summary>
    /// Period and employee text boxes filled from the picker popups; lEmployee is preset to
    /// "name-code" for the self role.
    /// </summary>
    protected global::System.Web.UI.WebControls.TextBox lAppraisalPeriod;
    protected global::System.Web.UI.WebControls.TextBox lEmployee;
    protected global::System.Web.UI.WebControls.TextBox txtPromoRemark;

    #endregion

    #region ImageButton controls

    /// <summary>
    /// imgApprPeriod and imgEmp open the period and employee pickers, and the six imgDelFile
    /// buttons pair one-to-one with the six lnkEmpDoc links.
    /// </summary>
    protected global::System.Web.UI.WebControls.ImageButton imgApprPeriod;
    protected global::System.Web.UI.WebControls.ImageButton imgEmp;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile1;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile2;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile3;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile4;
    protected global::System.Web.UI.WebControls.ImageButton imgDelFile5;
    #endregion

    #region Button controls

    /// <summary>
    /// View, save and submit buttons; the 1-suffixed buttons sit in pnlSave_Submit1, the others in
    /// pnlSave_Submit.
    /// </summary>
    protected global::System.Web.UI.WebControls.Button btnView;
    protected global::System.Web.UI.WebControls.Button btnSaveDoc;
    protected global::System.Web.UI.WebControls.Button btnSave1;
    protected global::System.Web.UI.WebControls.Button btnSubmit1;
    protected global::System.Web.UI.WebControls.Button btnSave;
    protected global::System.Web.UI.WebControls.Button btnSubmit;
    protected global::System.Web.UI.WebControls.Button btnOkUnsaved;
    #endregion

    #region CheckBox controls

    /// <summary>
    /// chkCalendarHOD is shown only when the page is opened for the head role; InitializeView hides
    /// it for the others.
    /// </summary>
    protected global::System.Web.UI.WebControls.CheckBox chkCalendarHOD;
    protected global::System.Web.UI.WebControls.CheckBox chkIsKeyEmp;
    protected global::System.Web.UI.WebControls.CheckBox chkAll;
    protected global::System.Web.UI.WebControls.CheckBox chkExpand_CollapseAll;

    #endregion

    #region DropDownList controls

    /// <summary>
    /// Promotion drop-downs hold the proposed new grade, branch, department, designation, division,
    /// group, unit, category and successor.
    /// </summary>
    protected global::System.Web.UI.WebControls.DropDownList ddlCopyValueFrom;
    protected global::System.Web.UI.WebControls.DropDownList drpPromoFlag;
    protected global::System.Web.UI.WebControls.DropDownList drpGr_code_new;
    protected global::System.Web.UI.WebControls.DropDownList drpBr_code_new;
    protected global::System.Web.UI.WebControls.DropDownList drpDept_new;
    protected global::System.Web.UI.WebControls.DropDownList drpDesigId_New;
    protected global::System.Web.UI.WebControls.DropDownList drpDivisionId_New;
    protected global::System.Web.UI.WebControls.DropDownList drpGroupId_New;
    protected global::System.Web.UI.WebControls.DropDownList drpUnitId_New;
    protected global::System.Web.UI.WebControls.DropDownList drpCategoryId_New;
    protected global::System.Web.UI.WebControls.DropDownList drpEmp_code_sucr;

    #endregion

    #region Html Controls

    /// <summary>
    /// Table rows for the self, level 1 to 5 and HR rating levels, plus the tab cells whose ids
    /// getTabOrder writes into hdnTabOrder.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvelself;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvel1;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvel2;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvel3;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvel4;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trlvel5;
    protected global::System.Web.UI.HtmlControls.HtmlTable tblDocUpload;
    protected global::System.Web.UI.HtmlControls.HtmlImage btnCopyData;
    protected global::System.Web.UI.HtmlControls.HtmlImage Img1;
    /// <summary>
    /// ltrPMSNote is an iframe whose srcdoc attribute receives the decoded PMS note HTML in
    /// LoadGeneralSettings.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlIframe ltrPMSNote;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow trpmsbody;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabInstructionView;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabSelfAppraisalView;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabKSA_KRAView;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabGoalsView;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabPromoInfoView;
    protected global::System.Web.UI.HtmlControls.HtmlTableCell tabAddTrainingReq;

    #endregion

    #region Hyperlink controls

    /// <summary>
    /// Links to uploaded documents, one per level, hidden on first load and paired with the
    /// imgDelFile buttons.
    /// </summary>
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc1;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc2;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc3;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc4;
    protected global::System.Web.UI.WebControls.HyperLink lnkEmpDoc5;
    #endregion

    #region LinkButton controls

    /// <summary>
    /// Tab link buttons whose captions come from the PMS label settings, with fixed defaults when a
    /// setting is null.
    /// </summary>
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnInstructionView;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnSelfAppraisalView;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnKSA_KRAView;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnGoalsView;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnPromoInfoView;
    protected global::System.Web.UI.WebControls.LinkButton lnkBtnAddTrainingReq;
    #endregion

    #region Image controls

    protected global::System.Web.UI.WebControls.Image imgEmpDisp;

    #endregion

    #region Html Local Controls

    /// <summary>
    /// Filler and rating div pairs for each level, in two sets; divWtgRating holds the overall
    /// weighted rating and is hidden on first load.
    /// </summary>
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerSelf;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingSelf;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead2;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead3;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead4;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead4;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead5;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead5;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHr;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHr;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerSelf1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingSelf1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead11;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead11;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead12;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead12;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead13;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead13;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead14;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead14;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHead15;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHead15;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divFillerHr1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divRatingHr1;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl div16;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divWtgRating;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl divCheckBoxAll;
    #endregion

    #region Panel Controls

    /// <summary>
    /// Panels for the page's sections; pnlSelectView, pnlUpload and pnlDoSelfFullAppraisalMsg are
    /// hidden on first load for every role, and copyPanel is switched by ShowHideCopyValueOption.
    /// </summary>
    protected global::System.Web.UI.WebControls.Panel pnlViewDocument;
    protected global::System.Web.UI.WebControls.Panel pnlUpload;
    protected global::System.Web.UI.WebControls.Panel pnlDoSelfFullAppraisalMsg;
    protected global::System.Web.UI.WebControls.Panel pnlRating;
    protected global::System.Web.UI.WebControls.Panel copyPanel;
    protected global::System.Web.UI.WebControls.Panel pnlSave_Submit1;
    protected global::System.Web.UI.WebControls.Panel pnlPromoAgreeComment;
    protected global::System.Web.UI.WebControls.Panel pnlPromotionInfo;
    protected global::System.Web.UI.WebControls.Panel pnlInstruction;
    protected global::System.Web.UI.WebControls.Panel pnlSave_Submit;
    protected global::System.Web.UI.WebControls.Panel pnlSelectView;
    #endregion

    #region FileUpload

    protected global::System.Web.UI.WebControls.FileUpload FileUpload1;
    #endregion

    #region Literal controls

    /// <summary>
    /// Shows the upload size limit, built from the FileUploadSize session value.
    /// </summary>
    protected global::System.Web.UI.WebControls.Literal ltrFileSize;
    #endregion

    #region HiddenField controls

    /// <summary>
    /// hdnCallFrm holds the decoded role ("self", "head" or "hr") that the other setup steps
    /// compare against.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnCallFrm;
    protected global::System.Web.UI.WebControls.HiddenField txtHFld;
    /// <summary>
    /// hdnFilterCond and txtHFld are passed by name to the employee search popup, and hdnEmp
    /// receives the chosen employee.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmp;
    protected global::System.Web.UI.WebControls.HiddenField HdnPeriod;
    /// <summary>
    /// Settings copied from the PMS setup in LoadGeneralSettings so client script can read them;
    /// several are "Y"/"N" flags or numbers normalised with Conversion.Val.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnScoreWithoutDesi;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowHodComment;
    protected global::System.Web.UI.WebControls.HiddenField hdnHideGraceCol;
    protected global::System.Web.UI.WebControls.HiddenField hdnHideEmpInfoForHOD;
    protected global::System.Web.UI.WebControls.HiddenField hdnHideEmpInfoForHOD_Options;
    protected global::System.Web.UI.WebControls.HiddenField hdnHideGraceScoreInAppraisal;
    protected global::System.Web.UI.WebControls.HiddenField hdnhideSelfWtgForHOD;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowTrainingReqOption;
    protected global::System.Web.UI.WebControls.HiddenField hdnRatingOption;

    /// <summary>
    /// Level, workflow stage, document and tab-order values; hdnMaxwStage is filled in
    /// InitializeView, and hdnOrderSelf through hdnOrderTraining feed getTabOrder.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnLevel1;
    protected global::System.Web.UI.WebControls.HiddenField hdnLevel2;
    protected global::System.Web.UI.WebControls.HiddenField hdnLevel3;
    protected global::System.Web.UI.WebControls.HiddenField hdnLevel4;
    protected global::System.Web.UI.WebControls.HiddenField hdnLevel5;
    protected global::System.Web.UI.WebControls.HiddenField hdnDoSelfFullAppraisal;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubmitHODFlag;
    protected global::System.Web.UI.WebControls.HiddenField hdnSubmitHRFlag;
    protected global::System.Web.UI.WebControls.HiddenField hdnCompletedByHRFlag;
    protected global::System.Web.UI.WebControls.HiddenField hdnPromoGatInfo;
    protected global::System.Web.UI.WebControls.HiddenField hdnPromotionAvlbMasters;
    protected global::System.Web.UI.WebControls.HiddenField hdnMultiStageCount;
    protected global::System.Web.UI.WebControls.HiddenField hdnDocName;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppraisalType;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectedEmployee;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelectedPeriod;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpWStage;
    protected global::System.Web.UI.WebControls.HiddenField hdnMaxwStage;
    protected global::System.Web.UI.WebControls.HiddenField hdnAllowTrainingReq;
    /// <summary>
    /// Validation, employee display and change-tracking values read and written by the page's
    /// client script.
    /// </summary>
    protected global::System.Web.UI.WebControls.HiddenField hdnIsRatingValid;
    protected global::System.Web.UI.WebControls.HiddenField hdnIsDescValid;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmployeeName;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmployeeTCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmployeePhoto;
    protected global::System.Web.UI.WebControls.HiddenField hdnShowEmployeeInfo;
    protected global::System.Web.UI.WebControls.HiddenField hdnDataChanged;
    protected global::System.Web.UI.WebControls.HiddenField hdnAEValue;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpDescMandotary;
    protected global::System.Web.UI.WebControls.HiddenField hdnAddTrainingReqFilterCond;
    protected global::System.Web.UI.WebControls.HiddenField hdnFilter_Emp;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpPMSCategoryID;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName1;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName2;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName3;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName4;
    protected global::System.Web.UI.WebControls.HiddenField hdnHODDocName5;
    protected global::System.Web.UI.WebControls.HiddenField hdnTabOrder;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderSelf;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderKSAKRA;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderGoals;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderPromotionInfo;
    protected global::System.Web.UI.WebControls.HiddenField hdnOrderTraining;
    protected global::System.Web.UI.WebControls.HiddenField hdnEmpCode;
    protected global::System.Web.UI.WebControls.HiddenField hdnAppraisalCommentIsMandatory;
    protected global::System.Web.UI.WebControls.HiddenField hdnSelfApprDoc;
    protected global::System.Web.UI.WebControls.HiddenField hdnDocSetup;
    protected global::System.Web.UI.WebControls.HiddenField hdnWtgRating;
    #endregion

    #region Repeater controls

    /// <summary>
    /// Repeaters for the appraisal rows.
    /// </summary>
    protected global::System.Web.UI.WebControls.Repeater Repeater1;
    protected global::System.Web.UI.WebControls.Repeater Repeater2;

    #endregion

    #endregion

    #region * HELP VARIABLES *

    /// <summary>
    /// Reset to false at the end of every first-load pass, including when setup fails.
    /// </summary>
    private bool isDataSaved = false;

    #endregion

    #region * APPLICATION INSTANCE *

    /// <summary>
    /// Casts the request's profile to DefaultProfile; the cast throws if the configured profile is
    /// of another type.
    /// </summary>
    protected global::System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }

    /// <summary>
    /// Casts the running application instance to AlreRex.MvcApplication, so it throws
    /// InvalidCastException if the application class differs.
    /// </summary>
    protected global::AlreRex.MvcApplication ApplicationInstance
    {
        get
        {
            return ((global::AlreRex.MvcApplication)(this.Context.ApplicationInstance));
        }
    }

    #endregion

    #endregion

    #region * PAGE EVENTS *

    /// <summary>
    /// A page theme can only be assigned in PreInit; ASP.NET throws if Page.Theme is set later in
    /// the lifecycle.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        //--Load the theme--//
        Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Messages are cleared on every request, postbacks included, so text from the previous round
    /// trip never stays; all other setup runs only on the first GET.
    /// </summary>
    protected void Page_Load(object sender, System.EventArgs e)
    {
        lblMsg.Text = string.Empty;
        lblErrMsg.Text = string.Empty;
        if (!IsPostBack)
        {
            try
            {
                //Page Title
                lblHeading.Text = General.GetMenuTitle(Convert.ToString(Request.QueryString["mnusr"]), "");
                //--Check for valid access to the page.--//
                if (General.ValidatePageAccess(Request.AppRelativeCurrentExecutionFilePath + Request.Url.Query) == 0)
                    return;
                
                //--Check and redirect page if the module key is not valid--//
                SpineEssData.SpineEssData objEssData = new SpineEssData.SpineEssData();
                // A missing ModuleKey session value becomes an empty string through
                // Convert.ToString, and the pms flag then decides whether the module is licensed.
                objEssData.ValidateEssKey(Convert.ToString(Session["ModuleKey"]));
                if (objEssData.pms == false)
                {
                    // Without the PMS module the request moves to the privilege page with the form
                    // discarded, and return stops any further setup.
                    Server.Transfer(@"~/privilege.aspx", false);
                    return;
                }

                #region --Hide upload document link--
                // All six document links and their delete buttons start hidden, so no stale link
                // shows until a document is found.
                lnkEmpDoc.Visible = false;
                imgDelFile.Visible = false;

                lnkEmpDoc1.Visible = false;
                imgDelFile1.Visible = false;

                lnkEmpDoc2.Visible = false;
                imgDelFile2.Visible = false;
                
                lnkEmpDoc3.Visible = false;
                imgDelFile3.Visible = false;
                
                lnkEmpDoc4.Visible = false;
                imgDelFile4.Visible = false;
                
                lnkEmpDoc5.Visible = false;
                imgDelFile5.Visible = false;
                #endregion

                //--Hide the OverallRating div
                divWtgRating.Visible = false;

                General.GetCurrentEmp();
                //--Get the request id for which the page is call to decide the the page layouts Self/Head/Hr.--// 
                if (Convert.ToString(Request.QueryString["reqfor"] ?? "").Trim() != string.Empty)
                {
                    //--Decode value of request for--//
                    hdnCallFrm.Value = General.DecodeData(Convert.ToString(Request.QueryString["reqfor"] ?? "").Trim());

                    //--Default some visibilty settings requied for the all pages.--//
                    pnlSelectView.Visible = false;
                    // These panels start hidden whatever the role is, and later steps turn on the
                    // ones that apply.
                    pnlUpload.Visible = false;
                    pnlDoSelfFullAppraisalMsg.Visible = false;

                    //validate access rights
                    if (General.isAccessUDEnabled)
                    {
                        // The extra module-request check applies only when AccessUD is enabled and
                        // the role is self; on failure the status text is shown and the whole body
                        // row is hidden.
                        if (hdnCallFrm.Value == "self")
                        {
                            objAccessUD = new AccessUD(Convert.ToString(Session["Provider"]), "pms");
                            objAccessUD.LicKey = Convert.ToString(Session["ModuleKey"]);
                            string sStatus = "";
                            if (!objAccessUD.ValidateModuleRequest(ref sStatus, General.GetCurrentEmp()))
                            {
                                Message.ShowError(this, sStatus, "Error");
                                trpmsbody.Visible = false;
                                return;
                            }
                        }
                    }



                    // Settings load only when InitializeView returns true, which it does not when
                    // a self user has no workflow head or when an exception occurred.
                    if (InitializeView(hdnCallFrm.Value))
                        LoadGeneralSettings();
                }
                else
                {
                    // Reached when "reqfor" is missing or blank; the role setup is skipped, but
                    // the file size text and employee code below are still set.
                    Message.ShowError(this, "* Invalid Request!", "Error");
                }
                // Built from the FileUploadSize session value, which is left blank in the text
                // when the session has none.
                ltrFileSize.Text = "File size should not be more than  " + Convert.ToString(Session["FileUploadSize"]) + " MB";

                // The current employee code is sent to the client for every role, not only for
                // self.
                hdnEmpCode.Value = General.GetCurrentEmp().ToString();
            }
            catch (Exception ex)
            {
                // The exception is kept in GlobalFunctions.gException for the error page; passing
                // false to Redirect lets the request finish instead of aborting the thread.
                GlobalFunctions.gException = ex;
                Response.Redirect(@"~/ErrorPage.aspx", false);
            }
            // Runs only on the first request, after the try block, whether setup succeeded or
            // failed.
            isDataSaved = false;
        }
    }

    //--Purpose: Initialize the objects and day dependent on the call for value recieved.--//
    private bool InitializeView(string requestFor)
    {
        try
        {
            // Starts true and becomes false only in the self branch when the workflow check fails.
            bool flag = true;

            // This workflow object is used both for the maximum stage and for the self user's
            // workflow check below.
            objWorkFlowRules = new WorkFlowRules(Convert.ToString(Session["Provider"]));
            //Get maximum stage approved by to show in drop down
            hdnMaxwStage.Value = Convert.ToString(objWorkFlowRules.GetMaxStage((int)WorkFlowModule.Appraisal, 0, "workflow_rule", "", 0));

            // Hidden by default; only the head branch shows it again.
            chkCalendarHOD.Visible = false;

            //--Set unchangebale filter condition for the search employee popup--//
            //--Set employee if the request if for self role else the blank search will be initialzed to select employee--// 
            if (requestFor == "self")
            {
                // Self users appraise only themselves, so the employee is fixed as "name-code"
                // (EmpName "A" and EmpCode "12" give "A-12") and the picker is disabled.
                hdnEmp.Value = Convert.ToString(Session["EmpName"]) + "-" + Convert.ToString(Session["EmpCode"]) ;
                lEmployee.Text = hdnEmp.Value;
                imgEmp.Enabled = false;

                //--If hod does not exist for the employee stop the self appraisal process and just show "nohod" msg.--//
                if (objWorkFlowRules.ValidateWorkflow((int)WorkFlowModule.Appraisal, General.GetCurrentEmp()) == false)
                {
                    // Disables the period picker and the view button so no appraisal can start,
                    // but execution goes on to load the PMS category below.
                    imgApprPeriod.Enabled = false;
                    btnView.Enabled = false;
                    Message.ShowError(this, "* " + General.HODCaption + " is not define for you, Contact your administrator.", "Error");
                    flag = false;
                }
                AppraisalTarget objAppraisalTarget = new AppraisalTarget(Convert.ToString(Session["Provider"]));
                // Conversion.Val reads the leading numeric part of the session employee code
                // ("120" gives 120) before converting it to int.
                hdnEmpPMSCategoryID.Value = objAppraisalTarget.GetEmpPMSCategoryID(Convert.ToInt32(Conversion.Val(Session["EmpCode"]))).ToString();

            }
            else if (requestFor == "head")
            {
                // Heads get the calendar option, and their picker opens the search in
                // HeadAppraisal mode, which fills hdnEmp and txtHFld using the filter in
                // hdnFilterCond.
                chkCalendarHOD.Visible = true;
                imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','HeadAppraisal','hdnFilterCond');";
            }
            else if (requestFor == "hr")
            {
                // Passes the role list "3,9" to ValidateRoleEmp before wiring the HR-mode employee
                // search.
                General.ValidateRoleEmp("3,9");
                imgEmp.OnClientClick = "OpenSingleSearchWithFilter('hdnEmp','txtHFld','HRAppraisal','hdnFilterCond');";
            }
            return flag;
        }
        catch (Exception)
        {
            // Any exception during setup gives false, so Page_Load skips LoadGeneralSettings and
            // shows no error message.
            return false;
        }
    }

    //--Purpose: Load general settings for the appraisal.--//
    private void LoadGeneralSettings()
    {
        try
        {
            //--Get PMS setting--//
            objPayslipUserSetUp = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));

            // The three setup loads fill the properties read below and must run before any of them
            // is read.
            objPayslipUserSetUp.GetPMSSettings();
            objPayslipUserSetUp.GetPMSRatingSett();
            objPayslipUserSetUp.GetPMSLblSett();

            lblPMSNote.Text = "<b>Note:</b><br/> ";
            // A null note becomes an empty string, and the decoded HTML is put into the iframe
            // through srcdoc, not through the src URL.
            ltrPMSNote.Attributes.Add("srcdoc", GlobalFunctions.HtmlDecode(Convert.ToString(objPayslipUserSetUp.PMSNote ?? "")));
            
            // Defaults replace only null captions; an empty-string caption is kept and gives a tab
            // with blank text.
            lnkBtnInstructionView.Text = (objPayslipUserSetUp.lblAppraisalSelfTab1 == null) ? "Instructions" : objPayslipUserSetUp.lblAppraisalSelfTab1;
            lnkBtnSelfAppraisalView.Text = (objPayslipUserSetUp.lblAppraisalSelfTab2 == null) ? "Self Appraisal" : objPayslipUserSetUp.lblAppraisalSelfTab2;
            lnkBtnKSA_KRAView.Text = (objPayslipUserSetUp.lblAppraisalSelfTab3 == null) ? "KSA / KRA" : objPayslipUserSetUp.lblAppraisalSelfTab3;
            lnkBtnGoalsView.Text = (objPayslipUserSetUp.lblAppraisalSelfTab4 == null) ? "Goals" : objPayslipUserSetUp.lblAppraisalSelfTab4;
            lnkBtnPromoInfoView.Text = (objPayslipUserSetUp.lblAppraisalSelfTab5 == null) ? "Promotion Information" : objPayslipUserSetUp.lblAppraisalSelfTab5;

            // "Y" only when the setting's numeric value is exactly 1; any other value, or text
            // that is not a number, gives "N".
            hdnShowHodComment.Value = (Conversion.Val(Convert.ToString(objPayslipUserSetUp.ShowHodComment)) == 1) ? "Y" : "N";
            hdnScoreWithoutDesi.Value = Convert.ToString(objPayslipUserSetUp.ScoreWithoutDeci);
            hdnHideGraceCol.Value = Convert.ToString(objPayslipUserSetUp.HideGraceCol);
            // Conversion.Val turns a non-numeric or empty setting into "0", so the client always
            // gets a number here.
            hdnHideEmpInfoForHOD.Value = Convert.ToString(Conversion.Val(Convert.ToString(objPayslipUserSetUp.HideEmpInfoForHOD)));
            hdnHideEmpInfoForHOD_Options.Value = Convert.ToString(objPayslipUserSetUp.HideEmpInfoForHOD_Options ?? "");
            hdnHideGraceScoreInAppraisal.Value = Convert.ToString(objPayslipUserSetUp.HideGraceScoreInAppraisal);

            // Setting 1 gives "Y"; any other value, including 0, gives "N".
            if (objPayslipUserSetUp.hideSelfWtg == 1)
            {
                hdnhideSelfWtgForHOD.Value = "Y";
            }
            else
            {
                hdnhideSelfWtgForHOD.Value = "N";
            }

            // A null or whitespace-only option is stored as "N"; anything else is copied as it is,
            // untrimmed.
            if (Convert.ToString(objPayslipUserSetUp.PMSRatingOption ?? "").Trim() == string.Empty)
                hdnRatingOption.Value = "N";
            else
                hdnRatingOption.Value = Convert.ToString(objPayslipUserSetUp.PMSRatingOption ?? "");

            hdnEmpDescMandotary.Value = Convert.ToString(objPayslipUserSetUp.EmpDescMandotary ?? "");

            //--Get Tabs,Tabs Order Options for Appraisal--//
            hdnOrderSelf.Value = Convert.ToString(objPayslipUserSetUp.OrderSelf ?? "");
            // Each tab order is copied as text; getTabOrder treats any value that is not positive
            // as a hidden tab.
            hdnOrderKSAKRA.Value = Convert.ToString(objPayslipUserSetUp.OrderKSAKRA ?? "");
            hdnOrderGoals.Value = Convert.ToString(objPayslipUserSetUp.OrderGoals ?? "");
            hdnOrderPromotionInfo.Value = Convert.ToString(objPayslipUserSetUp.OrderPromotionInfo ?? "");
            hdnOrderTraining.Value = Convert.ToString(objPayslipUserSetUp.OrderTraining ?? "");

            //--Get PMS Rating Settings--//
            hdnAppraisalCommentIsMandatory.Value = Convert.ToString(objPayslipUserSetUp.AppraisalCommentIsMandatory);

            // Document setup string for self appraisal, with null stored as empty.
            hdnDocSetup.Value = Convert.ToString(objPayslipUserSetUp.DocSelfAppr ?? "");

            // Flag for showing the weighted rating; divWtgRating itself stays hidden from
            // Page_Load until something else shows it.
            hdnWtgRating.Value = Convert.ToString(objPayslipUserSetUp.ShowApprWtgRatingAppr);
        }
        catch (Exception ex)
        {
            // Same error path as Page_Load: keep the exception and redirect without ending the
            // request.
            GlobalFunctions.gException = ex;
            Response.Redirect(@"~/ErrorPage.aspx", false);
        }

    }

    /// <summary>
    /// Builds hdnTabOrder from the configured tab positions, and needs LoadGeneralSettings to have
    /// filled the hdnOrder* fields first.
    /// </summary>
    private void getTabOrder()
    {
        // Instructions always sit at key 1, so a configured order of 1 for another tab would clash
        // with it.
        Dictionary<int, string> tabOrder = new Dictionary<int, string>()
        {
            {1, "tabInstructionView"}
        };

        // Only positive orders are added; Conversion.Val turns empty or non-numeric text into 0,
        // which leaves the tab out.
        if (Convert.ToInt32(Conversion.Val(hdnOrderSelf.Value)) > 0)
            tabOrder.Add(Convert.ToInt32(Conversion.Val(hdnOrderSelf.Value)), "tabSelfAppraisalView");

        if (Convert.ToInt32(Conversion.Val(hdnOrderKSAKRA.Value)) > 0)
            tabOrder.Add(Convert.ToInt32(Conversion.Val(hdnOrderKSAKRA.Value)), "tabKSA_KRAView");

        if (Convert.ToInt32(Conversion.Val(hdnOrderGoals.Value)) > 0)
            tabOrder.Add(Convert.ToInt32(Conversion.Val(hdnOrderGoals.Value)), "tabGoalsView");

        // Promotion and training tabs also need their link buttons to be visible, so their
        // position is ignored while the link is hidden.
        if (Convert.ToInt32(Conversion.Val(hdnOrderPromotionInfo.Value)) > 0)
            if (lnkBtnPromoInfoView.Visible == true)
                tabOrder.Add(Convert.ToInt32(Conversion.Val(hdnOrderPromotionInfo.Value)), "tabPromoInfoView");

        if (Convert.ToInt32(Conversion.Val(hdnOrderTraining.Value)) > 0)
            if (lnkBtnAddTrainingReq.Visible == true)
                tabOrder.Add(Convert.ToInt32(Conversion.Val(hdnOrderTraining.Value)), "tabAddTrainingReq");

        // Gaps in numbering don't matter, since only relative order counts: self 3, KSA 2 and
        // goals 0 give "tabInstructionView,tabKSA_KRAView,tabSelfAppraisalView".
        List<int> keyList = tabOrder.Keys.ToList();
        keyList.Sort();

        List<string> tabIdList = new List<string>();

        // A duplicate order on any two tabs, or 1 on any tab, makes Dictionary.Add above throw
        // ArgumentException, and this method has no catch.
        for (int i = 0; i < keyList.Count; i++)
            tabIdList.Add(tabOrder[keyList[i]]);

        // The ids in this comma-separated list match the tab cell controls declared above.
        hdnTabOrder.Value = string.Join(",", tabIdList);
    }

    //--Purpose: Load settings related to the selected appraisal period--// 
    private void LoadPeriodSetting(int pPeriodId)
    {
        // Loads the chosen period's record and copies its per-period flags into hidden fields; a
        // failure goes to the error page.
        try
        {
            objAppraisalPeriod = new AppraisalPeriod(Convert.ToString(Session["Provider"]));
            // The period must be filled before its properties are read below.
            objAppraisalPeriod.fillAppraisalPeriod(pPeriodId);

            // Whether training requests are allowed in this period.
            hdnShowTrainingReqOption.Value = Convert.ToString(objAppraisalPeriod.TRReqAllow);
            // Normalised through Conversion.Val, so a missing or non-numeric value becomes "0".
            hdnPromoGatInfo.Value = Convert.ToString(Conversion.Val(Convert.ToString(objAppraisalPeriod.PromoGatInfo)));
            // Trimmed list of masters that can be chosen for promotion in this period, empty when
            // none is set.
            hdnPromotionAvlbMasters.Value = Convert.ToString(objAppraisalPeriod.AvlbMasters ?? "").Trim();
            // Copied as text from the period's IsAutoAppraisal setting.
            hdnDoSelfFullAppraisal.Value = Convert.ToString(objAppraisalPeriod.IsAutoAppraisal);
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect(@"~/ErrorPage.aspx", false);
        }
    }
    #endregion


    /// <summary>
    /// Shows the copy-values panel only for head and HR users on Goal or KSA_KRA appraisals; self
    /// users and other appraisal types never see it.
    /// </summary>
    private void ShowHideCopyValueOption(string requestFor,AppraisalType appraisalType)
    {
        // Hidden first, so a call for a role or type that doesn't qualify also hides a panel shown
        // earlier.
        copyPanel.Visible = false;

        if ((requestFor == "head" || requestFor == "hr") && (appraisalType == AppraisalType.Goal || appraisalType == AppraisalType.KSA_KRA))
        {
            copyPanel.Visible = true;
        }
        
    }
}
