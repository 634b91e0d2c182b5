/*
 * Code-behind for a candidate search page: it reads the query string (and, failing that,
 * form-session values) to learn which caller opened it, stores that context in hidden fields,
 * fills the status dropdown and runs one or more searches against the SP_MYCANDIDATES procedure on
 * first load. Each search method builds a fresh SqlQryBuilder, appends filter clauses, appends the
 * builder's WhereClause to the procedure name and binds the result into grdView. btnSearch_Click
 * then calls ShowHideDetails, which switches between the search panel and the result grid by row
 * count. The hidden fields written in Page_Load steer which filters the later search methods add,
 * so Page_Load must set them before any search runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using SpineAppSession;
using SpineDateBL;
using CyleZa;


public partial class CanSerach : ApplyObjects
{
    /// <summary>
    /// Shared query builder; every search method replaces it with a new instance, so no clauses
    /// carry over from one search to the next, and BindCanDetails's lasting effect is only the
    /// controls it sets.
    /// </summary>
    SpineCommon.SqlQryBuilder objSqlQryBuilder;
    /// <summary>
    /// Passes this page's form code to the base class, which the header binding and the form-submit
    /// helpers then use.
    /// </summary>
    public CanSerach()
        : base(enumClientFormCode.clientform_CanSerach)
    { }

    /// <summary>
    /// On first load this records the caller context and runs the initial search; on postbacks it
    /// only rebinds the header when CanCode and CanHRCode are both in the query string.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only DALExceptionHandler is caught here; any other exception thrown by the branches
        // below propagates out of Page_Load.
        try
        {
            if (!Page.IsPostBack)
            {
                objCommonMethods.BindPageHeader(this as System.Web.UI.Page, ref Label13, enumClientFormCode.clientform_CanSerach, 0);
                // The three CallFrom checks below are separate ifs, not else-ifs, but each
                // compares against a different literal, so at most one of them runs for a given
                // request.
                if (Request.QueryString["CallFrom"] != null && Request.QueryString["PageHiddenTxtfld"] != null)
                {
                    if (Request.QueryString["CallFrom"].ToString() == "PageDragDemo" || Request.QueryString["CallFrom"].ToString() == "PageDrag")
                    {
                        hdnBackPageMnu.Value = Request.QueryString["PageHiddenTxtfld"].ToString();
                        hdnCallFrom.Value = Request.QueryString["CallFrom"].ToString();
                        // Convert.ToInt32 on a missing ReadOnlyMode returns 0, so an absent key is
                        // passed the same as ReadOnlyMode=0.
                        objCommonMethods.EnableDisableFormSubmitModule(ref pnlReportForm, Convert.ToInt32(Request.QueryString["ReadOnlyMode"]));
                    }
                    if (Request.QueryString["CallFrom"].ToString() == "MnuIJPCanTransfer")
                    {
                        hdnBackPageMnu.Value = Request.QueryString["PageHiddenTxtfld"].ToString();
                        hdnCallFrom.Value = Request.QueryString["CallFrom"].ToString();
                        // The txtHFld, VacancyCode and CanUniqueKeyValidate keys must all be
                        // present on this path, because each is read with ToString without a null
                        // check.
                        txtHFld.Value = Request.QueryString["txtHFld"].ToString();
                        hdnVacancyCode.Value = Request.QueryString["VacancyCode"].ToString();
                        hdnCanUniqueKeyValidate.Value = Request.QueryString["CanUniqueKeyValidate"].ToString();

                        // The VacancyCode read just above is replaced here, so the IJP code used
                        // by the lookup and the search below comes from HDNSACurrentIJPCode.
                        hdnVacancyCode.Value = HDNSACurrentIJPCode.Value;
                        BindDropdown();
                        // DataValueField takes effect only when these lists are next data-bound;
                        // it does not change items that are already present.
                        ddlUniqueInfo1.DataValueField = "UKName";
                        ddlUniqueInfo2.DataValueField = "UKName";
                        ddlUniqueInfo3.DataValueField = "UKName";
                        long ijpCode;
                        // TryParse leaves ijpCode at 0 when the hidden value is empty or not
                        // numeric, e.g. "" gives "IJPCode= 0" in the query below, which then finds
                        // no designation.
                        long.TryParse(hdnVacancyCode.Value, out ijpCode);
                        // Looks up the StandingApproval flag of the designation linked to this IJP
                        // code; only the first returned row is used.
                        DataTable dtMOC = dbo.ExecuteDataSet("SELECT StandingApproval FROM SpRecrDesignationMaster WHERE DesignationMasterCode  IN(SELECT DesignCode FROM SpRecrIJP WHERE IJPCode= " + ijpCode.ToString() + ")").Tables[0];

                        // With no row, hdnStandingAppvl and the visibility of both
                        // standing-approval rows are left as they were.
                        if (dtMOC.Rows.Count > 0)
                        {
                            hdnStandingAppvl.Value = dtMOC.Rows[0]["StandingApproval"].ToString();
                            // A SQL bit column read through ToString gives "True" or "False", so
                            // only true shows the two standing-approval rows; false or NULL ("")
                            // hides them.
                            if (dtMOC.Rows[0]["StandingApproval"].ToString() == "True")
                            {
                                trStandingApprovedYes.Visible = true;
                                trStandingApprovedNo.Visible = true;
                            }
                            else
                            {
                                trStandingApprovedYes.Visible = false;
                                trStandingApprovedNo.Visible = false;
                            }
                        }
                        objCommonMethods.EnableDisableFormSubmitModule(ref pnlReportForm, Convert.ToInt32(Request.QueryString["ReadOnlyMode"]));
                        // Runs the search at once on first load; passing null sender and args
                        // works because the handler uses neither.
                        btnSearch_Click(null, null);
                    }
                    if (Request.QueryString["CallFrom"].ToString() == "MnuCredentialValidate")
                    {
                        hdnBackPageMnu.Value = Request.QueryString["PageHiddenTxtfld"].ToString();
                        hdnCallFrom.Value = Request.QueryString["CallFrom"].ToString();
                        hdnVacancyCode.Value = Request.QueryString["IJPCode"].ToString();
                        hdnCanUniqueKeyValidate.Value = Request.QueryString["CanUniqueKeyValidate"].ToString();

                        // Only a non-empty txtHFld overwrites hdnStandingAppvl; an empty one
                        // leaves its current value.
                        if (Request.QueryString["txtHFld"].ToString() != "")
                            hdnStandingAppvl.Value = Request.QueryString["txtHFld"].ToString();
                        hdnVacancyCode.Value = HDNSACurrentIJPCode.Value;
                        BindDropdown();
                        ddlUniqueInfo1.DataValueField = "UKName";
                        ddlUniqueInfo2.DataValueField = "UKName";
                        ddlUniqueInfo3.DataValueField = "UKName";
                        objCommonMethods.EnableDisableFormSubmitModule(ref pnlReportForm, Convert.ToInt32(Request.QueryString["ReadOnlyMode"]));
                        btnSearch_Click(null, null);
                    }


                }
                else
                {
                    // Reached when CallFrom or PageHiddenTxtfld is missing from the query string;
                    // the session copy of CallFrom is applied first so that a CallFrom in the
                    // query string, handled next, overwrites it.
                    if (objGlobalSessionManager.GetFormSessionValue("CallFrom") != null)
                    {
                        hdnCallFrom.Value = objGlobalSessionManager.GetFormSessionValue("CallFrom").ToString();
                        if (objGlobalSessionManager.GetFormSessionValue("CallFrom").ToString() == "MnuCredentialValidate")
                        {
                            // CanUniqueKeyValidate is read from the session only for
                            // MnuCredentialValidate and is assumed to be present whenever that
                            // CallFrom is stored.
                            hdnCanUniqueKeyValidate.Value = objGlobalSessionManager.GetFormSessionValue("CanUniqueKeyValidate").ToString();
                        }
                    }
                    if (Request.QueryString["CallFrom"] != null)
                    {
                        hdnCallFrom.Value = Request.QueryString["CallFrom"].ToString();
                        if (Request.QueryString["CallFrom"].ToString() == "MnuCredentialValidate")
                        {
                            hdnCanUniqueKeyValidate.Value = Request.QueryString["CanUniqueKeyValidate"].ToString();
                        }
                    }
                    if (Request.QueryString["PageHiddenTxtfld"] != null)
                        hdnBackPageMnu.Value = Request.QueryString["PageHiddenTxtfld"].ToString();

                    BindDropdown();
                    ddlUniqueInfo1.DataValueField = "UKName";
                    ddlUniqueInfo2.DataValueField = "UKName";
                    ddlUniqueInfo3.DataValueField = "UKName";
                    // On this path the choice of search depends on CallFrom, CanCode and
                    // IsIJPVacany, and is made in SearchCanSearchLinkingIJPCode.
                    SearchCanSearchLinkingIJPCode();
                }
            }
            // Runs on every request, postbacks included, so the header is bound a second time on
            // first load when both keys are present.
            if (Request.QueryString["CanCode"] != null && Request.QueryString["CanHRCode"] != null)
                objCommonMethods.BindPageHeader(this as System.Web.UI.Page, ref Label13, enumClientFormCode.clientform_CanSerach, 0);
        }
        catch (SpineExcel.DALExceptionHandler objException)
        {
            // Shows the DAL error text in lblMsg and still rebinds the header under the same
            // query-string condition as the success path.
            objCommonMethods.SetMessage(ref lblMsg, SpineCustomDms.DMSmessageAlerts.messageType_Failed, objException.Message);
            if (Request.QueryString["CanCode"] != null && Request.QueryString["CanHRCode"] != null)
                objCommonMethods.BindPageHeader(this as System.Web.UI.Page, ref Label13, enumClientFormCode.clientform_CanSerach, 0);
        }
    }


    /// <summary>
    /// Fills the candidate status list from a stored procedure keyed on the logged-in user name,
    /// then picks a default status by user type.
    /// </summary>
    public void BindDropdown()
    {
        // Apostrophes in the user name are doubled before it is placed inside the quoted argument,
        // e.g. O'Neil becomes 'O''Neil'.
        objDropdown.BindDropDownList(ref drpCanSelStatus, "EXEC SpRecrHRMPGetCandStatus" + " '" + lblActUserName.Text.Replace("'", "''") + "'", "StatusCode", "StatusName"
            , enumDropDownBindNotInCommon.DropDownCode, true);


        // User types "1" and "2" default to status value "14"; every other type defaults to "2".
        // Both values must be among the StatusCode values the procedure returns.
        if (lblUserType.Text == "1" || lblUserType.Text == "2")
        {
            drpCanSelStatus.SelectedValue = "14";
        }
        else
        {
            drpCanSelStatus.SelectedValue = "2";
        }
        drpCanSelStatus.Enabled = true;


    }

    #region ------------------------SEARCH FUNCTION-----------------

    /// <summary>
    /// Chooses which searches run on first load from CallFrom, CanCode and IsIJPVacany; most paths
    /// end in btnSearch_Click, so the grid often holds that second search's result.
    /// </summary>
    protected void SearchCanSearchLinkingIJPCode()
    {
        if (Request.QueryString["CallFrom"] != null)
        {
            // For mnuCanSearch or PageDrag, the CanCode-based search runs only when CanCode is
            // present; the IsIJPVacany block below still runs afterwards.
            if (Request.QueryString["CallFrom"].ToString() == "mnuCanSearch" || Request.QueryString["CallFrom"].ToString() == "PageDrag")
            {
                if (Request.QueryString["CanCode"] != null)
                {
                    SearchCanBankDetails("Yes");
                }
            }
            else
            {
                if (Request.QueryString["CallFrom"].ToString() == "PageDragDemo")
                {
                    // PageDragDemo searches by CanCode only when the back page is
                    // frmInitiateAssessment; other back pages go straight to the IsIJPVacany
                    // block.
                    if (Request.QueryString["PageHiddenTxtfld"] == "frmInitiateAssessment")
                    {
                        if (Request.QueryString["CanCode"] != null)
                        {
                            SearchCanBankDetails("Yes");
                        }

                    }
                }
                else
                {
                    // This is a substring match, so any CallFrom containing PageDragDemoCaller
                    // takes this branch; the exact PageDragDemo value was already handled above
                    // and does not contain that text.
                    if (Request.QueryString["CallFrom"].ToString().Contains("PageDragDemoCaller"))
                    {
                        if (Request.QueryString["CanCode"] != null)
                        {
                            SearchCanBankDetails("Yes");
                        }
                        btnSearch_Click(null, null);


                    }
                    else
                    {
                        if (Request.QueryString["CallFrom"].ToString() == "frmCanSearchMnu")
                        {
                            if (Request.QueryString["CanCode"] != null)
                            {
                                SearchCanBankDetails("Yes");
                            }

                        }
                        else
                        {
                            // Any other CallFrom runs the CanCode search when CanCode is present
                            // and then a full search.
                            if (Request.QueryString["CanCode"] != null)
                            {
                                SearchCanBankDetails("Yes");
                            }
                            this.btnSearch_Click(null, null);

                        }
                    }
                }


            }

        }
        else
        {
            // With no CallFrom at all, only the CanCode search is tried here before the
            // IsIJPVacany block.
            if (Request.QueryString["CanCode"] != null)
            {
                SearchCanBankDetails("Yes");
            }
        }
        // This block runs after every CallFrom branch above. For example, CallFrom=mnuCanSearch
        // with a CanCode and no IsIJPVacany runs SearchCanBankDetails and then btnSearch_Click,
        // which rebinds the grid.
        if (Request.QueryString["IsIJPVacany"] != null)
        {
            if (Request.QueryString["IsIJPVacany"].ToString() == "Yes")
            {
                // IsIJPVacany=Yes with a known vacancy code prefills the filter controls from the
                // vacancy and searches by CanCode; without a vacancy code it falls back to the
                // full search.
                if (hdnVacancyCode.Value != "")
                {
                    BindCanDetails();
                    SearchCanBankDetails("Yes");
                }
                else
                {
                    this.btnSearch_Click(null, null);
                }
            }
            else
            {
                this.btnSearch_Click(null, null);
            }
        }
        else
        {
            this.btnSearch_Click(null, null);
        }
    }

    /// <summary>
    /// Builds IJP-based filters to prefill the experience dropdowns and gender checkboxes; the
    /// builder is replaced by the next search, so only these control values carry forward.
    /// </summary>
    private void BindCanDetails()
    {
        objSqlQryBuilder = new SpineCommon.SqlQryBuilder("", SpineAppSession.SessionManager.ConnectionStringName.ToString());
        // Concatenating with "" turns a null hidden value into an empty string before it reaches
        // the builder.
        objSqlQryBuilder.AppendIsNothing("IJPCode", "" + hdnVacancyCode.Value, System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("DesignationMasterCode", "Designation", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("OtherLocation", "Location", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("VacancyState", "VacancyState", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("ExpYearMin", "ExpYearMin", System.Data.SqlDbType.SmallInt);
        objSqlQryBuilder.AppendIsNothing("ExpMonthMin", "ExpMonthMin", System.Data.SqlDbType.SmallInt);
        // When the builder value is not in the list, FindByValue returns null and IndexOf gives
        // -1, which clears the selection; e.g. "7" with no "7" item leaves nothing selected.
        drpExpInYrMin.SelectedIndex = drpExpInYrMin.Items.IndexOf(drpExpInYrMin.Items.FindByValue(objSqlQryBuilder["ExpYearMin"].ToString()));
        drpExpInMnthMin.SelectedIndex = drpExpInMnthMin.Items.IndexOf(drpExpInMnthMin.Items.FindByValue(objSqlQryBuilder["ExpMonthMin"].ToString()));
        objSqlQryBuilder.AppendIsNothing("ExpYearMax", "ExpYearMax", System.Data.SqlDbType.SmallInt);
        objSqlQryBuilder.AppendIsNothing("ExpMonthMax", "ExpMonthMax", System.Data.SqlDbType.SmallInt);
        drpExpInYrMax.SelectedIndex = drpExpInYrMax.Items.IndexOf(drpExpInYrMax.Items.FindByValue(objSqlQryBuilder["ExpYearMax"].ToString()));
        drpExpInMnthMax.SelectedIndex = drpExpInMnthMax.Items.IndexOf(drpExpInMnthMax.Items.FindByValue(objSqlQryBuilder["ExpMonthMax"].ToString()));

        objSqlQryBuilder.AppendIsNothing("UnivtyMasterCode", "education", System.Data.SqlDbType.Int);
        objSqlQryBuilder.AppendIsNothing("Gender", "Gender", System.Data.SqlDbType.Int);
        // Only "1", "2" or "3" checks a box, and at most one of the three; any other value,
        // including empty, unchecks all three.
        chkMale.Checked = (objSqlQryBuilder["Gender"].ToString() == "1") ? true : false;
        chkFemale.Checked = (objSqlQryBuilder["Gender"].ToString() == "2") ? true : false;
        chkOther.Checked = (objSqlQryBuilder["Gender"].ToString() == "3") ? true : false;

        objSqlQryBuilder.AppendIsNothing("TitleCode", "TitleCode", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("GradeCode", "GradeCode", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("CandidateLang", "CandidateLang", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("CandReadCompetency", "DesigReadCompetency", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("CandWriteCompetency", "DesigWriteCompetency", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("CandSpeakCompetency", "DesigSpeakCompetency", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("DepartmentCode", "DepartmentMasterCode", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendIsNothing("HODeptCode", "HODeptCode", System.Data.SqlDbType.VarChar);

        objSqlQryBuilder.AppendIsNothing("CreateDateFrom", "CreateFrmDt", System.Data.SqlDbType.DateTime);
        objSqlQryBuilder.AppendIsNothing("CreateDateTo", "CreateToDt", System.Data.SqlDbType.DateTime);
        objSqlQryBuilder.AppendIsNothing("ProcessStatusCode", "ProcessStatusCode", System.Data.SqlDbType.Int);

    }
    /// <summary>
    /// Searches SP_MYCANDIDATES using the CanCode and CanHRCode from the query string; both keys
    /// must be present because each is read with ToString. It binds the grid but does not call
    /// ShowHideDetails.
    /// </summary>
    protected void SearchCanBankDetails(string CanCode)
    {
        objSqlQryBuilder = new SpineCommon.SqlQryBuilder("", SpineAppSession.SessionManager.ConnectionStringName.ToString());
        objSqlQryBuilder.DropAllClauses();

        // For either spelling of the candidate-search menu, the current IJP code is copied first;
        // an IJPCode in the query string may replace it below.
        if (hdnBackPageMnu.Value == "Mnu_CanSearch" || hdnBackPageMnu.Value == "mnuCanSearch")
        {
            hdnIJPCode.Value = HDNSACurrentIJPCode.Value;
        }
        Hdn_CanCode.Value = Request.QueryString["CanCode"].ToString();
        // The hidden HR code is cleared, so the HRID filter on this path takes its value from the
        // query string instead.
        hdnCanHRCode.Value = "";
        objSqlQryBuilder.AppendOnlyUsingLike("HRID", System.Data.SqlDbType.VarChar, Request.QueryString["CanHRCode"].ToString(), "render");

        objSqlQryBuilder.AppendOnlyUsingLike("CandName", "Candidate_Name", System.Data.SqlDbType.VarChar);
        objSqlQryBuilder.AppendOnlyUsingLike("CandEMail", "Email_ID", System.Data.SqlDbType.VarChar);

        // mnuCanSearch always adds the wider filters; Mnu_CanSearch adds them only when
        // IsIJPVacany is absent from the query string.
        if (hdnBackPageMnu.Value == "mnuCanSearch" || (hdnBackPageMnu.Value == "Mnu_CanSearch" && Request.QueryString["IsIJPVacany"] == null))
        {

            // IJPCode from the query string is used only when VacancyCode is absent, and it is
            // written to both IJP hidden fields.
            if (Request.QueryString["VacancyCode"] == null)
            {
                if (Request.QueryString["IJPCode"] != null)
                {
                    hdnIJPCode.Value = Request.QueryString["IJPCode"].ToString();
                    hdnIJPCode1.Value = hdnIJPCode.Value;
                }
            }
            // Designation, VacancyState, experience, education and gender filters are added only
            // when the matching query-string key is present; Location and the filters after gender
            // are always added.
            if (Request.QueryString["Desi"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("DesignationMasterCode", "Designation", System.Data.SqlDbType.VarChar);
            }
            objSqlQryBuilder.AppendIsNothing("OtherLocation", "Location", System.Data.SqlDbType.VarChar);
            if (Request.QueryString["VacancyState"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("VacancyState", "VacancyState", System.Data.SqlDbType.VarChar);
            }
            if (Request.QueryString["ExpYearMin"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("ExpYearMin", "ExpYearMin", System.Data.SqlDbType.SmallInt);
                drpExpInYrMin.SelectedIndex = drpExpInYrMin.Items.IndexOf(drpExpInYrMin.Items.FindByValue(objSqlQryBuilder["ExpYearMin"].ToString()));
            }
            if (Request.QueryString["ExpMonthMin"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("ExpMonthMin", "ExpMonthMin", System.Data.SqlDbType.SmallInt);
                drpExpInMnthMin.SelectedIndex = drpExpInMnthMin.Items.IndexOf(drpExpInMnthMin.Items.FindByValue(objSqlQryBuilder["ExpMonthMin"].ToString()));
            }
            if (Request.QueryString["ExpYearMax"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("ExpYearMax", "ExpYearMax", System.Data.SqlDbType.SmallInt);
                drpExpInYrMax.SelectedIndex = drpExpInYrMax.Items.IndexOf(drpExpInYrMax.Items.FindByValue(objSqlQryBuilder["ExpYearMax"].ToString()));
            }
            if (Request.QueryString["ExpMonthMax"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("ExpMonthMax", "ExpMonthMax", System.Data.SqlDbType.SmallInt);
                drpExpInMnthMax.SelectedIndex = drpExpInMnthMax.Items.IndexOf(drpExpInMnthMax.Items.FindByValue(objSqlQryBuilder["ExpMonthMax"].ToString()));
            }
            if (Request.QueryString["Education"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("UnivtyMasterCode", "education", System.Data.SqlDbType.Int);
            }
            if (Request.QueryString["Gender"] != null)
            {
                objSqlQryBuilder.AppendIsNothing("Gender", "Gender", System.Data.SqlDbType.Int);
                chkMale.Checked = (objSqlQryBuilder["Gender"].ToString() == "1") ? true : false;
                chkFemale.Checked = (objSqlQryBuilder["Gender"].ToString() == "2") ? true : false;
                chkOther.Checked = (objSqlQryBuilder["Gender"].ToString() == "3") ? true : false;
            }

            objSqlQryBuilder.AppendIsNothing("TitleCode", "TitleCode", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("GradeCode", "GradeCode", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("CandidateLang", "CandidateLang", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("CandReadCompetency", "DesigReadCompetency", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("CandWriteCompetency", "DesigWriteCompetency", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("CandSpeakCompetency", "DesigSpeakCompetency", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("DepartmentCode", "DepartmentMasterCode", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendIsNothing("HODeptCode", "HODeptCode", System.Data.SqlDbType.VarChar);

            objSqlQryBuilder.AppendIsNothing("CreateDateFrom", "CreateFrmDt", System.Data.SqlDbType.DateTime);
            objSqlQryBuilder.AppendIsNothing("CreateDateTo", "CreateToDt", System.Data.SqlDbType.DateTime);
            objSqlQryBuilder.AppendIsNothing("ProcessStatusCode", "ProcessStatusCode", System.Data.SqlDbType.Int);
        }
        string strQry1 = "SP_MYCANDIDATES";
        objSqlQryBuilder.CommandType = CommandType.StoredProcedure;
        // The builder's WhereClause is appended straight after the procedure name, so the command
        // text is the name followed by whatever the builder produced.
        strQry1 = strQry1 + objSqlQryBuilder.WhereClause;

        objDBQryFunctions.BindDataGrid(ref grdView, strQry1, 1, objSqlQryBuilder.GetFormValue(), 10000, 0);

        // Colours the controls using the same form values that were passed to the grid binding.
        objFrmSetCtrlColorDynamically.C_SetCntrlColor(objSqlQryBuilder.GetFormValue());

    }


    /// <summary>
    /// With at least one row the search panel is hidden, the grid is shown and Search and Clear are
    /// disabled; with zero rows the reverse applies, so an empty result brings the search form
    /// back.
    /// </summary>
    protected void ShowHideDetails()
    {

        if (grdView.Rows.Count > 0)
        {
            pnlSearchData.Visible = false;
            grdView.Visible = true;
            lblHeading.Text = "Candidate details";
            btnSearch.Enabled = false;
            btnClear.Enabled = false;


        }

        else
        {
            pnlSearchData.Visible = true;
            grdView.Visible = false;
            lblHeading.Text = "Search Candidate";
            btnSearch.Enabled = true;
            btnClear.Enabled = true;
        }
    }

    /// <summary>
    /// Runs the main search from the hidden-field context set in Page_Load, binds grdView and then
    /// toggles panel and grid visibility; Page_Load and SearchCanSearchLinkingIJPCode also call it
    /// directly with null arguments.
    /// </summary>
    protected void btnSearch_Click(object sender, EventArgs e)
    {
        try
        {

            objSqlQryBuilder = new SpineCommon.SqlQryBuilder("", SpineAppSession.SessionManager.ConnectionStringName.ToString());
            objSqlQryBuilder.DropAllClauses();



            // Unlike SearchCanBankDetails, only the Mnu_CanSearch spelling copies the current IJP
            // code here.
            if (hdnBackPageMnu.Value == "Mnu_CanSearch")
            {
                hdnIJPCode.Value = HDNSACurrentIJPCode.Value;
            }

            // The HR code comes from the hidden field, passed through render.DoRender;
            // SearchCanBankDetails clears that field and reads the code from the query string
            // instead.
            objSqlQryBuilder.AppendOnlyUsingLike("HRID", System.Data.SqlDbType.VarChar, render.DoRender(hdnCanHRCode.Value + ""), "render");

            objSqlQryBuilder.AppendOnlyUsingLike("CandName", "Candidate_Name", System.Data.SqlDbType.VarChar);
            objSqlQryBuilder.AppendOnlyUsingLike("CandEMail", "Email_ID", System.Data.SqlDbType.VarChar);

            // mnuCanSearch always adds the full filter set; Mnu_CanSearch, Mnu_CandEvaluate and
            // Mnu_Videosearch add it only when IsIJPVacany is absent from the query string.
            if ((hdnBackPageMnu.Value == "mnuCanSearch")
                || (hdnBackPageMnu.Value == "Mnu_CanSearch" && Request.QueryString["IsIJPVacany"] == null)
                || (hdnBackPageMnu.Value == "Mnu_CandEvaluate" && Request.QueryString["IsIJPVacany"] == null)
                || (hdnBackPageMnu.Value == "Mnu_Videosearch" && Request.QueryString["IsIJPVacany"] == null))
            {

                // The vacancy code from the hidden field is passed as the IJPCode filter;
                // concatenating with "" turns a null into an empty string.
                objSqlQryBuilder.AppendIsNothing("IJPCode", "" + hdnVacancyCode.Value, System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("DesignationMasterCode", "Designation", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("OtherLocation", "Location", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("VacancyState", "VacancyState", System.Data.SqlDbType.VarChar);

                objSqlQryBuilder.AppendIsNothing("ExpYearMin", "ExpYearMin", System.Data.SqlDbType.SmallInt);
                objSqlQryBuilder.AppendIsNothing("ExpMonthMin", "ExpMonthMin", System.Data.SqlDbType.SmallInt);
                drpExpInYrMin.SelectedIndex = drpExpInYrMin.Items.IndexOf(drpExpInYrMin.Items.FindByValue(objSqlQryBuilder["ExpYearMin"].ToString()));
                drpExpInMnthMin.SelectedIndex = drpExpInMnthMin.Items.IndexOf(drpExpInMnthMin.Items.FindByValue(objSqlQryBuilder["ExpMonthMin"].ToString()));
                objSqlQryBuilder.AppendIsNothing("ExpYearMax", "ExpYearMax", System.Data.SqlDbType.SmallInt);
                objSqlQryBuilder.AppendIsNothing("ExpMonthMax", "ExpMonthMax", System.Data.SqlDbType.SmallInt);
                drpExpInYrMax.SelectedIndex = drpExpInYrMax.Items.IndexOf(drpExpInYrMax.Items.FindByValue(objSqlQryBuilder["ExpYearMax"].ToString()));
                drpExpInMnthMax.SelectedIndex = drpExpInMnthMax.Items.IndexOf(drpExpInMnthMax.Items.FindByValue(objSqlQryBuilder["ExpMonthMax"].ToString()));

                objSqlQryBuilder.AppendIsNothing("UnivtyMasterCode", "education", System.Data.SqlDbType.Int);
                objSqlQryBuilder.AppendIsNothing("Gender", "Gender", System.Data.SqlDbType.Int);
                chkMale.Checked = (objSqlQryBuilder["Gender"].ToString() == "1") ? true : false;
                chkFemale.Checked = (objSqlQryBuilder["Gender"].ToString() == "2") ? true : false;
                chkOther.Checked = (objSqlQryBuilder["Gender"].ToString() == "3") ? true : false;

                objSqlQryBuilder.AppendIsNothing("TitleCode", "TitleCode", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("GradeCode", "GradeCode", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("CandidateLang", "CandidateLang", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("CandReadCompetency", "DesigReadCompetency", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("CandWriteCompetency", "DesigWriteCompetency", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("CandSpeakCompetency", "DesigSpeakCompetency", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("DepartmentCode", "DepartmentMasterCode", System.Data.SqlDbType.VarChar);
                objSqlQryBuilder.AppendIsNothing("HODeptCode", "HODeptCode", System.Data.SqlDbType.VarChar);

                objSqlQryBuilder.AppendIsNothing("CreateDateFrom", "CreateFrmDt", System.Data.SqlDbType.DateTime);
                objSqlQryBuilder.AppendIsNothing("CreateDateTo", "CreateToDt", System.Data.SqlDbType.DateTime);
                objSqlQryBuilder.AppendIsNothing("ProcessStatusCode", "ProcessStatusCode", System.Data.SqlDbType.Int);
            }
            string strQry1 = "SP_MYCANDIDATES";
            objSqlQryBuilder.CommandType = CommandType.StoredProcedure;
            strQry1 = strQry1 + objSqlQryBuilder.WhereClause;
            // On this path hdnCanHRCode must hold an integer; an empty or non-numeric value makes
            // Convert.ToInt32 throw FormatException, which the catch below does not handle.
            if (hdnCallFrom.Value == "frmCanSearchMnu")
            {
                if ((objCommonMethods.GetCanCreatedLocation(Convert.ToInt32(hdnCanHRCode.Value.ToString()), "EMP") == true))
                {
                    // When GetCanCreatedLocation returns true for the candidate with "EMP", this
                    // literal suffix is added to the end of the command text.
                    strQry1 = strQry1 + "--@ActiveStatus";
                }
            }

            objDBQryFunctions.BindDataGrid(ref grdView, strQry1, 1, objSqlQryBuilder.GetFormValue(), 10000, 0);

            objFrmSetCtrlColorDynamically.C_SetCntrlColor(objSqlQryBuilder.GetFormValue());
            // Must run after the grid is bound, because it decides visibility from
            // grdView.Rows.Count.
            ShowHideDetails();
        }
        catch (SpineExcel.DALExceptionHandler objExcp)
        {
            // Only DAL exceptions are shown in lblMsg; the grid and panel keep the state they had
            // before the failed search.
            objCommonMethods.SetMessage(ref lblMsg, SpineCustomDms.DMSmessageAlerts.messageType_Failed, objExcp.Message);
        }
    }
    #endregion
}
