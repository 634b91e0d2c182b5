/*
 * Serves a travel request form to three kinds of caller, chosen by the decoded CallFrom query
 * value: an employee entering or editing a request, an approver recording a decision, and HR
 * cancelling a request. On first load, Page_Load reads tenant settings into hidden fields, parses
 * '$'-separated key/value query strings and binds the city and travel type lists. It then either
 * loads a saved request through Callfill or prepares a blank one through Emptyfill. Hidden fields
 * carry state between postbacks, because page fields are rebuilt on every request. Saving runs
 * InputValidation and then Savefill, which fills a RenlaFen.TravelRequest from the controls and
 * branches on the caller. A static page method creates tour records, and a grid lists the requests
 * filed under a selected tour.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

public class TREntry : System.Web.UI.Page
{
    /// <summary>
    /// Working request object shared by the methods below. Callfill, Savefill, FillCity,
    /// FillTravelType, FillEmpTravelCategory, FillGrid and others each replace it with a new
    /// instance, so it keeps no data from one method to the next. SettingAsPerTvlReqGroup reads and
    /// writes it without creating one, so a caller must assign it first.
    /// </summary>
    RenlaFen.TravelRequest objTR = null;
    BridaFen.EmpInfo objEmpInfo = null;
    RenlaFen.ExpenseEntry objExpense = null;

    /// <summary>
    /// Separator for the decoded Para and ParaApr query strings. Those strings alternate keys and
    /// values, so splitting on it puts each value directly after its key.
    /// </summary>
    String[] mSeperator = { "$" };
    /// <summary>
    /// Hold the decoded query strings only while Page_Load runs. Like every page field they start
    /// empty on each request, and the values they yield are kept in hidden fields instead.
    /// </summary>
    string Para = "";
    string ParaApr = "";
    /// <summary>
    /// Folder name passed to General.GetUserDataPath. Uploads are saved there, the download link
    /// points there, and deletions look for the file there.
    /// </summary>
    string TravelDesk_RequestPath = "TravelDeskFiles";

    /// <summary>
    /// Created in Page_Load on first load only, so it is null on postbacks. Its settings are copied
    /// into hidden fields so later requests can still read them.
    /// </summary>
    HRUserSetup.PayslipUserSetUp objUserSetUp = null;

    /// <summary>
    /// Set to true only by btnSaveAndContinue_Click, just before Savefill. A new page instance is
    /// built for each request, so it starts as false again on every postback.
    /// </summary>
    bool IsSaveandContinue = false;

    // ParaApr has to be decoded

    public const byte mId = 0;
    public const byte mReqDate = 1;
    public const byte mFromDate = 2;
    public const byte mToDate = 3;
    public const byte mFromCity = 4;
    public const byte mToCity = 5;
    public const byte mLocation = 6;
    public const byte mPurpose = 7;
    public const byte mPreferedMode = 8;
    public const byte mStatus = 9;
    public const byte mIsCancel = 10;

    protected Label lblErrMsg1;
    protected Label lblMsg2;
    protected Label Label19;
    protected TextBox txtTourFromDate;
    protected ImageButton ImageButton4;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender7;
    protected Label Label20;
    protected TextBox txtTourToDate;
    protected ImageButton ImageButton5;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender8;
    protected Label Label24;
    protected TextBox txtTourRemark;
    protected ScriptManager ScriptManager1;
    protected Label lblSubHeader;
    protected Label lblNote;
    protected HtmlIframe lblTravelDeskNote;
    protected Label lblErrMsg;
    protected Label lblMsg;
    protected Label lblHeader2;
    protected Label Label33;
    protected Label lblEmpName;
    protected Label Label23;
    protected Label lblEmpcode;
    protected Label lblGradeCaption;
    protected Label lblGrade;
    protected Label lblGroupCaption;
    protected Label lblGroup;
    protected Label lblBranchCaption;
    protected Label lblBranch;
    protected Label lblDivCaption;
    protected Label lblDivision;
    protected Label lblDeptCaption;
    protected Label lblDept;
    protected Label lblCategoryCaption;
    protected Label lblCategory;
    protected Label lblDesigCaption;
    protected Label lblDesignation;
    protected Label lblUnitCaption;
    protected Label lblUnit;
    protected Label Label21;
    protected Label lblJoiningDt;
    protected Label Label22;
    protected Label lblConfirm;
    protected Label Label15;
    protected Label lblDOB;
    protected Label Label17;
    protected Label lblMobileNo;
    protected Panel empPanel;
    protected HtmlTableRow trTourNotes;
    protected Label lblReqCaption;
    protected Label lblRequestID;
    protected Label lblTourCode;
    protected TextBox txtTourCode;
    protected ImageButton ImageButton3;
    protected Label Label18;
    protected HtmlInputButton btnAddTour;
    protected HtmlTableRow trTourCode;
    protected Label lblTourNotes;
    protected GridView GridView1;
    protected SqlDataSource SqlDataSource1;
    protected Panel pnlGrid;
    protected HtmlTableRow trTourGrid;
    protected Label Label1;
    protected RadioButtonList rblJourneyMode;
    protected Label lblReqDate;
    protected TextBox txtReqDate;
    protected Label lblTraGrpHead;
    protected Label lblTravelGroup;
    protected Label lblTCategory;
    protected DropDownList drpTCategory;
    protected Label lblMode;
    protected DropDownList drpTMode;
    protected Label lblFdays;
    protected Label lblTdays;
    protected Label lblFrom;
    protected TextBox txtFromDt;
    protected ImageButton imgFrom;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender1;
    protected Label lblTo;
    protected TextBox txtToDt;
    protected ImageButton imgTo;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2;
    protected Label lblFrmTime;
    protected TextBox txtFromTime;
    protected Label lblTimeDisp1;
    protected Label lblToTime;
    protected TextBox txtToTime;
    protected Label lblTimeDisp2;
    protected Label lblPreferedMode;
    protected DropDownList ddlMode;
    protected Label Label14;
    protected DropDownList drpTravelType;
    protected TextBox lTravelName;
    protected ImageButton ImageButton1;
    protected Label Label6;
    protected DropDownList drpFromCity;
    protected Label Label16;
    protected TextBox lCityType;
    protected DropDownList drpToCity;
    protected ImageButton ImageButton2;
    protected Label lblTLocation;
    protected TextBox txtTLocation;
    protected Label lblTravelPurpose;
    protected TextBox txtTPurpose;
    protected Label Label2;
    protected CheckBox chkIsAccReq;
    protected DropDownList drpTAccomodation;
    protected HtmlTableRow trchkIsAccReq;
    protected CheckBox chkIsPickReq;
    protected HtmlTableRow trchkIsPickReq;
    protected CheckBox chkIsDropReq;
    protected HtmlTableRow trchkIsDropReq;
    protected CheckBox chkIsAdvanceReq;
    protected TextBox txtAdvanceRs;
    protected Label lblAmtRs;
    protected HtmlTableRow trchkIsAdvanceReq;
    protected CheckBox chkIsForeignCurrReq;
    protected TextBox txtAdvanceFC;
    protected TextBox txtFCurrency;
    protected HtmlTableRow trchkIsForeignCurrReq;
    protected Panel pnlTvlOptions;
    protected Label Label7;
    protected Label Label8;
    protected TextBox txtReportInDate;
    protected ImageButton imgReportInDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender3;
    protected Label Label9;
    protected TextBox txtReportOutDate;
    protected ImageButton imgReportOutDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender4;
    protected Label Label4;
    protected TextBox txtReportInTime;
    protected Label lblTimeDisp3;
    protected Label Label5;
    protected TextBox txtReportOutTime;
    protected Label lblTimeDisp4;
    protected Panel pnlReporting;
    protected Label Label10;
    protected Label Label11;
    protected TextBox txtODFromDate;
    protected ImageButton imgODFromDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender5;
    protected Label Label12;
    protected TextBox txtODToDate;
    protected ImageButton imgODToDate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender6;
    protected Panel pnlODDates;
    protected Label lblRemark;
    protected TextBox txtRemark;
    protected Panel pnl1;
    protected Label Label3;
    protected FileUpload FileUploadAttachment;
    protected HyperLink lnkAttachment;
    protected ImageButton imgDelFile;
    protected Label lblStatus;
    protected DropDownList cboSts;
    protected HtmlTableRow trsts;
    protected Label lblrmk;
    protected TextBox txtRmk;
    protected HtmlTableRow trrem;
    protected Panel pnl2;
    protected Label Label13;
    protected TextBox txtHRCancelRemark;
    protected HtmlTableRow tr2;
    protected Panel pnlHRCancelRemark;
    protected Button btnSave;
    protected Button btnCancel;
    protected Button btnSaveAndContinue;
    protected Literal ltrApplicationStatus;
    /// <summary>
    /// "1" marks a new request and "2" an edit of a loaded one. Savefill sends TravelReqId 0 for
    /// "1" and the hdnId value otherwise.
    /// </summary>
    protected HiddenField hdnAddEditFlag;
    /// <summary>
    /// Id of the request being shown. It is read from the Para or ParaApr query string, and
    /// Callfill rewrites it with the id of the loaded record.
    /// </summary>
    protected HiddenField hdnId;
    protected HiddenField hdnEmpcode;
    protected HiddenField hdnEmpTcode;
    protected HiddenField hdnReportType;
    /// <summary>
    /// "1" turns the page into a read-only view: Page_Load disables the panels, the upload control
    /// and both save buttons.
    /// </summary>
    protected HiddenField hdnEditMode;
    protected HiddenField hdnBackPageMnu;
    /// <summary>
    /// Keep the original request date and time of an edited record, so a re-save does not replace
    /// them with the current moment. They stay empty for a new request.
    /// </summary>
    protected HiddenField hdnReqDate;
    protected HiddenField hdnReqTime;
    protected HiddenField hdnEmpTvlReqGrpID;
    protected HiddenField hdnUploadedFile;
    /// <summary>
    /// Decoded CallFrom query value. "Approver" and "HRCancel" switch the page into those modes,
    /// and any other value, including empty, means the employee's own entry.
    /// </summary>
    protected HiddenField hdnCallFrom;
    protected HiddenField hdnCancelFilter;
    protected HiddenField hdnTravelName;
    protected HiddenField hdnCityType;
    protected HiddenField txtHFld;
    protected HiddenField hdnMakeRemarkMandatory;
    protected HiddenField hdnDoNotAllowSameCity;
    protected HiddenField hdnMakeTravelLocationOptional;
    protected HiddenField hdnHideReportingDateTime;
    /// <summary>
    /// Tour id of the loaded request. Savefill compares it with the tour now chosen to decide
    /// whether the tour rules must be checked again.
    /// </summary>
    protected HiddenField hdnTourID;
    /// <summary>
    /// Loaded journey start and end, each stored as date plus time text. Savefill compares them
    /// with the dates now entered to detect a change.
    /// </summary>
    protected HiddenField hdnstartDate;
    protected HiddenField hdnendDate;
    protected HiddenField hdnShowTourOnTravelRequest;
    protected HiddenField hdnDateDiff;
    /// <summary>
    /// Number of days in the past a journey may start, taken from the user setup. An empty value
    /// turns the past-date check in InputValidation off.
    /// </summary>
    protected HiddenField hdnAllowrequestUpto;
    protected Button btnSaveOK;
    protected UpdatePanel UpdatePanel1;

    #region Events


    /// <summary>
    /// Handles each request. On first load it configures the page from settings, from the caller
    /// mode and from the query strings. On every request it refills the tour grid when a tour code
    /// is present.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {

            // Messages are cleared and both save buttons re-enabled on every request. The later
            // setup steps and postback handlers can then disable them again for this response
            // only.
            lblErrMsg.Text = "";
            lblMsg.Text = "";
            btnSave.Enabled = true;
            btnSaveAndContinue.Enabled = true;

            if (IsPostBack == false)
            {
                General.GetCurrentEmp();
                hdnEmpTcode.Value = Convert.ToString(Session["EmpTCode"]);
                // Adds a client-side keyup handler on the remark box. The keyPressChk script
                // function receives the box's rendered client id.
                txtRemark.Attributes.Add("onkeyup", "keyPressChk('" + txtRemark.ClientID + "')");

                // Keeps the menu query value as "mnusr=..." so Cancel and the post-save redirects
                // can return to the list page with the same menu context.
                if (Convert.ToString(Request["mnusr"] ?? "").Trim() != string.Empty)
                {
                    hdnBackPageMnu.Value = "mnusr=" + Convert.ToString(Request["mnusr"] ?? "");
                }


                lblSubHeader.Text = General.GetMenuTitle(Convert.ToString(Request["mnusr"] ?? ""), "");


                // Get User Set Up 
                objUserSetUp = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));

                objUserSetUp.GetWebNotesSett();
                objUserSetUp.getTravelDeskSettings();

                // Settings are copied into hidden fields because objUserSetUp exists only on first
                // load. InputValidation and Savefill run on later postbacks and read these copies
                // instead.
                hdnDoNotAllowSameCity.Value = objUserSetUp.DoNotAllowSameCity;
                hdnMakeTravelLocationOptional.Value = objUserSetUp.MakeTravelLocationOptional;
                hdnHideReportingDateTime.Value = objUserSetUp.HideReportingDateTime;
                hdnShowTourOnTravelRequest.Value = objUserSetUp.ShowTourOnTravelRequest;

                // When this setting is "Y", the label gains an asterisk and InputValidation
                // rejects a blank travel location.
                if (Convert.ToString(hdnMakeTravelLocationOptional.Value ?? "") == "Y")
                {
                    lblTLocation.Text = "Travel Location *";
                }

                if (Convert.ToString(hdnHideReportingDateTime.Value ?? "") == "Y")
                {
                    pnlReporting.Visible = false;
                }
                else
                {
                    pnlReporting.Visible = true;
                }

                // With tours turned off, the tour code row, tour grid, tour notes and the Save and
                // Continue button are all hidden, since that button only exists to add requests
                // under a tour.
                if (Convert.ToString(hdnShowTourOnTravelRequest.Value ?? "") == "N")
                {
                    trTourCode.Visible = false;
                    trTourCode.Visible = false;
                    trTourGrid.Visible = false;
                    trTourNotes.Visible = false; 
                    btnSaveAndContinue.Visible = false;
                    lblTourNotes.Visible = false;
                }

                // Read by InputValidation as a day count for the past-date limit on the journey
                // start date.
                hdnAllowrequestUpto.Value = objUserSetUp.AllowPastXXDaysTravelRequest;

                hdnMakeRemarkMandatory.Value = objUserSetUp.MakeRemarkMandatory;

                if (Convert.ToString(hdnMakeRemarkMandatory.Value ?? "") == "Y")
                {
                    lblRemark.Text = "Remark *";
                }



                // Fills every field with defaults (today's date, the current time, empty text)
                // before any record is loaded. For an edit, Callfill later overwrites these
                // defaults with the saved values.
                Emptyfill();
                // Applies the journey mode rule to the end date right after the defaults are set,
                // so in single-date mode the end date matches the start date.
                EnableToDate();

                if (Request.QueryString["CallFrom"] != null)
                {
                    // Approver and HRCancel callers get a read-only request form plus the employee
                    // details panel. Any other value, or no CallFrom at all, leaves the form
                    // editable.
                    hdnCallFrom.Value = General.DecodeData(Request.QueryString["CallFrom"].ToString());

                    if (hdnCallFrom.Value == "Approver" || hdnCallFrom.Value == "HRCancel")
                    {
                        if (Request.QueryString["ParaApr"] != null)
                        {
                            ParaApr = General.DecodeData(Request.QueryString["ParaApr"].ToString());
                            // The decoded string alternates keys and values. For
                            // "mId$12$mEditMode$1" the split gives four parts, and each key takes
                            // the element after it. Keys must match exactly, including case. A key
                            // in the last position would index past the array and throw into the
                            // catch, which redirects to the error page.
                            string[] mParaArr = ParaApr.Split(mSeperator, StringSplitOptions.None);

                            for (int i = 0; i < mParaArr.Length; i++)
                            {             
                                if (mParaArr[i] == "mId") hdnId.Value = mParaArr[i + 1];
                                else if (mParaArr[i] == "mEmpCode") hdnEmpcode.Value = Convert.ToString(mParaArr[i + 1] ?? "");
                                else if (mParaArr[i] == "mEditMode") hdnEditMode.Value = Convert.ToString(mParaArr[i + 1] ?? "");
                            }
                        }

                        if (Request.QueryString["PageType"] != null)
                        {
                            string pageType = General.DecodeData(Request.QueryString["PageType"].ToString());

                            // When opened from a claim, the page becomes view-only with no Save or
                            // Cancel button.
                            if (pageType == "Claim")
                            {
                                btnSave.Visible = false;
                                btnCancel.Visible = false;
                            }
                        }

                        pnl1.Enabled = false;
                        FileUploadAttachment.Enabled = false;

                        pnl2.Visible = true;
                        empPanel.Visible = true;

                        objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));
                        // Loads the employee named in ParaApr for the details panel. hdnEmpcode
                        // must hold a number by now, or Convert.ToInt32 throws into the catch.
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(hdnEmpcode.Value));

                        lblEmpName.Text = objEmpInfo.EmpName;
                        lblEmpcode.Text = objEmpInfo.EmpTCode;
                        lblGrade.Text = objEmpInfo.Grade;
                        lblBranch.Text = objEmpInfo.Branch;
                        lblDept.Text = objEmpInfo.Dept;
                        lblDesignation.Text = objEmpInfo.DesigName; 
                        lblDivision.Text = objEmpInfo.DivisionName; 
                        lblCategory.Text = objEmpInfo.CategoryName; 
                        lblUnit.Text = objEmpInfo.UnitName;
                        lblGroup.Text = objEmpInfo.GroupName;
                        // Format code 6 is the date format used for every display date on this
                        // page, so these dates match the journey fields.
                        lblDOB.Text = SpineCommon.GlobalFunctions.FormatDate(objEmpInfo.DoBirth.ToString(), 6);
                        lblMobileNo.Text = objEmpInfo.Mobile;

                        // The telephone number is appended after a slash only when one exists. For
                        // example, a mobile and a phone on file display as "mobile/phone".
                        if (objEmpInfo.TelNo != "")
                        {
                            lblMobileNo.Text = lblMobileNo.Text + "/" + objEmpInfo.TelNo;
                        }

                        trTourNotes.Visible = false;
                        lblConfirm.Text = SpineCommon.GlobalFunctions.FormatDate(objEmpInfo.ConfirmDate.ToString(), 6);
                        lblJoiningDt.Text = SpineCommon.GlobalFunctions.FormatDate(objEmpInfo.DoJoin.ToString(), 6);

                        // Keeps the cancel list's filter so Cancel and a successful HR
                        // cancellation can return to TRCancel.aspx with it.
                        if (Request.QueryString["Filter"] != null)
                        {
                            hdnCancelFilter.Value = Convert.ToString(Request.QueryString["Filter"]);
                        }
                    }
                }
                else
                {
                    // The employee's own entry: the form stays editable and the approval and
                    // employee panels stay hidden.
                    pnl1.Enabled = true;
                    pnl2.Visible = false;
                    empPanel.Visible = false;
                }

                if (Request.QueryString["Para"] != null)
                {
                    // Parsed after ParaApr, so any key present in both strings, such as mId or
                    // mEditMode, ends with the Para value. This string uses the key "mempcode" in
                    // lower case, unlike "mEmpCode" in ParaApr.
                    Para = General.DecodeData(Request.QueryString["Para"].ToString());
                    string[] mParaArr = Para.Split(mSeperator, StringSplitOptions.None);

                    for (int i = 0; i < mParaArr.Length; i++)
                    {

                        if (mParaArr[i] == "mId") hdnId.Value = mParaArr[i + 1];
                        else if (mParaArr[i] == "mempcode") hdnEmpcode.Value = Convert.ToString(mParaArr[i + 1] ?? "");
                        else if (mParaArr[i] == "mReportType") hdnReportType.Value = Convert.ToString(mParaArr[i + 1] ?? "");
                        else if (mParaArr[i] == "mEditMode") hdnEditMode.Value = Convert.ToString(mParaArr[i + 1] ?? "");
                    }
                }

                // The city and travel type lists are bound before any record is loaded, so
                // Callfill can select the saved cities and type in them.
                FillCity();
                FillTravelType();


                // Any id other than "0" loads an existing request. Otherwise the page prepares a
                // new one for the employee in hdnEmpcode.
                if (hdnId.Value != "0")
                {
                    // SettingAsPerTvlReqGroup uses objTR without creating it, so it is set here
                    // first. This instance also supplies the request's group id.
                    objTR = new RenlaFen.TravelRequest();

                    objTR.FillTravelRequest(Convert.ToInt32(hdnId.Value));

                    hdnEmpTvlReqGrpID.Value = Convert.ToString(objTR.TravelRequestGroupId);

                    // For a request filed under a tour, the notes label shows that tour's start
                    // and end dates from the first row returned.
                    if (objTR.TourId > 0)
                    {
                        DataTable TourDates = objTR.GetTourStartEndDate(objTR.TourId);

                        if (TourDates != null)
                        {
                            if (TourDates.Rows.Count > 0)
                            {
                                lblTourNotes.Text = "<b>Tour Start date " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(TourDates.Rows[0]["FromDt"]), 6) + " &nbsp;&nbsp;&nbsp;End date "
                                              + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(TourDates.Rows[0]["ToDt"]), 6) + "</b>";
                            }

                        }
                    }



                    // Editing a saved request does not allow adding further requests under a tour,
                    // so Save and Continue and the add-tour controls are hidden.
                    btnSaveAndContinue.Visible = false;
                    trTourNotes.Visible = false;
                    Label18.Visible = false;
                    btnAddTour.Visible = false;

                    // Applies the group's options and binds the category list before Callfill
                    // runs, so Callfill can select the saved category or fall back to a single
                    // fixed item.
                    SettingAsPerTvlReqGroup();
                    Callfill();
                    hdnAddEditFlag.Value = "2";


                    SpineWorkFlow.WorkFlowRules objWF = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                    // The workflow status text is fetched with "hod" for approver and HR views and
                    // with "emp" for the employee's own view. Conversion.Val turns a non-numeric
                    // id into 0.
                    if (hdnCallFrom.Value == "Approver" || hdnCallFrom.Value == "HRCancel")
                    {
                        ltrApplicationStatus.Text = objWF.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")),
                                                                                             (int)SpineWorkFlow.WorkFlowRules.Modules.TRV,
                                                                                             "hod");
                    }
                    else
                    {
                        ltrApplicationStatus.Text = objWF.GetApplicationStatus(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")),
                                                                                             (int)SpineWorkFlow.WorkFlowRules.Modules.TRV,
                                                                                             "emp");
                    }


                }
                else
                {
                    hdnReqDate.Value = string.Empty;
                    hdnReqTime.Value = string.Empty;
                    // A new request starts with status "I" and add flag "1". Savefill copies
                    // hdnReportType into AppStatus.
                    hdnReportType.Value = "I";
                    hdnAddEditFlag.Value = "1";
                    objTR = new RenlaFen.TravelRequest();

                    // Looks up the employee's travel request group. SettingAsPerTvlReqGroup treats
                    // "0" or blank as no group assigned.
                    hdnEmpTvlReqGrpID.Value = objTR.getEmpTravelRequestGroupID(Convert.ToInt32(hdnEmpcode.Value));

                    SettingAsPerTvlReqGroup();

                    // Binds modes and accommodations for the blank category entry so the dependent
                    // lists exist before the user picks a category.
                    if (drpTCategory.Items.Count > 0) { FillTravelMode_Acco(); }
                    trTourGrid.Visible = false;
                }



                // Read-only view: all input panels, the upload control, the delete-file button and
                // both save buttons are disabled, whatever the caller mode.
                if (hdnEditMode.Value == "1")
                {
                    pnl1.Enabled = false;
                    FileUploadAttachment.Enabled = false;
                    imgDelFile.Visible = false;

                    pnl2.Enabled = false;
                    btnSave.Enabled = false;
                    btnSaveAndContinue.Enabled = false;

                    btnAddTour.Visible = false;
                    Label18.Visible = false;
                }

                // HR cancellation allows only the cancel remark. Request and approval panels are
                // locked, and the remark panel itself is locked too in read-only mode.
                if (hdnCallFrom.Value == "HRCancel")
                {
                    pnl1.Enabled = false;
                    pnl2.Enabled = false;

                    pnlHRCancelRemark.Visible = true;

                    if (hdnEditMode.Value == "1") // to make panel readonly
                    {
                        pnlHRCancelRemark.Enabled = false;
                    }
                }

                // A non-empty note is HTML-decoded and placed in the iframe's srcdoc attribute, so
                // the browser renders it as a separate document. With no note, the caption and the
                // frame are both hidden.
                if (Convert.ToString(objUserSetUp.TravelDeskNote ?? "").Trim() != string.Empty)
                {
                    lblNote.Text = "<b>Note:</b><br/> ";
                    lblTravelDeskNote.Attributes.Add("srcdoc", SpineCommon.GlobalFunctions.HtmlDecode(Convert.ToString(objUserSetUp.TravelDeskNote ?? "")));
                }
                else
                {
                    //no note
                    lblNote.Visible = false;
                    lblTravelDeskNote.Visible = false;
                }

                // Pre-fills the travel type and city text boxes when their master lists hold
                // exactly one row.
                FillTravelTypeList();
                FillCityNameList();


                // Approver and HR views cannot add requests under a tour, so those controls are
                // hidden whatever the earlier steps set.
                if (Convert.ToString(hdnCallFrom.Value ?? "") == "Approver")
                {
                    btnSaveAndContinue.Visible = false;
                    btnAddTour.Visible = false;
                    Label18.Visible = false;
                }
                else
                {
                    if (hdnCallFrom.Value == "HRCancel")
                    {
                        btnSaveAndContinue.Visible = false;
                        btnAddTour.Visible = false;
                        Label18.Visible = false;
                    }
                }


                // The request id caption appears only for a saved request. An empty or non-numeric
                // id gives 0 through Conversion.Val, which hides it.
                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")) > 0)
                {
                    lblReqCaption.Visible = true;
                    lblRequestID.Visible = true;
                    lblRequestID.Text = "<b> " + hdnId.Value + " </b>";
                }
                else
                {
                    lblReqCaption.Visible = false;
                    lblRequestID.Visible = false;
                }

                // Registers a startup call to the client function iframeFun for the first load.
                ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "iframeFun();", true);
            }

            // Runs on every request, postbacks included, so the tour grid is rebuilt each time.
            // The tour box holds "code-id", for example "T5-12", which splits on "-" into ["T5",
            // "12"], and 12 is the tour id used.
            if (txtTourCode.Text != "" && Convert.ToString(hdnShowTourOnTravelRequest.Value ?? "") == "Y")
            {
                string[] _SplitChar = { "-" };
                string[] Para = txtTourCode.Text.Split(_SplitChar, StringSplitOptions.RemoveEmptyEntries);
                FillGrid(Convert.ToInt32(Para[1]));

            }
        }
        catch (Exception ex)
        {
            // Any failure during load stores the exception in a shared global field and sends the
            // user to the error page.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// A page theme can only be set during PreInit; setting it later throws, so the theme is chosen
    /// here before controls are built.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        this.Page.Theme = General.LoadTheme();
    }


    /// <summary>
    /// Saves only after every validation passes. Savefill runs its own checks as well (mandatory
    /// remark, tour rules, workflow setup) and may still stop without saving.
    /// </summary>
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (InputValidation() == true)
        {
            Savefill();
        }
    }

    /// <summary>
    /// Checks the form in a fixed order and stops the main chain at the first failure, so at most
    /// one of those messages is shown. The past-date check before it and the HR remark length check
    /// after it run on their own and may add messages. A non-empty TrMode makes a tour code
    /// required. Returns true only if every check passed.
    /// </summary>
    private bool InputValidation(string TrMode = "")
    {
        try
        {
            bool myflag = true;

            // Only the employee's own entry is held to the past-date limit; approvers and HR can
            // act on older journeys.
            if (hdnCallFrom.Value != "Approver" && hdnCallFrom.Value != "HRCancel")
            {
                if (Convert.ToString(hdnAllowrequestUpto.Value ?? "") != "")
                {
                    // Subtracts the allowed day count from now and then truncates to midnight.
                    // With 7 days and a request at 10:30 in the morning, the cutoff is midnight
                    // seven days earlier, and a start date one day before that is rejected. This
                    // runs before the start date format check below, so an unparseable start date
                    // throws here into the catch.
                    hdnDateDiff.Value = Convert.ToString(Convert.ToDateTime(DateTime.Now).AddDays(-Convert.ToDouble(hdnAllowrequestUpto.Value)));
                    DateTime FromNewDate  = Convert.ToDateTime(hdnDateDiff.Value);
                    FromNewDate = new DateTime(FromNewDate.Year, FromNewDate.Month, FromNewDate.Day, 0, 0, 0);

                    if (FromNewDate > Convert.ToDateTime(txtFromDt.Text))
                    {
                        Message.ShowError_UP(this,"You can not add Journey Start date before " + SpineCommon.GlobalFunctions.FormatDate(hdnDateDiff.Value, 6), "Error");
                        myflag = false;
                    }
                }
            }


            // With TrMode set and no tour code, only the tour error is reported, and the whole
            // field chain is skipped.
            if (TrMode != "" && txtTourCode.Text.Trim() == "")
            {
                Message.ShowError_UP(this,"*Please select Tour", "Error");
                myflag = false;
            }
            else
            {
                // "0" is the value of the blank item that FillEmpTravelCategory and
                // FillTravelMode_Acco insert at the top of these lists.
                if (drpTCategory.SelectedValue == "0")
                {
                    Message.ShowError_UP(this,"* Travel Category can not be blank.", "Error");
                    myflag = false;
                }
                else
                {
                    if (drpTMode.SelectedValue == "0")
                    {
                        Message.ShowError_UP(this,"* Travel Mode can not be blank.", "Error");
                        myflag = false;
                    }
                    else
                    {
                        if (txtFromDt.Text.Trim() == "")
                        {
                            Message.ShowError_UP(this,"*Journey start date can not be blank", "Error");
                            myflag = false;
                        }
                        else
                        {
                            if (General.ValidateDate(txtFromDt.Text.Trim()) == false)
                            {
                                Message.ShowError_UP(this,"*Invalid journey start date", "Error");
                                myflag = false;
                            }
                            else
                            {

                                if (txtToDt.Text.Trim() == "")
                                {
                                    Message.ShowError_UP(this,"*Journey end date can not be blank", "Error");
                                    myflag = false;
                                }
                                else
                                {
                                    if (General.ValidateDate(txtToDt.Text.Trim()) == false)
                                    {
                                        Message.ShowError_UP(this,"*Invalid journey end date.", "Error");
                                        myflag = false;
                                    }
                                    else
                                    {
                                        // Times are checked with the same date validator as dates,
                                        // and each is optional on its own here.
                                        if (txtFromTime.Text.Trim() != "" && General.ValidateDate(txtFromTime.Text.Trim()) == false)
                                        {
                                            Message.ShowError_UP(this,"*Invalid journey from time.", "Error");
                                            myflag = false;
                                        }
                                        else
                                        {
                                            if (txtToTime.Text.Trim() != "" && General.ValidateDate(txtToTime.Text.Trim()) == false)
                                            {
                                                Message.ShowError_UP(this,"*Invalid journey to time.", "Error");
                                                myflag = false;
                                            }
                                            else
                                            {
                                                // The journey times must be given together or not at
                                                // all. Entering only one of them fails with the same
                                                // message either way.
                                                if ((txtFromTime.Text.Trim() != "") && (txtToTime.Text.Trim() == ""))
                                                {
                                                    Message.ShowError_UP(this,"*Enter journey from time  and to time.", "Error");
                                                    myflag = false;
                                                }
                                                else if ((txtFromTime.Text.Trim() == "") && (txtToTime.Text.Trim() != ""))
                                                {
                                                    Message.ShowError_UP(this,"*Enter journey from time  and to time.", "Error");
                                                    myflag = false;
                                                }
                                                else if ((txtFromTime.Text.Trim() != "") && (txtToTime.Text.Trim() != "") && Convert.ToDateTime(txtFromDt.Text + " " + txtFromTime.Text) > Convert.ToDateTime(txtToDt.Text + " " + txtToTime.Text))
                                                {
                                                    Message.ShowError_UP(this,"*Journey start date and time should be less than journey end date and time .", "Error");
                                                    myflag = false;
                                                }
                                                else
                                                {
                                                    // Journey Validations
                                                    if (drpTravelType.SelectedValue == "")
                                                    {
                                                        myflag = false;
                                                        Message.ShowError_UP(this,"*Travel Type can not be blank.", "Error");
                                                    }
                                                    else
                                                    {
                                                        if (drpFromCity.SelectedValue == "")
                                                        {
                                                            myflag = false;
                                                            Message.ShowError_UP(this,"*From City can not be blank.", "Error");
                                                        }
                                                        else
                                                        {
                                                            if (drpToCity.SelectedValue == "")
                                                            {
                                                                myflag = false;
                                                                Message.ShowError_UP(this,"*To City can not be blank.", "Error");
                                                            }
                                                            else
                                                            {
                                                                // The same-city rule applies only when the setting
                                                                // is "Y" and never in HR cancellation.
                                                                if ((hdnCallFrom.Value != "HRCancel" && Convert.ToString(hdnDoNotAllowSameCity.Value ?? "") == "Y") && drpFromCity.SelectedValue == drpToCity.SelectedValue)
                                                                {
                                                                    myflag = false;
                                                                    Message.ShowError_UP(this,"*From City and To City can not be same.", "Error");
                                                                }
                                                                else
                                                                {
                                                                    if (Convert.ToString(hdnMakeTravelLocationOptional.Value ?? "") == "Y" && txtTLocation.Text.Trim() == "")
                                                                    {
                                                                        myflag = false;
                                                                        Message.ShowError_UP(this,"*Travel location can not be blank.", "Error");
                                                                    }
                                                                    else
                                                                    {
                                                                        if (txtTPurpose.Text.Trim() == "")
                                                                        {
                                                                            myflag = false;
                                                                            Message.ShowError_UP(this,"*Travel purpose can not be blank.", "Error");
                                                                        }
                                                                        else
                                                                        {
                                                                            // An advance amount is optional, but when given it
                                                                            // must be numeric and not negative. For example,
                                                                            // "-5" or "abc" is rejected.
                                                                            if (txtAdvanceRs.Text.Trim() != "" && (Information.IsNumeric(txtAdvanceRs.Text.Trim()) == false || Conversion.Val(txtAdvanceRs.Text.Trim()) < 0))
                                                                            {
                                                                                myflag = false;
                                                                                Message.ShowError_UP(this,"*Invalid currency amount.", "Error");
                                                                            }
                                                                            else
                                                                            {
                                                                                if (txtAdvanceFC.Text.Trim() != "" && (Information.IsNumeric(txtAdvanceFC.Text.Trim()) == false || Conversion.Val(txtAdvanceFC.Text.Trim()) < 0))
                                                                                {
                                                                                    myflag = false;
                                                                                    Message.ShowError_UP(this,"*Invalid currency amount.", "Error");
                                                                                }
                                                                                else
                                                                                {
                                                                                    // General.SpecialChars returning false means the
                                                                                    // currency type failed its character check.
                                                                                    if (txtFCurrency.Text.Trim() != "" && General.SpecialChars(txtFCurrency.Text.Trim()) == false)
                                                                                    {
                                                                                        myflag = false;
                                                                                        Message.ShowError_UP(this,"*Special characters are not allowed in currency type.", "Error");
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (txtReportInDate.Text.Trim() != "" && General.ValidateDate(txtReportInDate.Text.Trim()) == false)
                                                                                        {
                                                                                            Message.ShowError_UP(this,"*Invalid report in date.", "Error");
                                                                                            myflag = false;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (txtReportOutDate.Text.Trim() != "" && General.ValidateDate(txtReportOutDate.Text.Trim()) == false)
                                                                                            {
                                                                                                Message.ShowError_UP(this,"*Invalid report out date.", "Error");
                                                                                                myflag = false;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                // In journey mode "2", report dates must fall inside
                                                                                                // the journey dates. For a journey over two days, a
                                                                                                // report-in date on the day before it fails.
                                                                                                if ((rblJourneyMode.SelectedValue == "2") && (txtReportInDate.Text.Trim() != "" && (Convert.ToDateTime(txtReportInDate.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim()) || Convert.ToDateTime(txtReportInDate.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim()))))
                                                                                                {
                                                                                                    Message.ShowError_UP(this,"*Report in date should be in range of journey dates and time.", "Error");
                                                                                                    myflag = false;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((rblJourneyMode.SelectedValue == "2") && txtReportOutDate.Text.Trim() != "" && (Convert.ToDateTime(txtReportOutDate.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim()) || Convert.ToDateTime(txtReportOutDate.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim())))
                                                                                                    {
                                                                                                        Message.ShowError_UP(this,"*Report out date and time should be in range of journey dates and time.", "Error");
                                                                                                        myflag = false;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        // In journey mode "1", report-in may not be before
                                                                                                        // the journey start and report-out may not be before
                                                                                                        // the journey end. No upper limit is checked.
                                                                                                        if ((rblJourneyMode.SelectedValue == "1") && (txtReportInDate.Text.Trim() != "") && (Convert.ToDateTime(txtReportInDate.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim())))
                                                                                                        {
                                                                                                            Message.ShowError_UP(this,"*Report in date can not be less than journey date and time.", "Error");
                                                                                                            myflag = false;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if ((rblJourneyMode.SelectedValue == "1") && (txtReportOutDate.Text.Trim() != "") && (Convert.ToDateTime(txtReportOutDate.Text.Trim()) < Convert.ToDateTime(txtToDt.Text)))
                                                                                                            {
                                                                                                                Message.ShowError_UP(this,"*Report out date can not be less than journey date and time.", "Error");
                                                                                                                myflag = false;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((txtReportInTime.Text.Trim() != "") && (General.ValidateDate(txtReportInTime.Text.Trim()) == false))
                                                                                                                {
                                                                                                                    Message.ShowError_UP(this,"*Invalid report in time.", "Error");
                                                                                                                    myflag = false;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if ((txtReportOutTime.Text.Trim() != "") && (General.ValidateDate(txtReportOutTime.Text.Trim()) == false))
                                                                                                                    {
                                                                                                                        myflag = false;
                                                                                                                        Message.ShowError_UP(this,"*Invalid report out time.", "Error");
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        // When all four report fields are filled, report-in
                                                                                                                        // must not come after report-out once date and time
                                                                                                                        // are joined.
                                                                                                                        if ((txtReportInDate.Text.Trim() != "" && txtReportInTime.Text.Trim() != "" && txtReportOutDate.Text.Trim() != "" && txtReportOutTime.Text.Trim() != "") && (Convert.ToDateTime(txtReportInDate.Text.Trim() + " " + txtReportInTime.Text.Trim()) > Convert.ToDateTime(txtReportOutDate.Text.Trim() + " " + txtReportOutTime.Text.Trim())))
                                                                                                                        {
                                                                                                                            Message.ShowError_UP(this,"*Report in date and time should be less than report out date and time.", "Error");
                                                                                                                            myflag = false;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            // Report times are only accepted when both journey
                                                                                                                            // times exist, because the checks below compare
                                                                                                                            // against the joined journey date and time.
                                                                                                                            if ((txtReportInTime.Text.Trim() != "" || txtReportOutTime.Text.Trim() != "") && (txtFromTime.Text.Trim() == "" || txtToTime.Text.Trim() == ""))
                                                                                                                            {
                                                                                                                                Message.ShowError_UP(this,"*Enter journey from and to time for report in and out time.", "Error");
                                                                                                                                myflag = false;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                // The same range rules as above are repeated with
                                                                                                                                // times included. In mode "2", report-in at 08:00 AM
                                                                                                                                // on the start day fails against a journey starting
                                                                                                                                // at 09:00 AM that day.
                                                                                                                                if ((rblJourneyMode.SelectedValue == "2") && (txtReportInDate.Text.Trim() != "" && txtReportInTime.Text.Trim() != "" && (Convert.ToDateTime(txtReportInDate.Text.Trim() + " " + txtReportInTime.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim() + " " + txtFromTime.Text.Trim()) || Convert.ToDateTime(txtReportInDate.Text.Trim() + " " + txtReportInTime.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim() + " " + txtToTime.Text.Trim()))))
                                                                                                                                {
                                                                                                                                    Message.ShowError_UP(this,"*Report in date and time should be in range of journey dates and time.", "Error");
                                                                                                                                    myflag = false;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if ((rblJourneyMode.SelectedValue == "2") && (txtReportOutDate.Text.Trim() != "" && txtReportOutTime.Text.Trim() != "" && (Convert.ToDateTime(txtReportOutDate.Text.Trim() + " " + txtReportOutTime.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim() + " " + txtFromTime.Text.Trim()) || Convert.ToDateTime(txtReportOutDate.Text.Trim() + " " + txtReportOutTime.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim() + " " + txtToTime.Text.Trim()))))
                                                                                                                                    {
                                                                                                                                        Message.ShowError_UP(this,"*Report out date and time should be in range of journey dates and time.", "Error");
                                                                                                                                        myflag = false;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if ((rblJourneyMode.SelectedValue == "1") && (txtReportInDate.Text.Trim() != "" && txtReportInTime.Text.Trim() != "" && (Convert.ToDateTime(txtReportInDate.Text.Trim() + " " + txtReportInTime.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim() + " " + txtFromTime.Text.Trim()))))
                                                                                                                                        {
                                                                                                                                            Message.ShowError_UP(this,"*Report in date and time should not be less than journey dates and time.", "Error");
                                                                                                                                            myflag = false;
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if ((rblJourneyMode.SelectedValue == "1") && (txtReportOutDate.Text.Trim() != "" && txtReportOutTime.Text.Trim() != "" && (Convert.ToDateTime(txtReportOutDate.Text.Trim() + " " + txtReportOutTime.Text.Trim()) < Convert.ToDateTime(txtToDt.Text.Trim() + " " + txtToTime.Text.Trim()))))
                                                                                                                                            {
                                                                                                                                                Message.ShowError_UP(this,"*Report out date and time should not be less than journey dates and time.", "Error");
                                                                                                                                                myflag = false;
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // OD dates are optional. When given they must parse,
                                                                                                                                                // run forward, and each lie within the journey
                                                                                                                                                // dates.
                                                                                                                                                if (txtODFromDate.Text.Trim() != "" && General.ValidateDate(txtODFromDate.Text.Trim()) == false)
                                                                                                                                                {
                                                                                                                                                    Message.ShowError_UP(this,"*Invalid OD from date.", "Error");
                                                                                                                                                    myflag = false;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if (txtODToDate.Text.Trim() != "" && General.ValidateDate(txtODToDate.Text.Trim()) == false)
                                                                                                                                                    {
                                                                                                                                                        Message.ShowError_UP(this,"*Invalid OD to date.", "Error");
                                                                                                                                                        myflag = false;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if (txtODFromDate.Text.Trim() != "" && txtODToDate.Text.Trim() != "" && Convert.ToDateTime(txtODFromDate.Text.Trim()) > Convert.ToDateTime(txtODToDate.Text.Trim()))
                                                                                                                                                        {
                                                                                                                                                            Message.ShowError_UP(this,"*OD from date can not be greater than OD to date.", "Error");
                                                                                                                                                            myflag = false;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            if (txtODFromDate.Text.Trim() != "" && (Convert.ToDateTime(txtODFromDate.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim()) || Convert.ToDateTime(txtODFromDate.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim())))
                                                                                                                                                            {
                                                                                                                                                                Message.ShowError_UP(this,"*OD from date should be in range of journey dates.", "Error");
                                                                                                                                                                myflag = false;
                                                                                                                                                            }
                                                                                                                                                            else
                                                                                                                                                            {
                                                                                                                                                                if (txtODToDate.Text.Trim() != "" && (Convert.ToDateTime(txtODToDate.Text.Trim()) < Convert.ToDateTime(txtFromDt.Text.Trim()) || Convert.ToDateTime(txtODToDate.Text.Trim()) > Convert.ToDateTime(txtToDt.Text.Trim())))
                                                                                                                                                                {
                                                                                                                                                                    Message.ShowError_UP(this,"*OD to date should be in range of journey dates.", "Error");
                                                                                                                                                                    myflag = false;
                                                                                                                                                                }
                                                                                                                                                                else
                                                                                                                                                                {
                                                                                                                                                                    // An uploaded file is checked here with a length
                                                                                                                                                                    // limit of 100. getAttachFileName checks it again
                                                                                                                                                                    // with a limit of 50 when it saves the file.
                                                                                                                                                                    if (FileUploadAttachment.HasFile == true)
                                                                                                                                                                    {
                                                                                                                                                                        System.IO.FileInfo objFile = new System.IO.FileInfo(FileUploadAttachment.FileName);

                                                                                                                                                                        string messageDoc = string.Empty;
                                                                                                                                                                        DocOption docOption = new DocOption { DocSize = DocOption.Size.WindowsMediaFile, DocLength = 100, DocExtensions = General.DocExtensions3 };

                                                                                                                                                                        if (!General.ValidateUploadDocument(FileUploadAttachment, FileUploadAttachment.FileName, docOption, ref messageDoc))
                                                                                                                                                                        {
                                                                                                                                                                            Message.ShowInfo_UP(this.Page, messageDoc, "Info");
                                                                                                                                                                            myflag = false;
                                                                                                                                                                        }
                                                                                                                                                                    }
                                                                                                                                                                }
                                                                                                                                                            }
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Checked apart from the chain above, so an HR cancel remark over 255 characters fails
            // even when every form check passed.
            if (hdnCallFrom.Value == "HRCancel")
            {
                if (txtHRCancelRemark.Text.Length > 255)
                {
                    Message.ShowError_UP(this,"*Remark can not be more than 255 characters.", "Error");
                    myflag = false;
                }
            }

            return myflag;
        }
        catch (Exception ex)
        {
            // Any exception here is recorded, the user is redirected, and false is returned so no
            // save is tried.
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
            return false;
        }

    }

    /// <summary>
    /// Returns to the list page of the current caller: the approval list, the HR cancel list with
    /// its filter, or the employee's own list, each with the saved menu value.
    /// </summary>
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            if (hdnCallFrom.Value == "Approver")
            {
                // Passing false lets the page finish its processing instead of aborting the
                // request thread.
                Response.Redirect("TRApproveList.aspx?" + hdnBackPageMnu.Value, false);

            }
            else
            {
                if (hdnCallFrom.Value == "HRCancel")
                {
                    Response.Redirect("TRCancel.aspx?Filter=" + hdnCancelFilter.Value + "&" + hdnBackPageMnu.Value, false);
                }
                else
                {
                    Response.Redirect("TRList.aspx?" + hdnBackPageMnu.Value, false);
                }
            }

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// A new start date is copied into the end date and both weekday labels are updated. An
    /// unparseable date shows an error and clears both labels.
    /// </summary>
    protected void txtFromDt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            lblFdays.Text = Convert.ToString(Convert.ToDateTime(txtFromDt.Text).DayOfWeek);
            txtToDt.Text = txtFromDt.Text;
            lblTdays.Text = Convert.ToString(Convert.ToDateTime(txtToDt.Text).DayOfWeek);
        }
        catch (Exception)
        {

            Message.ShowError_UP(this, "*Invalid journey start date.", "Error");
            lblFdays.Text = "";
            lblTdays.Text = "";
        }
    }

    protected void txtToDt_TextChanged(object sender, EventArgs e)
    {
        try
        {
            lblTdays.Text = Convert.ToString(Convert.ToDateTime(txtToDt.Text).DayOfWeek);
        }
        catch (Exception)
        {
            Message.ShowError_UP(this, "* Invalid journey end date", "Error");
            lblTdays.Text = "";
        }
    }

    /// <summary>
    /// Loads the request with id hdnId into every control. Setting selected values needs the lists
    /// bound by FillCity, FillTravelType and SettingAsPerTvlReqGroup beforehand.
    /// </summary>
    private void Callfill()
    {
        try
        {
            objTR = new RenlaFen.TravelRequest();
            objTR.FillTravelRequest(Convert.ToInt32(hdnId.Value));


            // The original request date and time are kept in hidden fields so Savefill can write
            // them back unchanged.
            hdnReqDate.Value = Convert.ToString(objTR.ReqDate);
            hdnReqTime.Value = Convert.ToString(objTR.ReqTime);

            txtReqDate.Text = Convert.ToString(objTR.ReqDate.ToString("dd-MMM-yy") ?? "");

            hdnId.Value = Convert.ToString(objTR.TravelReqId);
            txtFromDt.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.FromDate, 6);
            txtToDt.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.ToDate, 6);
            lblFdays.Text = Convert.ToString(objTR.FromDate.DayOfWeek);
            lblTdays.Text = Convert.ToString(objTR.ToDate.DayOfWeek);
            txtFromTime.Text = Convert.ToString(objTR.FromTime ?? "");
            txtToTime.Text = Convert.ToString(objTR.ToTime ?? "");

            // Stored times are shown in 12-hour form when they parse. For example, "14:30" becomes
            // "02:30 PM". Text that does not parse is left as stored.
            if (txtFromTime.Text.Trim() != "")
            {
                if (General.ValidateDate(txtFromTime.Text.Trim()))
                {
                    txtFromTime.Text = Convert.ToDateTime(txtFromTime.Text.Trim()).ToString("hh:mm tt");
                }
            }

            if (txtToTime.Text.Trim() != "")
            {
                if (General.ValidateDate(txtToTime.Text.Trim()))
                {
                    txtToTime.Text = Convert.ToDateTime(txtToTime.Text.Trim()).ToString("hh:mm tt");
                }
            }


            // Start and end are saved as date plus time text for Savefill's change check on the
            // tour rules.
            hdnstartDate.Value = txtFromDt.Text + ' ' + txtFromTime.Text;
            hdnendDate.Value = txtToDt.Text + ' ' + txtToTime.Text;

            hdnTourID.Value = Convert.ToString(objTR.TourId);
            ddlMode.SelectedValue = Convert.ToString(objTR.PreferedMode);
            txtTLocation.Text = Convert.ToString(objTR.TravelLocation ?? "");
            txtTPurpose.Text = Convert.ToString(objTR.TravelPurpose ?? "");
            txtRemark.Text = Convert.ToString(objTR.Remark ?? "");

            if (objTR.CityID != 0 && (objTR.CityName != "" || objTR.CityName != null))
            {
                drpToCity.SelectedValue = Convert.ToString(objTR.CityID);
                lCityType.Text = Convert.ToString(objTR.CityName) + "-" + objTR.CityID;

                lTravelName.Text = Convert.ToString(objTR.TravelType) + "-" + objTR.TravelTypeID;
            }

            if (objTR.FromCityID != 0)
            {
                drpFromCity.SelectedValue = Convert.ToString(objTR.FromCityID);
            }

            if (objTR.TravelTypeID != 0)
            {
                drpTravelType.SelectedValue = Convert.ToString(objTR.TravelTypeID);
            }

            // A saved tour is shown as "code-id", the format that Page_Load and Savefill split.
            // The tour box and its picker are then locked, so the tour cannot change on edit.
            if (objTR.TourId != 0 && objTR.TourCode != "" && Convert.ToString(hdnShowTourOnTravelRequest.Value ?? "") == "Y")
            {
                txtTourCode.Text = Convert.ToString(objTR.TourCode) + "-" + objTR.TourId;
                this.txtTourCode.Enabled = false;
                this.ImageButton3.Enabled = false;
            }

            if (hdnCallFrom.Value == "Approver" || hdnCallFrom.Value == "HRCancel")
            {
                txtRmk.Text = Convert.ToString(objTR.AdminFeedback ?? "");

                // Only "A" and "R" are mapped to the status list; any other status leaves the list
                // as it is.
                if (objTR.AppStatus == "A")
                {
                    cboSts.Text = "Approved";
                }
                else if (objTR.AppStatus == "R")
                {
                    cboSts.Text = "Rejected";
                }

                if (hdnCallFrom.Value == "HRCancel")
                {
                    txtHRCancelRemark.Text = objTR.CancelRemark;
                }
            }

            // A cancelled request shows its cancel remark read-only and locks the reporting panel.
            if (objTR.IsCancel == 1)
            {
                pnlHRCancelRemark.Visible = true;
                pnlReporting.Enabled = false;
                txtHRCancelRemark.Enabled = false;
                txtHRCancelRemark.Text = objTR.CancelRemark;
            }



            // Sets the lookup id and then fetches the category's name, so a list item with both
            // text and value can be compared with the bound list.
            objTR.TravelCategoryId = objTR.TvlReqTravelCategoryId;
            objTR.FillTravelCategoryDetails();

            // ListItem equality compares both text and value. If the saved category is not among
            // the employee's current categories, the list is reduced to that one item, or to a
            // blank item for id 0, and disabled so the old value is kept.
            if (drpTCategory.Items.Contains(new ListItem(objTR.TravelCategoryName, objTR.TvlReqTravelCategoryId.ToString())))
            {
                drpTCategory.SelectedValue = objTR.TvlReqTravelCategoryId.ToString();
            }
            else
            {
                drpTCategory.Items.Clear();
                if (objTR.TvlReqTravelCategoryId.ToString() == "0")
                {
                    drpTCategory.Items.Add("");
                }
                else
                {
                    drpTCategory.Items.Add(new ListItem(objTR.TravelCategoryName, objTR.TvlReqTravelCategoryId.ToString()));
                }
                drpTCategory.Enabled = false;
                EnableDisableSave();
            }

            objTR.TravelModeId = objTR.TvlReqTravelModeId;
            objTR.FillTravelModeMastDetails();
            // Rebinds modes and accommodations for the category just selected, so the saved mode
            // is searched in the right list.
            FillTravelMode_Acco();
            if (drpTMode.Items.Contains(new ListItem(objTR.TravelModeName, objTR.TvlReqTravelModeId.ToString())))
            {
                drpTMode.SelectedValue = objTR.TvlReqTravelModeId.ToString();
            }
            else
            {
                drpTMode.Items.Clear();
                if (objTR.TvlReqTravelModeId.ToString() == "0")
                {
                    drpTMode.Items.Add("");
                }
                else
                {
                    drpTMode.Items.Add(new ListItem(objTR.TravelModeName, objTR.TvlReqTravelModeId.ToString()));
                }
                drpTMode.Enabled = false;
                EnableDisableSave();
            }

            // Accommodation is resolved only when one was saved. An id of 0 leaves the list bound
            // by FillTravelMode_Acco untouched.
            if (objTR.TvlReqTravelAccoId != 0)
            {
                objTR.TravelAccoId = objTR.TvlReqTravelAccoId;
                objTR.FillTravelAccoMastDetails();
                if (drpTAccomodation.Items.Contains(new ListItem(objTR.TravelAccoName, objTR.TvlReqTravelAccoId.ToString())))
                {
                    drpTAccomodation.SelectedValue = objTR.TvlReqTravelAccoId.ToString();
                }
                else
                {
                    drpTAccomodation.Items.Clear();
                    if (objTR.TvlReqTravelAccoId.ToString() == "0")
                    {
                        drpTAccomodation.Items.Add("");
                    }
                    else
                    {
                        drpTAccomodation.Items.Add(new ListItem(objTR.TravelAccoName, objTR.TvlReqTravelAccoId.ToString()));
                    }

                    drpTAccomodation.Enabled = false;
                    EnableDisableSave();
                }
            }

            // Selecting the saved journey mode here, before EnableToDate runs at the end, lets
            // mode "1" lock the end date again.
            rblJourneyMode.SelectedValue = objTR.JourneyMode.ToString();

            if (objTR.TvlReqIsAccReq == 1) { chkIsAccReq.Checked = true; } else { chkIsAccReq.Checked = false; }
            if (objTR.TvlReqIsPickReq == 1) { chkIsPickReq.Checked = true; } else { chkIsPickReq.Checked = false; }
            if (objTR.TvlReqIsDropReq == 1) { chkIsDropReq.Checked = true; } else { chkIsDropReq.Checked = false; }
            if (objTR.TvlReqIsAdvanceReq == 1) { chkIsAdvanceReq.Checked = true; } else { chkIsAdvanceReq.Checked = false; }
            // Non-zero amounts are shown with two decimals, so 1500 appears as "1500.00". A
            // foreign amount also ticks its checkbox and restores the currency type.
            if (objTR.AdvanceInRs != 0) { txtAdvanceRs.Text = string.Format("{0:0.00}", Conversion.Val(objTR.AdvanceInRs.ToString())); }
            if (objTR.AdvanceInForeign != 0)
            {
                chkIsForeignCurrReq.Checked = true;
                txtAdvanceFC.Text = string.Format("{0:0.00}", Conversion.Val(objTR.AdvanceInForeign.ToString()));
                txtFCurrency.Text = objTR.CurrType;
            }

            if (objTR.ReportInDate.HasValue)
            {
                txtReportInDate.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.ReportInDate.ToString(), 6);
                txtReportInTime.Text = Convert.ToDateTime(objTR.ReportInDate.ToString() ?? "").ToString("hh:mm tt");
                // A report time of exactly midnight is shown as blank, so a date saved without a
                // time does not show "12:00 AM".
                if (txtReportInTime.Text == "12:00 AM") { txtReportInTime.Text = ""; }
            }
            if (objTR.ReportOutDate.HasValue)
            {
                txtReportOutDate.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.ReportOutDate.ToString(), 6);
                txtReportOutTime.Text = Convert.ToDateTime(objTR.ReportOutDate.ToString() ?? "").ToString("hh:mm tt");
                if (txtReportOutTime.Text == "12:00 AM") { txtReportOutTime.Text = ""; }
            }

            if (objTR.ODFromDate.HasValue)
            {
                txtODFromDate.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.ODFromDate.ToString(), 6);
            }
            if (objTR.ODToDate.HasValue)
            {
                txtODToDate.Text = SpineCommon.GlobalFunctions.FormatDate(objTR.ODToDate.ToString(), 6);
            }



            // The attachment name is kept in a hidden field. getAttachFileName reuses it when no
            // new file is uploaded, and imgDelFile_Click deletes by it.
            hdnUploadedFile.Value = Convert.ToString(objTR.Attachment ?? "");
            HandleAttachment(hdnUploadedFile.Value);

            // Visibility is refreshed after the checkboxes are set. The advance and foreign
            // currency helpers clear their amounts when the related checkbox is hidden or
            // unticked.
            ShowHideAccomodation();
            ShowHideAdvance();
            ShowHideForeignCurr();
            EnableToDate();


        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Builds a TravelRequest from the controls and saves it. HR cancellation takes a separate
    /// early path, the approver path checks the approver setup, and other callers check the
    /// workflow rule. It ends by redirecting, or after Save and Continue it resets the form for the
    /// next request.
    /// </summary>
    private void Savefill()
    {
        objTR = new RenlaFen.TravelRequest();

        try
        {

            if (hdnAddEditFlag.Value == "1")
            {
                objTR.TravelReqId = 0;
            }
            else
            {
                objTR.TravelReqId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? ""));
            }

            // HR cancellation saves only the canceller and the remark through TRCancelByHR and
            // returns; none of the request fields below are read.
            if (hdnCallFrom.Value == "HRCancel")
            {
                objTR.CancelByEmp_code = General.GetCurrentEmp();
                objTR.CancelRemark = txtHRCancelRemark.Text;

                if (objTR.TRCancelByHR() == true)
                {
                    Response.Redirect("TRCancel.aspx?Filter=" + hdnCancelFilter.Value + "&" + hdnBackPageMnu.Value, false);
                }
                else
                {
                    Message.ShowError_UP(this,"Record not saved or modified", "Error");
                }

                return;
            }

            // The remark setting applies to everyone except approvers. A blank remark stops the
            // save with an error.
            if (hdnCallFrom.Value != "Approver")
            {
                if (Convert.ToString(hdnMakeRemarkMandatory.Value ?? "") == "Y")
                {
                    if (txtRemark.Text.Trim() == string.Empty)
                    {
                        Message.ShowError_UP(this, "* Remarks can not be blank", "Error");
                        MaintainScrollPositionOnPostBack = false;
                        return;
                    }
                }
            }

            // for Tour Code Validaton
            if (txtTourCode.Text != "" && Convert.ToString(hdnShowTourOnTravelRequest.Value ?? "") == "Y")
            {
                string[] _SplitChar = { "-" };
                string[] Para = txtTourCode.Text.Split(_SplitChar, StringSplitOptions.RemoveEmptyEntries);

                if (Para.Length >= 2)
                {
                    DateTime FromNewDate = new DateTime();
                    DateTime ToNewDate = new DateTime();
                    string ErrMsg = string.Empty;

                    // Both dates are truncated to midnight before the tour rules are checked, so
                    // only the calendar days count.
                    FromNewDate = new DateTime(Convert.ToDateTime(txtFromDt.Text).Year, Convert.ToDateTime(txtFromDt.Text).Month, Convert.ToDateTime(txtFromDt.Text).Day, 0, 0, 0);
                    ToNewDate = new DateTime(Convert.ToDateTime(txtToDt.Text).Year, Convert.ToDateTime(txtToDt.Text).Month, Convert.ToDateTime(txtToDt.Text).Day, 0, 0, 0);

                    // A new request is always checked against the tour rules. The boolean argument
                    // is true only when the end time box is empty.
                    if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")) == 0)
                    {
                        if (objTR.ValidateTravelreqMode(0, Convert.ToInt32(Para[1]),
                               General.GetCurrentEmp(), FromNewDate, ToNewDate, ((txtToTime.Text !=
                               "") ? (bool?)false : true) == true, ref ErrMsg) == false)
                        {
                            Message.ShowError_UP(this, ErrMsg, "Error");
                            return;
                        }

                    }
                    else
                    {
                        // An existing request is checked again only when its start, end or tour
                        // differ from the values stored by Callfill.
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")) > 0 && (Convert.ToDateTime(hdnstartDate.Value) != FromNewDate
                              || Convert.ToDateTime(hdnendDate.Value) != ToNewDate ||
                              Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnTourID.Value ?? "")) != Convert.ToInt32(Para[1])))
                        {
                            if (objTR.ValidateTravelreqMode(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnId.Value ?? "")), Convert.ToInt32(Para[1]),
                                   General.GetCurrentEmp(), FromNewDate, ToNewDate, ((txtToTime.Text !=
                                   "") ? (bool?)false : true) == true, ref ErrMsg) == false)
                            {
                                Message.ShowError_UP(this, ErrMsg, "Error");
                                return;
                            }

                        }
                    }

                }

                objTR.TourId = Para.Length >= 2 ? Convert.ToInt32(Para[1]) : Convert.ToInt32(Para[1]);
            }
            else
            {
                objTR.TourId = 0;
            }


            objTR.emp_code = Convert.ToInt32(hdnEmpcode.Value);
            objTR.AppStatus = Convert.ToString(hdnReportType.Value ?? "");
            objTR.FromDate = Convert.ToDateTime(txtFromDt.Text);
            objTR.ToDate = Convert.ToDateTime(txtToDt.Text);

            // Times are stored in 24-hour form. For example, "02:30 PM" is sent as "14:30". Empty
            // boxes leave the object's time properties as they are.
            if (txtFromTime.Text.Trim() != "")
            {
                objTR.FromTime = Convert.ToDateTime(txtFromTime.Text ?? "").ToString("HH:mm");
            }
            if (txtToTime.Text.Trim() != "")
            {
                objTR.ToTime = Convert.ToDateTime(txtToTime.Text ?? "").ToString("HH:mm");
            }

            // Free text fields are HTML-encoded before saving.
            objTR.TravelLocation = Server.HtmlEncode(txtTLocation.Text);
            objTR.TravelPurpose = Server.HtmlEncode(txtTPurpose.Text);
            objTR.IsEditable = "Y";
            objTR.Remark = Server.HtmlEncode(txtRemark.Text);
            objTR.PreferedMode = Convert.ToByte(ddlMode.SelectedValue);
            objTR.TravelRequestGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnEmpTvlReqGrpID.Value));
            objTR.TvlReqTravelCategoryId = Convert.ToInt32(drpTCategory.SelectedValue);
            objTR.TvlReqTravelModeId = Convert.ToInt32(drpTMode.SelectedValue);
            objTR.TvlReqTravelAccoId = Convert.ToInt32(drpTAccomodation.SelectedValue);
            objTR.JourneyMode = Convert.ToByte(rblJourneyMode.SelectedValue);

            if (chkIsAccReq.Checked == true) { objTR.TvlReqIsAccReq = 1; } else { objTR.TvlReqIsAccReq = 0; }
            if (chkIsPickReq.Checked == true) { objTR.TvlReqIsPickReq = 1; } else { objTR.TvlReqIsPickReq = 0; }
            if (chkIsDropReq.Checked == true) { objTR.TvlReqIsDropReq = 1; } else { objTR.TvlReqIsDropReq = 0; }
            if (chkIsAdvanceReq.Checked == true) { objTR.TvlReqIsAdvanceReq = 1; } else { objTR.TvlReqIsAdvanceReq = 0; }

            if (txtAdvanceRs.Text.Trim() != "") objTR.AdvanceInRs = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtAdvanceRs.Text));
            if (txtAdvanceFC.Text.Trim() != "")
            {
                objTR.AdvanceInForeign = Convert.ToDecimal(Microsoft.VisualBasic.Conversion.Val(txtAdvanceFC.Text));
                objTR.CurrType = txtFCurrency.Text;
            }
            // Report date and time are joined into one value. With an empty time box, only the
            // date is parsed, which gives midnight.
            if (txtReportInDate.Text.Trim() != "") objTR.ReportInDate = Convert.ToDateTime(txtReportInDate.Text + " " + txtReportInTime.Text);
            if (txtReportOutDate.Text.Trim() != "") objTR.ReportOutDate = Convert.ToDateTime(txtReportOutDate.Text + " " + txtReportOutTime.Text);
            if (txtODFromDate.Text.Trim() != "") objTR.ODFromDate = Convert.ToDateTime(txtODFromDate.Text);
            if (txtODToDate.Text.Trim() != "") objTR.ODToDate = Convert.ToDateTime(txtODToDate.Text);

            // Saves any newly uploaded file now. On a failed upload it returns an empty name, and
            // that empty name is stored as the attachment.
            objTR.Attachment = getAttachFileName();

            // Edits keep the original request date and time from the hidden fields. New requests
            // use today's date and the current time.
            if (hdnReqDate.Value.Trim() != string.Empty)
            {
                objTR.ReqDate = Convert.ToDateTime(hdnReqDate.Value);
            }
            else
            {
                objTR.ReqDate = DateTime.Now.Date;
            }

            if (hdnReqTime.Value.Trim() != string.Empty)
            {
                objTR.ReqTime = Convert.ToDateTime(hdnReqTime.Value);
            }
            else
            {
                objTR.ReqTime = General.getDateTimeNow();
            }


            objTR.TravelModeName = drpTMode.SelectedItem.Text;
            objTR.CityID = Convert.ToInt32(drpToCity.SelectedValue);
            objTR.FromCityID = Convert.ToInt32(drpFromCity.SelectedValue);
            objTR.TravelTypeID = Convert.ToInt32(drpTravelType.SelectedValue);

            objTR.TravelType = drpTravelType.SelectedItem.Text;
            objTR.FromCityName = drpFromCity.SelectedItem.Text;
            objTR.CityName = drpToCity.SelectedItem.Text;

            if (hdnCallFrom.Value == "Approver")
            {
                // Approvers can act only when the request has a workflow stage and they pass the
                // approver check for the top stage. Otherwise an error names the employee and
                // nothing is saved.
                SpineWorkFlow.WorkFlowRules objWFR = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                int maxStage = 0;

                maxStage = objWFR.GetMaxStage((int)SpineWorkFlow.WorkFlowRules.Modules.TRV, objTR.TravelReqId);

                if (maxStage == 0 || objWFR.ValidateApplicationApproverCheck(Convert.ToInt32(objTR.emp_code), (int)SpineWorkFlow.WorkFlowRules.Modules.TRV, maxStage) == false)
                {
                    Message.ShowError(this.Page, "Can not take action for Employee [#EmployeeName - #EmployeeCode] as Approver are not properly defined, Contact your administrator.".Replace("#EmployeeName", lblEmpName.Text).Replace("#EmployeeCode", lblEmpcode.Text), "Error");
                    return;
                }

                // The approver's status choice and feedback replace the "I" status copied from
                // hdnReportType above, and the current user is recorded as the approver.
                objTR.AppStatus = Server.HtmlEncode(cboSts.SelectedValue);
                objTR.AdminFeedback = Server.HtmlEncode(txtRmk.Text);
                objTR.ActualApproverCode = General.GetCurrentEmp();

                if (objTR.SaveTravelRequest(false, false))
                {
                    // A normal save redirects to the caller's list with ShwNoMsg set to the
                    // encoded "N". Save and Continue stays on the page, clears the form and
                    // refreshes the tour grid.
                    if (IsSaveandContinue == false)
                    {
                        Response.Redirect("TRApproveList.aspx?ShwNoMsg=" + General.EncodeData("N") + "&" + hdnBackPageMnu.Value, false);
                    }
                    else
                    {
                        lblReqCaption.Visible = false;
                        lblRequestID.Visible = false;
                        hdnId.Value = "";
                        Emptyfill();

                        if (txtTourCode.Text != "" && Convert.ToString(hdnShowTourOnTravelRequest.Value ?? "") == "Y")
                        {
                            string[] _SplitChar = { "-" };
                            string[] Para = txtTourCode.Text.Split(_SplitChar, StringSplitOptions.RemoveEmptyEntries);
                            FillGrid(Convert.ToInt32(Para[1]));
                        }

                        Message.ShowSuccess_UP(this,"Record saved successfully", "Success");
                    }
                }
                else
                {
                    if (Convert.ToString(objTR.ErrMsg ?? "") != "")
                    {
                        Message.ShowError_UP(this,objTR.ErrMsg, "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this,"Record not saved or modified", "Error");
                    }
                }
            }
            else
            {
                SpineWorkFlow.WorkFlowRules objWFR = new SpineWorkFlow.WorkFlowRules(Convert.ToString(Session["Provider"]));

                // Employee saves first require a defined workflow rule for the travel module.
                if (objWFR.ValidateWorkflowRule((int)SpineWorkFlow.WorkFlowRules.Modules.TRV) == false)
                {
                    Message.ShowError_UP(this,"Workflow is not properly defined, Contact your administrator.", "Error");
                    return;
                }

                if (objTR.SaveTravelRequest(false, false))
                {
                    if (IsSaveandContinue == false)
                    {
                        Response.Redirect("TRList.aspx?" + hdnBackPageMnu.Value, false);
                    }
                    else
                    {
                        // Save and Continue keeps the tour code, clears the other fields and
                        // request id, and runs the client ShowPopup script.
                        lblReqCaption.Visible = false;
                        lblRequestID.Visible = false;
                        hdnId.Value = "";
                        Emptyfill();
                        Message.ShowSuccess_UP(this,"Record saved successfully", "Success");

                        ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "text", "ShowPopup();", true);

                    }
                }
                else
                {
                    // The data layer's error message is shown when it gives one; otherwise a
                    // generic message is shown.
                    if (Convert.ToString(objTR.ErrMsg ?? "") != "")
                    {
                        Message.ShowError_UP(this,objTR.ErrMsg, "Error");
                    }
                    else
                    {
                        Message.ShowError_UP(this,"Record not saved or modified", "Error");
                    }
                }
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }


    /// <summary>
    /// Resets the form for a new request: today's date for request, start and end, the current time
    /// for both journey times, and cleared optional fields. It also empties the stored start and
    /// end used by Savefill's tour change check.
    /// </summary>
    private void Emptyfill()
    {

        try
        {
            txtFromDt.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.ToString(), 6);
            txtFromTime.Text = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatTime(DateTime.Now.ToString(), 108)).ToString("hh:mm tt");
            lblFdays.Text = DateTime.Now.DayOfWeek.ToString();
            lblTdays.Text = DateTime.Now.DayOfWeek.ToString();
            txtRemark.Text = "";
            txtTLocation.Text = "";
            txtToDt.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.ToString(), 6);
            txtToTime.Text = Convert.ToDateTime(SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.ToString(), 108)).ToString("hh:mm tt");
            txtTPurpose.Text = "";
            ddlMode.SelectedIndex = 0;
            chkIsAccReq.Checked = false;
            chkIsPickReq.Checked = false;
            chkIsDropReq.Checked = false;
            chkIsAdvanceReq.Checked = false;
            chkIsForeignCurrReq.Checked = false;
            txtAdvanceFC.Text = "";
            txtAdvanceRs.Text = "";
            txtFCurrency.Text = "";
            txtReportInDate.Text = "";
            txtReportInTime.Text = "";
            txtReportOutDate.Text = "";
            txtReportOutTime.Text = "";
            txtODFromDate.Text = "";
            txtODToDate.Text = "";

            txtReqDate.Text = SpineCommon.GlobalFunctions.FormatDate(DateTime.Now.ToString(), 6);

            lTravelName.Text = "";
            // An index of -1 clears the selection, so the blank first item is not explicitly
            // selected.
            drpFromCity.SelectedIndex = -1;
            drpToCity.SelectedIndex = -1;
            drpTravelType.SelectedIndex = -1;

            hdnstartDate.Value = "";
            hdnendDate.Value = "";
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void rblJourneyMode_SelectedIndexChanged(object sender, EventArgs e)
    {
        EnableToDate();
    }

    /// <summary>
    /// Journey mode "1" disables the end date and its picker and copies the start date into it. Any
    /// other mode leaves the end date editable.
    /// </summary>
    private void EnableToDate()
    {
        try
        {
            if (rblJourneyMode.SelectedValue == "1")
            {
                txtToDt.Enabled = false;
                imgTo.Enabled = false;
                txtToDt.Text = txtFromDt.Text;
            }
            else
            {
                txtToDt.Enabled = true;
                imgTo.Enabled = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Shows or hides the optional request features allowed by the employee's travel request group
    /// and binds that group's categories. With no group, it shows an error and binds no categories.
    /// objTR must already be set by the caller.
    /// </summary>
    private void SettingAsPerTvlReqGroup()
    {
        try
        {
            // "0" or blank means no group. The error is shown, but the save buttons stay enabled
            // for the employee's own entry.
            if (hdnEmpTvlReqGrpID.Value == "0" || hdnEmpTvlReqGrpID.Value.Trim() == "")
            {
                Message.ShowError_UP(this,"* Travel request group not assigned to employee", "Error");
                lblTravelGroup.Text = "No Group Assigned";
                EnableDisableSave();
            }
            else
            {


                objTR.TravelRequestGroupId = Convert.ToInt32(hdnEmpTvlReqGrpID.Value);
                objTR.FillTravelRequestGroupMastDetails();

                // Each group flag equal to 1 shows its checkbox and table row; any other value
                // hides both.
                if (objTR.TvlReqGrpMastIsAccReq == 1)
                {
                    chkIsAccReq.Visible = true;
                    trchkIsAccReq.Visible = true;
                }
                else
                {
                    chkIsAccReq.Visible = false;
                    trchkIsAccReq.Visible = false;
                }

                if (objTR.TvlReqGrpMastIsPickReq == 1)
                {
                    chkIsPickReq.Visible = true;
                    trchkIsPickReq.Visible = true;
                }
                else
                {
                    chkIsPickReq.Visible = false;
                    trchkIsPickReq.Visible = false;
                }

                if (objTR.TvlReqGrpMastIsDropReq == 1)
                {
                    chkIsDropReq.Visible = true;
                    trchkIsDropReq.Visible = true;
                }
                else
                {
                    chkIsDropReq.Visible = false;
                    trchkIsDropReq.Visible = false;
                }

                if (objTR.TvlReqGrpMastIsAdvanceReq == 1)
                {
                    chkIsAdvanceReq.Visible = true;
                    txtAdvanceRs.Visible = true;
                    lblAmtRs.Visible = true;
                    trchkIsAdvanceReq.Visible = true;

                }
                else
                {
                    chkIsAdvanceReq.Visible = false;
                    txtAdvanceRs.Visible = false;
                    lblAmtRs.Visible = false;
                    trchkIsAdvanceReq.Visible = false;
                }

                if (objTR.TvlReqGrpMastIsAdvInForeign == 1)
                {
                    chkIsForeignCurrReq.Visible = true;
                    txtAdvanceFC.Visible = true;
                    txtFCurrency.Visible = true;
                    trchkIsForeignCurrReq.Visible = true;
                }
                else
                {
                    chkIsForeignCurrReq.Visible = false;
                    txtAdvanceFC.Visible = false;
                    txtFCurrency.Visible = false;
                    trchkIsForeignCurrReq.Visible = false;
                }

                if (objTR.TvlReqGrpMastIsODMarkReq == 1)
                {
                    pnlODDates.Visible = true;
                }
                else
                {
                    pnlODDates.Visible = false;
                }

                lblTravelGroup.Text = objTR.TravelRequestGroupName;



                // FillEmpTravelCategory replaces objTR with a new instance, so the group details
                // read above are not available from objTR after this call.
                FillEmpTravelCategory();

                if (drpTCategory.Items.Count == 0)
                {
                    Message.ShowError_UP(this,"* Travel category not assigned to group/employee", "Error");
                    EnableDisableSave();
                }

            }


            // Runs with or without a group. It refreshes the end date lock, shows the dependent
            // fields for the current checkboxes, and resets the attachment area to the upload
            // control.
            EnableToDate();
            ShowHideAccomodation();
            ShowHideAdvance();
            ShowHideForeignCurr();
            HandleAttachment("");

        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Binds the categories allowed for the employee's group, then adds a blank item with value "0"
    /// at the top so nothing is selected by default.
    /// </summary>
    private void FillEmpTravelCategory()
    {
        try
        {
            objTR = new RenlaFen.TravelRequest();

            drpTCategory.DataSource = objTR.GetEmpTravelCategories(Convert.ToInt32(hdnEmpTvlReqGrpID.Value));
            drpTCategory.DataTextField = "TravelCategoryName";
            drpTCategory.DataValueField = "TravelCategoryId";
            drpTCategory.DataBind();
            drpTCategory.Items.Insert(0, new ListItem("", "0"));
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void drpTCategory_SelectedIndexChanged(object sender, EventArgs e)
    {
        FillTravelMode_Acco();
    }

    /// <summary>
    /// Rebinds modes and accommodations for the current group and selected category. Each list gets
    /// a blank "0" item on top, so a mode must be picked actively. Nothing happens while the
    /// category list is empty.
    /// </summary>
    private void FillTravelMode_Acco()
    {
        try
        {
            if (drpTCategory.Items.Count > 0)
            {
                RenlaFen.TravelRequest objTravelRequest = new RenlaFen.TravelRequest();

                drpTMode.DataSource = objTravelRequest.GetEmpTravelMode(Convert.ToInt32(hdnEmpTvlReqGrpID.Value), Convert.ToInt32(drpTCategory.SelectedValue));
                drpTMode.DataTextField = "TravelModeName";
                drpTMode.DataValueField = "TravelModeId";
                drpTMode.DataBind();
                drpTMode.Items.Insert(0, new ListItem("", "0"));

                if (drpTMode.Items.Count == 0)
                {
                    Message.ShowError_UP(this,"* Travel mode not assigned to group/employee", "Error");
                    EnableDisableSave();
                }
                else
                {
                    this.btnSave.Enabled = true;
                    this.btnSaveAndContinue.Enabled = true;
                }

                drpTAccomodation.DataSource = objTravelRequest.GetEmpTravelAccomodation(Convert.ToInt32(hdnEmpTvlReqGrpID.Value), Convert.ToInt32(drpTCategory.SelectedValue));
                drpTAccomodation.DataTextField = "TravelAccoName";
                drpTAccomodation.DataValueField = "TravelAccoId";
                drpTAccomodation.DataBind();
                drpTAccomodation.Items.Insert(0, new ListItem("", "0"));
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkIsAccReq_CheckedChanged(object sender, EventArgs e)
    {
        ShowHideAccomodation();
    }
    

    /// <summary>
    /// The accommodation list is shown only while its checkbox is ticked.
    /// </summary>
    private void ShowHideAccomodation()
    {
        try
        {
            if (chkIsAccReq.Checked == true)
            {
                drpTAccomodation.Visible = true;
            }
            else
            {
                drpTAccomodation.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Returns the name to store as the attachment. With a new file it saves it under a generated
    /// name. Without one it returns the name already stored in hdnUploadedFile.
    /// </summary>
    private string getAttachFileName()
    {
        string fileName = "";
        string sAttachment = "";

        try
        {
            if (FileUploadAttachment.HasFile) // if a new file is selected
            {
                // If the folder cannot be created, the current attachment name is kept and the new
                // file is ignored.
                if (General.CheckDirectoryExists_Create(General.GetUserDataPath(TravelDesk_RequestPath)) == false)
                {
                    Message.ShowError_UP(this,"Directory not created.", "Error");
                    return hdnUploadedFile.Value;
                }

                string messageDoc = "";
                fileName = FileUploadAttachment.FileName;
                // Spaces are removed before the name is built. For example, "my file.pdf" becomes
                // "myfile.pdf".
                fileName = fileName.Replace(" ", "");

                System.IO.FileInfo objFile = new System.IO.FileInfo(fileName);

                DocOption docOption = new DocOption { DocSize = DocOption.Size.WindowsMediaFile, DocLength = 50, DocExtensions = General.DocExtensions3 };

                // The stored name is a timestamp, an underscore, the employee code, an underscore
                // and the file name. hh is a 12-hour hour, so a file saved at 2:07:09 PM has
                // "020709" as its time part.
                sAttachment = string.Format("{0:ddMMyyyyhhmmss}", System.DateTime.Now) + "_" + hdnEmpTcode.Value + "_" + fileName;
                sAttachment = sAttachment.Trim();

                // A rejected file or a failed save returns an empty name after showing the
                // message.
                if (General.ValidateUploadDocument(FileUploadAttachment, sAttachment, docOption, ref messageDoc) == false)
                {
                    Message.ShowError(this.Page, messageDoc, "Error");

                    sAttachment = string.Empty;
                    return sAttachment;
                }


                if (General.SaveFile(FileUploadAttachment, General.GetUserDataPath(TravelDesk_RequestPath, sAttachment)) == false)
                {
                    Message.ShowError(this, "File not uploaded.", "Error");

                    sAttachment = string.Empty;
                    return sAttachment;
                }
            }
            else
            {
                sAttachment = hdnUploadedFile.Value;
            }

            return sAttachment;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            // Passing false redirects without aborting the request thread, and the empty return
            // value is what Savefill receives.
            Response.Redirect("~/ErrorPage.aspx", false);
            return "";
        }
    }

    /// <summary>
    /// Shows the upload control when there is no attachment. Otherwise it shows a download link and
    /// a delete button. Approver and HR views never get the delete button.
    /// </summary>
    private void HandleAttachment(string AttchFile)
    {
        try
        {
            FileUploadAttachment.Visible = false;
            lnkAttachment.Visible = false;
            this.imgDelFile.Visible = false;

            if (AttchFile.Trim() == "")
            {
                FileUploadAttachment.Visible = true;
            }
            else
            {
                lnkAttachment.Visible = true;
                this.imgDelFile.Visible = true;
                lnkAttachment.Target = "_blank";

                // The link goes through fdm.aspx with the encoded relative path and the encoded
                // file name. Target "_blank" opens it in a new window.
                System.Text.StringBuilder qryStr = new System.Text.StringBuilder();
                qryStr.Append("~/fdm.aspx?fpath=");
                qryStr.Append(General.EncodeData(TravelDesk_RequestPath + "/" + AttchFile));
                qryStr.Append("&fname=");
                qryStr.Append(General.EncodeData(Convert.ToString(AttchFile)));

                lnkAttachment.NavigateUrl = qryStr.ToString();
            }

            if (hdnCallFrom.Value == "Approver" || hdnCallFrom.Value == "HRCancel")
            {
                this.imgDelFile.Visible = false;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }

    protected void chkIsAdvanceReq_CheckedChanged(object sender, EventArgs e)
    {
        ShowHideAdvance();
    }

    /// <summary>
    /// The advance amount is visible only when its checkbox is both visible and ticked. Otherwise
    /// the amount is also cleared, so Savefill does not send a hidden value.
    /// </summary>
    private void ShowHideAdvance()
    {
        if (chkIsAdvanceReq.Visible == true && chkIsAdvanceReq.Checked == true)
        {
            txtAdvanceRs.Visible = true;
            lblAmtRs.Visible = true;
        }
        else
        {
            txtAdvanceRs.Visible = false;
            lblAmtRs.Visible = false;
            txtAdvanceRs.Text = "";
        }
    }

    /// <summary>
    /// The same rule as the rupee advance: the foreign amount and currency type are shown only with
    /// a visible, ticked checkbox, and are cleared otherwise.
    /// </summary>
    private void ShowHideForeignCurr()
    {
        if (chkIsForeignCurrReq.Visible == true && chkIsForeignCurrReq.Checked == true)
        {
            txtAdvanceFC.Visible = true;
            txtFCurrency.Visible = true;
        }
        else
        {
            txtAdvanceFC.Visible = false;
            txtFCurrency.Visible = false;
            txtAdvanceFC.Text = "";
            txtFCurrency.Text = "";
        }
    }

    /// <summary>
    /// Removes the attachment in a fixed order: it confirms the file exists, clears the record's
    /// attachment in the database, then deletes the file. A file already missing from disk is only
    /// cleared from the page, and the database is not touched.
    /// </summary>
    protected void imgDelFile_Click(object sender, ImageClickEventArgs e)
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != "")
            {
                if (General.CheckFileExists(General.GetUserDataPath(TravelDesk_RequestPath, hdnUploadedFile.Value)) == true)
                {
                    objTR = new RenlaFen.TravelRequest();

                    if (objTR.DeleteTravelRequestAttachment(Convert.ToInt32(hdnId.Value)) == true)
                    {
                        if (General.DeleteFile(General.GetUserDataPath(TravelDesk_RequestPath, hdnUploadedFile.Value)) == true)
                        {
                            hdnUploadedFile.Value = "";
                            HandleAttachment(hdnUploadedFile.Value);
                        }
                        else
                        {
                            Message.ShowError_UP(this,"File not deleted.", "Error");
                        }
                    }
                    else
                    {
                        Message.ShowError_UP(this,"File not deleted.", "Error");
                    }
                }
                else
                {
                    Message.ShowError_UP(this,"* File not available to delete", "Error");
                    hdnUploadedFile.Value = "";
                    HandleAttachment(hdnUploadedFile.Value);
                }

            }
        }
        catch (Exception)
        {
            Message.ShowError_UP(this,"File not deleted.", "Error");
        }
    }

    /// <summary>
    /// Enables both save buttons for the employee's own entry and disables them in approver and HR
    /// views. It is called after setup problems, such as a missing group or a fixed category.
    /// </summary>
    protected void EnableDisableSave()
    {
        if (hdnCallFrom.Value == "Approver" || hdnCallFrom.Value == "HRCancel")
        {
            btnSave.Enabled = false;
            btnSaveAndContinue.Enabled = false;
        }
        else
        {
            btnSave.Enabled = true;
            btnSaveAndContinue.Enabled = true;
        }
    }

    /// <summary>
    /// A new OD start date is copied into the OD end date.
    /// </summary>
    protected void txtODFromDate_TextChanged(object sender, EventArgs e)
    {
        try
        {
            txtODToDate.Text = txtODFromDate.Text;
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx");
        }
    }




    protected void chkIsForeignCurrReq_CheckedChanged(object sender, EventArgs e)
    {
        ShowHideForeignCurr();
    }

    /// <summary>
    /// Copies the value set by client script into the visible travel type box.
    /// </summary>
    protected void hdnTravelName_ValueChanged(object sender, EventArgs e)
    {
        lTravelName.Text = hdnTravelName.Value;
    }
    protected void hdnCityType_ValueChanged(object sender, EventArgs e)
    {
    }
    protected void txtHFld_ValueChanged(object sender, EventArgs e)
    {

    }
    #endregion

    #region "FillCityTravelTypeList"
    /// <summary>
    /// When the travel type master has exactly one row, the box is pre-filled as "name-id", for
    /// example "Domestic-3". With several rows or none, it stays as it was.
    /// </summary>
    private void FillTravelTypeList()
    {
        DataTable dtTravelType = null;
        SqlDataSource sdsTravelType = new SqlDataSource();

        objExpense = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExpense.GetTravelTypeMasterList(ref sdsTravelType);

        if (sdsTravelType != null)
        {
            dtTravelType = ((DataView)sdsTravelType.Select(DataSourceSelectArguments.Empty)).ToTable();
        }

        if (dtTravelType != null)
        {
            if (dtTravelType.Rows.Count == 1)
            {
                lTravelName.Text = Convert.ToString(dtTravelType.Rows[0]["TravelType"]) + "-" + Convert.ToString(dtTravelType.Rows[0]["TravelTypeID"]);
            }
        }
    }


    /// <summary>
    /// When the expense city master has exactly one row, the city box is pre-filled as "name-id".
    /// With several rows or none, it is left untouched.
    /// </summary>
    private void FillCityNameList()
    {
        DataTable dtExpenseCity = null;
        SqlDataSource sdsExpenseCity = new SqlDataSource();


        objExpense = new RenlaFen.ExpenseEntry(Convert.ToString(Session["Provider"]));
        objExpense.GetExpenseCityMasterList(ref sdsExpenseCity);

        if (sdsExpenseCity != null)
        {
            dtExpenseCity = ((DataView)sdsExpenseCity.Select(DataSourceSelectArguments.Empty)).ToTable();
        }

        if (dtExpenseCity != null)
        {
            if (dtExpenseCity.Rows.Count == 1)
            {
                lCityType.Text = Convert.ToString(dtExpenseCity.Rows[0]["CityName"]) + "-" + Convert.ToString(dtExpenseCity.Rows[0]["CityID"]);
            }
        }
    }

    #endregion 
    #region MyCodes

    /// <summary>
    /// Binds one city table to both the from-city and the to-city lists, each with a blank "" item
    /// on top that InputValidation treats as no selection. If loading fails, the error is swallowed
    /// and the lists stay unbound.
    /// </summary>
    private void FillCity()
    {
        DataTable myds = null;

        try
        {
            objTR = new RenlaFen.TravelRequest();
            myds = objTR.FillCityMater();

            if (myds != null && myds.Rows.Count > 0)
            {
                drpFromCity.DataSource = myds;
                drpFromCity.DataTextField = "CityName";
                drpFromCity.DataValueField = "CityID";
                drpFromCity.DataBind();
                drpFromCity.Items.Insert(0, new ListItem("", ""));

                drpToCity.DataSource = myds;
                drpToCity.DataTextField = "CityName";
                drpToCity.DataValueField = "CityID";
                drpToCity.DataBind();
                drpToCity.Items.Insert(0, new ListItem("", ""));
            }
        }
        catch (Exception)
        {
            myds = null;
        }
    }

    /// <summary>
    /// Binds the travel type list with a blank "" item on top. If loading fails, the error is
    /// swallowed and the list stays unbound.
    /// </summary>
    private void FillTravelType()
    {
        DataTable myds = null;

        try
        {
            objTR = new RenlaFen.TravelRequest();
            myds = objTR.FillTravelTypeMater();

            if (myds != null && myds.Rows.Count > 0)
            {

                drpTravelType.DataSource = myds;
                drpTravelType.DataTextField = "TravelType";
                drpTravelType.DataValueField = "TravelTypeID";
                drpTravelType.DataBind();
                drpTravelType.Items.Insert(0, new ListItem("", ""));
            }
        }
        catch (Exception)
        {
            myds = null;
        }
    }


    #endregion

    /// <summary>
    /// Handles a tour picked on the client. The value is "code-id". With an id present, the tour's
    /// start and end dates are shown and its requests are listed. Otherwise the notes are cleared
    /// and the grid row is hidden.
    /// </summary>
    protected void hdnTourID_ValueChanged(object sender, EventArgs e)
    {
        txtTourCode.Text = hdnTourID.Value;

        string[] _SplitChar = { "-" };
        string[] Para = hdnTourID.Value.Split(_SplitChar, StringSplitOptions.RemoveEmptyEntries);

        if (Para.Length >= 2)
        {
            objTR = new RenlaFen.TravelRequest();

            DataTable TourDates = objTR.GetTourStartEndDate(Convert.ToInt32(Para[1]));

            if (TourDates != null)
            {
                if (TourDates.Rows.Count > 0)
                {
                    lblTourNotes.Text = "<b>Tour Start date " + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(TourDates.Rows[0]["FromDt"]), 6) + " &nbsp;&nbsp;&nbsp; End date "
                                  + SpineCommon.GlobalFunctions.FormatDate(Convert.ToDateTime(TourDates.Rows[0]["ToDt"]), 6) + "</b>";
                }

            }

            FillGrid(Convert.ToInt32(Para[1]));
        }
        else
        {
            lblTourNotes.Text = "";
            trTourGrid.Visible = false;


        }
    }

    /// <summary>
    /// Requires a tour code through the "TourMode" argument, then marks the save as Save and
    /// Continue, so Savefill resets the form instead of redirecting.
    /// </summary>
    protected void btnSaveAndContinue_Click(object sender, EventArgs e)
    {
        if (InputValidation("TourMode"))
        {
            IsSaveandContinue = true;
            Savefill();
        }
    }

    /// <summary>
    /// A single Random shared by every request, used only by GenerateRandomNo.
    /// </summary>
    private static Random _random = new Random();

    /// <summary>
    /// Page method called from client script to create a tour for the current user. It returns an
    /// empty string on success and the first validation or save message on failure. It also returns
    /// an empty string when an exception occurs.
    /// </summary>
    [System.Web.Services.WebMethod]
    public static string SaveTourMasterEntry(string FromDate, string ToDate, string Remark)
    {


        try
        {
            RenlaFen.TravelRequest objTR = new RenlaFen.TravelRequest(Convert.ToString(System.Web.HttpContext.Current.Session["Provider"]));

            string sAttachment = string.Empty;
            string strGenerateCode = string.Empty;
            string strMsg = string.Empty;
            string[] _SplitChar = SpineCommon.GlobalFunctions.getSplitChar();

            System.Web.UI.Page currentPage = System.Web.HttpContext.Current.Handler as System.Web.UI.Page;

            if (FromDate.Trim() == "")
            {
                strMsg = "* From Date can not be blank.";
            }
            else if (ToDate.Trim() == "")
            {
                strMsg = "* To Date can not be blank.";
            }
            else if (Information.IsDate(FromDate.Trim()) == false)
            {
                strMsg = "* From Date should be in dd-MMM-yy format.";
            }
            else if (Information.IsDate(ToDate.Trim()) == false)
            {
                strMsg = "* To Date should be in dd-MMM-yy format.";
            }
            else if (Convert.ToDateTime(FromDate.Trim()) > Convert.ToDateTime(ToDate.Trim()))
            {
                strMsg = "* From Date should be less than To Date .";
            }
            else if (Remark.Trim() != "" && Remark.Trim().Length > 255)
            {
                strMsg = "* Remark can not be more than 255 characters.";
            }
            else if (Convert.ToDateTime(FromDate.Trim()) == Convert.ToDateTime(ToDate.Trim()))
            {
                strMsg = "* Tour From date and To date can not be same (Please create tour for two or more days).";
            }
            else if (objTR.CheckTourMasterEnrtyExit(General.GetCurrentEmp(), 0, Convert.ToDateTime(FromDate.Trim()), Convert.ToDateTime(ToDate.Trim())) != false)
            {
                strMsg = "* Tour is already exist for selected period.";
            }
            else
            {
                // A new tour gets id 0 and its code from GetMaxTourCode, and starts with
                // IsCompleted set to 0.
                objTR.TourId = 0;
                objTR.Tour_emp_code = General.GetCurrentEmp();
                objTR.TourCode = objTR.GetMaxTourCode();
                objTR.Tour_FromDate = Convert.ToDateTime(FromDate.Trim());
                objTR.Tour_Todate = Convert.ToDateTime(ToDate.Trim());
                objTR.TourRemark = Remark.Trim();
                objTR.IsCompleted = 0;

                if (objTR.SaveTourMaster() == false)
                {
                    strMsg = "Record not saved";
                }
            }

            return strMsg;
        }
        catch (Exception)
        {
            return "";
        }
    }

    /// <summary>
    /// Next(0, 9999) returns 0 to 9998, and "D4" pads the result to four digits. For example, 42
    /// becomes "0042".
    /// </summary>
    public static string GenerateRandomNo()
    {
        return _random.Next(0, 9999).ToString("D4");
    }

    /// <summary>
    /// When the same-city setting is "N", the to-city follows the from-city choice. Any other value
    /// leaves the to-city alone.
    /// </summary>
    protected void drpFromCity_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (Convert.ToString(hdnDoNotAllowSameCity.Value ?? "") == "N")
        {
            drpToCity.SelectedValue = drpFromCity.SelectedValue;
        }
    }

    /// <summary>
    /// Renames the ten header cells and hides cell 10 in every header and data row. In data rows it
    /// formats the three date cells and maps status codes I, A, R and L to words; any other code is
    /// shown as it is.
    /// </summary>
    protected void GridView1_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        try
        {

            if (e.Row.RowType == DataControlRowType.Header)
            {
                e.Row.Cells[10].Visible = false;

                e.Row.Cells[0].Text = "Request ID";
                e.Row.Cells[1].Text = "Request Date";
                e.Row.Cells[2].Text = "From Date";
                e.Row.Cells[3].Text = "To Date";
                e.Row.Cells[4].Text = "From City";
                e.Row.Cells[5].Text = "To City";
                e.Row.Cells[6].Text = "Location";
                e.Row.Cells[7].Text = "Purpose";
                e.Row.Cells[8].Text = "Travel Mode";
                e.Row.Cells[9].Text = "Status";
            }

            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                e.Row.Cells[10].Visible = false;

                e.Row.Cells[1].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[1].Text, 6);
                e.Row.Cells[2].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[2].Text, 6);
                e.Row.Cells[3].Text = SpineCommon.GlobalFunctions.FormatDate(e.Row.Cells[3].Text, 6);



                if (e.Row.Cells[9].Text == "I")
                {
                    e.Row.Cells[9].Text = "In Process";
                }
                else if (e.Row.Cells[9].Text == "A")
                {
                    e.Row.Cells[9].Text = "Approved";
                }
                else if (e.Row.Cells[9].Text == "R")
                {
                    e.Row.Cells[9].Text = "Rejected";
                }
                else if (e.Row.Cells[9].Text == "L")
                {
                    e.Row.Cells[9].Text = "Lapsed";
                }
            }




        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// The grid row is visible only when the bound tour has at least one request.
    /// </summary>
    protected void GridView1_DataBound(object sender, EventArgs e)
    {

        if (GridView1.Rows.Count == 0)
        {
            trTourGrid.Visible = false;
        }
        else
        {
            trTourGrid.Visible = true;
        }
    }

    /// <summary>
    /// Points SqlDataSource1 at the requests of the given tour and binds the grid. A failure only
    /// clears the data source's filter.
    /// </summary>
    private void FillGrid(int pTourID)
    {
        try
        {
            objTR = new RenlaFen.TravelRequest();

            objTR.TravelReqTourList(SqlDataSource1, pTourID);
            GridView1.DataBind();
        }
        catch (Exception)
        {
            SqlDataSource1.FilterExpression = "";
        }
    }
}
