/*
 * Runs two employee forms on one page: a PMCare contribution grid of twelve day-count dropdowns
 * for the April-to-March financial year, and a vaccine record of up to three dated doses with
 * uploaded certificates. Page_Load copies settings into hidden fields that later postbacks read
 * back, fills the vaccine form, then builds the dropdowns with FillYearOfMonth before
 * LockddlControls selects saved values and disables closed months. Contribution saves run
 * btnSubmit_Click, then SaveRecords or DeleteFutureBlankRec per month, keyed by GetMonthYear's
 * yyyyMM codes. Vaccine handlers open the doses in order, and certificates marked with the delete
 * icons leave the disk only after btnVaccineSubmit_Click saves.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
using System.IO;

using SpineInfra;
using SpineCommon;
using SpineCommon.RunTime;

public partial class PMCaresFund : System.Web.UI.Page
{


    /// <summary>
    /// Built in Page_Load only, from the session's Provider value, to read the PMCare settings;
    /// like the other object fields it starts out null again on each postback.
    /// </summary>
    private HRUserSetup.PayslipUserSetUp objUserSetUp = null;
    /// <summary>
    /// Shared by most handlers, each of which constructs it from Session["Provider"] before use.
    /// SaveRecords and DeleteFutureBlankRec do not build it themselves, so they must only run after
    /// btnSubmit_Click has set it in the same request.
    /// </summary>
    private BridaFen.HomePageComp objHomePageComp = null;
    private HRUserSetup.WebSetUp objWebsetup = null;

    private string UploadPath = "PMCaresFund/Photo";
    private string UploadPMCareDesc = "PMCaresFund/Desc";

    /// <summary>
    /// Virtual folder names handed to General.GetUserDataPath and General.GetImagePath: the PMCare
    /// photo and description folders, the default employee photo folder, and the folder for
    /// uploaded vaccine certificates, which IsInVaccineDocFolder also uses as the boundary for
    /// every certificate save and delete.
    /// </summary>
    private string PMCareFund_DocPath = "/PMCaresFund/Photo";
    private string PMCareFundDesc_DocPath = "/PMCaresFund/Desc";
    private string EmpPhotoes_ImgPath = "/EmpPhotoes";
    private string VaccineDtls_DocPath = "/CovidCerti";

    /// <summary>
    /// Receives error text by ref from the General validation, upload and delete helpers so it can
    /// be shown through Message.ShowError_UP.
    /// </summary>
    string strError = string.Empty;


    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so text from an earlier round trip is not
        // shown again.
        lblMsg.Text = "";
        lblErrMsg.Text = "";
        
        // Everything below runs on the first request only; postbacks rely on view state and on the
        // hidden fields filled here.
        if (!IsPostBack)
        {
            // The Callfrom query value arrives encoded and is decoded only when present. The value
            // "EMP" later keeps the vaccine panel visible even when hiding was chosen, and removes
            // the contribution panel.
            hdnCallFrom.Value = Convert.ToString(Request.QueryString["Callfrom"] ?? "");

            if (hdnCallFrom.Value != "")
            {
                hdnCallFrom.Value = General.DecodeData(hdnCallFrom.Value);                
            }

            objUserSetUp = new HRUserSetup.PayslipUserSetUp(
                Convert.ToString(Session["Provider"]));

            // Settings are copied into hidden fields because objUserSetUp is built only on the
            // first request; later postbacks, such as LockddlControls reading the day limit, take
            // them from the fields. Null settings become empty strings.
            objUserSetUp.GetPMCareFundSetting();
            hdnPMCaresPhoto.Value = Convert.ToString(objUserSetUp.PMCaresPhoto ?? "");
            hdnPMCareMonthLimits.Value = Convert.ToString(objUserSetUp.PMCareMonthLimits ?? "");
            hdnShowPMCareFundOption.Value = Convert.ToString(objUserSetUp.ShowPMCareFundOption ?? "");
            hdnShowVaccineDtls.Value = Convert.ToString(objUserSetUp.ShowVaccineDtls ?? "");
            // Both panels start hidden and each is shown only when its setting is exactly "Y"; any
            // other value, empty included, keeps it hidden.
            pnlPMCareFund.Visible = false;
            pnlVaccineDtls.Visible = false;
            
            if(Convert.ToString(hdnShowPMCareFundOption.Value ?? "") =="Y")
            {
                pnlPMCareFund.Visible = true;
            }

            if (Convert.ToString(hdnShowVaccineDtls.Value ?? "") == "Y")
            {
                // The name list is bound first so the stored vaccine name can be selected from its
                // items below.
                FillVaccibeDtls();
                objHomePageComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
                // Only the first returned row is used. Each column is applied only when non-empty,
                // and the dose flags count as set only when they read "1", so a null or empty
                // value leaves the control at its markup default.
                DataTable dtVaccDetails = objHomePageComp.GetVaccineDetails(General.GetCurrentEmp());

                if (dtVaccDetails != null)
                {
                    if (dtVaccDetails.Rows.Count > 0)
                    {
                        if (Convert.ToString(dtVaccDetails.Rows[0]["VaccineName"]) != "")
                        {
                            drpVaccineName.SelectedValue = Convert.ToString(dtVaccDetails.Rows[0]["VaccineName"]);
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["IsVac1"]) == "1")
                        {
                            chkDose1.Checked = true;
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["Vac1Certi"]) != "")
                        {
                            hdnUploadedFile.Value = Convert.ToString(dtVaccDetails.Rows[0]["Vac1Certi"]);
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["IsVac2"]) == "1")
                        {
                            chkDose2.Checked = true;
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["Vac2Certi"]) != "")
                        {
                            hdnUploadedFileDose2.Value = Convert.ToString(dtVaccDetails.Rows[0]["Vac2Certi"]);
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["VacDate1"]) != "")
                        {
                            txtDose1Date.Text = GlobalFunctions.FormatDate(Convert.ToString(dtVaccDetails.Rows[0]["VacDate1"]), 6);

                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["VacDate2"]) != "")
                        {
                            txtDose2Date.Text = GlobalFunctions.FormatDate(Convert.ToString(dtVaccDetails.Rows[0]["VacDate2"]), 6);
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["HideCovidDetail"]) != "")
                        {
                            // HideCovidDetail becomes a checkbox state: "1" ticks it, any other
                            // non-empty value unticks it.
                            chkHideVaccine.Checked = Convert.ToString(dtVaccDetails.Rows[0]["HideCovidDetail"]) == "1" ? true : false;
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["IsBoosterVac1"]) == "1")
                        {
                            chkBoosterDose.Checked = true;
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["BoosterVac1Certi"]) != "")
                        {
                            hdnUploadedFileBoosterDose.Value = Convert.ToString(dtVaccDetails.Rows[0]["BoosterVac1Certi"]);
                        }

                        if (Convert.ToString(dtVaccDetails.Rows[0]["BoosterVacDate1"]) != "")
                        {
                            txtBoosterDoseDate.Text = GlobalFunctions.FormatDate(Convert.ToString(dtVaccDetails.Rows[0]["BoosterVacDate1"]), 6);
                        }

                    }
                }

                // Run after the hidden fields receive the stored certificate names, so each dose
                // shows a view link where a file is on record and the upload controls where none
                // is.
                ShowDocLinkDose1();
                ShowDocLinkDose2();
                ShowDocLinkDose3();

                // Kept for the upload handlers, which name each certificate from these codes:
                // company code C1 and employee code E7 give C1_E7_1 plus the uploaded extension
                // for dose 1, with _2 for dose 2 and _3 for the booster.
                hdnUploadFilePath.Value = General.GetUserDataPath(VaccineDtls_DocPath);
                hdnEmpTCode.Value = Convert.ToString(Session["EmpTCode"]);
                hdnCompanyCode.Value = Convert.ToString(Session["CompanyCode"]);

                pnlVaccineDtls.Visible = true;

                // A chosen hide keeps the vaccine panel hidden unless the page was opened with
                // Callfrom EMP.
                if (chkHideVaccine.Checked == true && hdnCallFrom.Value!="EMP")
                {
                    pnlVaccineDtls.Visible = false;
                }

                // With Callfrom EMP only the vaccine form remains. Otherwise, when the
                // contribution option is off and the vaccine details are hidden, neither panel
                // would show, so the user is sent to the start page instead.
                if (hdnCallFrom.Value == "EMP")
                {
                    pnlPMCareFund.Visible = false;

                }
                else if (hdnShowPMCareFundOption.Value != "Y" && chkHideVaccine.Checked == true)
                {
                    Response.Redirect("~/start_new.aspx");
                }

                // The hide option starts locked; chkDose2_CheckedChanged enables it only once dose
                // 2 is ticked.
                chkHideVaccine.Enabled = false;

                // Calling the checkbox handlers with null arguments replays the enable and disable
                // steps for doses already on record, so the form opens as if the user had ticked
                // them. The order matters: each handler checks that the earlier dose is ticked,
                // and the later ones overwrite some states the earlier ones set.
                if (chkDose1.Checked)
                {
                    chkDose1_CheckedChanged(null,null);
                }
                if (chkDose2.Checked)
                {
                    chkDose2_CheckedChanged(null,null);
                }
                if (chkBoosterDose.Checked)
                {
                    chkBoosterDose_CheckedChanged(null,null);
                }
                
                // With no vaccine name on record every dose control is locked and only the name
                // list stays open; drpVaccineName_SelectedIndexChanged unlocks the dose 1 checkbox
                // once a name is picked.
                if(drpVaccineName.SelectedValue == "")
                {                    
                    chkDose1.Enabled = false;
                    txtDose1Date.Enabled = false;
                    imgDelFileDose1.Enabled = false;
                    FileUploadDose1.Enabled = false;
                    btnUploadDose1.Enabled = false;
                    imagebtnDose1.Enabled = false;

                    chkDose2.Enabled = false;
                    txtDose2Date.Enabled = false;                    
                    FileUploadDose2.Enabled = false;
                    btnUploadDose2.Enabled = false;
                    imagebtnDose2.Enabled = false;

                    chkBoosterDose.Enabled = false;
                    txtBoosterDoseDate.Enabled = false;                    
                    FileUploadBoosterDose.Enabled = false;                    
                    btnUploadBoosterDose.Enabled = false;
                    imagebtnBoosterDose.Enabled = false;
                    
                    chkHideVaccine.Enabled = false;
                    drpVaccineName.Enabled = true;                    
                }
            }


            
            // Lock flags start empty; LockddlControls sets hdnIsMnthProcessLock and DisplayMsg
            // reads both flags.
            hdnIsMnthProcessLock.Value = "";
            hdnIsSetupBasedLock.Value = "";

            // An optional HTML description is read from PMCareDesc.html in the description folder.
            // When the file is absent the field is emptied and divNotes keeps its markup content.
            string FilePath = General.GetUserDataPath(PMCareFundDesc_DocPath, "PMCareDesc.html");
            
            if (General.CheckFileExists(FilePath))
            {               
                string contents = File.ReadAllText(FilePath);
                hdnPMCareRemarks.Value = contents;
            }
            else
            {
                hdnPMCareRemarks.Value = "";
            }

            // An unset photo name reaches PhotoShowHide as an empty string, which selects the
            // default image.
            PhotoShowHide(Convert.ToString(hdnPMCaresPhoto.Value ?? ""));

            if (Convert.ToString(hdnPMCareRemarks.Value ?? "") != "")
            {
                // The stored text is HTML-decoded and assigned as markup, so tags in the
                // description file render as HTML inside divNotes.
                divNotes.InnerHtml = Server.HtmlDecode(Convert.ToString(hdnPMCareRemarks.Value ?? ""));
            }

            // Order matters: LockddlControls selects saved day counts by value, which needs the
            // dropdown items FillYearOfMonth creates.
            FillYearOfMonth();
            LockddlControls();
        }
    }
    /// <summary>
    /// ASP.NET accepts a Page.Theme assignment only during PreInit or earlier in the page life
    /// cycle, so the theme from General.LoadTheme is applied here rather than in Page_Load.
    /// </summary>
    private void Page_PreInit(object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();

    }
    /// <summary>
    /// Uses the configured photo only when the name is non-blank and the file exists in the photo
    /// folder; otherwise the image URL points at EmpPhoto.jpg in the employee photo folder. The
    /// existence check uses the trimmed name while the URL uses it as given.
    /// </summary>
    private void PhotoShowHide(string Photo)
    {
        if (Photo.Trim() != "" && General.CheckFileExists(General.GetUserDataPath(PMCareFund_DocPath, Photo.Trim())))
        {
            Image1.ImageUrl = General.GetImagePath(PMCareFund_DocPath, Photo, "~/");
        }
        else
        {
            Image1.ImageUrl = General.GetImagePath(EmpPhotoes_ImgPath, "EmpPhoto.jpg", "~/");
        }
    }
    /// <summary>
    /// Rebuilds one month's list: a first item with blank text and value 0, then one item per day.
    /// For February 2024 DaysInMonth returns 29, giving 30 items. Value "0" is what btnSubmit_Click
    /// treats as no selection for the current month, and blank text sends that month to the delete
    /// path instead of a save. Any failure is stored in GlobalFunctions.gException and ends the
    /// response with a redirect to the error page.
    /// </summary>
    private void FillNoOfDaysMonth(int pYear, int pMonth, DropDownList dllName)
    {
        try
        {
            DataTable dtblList = new DataTable();
            dtblList.Columns.Add("Name");
            dtblList.Columns.Add("Value");
            DataRow drNew = null;

            int noOfDays = System.DateTime.DaysInMonth(pYear, pMonth);

            drNew = dtblList.NewRow();
            drNew["Name"] = string.Empty;
            drNew["Value"] = 0;

            dtblList.Rows.Add(drNew);

            for (int i = 1; i <= noOfDays; i++)
            {
                drNew = dtblList.NewRow();
                drNew["Name"] = i;
                drNew["Value"] = i;
                dtblList.Rows.Add(drNew);
            }

            dllName.Items.Clear();
            dllName.DataSource = dtblList;
            dllName.DataTextField = "Name";
            dllName.DataValueField = "Value";
            dllName.DataBind();
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }

    /// <summary>
    /// Fills the twelve month dropdowns for the current financial year. FromDate starts at the
    /// year's April date and moves forward one month after each pass, but each case only takes its
    /// year, and only February's length depends on the year. Tracing a year starting April 2023: at
    /// i = 2 FromDate is in May 2023 and AddYears(1) gives 2024, so ddlFeb gets 29 days plus the
    /// blank item; the other months have fixed lengths whatever year they receive.
    /// </summary>
    private void FillYearOfMonth()
    {
        System.DateTime Date = default(System.DateTime);
        try
        {
            string FromDate = GetFinancialDate();

            for (int i = 1; i <= 12; i++)
            {
                switch (i)
                {
                    case 1:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlJan);
                        break;
                    case 2:
                        Date = Convert.ToDateTime(FromDate);
                        // February falls in the calendar year after the financial year's start, so
                        // one year is added before counting its days.
                        Date = Date.AddYears(1);
                        FillNoOfDaysMonth(Date.Year, i, ddlFeb);

                        break;

                    case 3:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlMar);
                        break;

                    case 4:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlApr);
                        break;

                    case 5:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlMay);
                        break;

                    case 6:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlJun);
                        break;

                    case 7:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlJul);
                        break;

                    case 8:

                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlAug);
                        break;

                    case 9:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlSep);
                        break;

                    case 10:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlOct);
                        break;

                    case 11:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlNov);
                        break;

                    case 12:
                        Date = Convert.ToDateTime(FromDate);
                        FillNoOfDaysMonth(Date.Year, i, ddlDec);
                        break;
                }

                // FromDate is carried as text, so it is parsed, advanced one month and turned back
                // into text; that text must parse again with Convert.ToDateTime on the next pass.
                Date = Convert.ToDateTime(FromDate);
                FromDate = Convert.ToString(Date.AddMonths(1));
            }
        }
        catch (Exception ex)
        {
            GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", true);
        }
    }
    /// <summary>
    /// Returns the start date of the financial year holding today, formatted by
    /// GlobalFunctions.FormatDate. January to March belong to the year that began the previous
    /// April: on 15 Feb 2024 the date is built from 2023, on 10 May 2024 from 2024. Callers use
    /// only its year, or add months or years to it.
    /// </summary>
    private string GetFinancialDate()
    {
        string ReturnValue = "";

        //find current financial year according to current date. start date only use here        
        if (DateTime.Today.Month < 4)
        {
            ReturnValue = GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year - 1), 6);
        }
        else
        {
            ReturnValue = GlobalFunctions.FormatDate("04/01/" + Convert.ToString(DateTime.Today.Year), 6);
        }
        return ReturnValue;
    }

    /// <summary>
    /// Selects each month's saved day count, restores the Yes/No choice from the current month's
    /// row, then disables months that are past, beyond the day limit or already processed. Passing
    /// "Y" skips the Yes/No restore so a choice the user just made is kept. Exceptions are
    /// swallowed, leaving the controls in whatever state was reached.
    /// </summary>
    private void LockddlControls(string mCalfrmYes = "")
    {
        try
        {
            DataTable dt1 = new DataTable();
            objHomePageComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

            int currMonth = System.DateTime.Now.Month;
            string FinDateFrom = GetFinancialDate();
            // The financial-year range is passed as two yyyyMM integers: for a year starting April
            // 2023, FinCode is 202304 and FinCode2 is 202403.
            string FinCode = Convert.ToString(Convert.ToDateTime(FinDateFrom).Year) + "04";

            FinDateFrom = GetFinancialDate();
            FinDateFrom = Convert.ToString(Convert.ToDateTime(FinDateFrom).AddYears(1));
            string FinCode2 = Convert.ToString(Convert.ToDateTime(FinDateFrom).Year) + "03";

            string CurrMonthCode = Convert.ToString(System.DateTime.Now.Year) + Convert.ToString((System.DateTime.Now.Month >= 10 ? System.DateTime.Now.Month.ToString() : "0" + System.DateTime.Now.Month));

            // Rows carry MnthYear as yyyyMM text; its fifth and sixth characters pick the month's
            // dropdown, and MnthDays is selected in it by value, which has to match an item
            // FillNoOfDaysMonth created (0 up to the month's day count).
            dt1 = objHomePageComp.GetPMCaresFund(System.Convert.ToInt32(Session["EmpCode"]), System.Convert.ToInt32(FinCode), System.Convert.ToInt32(FinCode2));

            if (dt1 != null)
            {
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        switch (Convert.ToString(dt1.Rows[i]["MnthYear"]).Substring(4, 2))
                        {
                            case "01":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlJan.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "02":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlFeb.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "03":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlMar.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "04":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlApr.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "05":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlMay.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;
                            case "06":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlJun.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "07":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlJul.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "08":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlAug.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "09":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlSep.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "10":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlOct.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "11":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlNov.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;

                            case "12":
                                if (Convert.ToString(dt1.Rows[i]["MnthYear"]) != "")
                                {
                                    ddlDec.SelectedValue = Convert.ToString(dt1.Rows[i]["MnthDays"]);
                                }
                                break;
                        }
                    }
                }
            }

            // The Yes/No restore reads only the row for the current calendar month, found by a
            // RowFilter on its yyyyMM code, e.g. 202403 in March 2024. A positive day count, or an
            // empty remark, means Yes; zero days with a remark means No and brings the remark
            // back. VisualBasic Val turns non-numeric text into 0. With no row neither option is
            // set and DisplayPanels hides both sections.
            if (mCalfrmYes != "Y")
            {
                string recMonth = Convert.ToString(Convert.ToDateTime(System.DateTime.Now).Year) + (currMonth < 10 ? "0" + Convert.ToString(currMonth) : Convert.ToString(currMonth));
                DataView dvView = new DataView();
                dvView.Table = dt1;
                dvView.RowFilter = "MnthYear=" + recMonth;
                dt1 = dvView.ToTable();
                if (dt1 != null)
                {
                    if (dt1.Rows.Count > 0)
                    {
                        if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt1.Rows[0]["MnthDays"]))) > 0 || Convert.ToString(dt1.Rows[0]["Remark"]) == "")
                        {
                            rdoYes.Checked = true;
                        }
                        else if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dt1.Rows[0]["MnthDays"]))) == 0)
                        {
                            rdoNo.Checked = true;
                            txtRemarks.Text = Convert.ToString(dt1.Rows[0]["Remark"]);
                        }
                    }

                    DisplayPanels();
                }
            }

            // The current month closes once today's day passes the PMCare month limit: with a
            // limit of 20 its dropdown is disabled from the 21st. Val reads an empty or
            // non-numeric limit as 0, and every day number exceeds 0, so without a limit the
            // current month is always disabled.
            if (currMonth == 1 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlJan.Enabled = false;
            }
            if (currMonth == 2 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlFeb.Enabled = false;
            }
            if (currMonth == 3 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlMar.Enabled = false;
            }
            if (currMonth == 4 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlApr.Enabled = false;
            }
            if (currMonth == 5 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlMay.Enabled = false;
            }
            if (currMonth == 6 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlJun.Enabled = false;
            }
            if (currMonth == 7 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlJul.Enabled = false;
            }
            if (currMonth == 8 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlAug.Enabled = false;
            }
            if (currMonth == 9 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlSep.Enabled = false;
            }
            if (currMonth == 10 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlOct.Enabled = false;
            }
            if (currMonth == 11 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlNov.Enabled = false;
            }
            if (currMonth == 12 && DateTime.Now.Day > Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(hdnPMCareMonthLimits.Value ?? "")))
            {
                ddlDec.Enabled = false;
            }

            // Disables months already past in the financial year. April to December close when
            // today is in January to March, or when they come before the current month; January to
            // March close only when today is also in that quarter and later than them. In June,
            // April and May close; in February, April to December and January close. The current
            // and later months stay open here.
            for (int i = 1; i <= 12; i++)
            {
                if (i >= 4 && i <= 12)
                {
                    if (i == 4 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlApr.Enabled = false;
                    }
                    else if (i == 5 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlMay.Enabled = false;
                    }
                    else if (i == 6 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlJun.Enabled = false;
                    }
                    else if (i == 7 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlJul.Enabled = false;
                    }
                    else if (i == 8 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlAug.Enabled = false;
                    }
                    else if (i == 9 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlSep.Enabled = false;
                    }
                    else if (i == 10 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlOct.Enabled = false;
                    }
                    else if (i == 11 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlNov.Enabled = false;
                    }
                    else if (i == 12 && (currMonth <= 3 || i < currMonth))
                    {
                        ddlDec.Enabled = false;
                    }
                }
                else if (i >= 1 && i <= 3)
                {
                    if (i == 1 && i < currMonth && currMonth <= 3)
                    {
                        ddlJan.Enabled = false;
                    }
                    else if (i == 2 && i < currMonth && currMonth <= 3)
                    {
                        ddlFeb.Enabled = false;
                    }
                    else if (i == 3 && i < currMonth && currMonth <= 3)
                    {
                        ddlMar.Enabled = false;
                    }
                }
            }
            DataTable dt2 = new DataTable();


            // Months returned by GetProcMnthFroPMCareEntry for this employee and year are disabled
            // wherever they fall, and any returned month sets hdnIsMnthProcessLock to "Y", which
            // DisplayMsg reads as the current month being locked.
            dt2 = objHomePageComp.GetProcMnthFroPMCareEntry(System.Convert.ToInt32(Session["EmpCode"]), System.Convert.ToInt32(FinCode), System.Convert.ToInt32(FinCode2));

            if (dt2 != null)
            {
                if (dt2.Rows.Count > 0)
                {
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        switch (Convert.ToString(dt2.Rows[i]["mnth_year"]).Substring(4, 2))
                        {
                            case "01":
                                ddlJan.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "02":
                                ddlFeb.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "03":
                                ddlMar.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "04":
                                ddlApr.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "05":
                                ddlMay.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "06":
                                ddlJun.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "07":
                                ddlJul.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "08":
                                ddlAug.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "09":
                                ddlSep.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "10":
                                ddlOct.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "11":
                                ddlNov.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;

                            case "12":
                                ddlDec.Enabled = false;
                                hdnIsMnthProcessLock.Value = "Y";
                                break;
                        }
                    }
                }
            }
        }
        catch (Exception) { }
    }
   
    /// <summary>
    /// Validates the contribution choice and saves it. Yes requires a day count for the current
    /// month while its dropdown is open; No on a closed current month shows a lock message; No also
    /// needs a remark of at most 250 trimmed characters that passes General.SpecialChars.
    /// Exceptions are swallowed, so a failure shows no message.
    /// </summary>
    protected void btnSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            objHomePageComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));
            int currMonth = System.DateTime.Now.Month;
            string currMonthStr = System.DateTime.Now.ToString("MMM");

            if (!rdoYes.Checked && !rdoNo.Checked)
            {
                Message.ShowInfo((Page)this, "Please select a record.", "Info");
                return;
            }

            // Only the current month is checked, and only while its dropdown is open; value "0" is
            // the blank first item.
            if (rdoYes.Checked && currMonth == 1 && ddlJan.SelectedValue == "0" && ddlJan.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 2 && ddlFeb.SelectedValue == "0" && ddlFeb.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 3 && ddlMar.SelectedValue == "0" && ddlMar.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 4 && ddlApr.SelectedValue == "0" && ddlApr.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 5 && ddlMay.SelectedValue == "0" && ddlMay.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 6 && ddlJun.SelectedValue == "0" && ddlJun.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 7 && ddlJul.SelectedValue == "0" && ddlJul.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ").", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 8 && ddlAug.SelectedValue == "0" && ddlAug.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 9 && ddlSep.SelectedValue == "0" && ddlSep.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 10 && ddlOct.SelectedValue == "0" && ddlOct.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 11 && ddlNov.SelectedValue == "0" && ddlNov.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }
            if (rdoYes.Checked && currMonth == 12 && ddlDec.SelectedValue == "0" && ddlDec.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Please select the number of day(s) for donation (for " + currMonthStr + ") month.", "Error");
                return;
            }

            // DisplayMsg picks the message from the lock flags set by LockddlControls; the March
            // case shows its message itself and stops.
            if (rdoNo.Checked && currMonth == 1 && !ddlJan.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 2 && !ddlFeb.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 3 && !ddlMar.Enabled)
            {
                Message.ShowError(Page: (Page)this, msg: "* Can not save data as current month is locked.", "Error");
                return;
            }
            else if (rdoNo.Checked && currMonth == 4 && !ddlApr.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 5 && !ddlMay.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 6 && !ddlJun.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 7 && !ddlJul.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 8 && !ddlAug.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 9 && !ddlSep.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 10 && !ddlOct.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 11 && !ddlNov.Enabled)
            {
                DisplayMsg();
            }
            else if (rdoNo.Checked && currMonth == 12 && !ddlDec.Enabled)
            {
                DisplayMsg();
            }

            // Saving stops here if anything put text into lblMsg during this click.
            if (lblMsg.Text != "")
            {
                return;
            }

            if (rdoNo.Checked && txtRemarks.Text.Trim() == "")
            {
                Message.ShowError(Page: (Page)this, msg: "* Remark can not be blank.", "Error");
                return;
            }
            if (rdoNo.Checked && txtRemarks.Text.Trim().Length > 250)
            {
                Message.ShowError(Page: (Page)this, msg: "* Remark can not be more than 250 characters.", "Error");
                return;
            }
            if (rdoNo.Checked && General.SpecialChars(txtRemarks.Text.Trim()) == false)
            {
                Message.ShowError(Page: (Page)this, msg: "* Remark can not contain special characters.", "Error");
                return;
            }

            // Yes path: the remark is dropped, each open month with a chosen count is saved, and
            // each open month left blank has its stored record deleted. Closed months are
            // untouched, so past, locked or processed entries keep their values. In June with July
            // set to 5 and August blank, July is saved as 5 days and August's record is deleted,
            // while April and May stay as stored.
            if (rdoYes.Checked)
            {
                txtRemarks.Text = "";
                for (int i = 1; i <= 12; i++)
                {
                    if (i == 1 && ddlJan.Enabled == true && ddlJan.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlJan, i);
                    }
                    else if (i == 2 && ddlFeb.Enabled == true && ddlFeb.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlFeb, i);
                    }
                    else if (i == 3 && ddlMar.Enabled == true && ddlMar.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlMar, i);
                    }
                    else if (i == 4 && ddlApr.Enabled == true && ddlApr.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlApr, i);
                    }
                    else if (i == 5 && ddlMay.Enabled == true && ddlMay.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlMay, i);
                    }
                    else if (i == 6 && ddlJun.Enabled == true && ddlJun.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlJun, i);
                    }
                    else if (i == 7 && ddlJul.Enabled == true && ddlJul.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlJul, i);
                    }
                    else if (i == 8 && ddlAug.Enabled == true && ddlAug.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlAug, i);
                    }
                    else if (i == 9 && ddlSep.Enabled == true && ddlSep.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlSep, i);
                    }
                    else if (i == 10 && ddlOct.Enabled == true && ddlOct.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlOct, i);
                    }
                    else if (i == 11 && ddlNov.Enabled == true && ddlNov.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlNov, i);
                    }
                    else if (i == 12 && ddlDec.Enabled == true && ddlDec.SelectedItem.Text != "")
                    {
                        SaveRecords(ddlDec, i);
                    }

                    if (i == 1 && ddlJan.Enabled == true && ddlJan.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlJan, i);
                    }
                    else if (i == 2 && ddlFeb.Enabled == true && ddlFeb.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlFeb, i);
                    }
                    else if (i == 3 && ddlMar.Enabled == true && ddlMar.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlMar, i);
                    }
                    else if (i == 4 && ddlApr.Enabled == true && ddlApr.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlApr, i);
                    }
                    else if (i == 5 && ddlMay.Enabled == true && ddlMay.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlMay, i);
                    }
                    else if (i == 6 && ddlJun.Enabled == true && ddlJun.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlJun, i);
                    }
                    else if (i == 7 && ddlJul.Enabled == true && ddlJul.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlJul, i);
                    }
                    else if (i == 8 && ddlAug.Enabled == true && ddlAug.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlAug, i);
                    }
                    else if (i == 9 && ddlSep.Enabled == true && ddlSep.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlSep, i);
                    }
                    else if (i == 10 && ddlOct.Enabled == true && ddlOct.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlOct, i);
                    }
                    else if (i == 11 && ddlNov.Enabled == true && ddlNov.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlNov, i);
                    }
                    else if (i == 12 && ddlDec.Enabled == true && ddlDec.SelectedItem.Text == "")
                    {
                        DeleteFutureBlankRec(ddlDec, i);
                    }
                }
            }
            else if (rdoNo.Checked)
            {
                for (int i = 1; i <= 12; i++)
                {
                    if (i == 1)
                    {
                        SaveRecords(ddlJan, i);
                    }
                    else if (i == 2)
                    {
                        SaveRecords(ddlFeb, i);
                    }
                    else if (i == 3)
                    {
                        SaveRecords(ddlMar, i);
                    }
                    else if (i == 4)
                    {
                        SaveRecords(ddlApr, i);
                    }
                    else if (i == 5)
                    {
                        SaveRecords(ddlMay, i);
                    }
                    else if (i == 6)
                    {
                        SaveRecords(ddlJun, i);
                    }
                    else if (i == 7)
                    {
                        SaveRecords(ddlJul, i);
                    }
                    else if (i == 8)
                    {
                        SaveRecords(ddlAug, i);
                    }
                    else if (i == 9)
                    {
                        SaveRecords(ddlSep, i);
                    }
                    else if (i == 10)
                    {
                        SaveRecords(ddlOct, i);
                    }
                    else if (i == 11)
                    {
                        SaveRecords(ddlNov, i);
                    }
                    else if (i == 12)
                    {
                        SaveRecords(ddlDec, i);
                    }
                }
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Fills the shared objHomePageComp with one month's values and saves it. PMCareMnthYear comes
    /// from GetMonthYear, e.g. 202407 for July in a year starting April 2023. No stores zero days
    /// with the trimmed remark; Yes stores the dropdown's value with an empty remark.
    /// IsOptPmCaresFund is set only on Yes, so on No it keeps whatever the newly built object
    /// holds. Every call that saves shows its own success or failure message.
    /// </summary>
    private void SaveRecords(DropDownList ddlName, int pMonth)
    {
        try
        {
            int currMonth = System.DateTime.Now.Month;

            if (rdoYes.Checked)
            {
                objHomePageComp.IsOptPmCaresFund = true;
            }

            objHomePageComp.PMCareEmp_Code = System.Convert.ToInt32(Session["EmpCode"]);
            objHomePageComp.PMCareMnthYear = System.Convert.ToInt32(GetMonthYear(pMonth));

            if (rdoNo.Checked)
            {
                objHomePageComp.PMCareMnthDays = 0;
                objHomePageComp.PMCareRemark = txtRemarks.Text.Trim();
            }
            else
            {
                objHomePageComp.PMCareMnthDays = System.Convert.ToInt32(ddlName.SelectedValue);
                objHomePageComp.PMCareRemark = "";
            }

            // On No only the current month is written, which is what limits the twelve calls from
            // btnSubmit_Click to one save.
            if (rdoNo.Checked && currMonth == pMonth)
            {
                if (!objHomePageComp.SavePMCaresFundContri())
                {
                    Message.ShowError(Page: (Page)this, msg: "Record not saved or modified", "Error");
                }
                else
                {
                    Message.ShowSuccess(Page: (Page)this, msg: "Record saved successfully", "Success");
                }
            }
            else if (rdoYes.Checked)
            {
                if (!objHomePageComp.SavePMCaresFundContri())
                {
                    Message.ShowError(Page: (Page)this, msg: "Record not saved or modified", "Error");
                }
                else
                {
                    Message.ShowSuccess(Page: (Page)this, msg: "Record saved successfully", "Success");
                }
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Removes the stored record for one month, identified by the employee code and GetMonthYear's
    /// yyyyMM value. A success message is shown when the delete returns true; false and exceptions
    /// show nothing.
    /// </summary>
    private void DeleteFutureBlankRec(DropDownList ddlName, int pMonth)
    {
        try
        {
            if (objHomePageComp.DeletePMCaresFundContri(System.Convert.ToInt32(Session["EmpCode"]), System.Convert.ToInt32(GetMonthYear(pMonth))) == true)
            {
                Message.ShowSuccess(Page: (Page)this, msg: "Record saved successfully", "Success");
            }
        }
        catch (Exception) { }
    }
    /// <summary>
    /// Turns a month number into the yyyyMM code of that month within the current financial year.
    /// April to December take the start year, January to March the next year. For a year starting
    /// April 2023: 7 gives "202307", 11 gives "202311", 2 gives "202402". Numbers outside 1 to 12
    /// give an empty string; the callers here pass only 1 to 12.
    /// </summary>
    private string GetMonthYear(int pMonth)
    {
        string ReturnValue = string.Empty;
        string FinDateFrom = GetFinancialDate();
        //for Apr to Dec      

        if (pMonth >= 4 && pMonth <= 12)
        {
            ReturnValue = Convert.ToString(Convert.ToDateTime(FinDateFrom).Year) + (pMonth < 10 ? "0" + Convert.ToString(pMonth) : Convert.ToString(pMonth));
        }
        //for Jan to Mar
        else if (pMonth >= 1 && pMonth <= 3)
        {
            FinDateFrom = Convert.ToString(Convert.ToDateTime(FinDateFrom).AddYears(1));
            // One year is added to the start date, so for a year starting in 2023 month 3 becomes
            // "202403".
            ReturnValue = Convert.ToString(Convert.ToDateTime(FinDateFrom).Year) + (pMonth <= 3 ? "0" + Convert.ToString(pMonth) : Convert.ToString(pMonth));
        }
        return ReturnValue;
    }

    protected void btnClose_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/start_new.aspx");
    }

    /// <summary>
    /// Reloads the month states with "Y" so LockddlControls does not overwrite the Yes choice from
    /// stored data, then shows the Yes section.
    /// </summary>
    protected void rdoYes_CheckedChanged(object sender, EventArgs e)
    {
        LockddlControls("Y");
        DisplayPanels();
    }
    protected void rdoNo_CheckedChanged(object sender, EventArgs e)
    {
        DisplayPanels();
    }
    /// <summary>
    /// Shows one of the two sections through the inline display style: No shows the remark section
    /// and marks the remark label as required, Yes shows the day-count section, and neither hides
    /// both.
    /// </summary>
    private void DisplayPanels()
    {
        if (rdoNo.Checked)
        {
            lblRemark.Text = "Remark *";
            divNo.Style.Add(HtmlTextWriterStyle.Display, "");
            divYes.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else if (rdoYes.Checked == false && rdoNo.Checked == false)
        {
            divYes.Style.Add(HtmlTextWriterStyle.Display, "none");
            divNo.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
        else if (rdoYes.Checked)
        {
            divYes.Style.Add(HtmlTextWriterStyle.Display, "");
            divNo.Style.Add(HtmlTextWriterStyle.Display, "none");
        }
    }
    /// <summary>
    /// Shows a lock message for a No choice and returns true when it does. A processed-month lock
    /// gives the locked message; the setup-based lock without a processed month gives the message
    /// that the contribution date has passed. With no lock flag set nothing is shown and false is
    /// returned.
    /// </summary>
    private bool DisplayMsg()
    {
        bool returnValue = false;
        try
        {
            if (rdoNo.Checked && Convert.ToString(hdnIsMnthProcessLock.Value ?? "") == "Y")
            {
                Message.ShowError(Page: (Page)this, msg: "* Can not save data as current month is locked.", "Error");
                returnValue = true;
            }
            else if (rdoNo.Checked && Convert.ToString(hdnIsSetupBasedLock.Value ?? "") == "Y" && Convert.ToString(hdnIsMnthProcessLock.Value ?? "") == "Y")
            {
                Message.ShowError(Page: (Page)this, msg: "* Can not save data as current month is locked.", "Error");
                returnValue = true;
            }
            else if (rdoNo.Checked && Convert.ToString(hdnIsSetupBasedLock.Value ?? "") == "Y" && Convert.ToString(hdnIsMnthProcessLock.Value ?? "") != "Y")
            {
                Message.ShowError(Page: (Page)this, msg: "* Request can not be processed as PF Care Fund contribution date is passed for current month.", "Error");
                returnValue = true;
            }

            return returnValue;
        }
        catch (Exception)
        {
            return returnValue;
        }
    }

    /// <summary>
    /// Binds vaccine names as both text and value, then inserts a blank first item whose empty
    /// value the other handlers read as no vaccine chosen. An empty or null result leaves the list
    /// as declared in markup.
    /// </summary>
    private void FillVaccibeDtls()
    {
        objHomePageComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

        DataTable dtVaccDetails = objHomePageComp.GetVaccineName();

        if (dtVaccDetails != null)
        {
            if (dtVaccDetails.Rows.Count > 0)
            {
                drpVaccineName.DataSource = dtVaccDetails;
                drpVaccineName.DataTextField = "VaccineName";
                drpVaccineName.DataValueField = "VaccineName";
                drpVaccineName.DataBind();
                drpVaccineName.Items.Insert(0, new ListItem("", ""));
            }
        }
    }

    /// <summary>
    /// Does not touch the disk: the current name moves to hdnIsDoc1Deleted and the upload controls
    /// return. btnVaccineSubmit_Click deletes the file only after the record saves, so the stored
    /// certificate stays until the change is saved.
    /// </summary>
    protected void imgDelFileDose1_Click(object sender, ImageClickEventArgs e)
    {
        hdnIsDoc1Deleted.Value = hdnUploadedFile.Value;
        hdnUploadedFile.Value = string.Empty;
        ShowDocLinkDose1();
    }

    /// <summary>
    /// Resolves both paths to full form and checks that the file lies under the certificate folder.
    /// A trailing separator is added to the base so a sibling folder such as CovidCerti2 cannot
    /// match by prefix, and the comparison ignores case. Names whose ".." segments resolve outside
    /// the folder return false.
    /// </summary>
    private bool IsInVaccineDocFolder(string filePath)
    {
        string baseDir = Path.GetFullPath(General.GetUserDataPath(VaccineDtls_DocPath))
            .TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(filePath).StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Deletes one certificate from the vaccine folder by name. Blank names and paths resolving
    /// outside the folder return false with no message; a failed delete shows the helper's error
    /// text; exceptions return false. Besides dose 1, the dose 2 and booster removal buttons also
    /// call it.
    /// </summary>
    private bool DeleteFile(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
                return false;

            string filePath = General.GetUserDataPath(VaccineDtls_DocPath, fileName);
            if (!IsInVaccineDocFolder(filePath))
                return false;

            if (!General.CheckFileExists_Delete(filePath, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return false;
            }

            return true;
        }
        catch (System.Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Switches dose 1 between a view link and upload controls according to hdnUploadedFile. The
    /// link opens fdm.aspx in a new window with the encoded folder-relative path and an encoded
    /// display name with "VaccDtls_" removed; names made by btnUploadDose1_Click carry no such
    /// prefix, so for them the display name is the stored name. Errors are recorded in gException
    /// and redirect without ending the response.
    /// </summary>
    private void ShowDocLinkDose1()
    {
        try
        {
            if (hdnUploadedFile.Value.Trim() != string.Empty)
            {
                lnkDocDose1.Target = "_blank";
                StringBuilder URL = new StringBuilder();
                URL.Append("~/fdm.aspx?fpath=");
                URL.Append(General.EncodeData(VaccineDtls_DocPath + "/" + hdnUploadedFile.Value));
                URL.Append("&fname=");
                URL.Append(General.EncodeData(Convert.ToString(hdnUploadedFile.Value).Replace("VaccDtls_","") ));

                lnkDocDose1.NavigateUrl = URL.ToString();
                lnkDocDose1.Text = "View Certificate";
                lnkDocDose1.Visible = true;
                imgDelFileDose1.Visible = true;

                btnUploadDose1.Visible = false;
                FileUploadDose1.Visible = false;
                Label2.Visible = false;
                FileUploadDose1.Enabled = false;

            }
            else
            {
                lnkDocDose1.Visible = false;
                imgDelFileDose1.Visible = false;

                btnUploadDose1.Visible = true;
                Label2.Visible = true;
                FileUploadDose1.Enabled = true;

                FileUploadDose1.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    protected void imgDelFileDose2_Click(object sender, ImageClickEventArgs e)
    {
        hdnIsDoc2Deleted.Value = hdnUploadedFileDose2.Value;
        hdnUploadedFileDose2.Value = string.Empty;
        ShowDocLinkDose2();
    }

    /// <summary>
    /// Same checks as DeleteFile; called for the dose 2 file queued in hdnIsDoc2Deleted once the
    /// vaccine record saves.
    /// </summary>
    private bool DeleteFileDose2(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
                return false;

            string filePath = General.GetUserDataPath(VaccineDtls_DocPath, fileName);
            if (!IsInVaccineDocFolder(filePath))
                return false;

            if (!General.CheckFileExists_Delete(filePath, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return false;
            }

            return true;
        }
        catch (System.Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Uploads the dose 1 certificate. The current and pending-delete names are cleared first: a
    /// later save must not delete a file the new upload has just written under the same name, and a
    /// failed upload leaves no name on record. The file passes General.ValidateUploadDocument with
    /// a DocOption of MB units, length 100 and the ImageExtensions3 list, and is then named and
    /// saved into the certificate folder.
    /// </summary>
    protected void btnUploadDose1_Click(object sender, EventArgs e)
    {
        try
        {

            hdnUploadedFile.Value = string.Empty;
            hdnIsDoc1Deleted.Value = string.Empty;

            FileUpload objFileUp = FileUploadDose1;
            string strPath = FileUploadDose1.FileName;
            FileInfo fInfo = null;

            DocOption objDocOption = new DocOption();
            objDocOption.DocSize = SpineCommon.DocOption.Size.MB;
            objDocOption.DocLength = 100;
            objDocOption.DocExtensions = General.ImageExtensions3;

            if (!General.ValidateUploadDocument(objFileUp, strPath, objDocOption, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return;
            }

            fInfo = new FileInfo(FileUploadDose1.FileName);


            // The certificate folder is created on first use; if that fails nothing is saved.
            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(VaccineDtls_DocPath)))
            {
                Message.ShowError_UP((Page)this, "Directory not created.", "Error");
                return;
            }
            // The name is fixed per employee and dose, e.g. C1_E7_1.pdf, so only the extension can
            // change between uploads.
            hdnUploadedFile.Value = string.Concat(hdnCompanyCode.Value, "_", hdnEmpTCode.Value, "_1", fInfo.Extension).Trim();

            // The resolved path must stay inside the certificate folder before anything is
            // written; a rejected path or a failed SaveFile both clear the name again.
            if (!IsInVaccineDocFolder(SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFile.Value)) ||
                !SpineCommon.General.SaveFile(FileUploadDose1, SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFile.Value)))
            {
                Message.ShowError(Page: (Page)this, "File not uploaded.", "Error");
                hdnUploadedFile.Value = string.Empty;
                return;
            }

            ShowDocLinkDose1();
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }
    /// <summary>
    /// Same steps as btnUploadDose1_Click for dose 2, using suffix _2, hdnUploadedFileDose2 and
    /// hdnIsDoc2Deleted.
    /// </summary>
    protected void btnUploadDose2_Click(object sender, EventArgs e)
    {
        try
        {

            hdnUploadedFileDose2.Value = string.Empty;
            hdnIsDoc2Deleted.Value = string.Empty;

            FileUpload objFileUp = FileUploadDose2;
            string strPath = FileUploadDose2.FileName;
            FileInfo fInfo = null;

            DocOption objDocOption = new DocOption();
            objDocOption.DocSize = SpineCommon.DocOption.Size.MB;
            objDocOption.DocLength = 100;
            objDocOption.DocExtensions = General.ImageExtensions3;

            if (!General.ValidateUploadDocument(objFileUp, strPath, objDocOption, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return;
            }

            fInfo = new FileInfo(FileUploadDose2.FileName);


            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(VaccineDtls_DocPath)))
            {
                Message.ShowError_UP((Page)this, "Directory not created.", "Error");
                return;
            }
            hdnUploadedFileDose2.Value = string.Concat(hdnCompanyCode.Value, "_", hdnEmpTCode.Value, "_2", fInfo.Extension).Trim();

            if (!IsInVaccineDocFolder(SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFileDose2.Value)) ||
                !SpineCommon.General.SaveFile(FileUploadDose2, SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFileDose2.Value)))
            {
                Message.ShowError(Page: (Page)this, "File not uploaded.", "Error");
                hdnUploadedFileDose2.Value = string.Empty;
                return;
            }

            ShowDocLinkDose2();
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Dose 2 counterpart of ShowDocLinkDose1, toggling lnkDocDose2, imgDelFileDose2, the dose 2
    /// upload controls and Label6.
    /// </summary>
    private void ShowDocLinkDose2()
    {
        try
        {
            if (hdnUploadedFileDose2.Value.Trim() != string.Empty)
            {
                lnkDocDose2.Target = "_blank";
                StringBuilder URL = new StringBuilder();
                URL.Append("~/fdm.aspx?fpath=");
                URL.Append(General.EncodeData(VaccineDtls_DocPath + "/" + hdnUploadedFileDose2.Value));
                URL.Append("&fname=");
                URL.Append(General.EncodeData(Convert.ToString(hdnUploadedFileDose2.Value).Replace("VaccDtls_","")));

                lnkDocDose2.NavigateUrl = URL.ToString();
                lnkDocDose2.Text = "View Certificate";
                lnkDocDose2.Visible = true;
                imgDelFileDose2.Visible = true;

                btnUploadDose2.Visible = false;
                FileUploadDose2.Enabled = false;

                Label6.Visible = false;
                FileUploadDose2.Visible = false;

            }
            else
            {
                lnkDocDose2.Visible = false;
                imgDelFileDose2.Visible = false;

                btnUploadDose2.Visible = true;
                FileUploadDose2.Enabled = true;

                Label6.Visible = true;
                FileUploadDose2.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Ticking dose 1 needs a vaccine name; without one the box is unticked again with an error.
    /// Once ticked, the name is frozen, the dose 1 date and upload controls open, and chkDose2
    /// becomes available while its inputs stay closed until it is ticked. Unticking clears the
    /// name, certificate name and date, reopens the name list, closes dose 1 inputs and chkDose2,
    /// and disables chkDose1 itself because the name is now blank; choosing a name reopens it.
    /// </summary>
    protected void chkDose1_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkDose1.Checked == true)
            {
                if (drpVaccineName.SelectedValue == "")
                {
                    chkDose1.Checked = false;
                    Message.ShowError((Page)this, "Vaccine Name can not be blank.", "Error");
                    return;
                }
                chkDose2.Enabled = true;

                FileUploadDose2.Enabled = false;
                btnUploadDose2.Enabled = false;
                txtDose2Date.Enabled = false;

                drpVaccineName.Enabled = false;

                FileUploadDose1.Enabled = true;
                btnUploadDose1.Enabled = true;
                txtDose1Date.Enabled = true;
                imagebtnDose1.Enabled = true;
                imgDelFileDose1.Enabled = true;                
            }
            else if (chkDose1.Checked == false)
            {
                chkDose2.Enabled = false;
                drpVaccineName.SelectedIndex = -1;
                hdnUploadedFile.Value = "";
                txtDose1Date.Text = "";

                if (chkDose2.Checked == true || drpVaccineName.SelectedValue == "")
                {
                    chkDose1.Enabled = false;                    
                }

                drpVaccineName.Enabled = true;

                FileUploadDose1.Enabled = false;
                btnUploadDose1.Enabled = false;
                txtDose1Date.Enabled = false;
                imagebtnDose1.Enabled = false;
                imgDelFileDose1.Enabled = false;
            }
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Ticking dose 2 needs dose 1 ticked and a dose 1 date; a blank date unticks it with an error.
    /// It then freezes dose 1 and the name, opens the dose 2 date and upload controls, and enables
    /// the hide option and the booster checkbox. Unticking clears dose 2's date and certificate
    /// name, refreshes its link, reopens dose 1, closes dose 2 inputs, unticks and closes the hide
    /// option, and closes the booster checkbox.
    /// </summary>
    protected void chkDose2_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkDose2.Checked == true)
            {

                if (chkDose1.Checked == false)
                {
                    Message.ShowError((Page)this, "Please select Dose 1.", "Error");
                    return;
                }

                if (txtDose1Date.Text.Trim() == "")
                {
                    chkDose2.Checked = false;
                    Message.ShowError((Page)this, "Dose 1 date can not be blank.", "Error");
                    return;
                }

                chkDose1.Enabled = false;                
                drpVaccineName.Enabled = false;

                FileUploadDose1.Enabled = false;
                btnUploadDose1.Enabled = false;
                imgDelFileDose1.Enabled = false;

                FileUploadDose2.Enabled = true;
                btnUploadDose2.Enabled = true;
                
                txtDose1Date.Enabled = false;
                imagebtnDose1.Enabled = false;
                
                txtDose2Date.Enabled = true;
                imagebtnDose2.Enabled = true;
                chkHideVaccine.Enabled = true;

                chkBoosterDose.Enabled = true;
                
            }
            else
            {
                txtDose2Date.Text = "";
                hdnUploadedFileDose2.Value = "";
                hdnUploadedFileDose2.Value = "";
                ShowDocLinkDose2();

                chkDose1.Enabled = true;

                FileUploadDose1.Enabled = true;
                btnUploadDose1.Enabled = true;
                txtDose1Date.Enabled = true;
                imagebtnDose1.Enabled = true;
                imgDelFileDose1.Enabled = true;

                txtDose2Date.Enabled = false;
                imagebtnDose2.Enabled = false;

                FileUploadDose2.Enabled = false;
                btnUploadDose2.Enabled = false;
                chkHideVaccine.Enabled = false;
                chkHideVaccine.Checked = false;


                chkBoosterDose.Enabled = false;
            }
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Marks the booster certificate for deletion on the next successful save, in the same way as
    /// imgDelFileDose1_Click.
    /// </summary>
    protected void imgDelFileBoosterDose_Click(object sender, ImageClickEventArgs e)
    {
        hdnIsDoc3Deleted.Value = hdnUploadedFileBoosterDose.Value;
        hdnUploadedFileBoosterDose.Value = string.Empty;
        ShowDocLinkDose3();
    }

    /// <summary>
    /// Same checks as DeleteFile; called for the booster file queued in hdnIsDoc3Deleted once the
    /// vaccine record saves.
    /// </summary>
    private bool DeleteFileDose3(string fileName)
    {
        try
        {
            if (fileName.Trim() == string.Empty)
                return false;

            string filePath = General.GetUserDataPath(VaccineDtls_DocPath, fileName);
            if (!IsInVaccineDocFolder(filePath))
                return false;

            if (!General.CheckFileExists_Delete(filePath, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return false;
            }

            return true;
        }
        catch (System.Exception ex)
        {
            return false;
        }
    }

    /// <summary>
    /// Booster version of btnUploadDose1_Click, naming the file with suffix _3 and using
    /// hdnUploadedFileBoosterDose and hdnIsDoc3Deleted.
    /// </summary>
    protected void btnUploadBoosterDose_Click(object sender, EventArgs e)
    {
        try
        {

            hdnUploadedFileBoosterDose.Value = string.Empty;
            hdnIsDoc3Deleted.Value = string.Empty;

            FileUpload objFileUp = FileUploadBoosterDose;
            string strPath = FileUploadBoosterDose.FileName;
            FileInfo fInfo = null;

            DocOption objDocOption = new DocOption();
            objDocOption.DocSize = SpineCommon.DocOption.Size.MB;
            objDocOption.DocLength = 100;
            objDocOption.DocExtensions = General.ImageExtensions3;

            if (!General.ValidateUploadDocument(objFileUp, strPath, objDocOption, ref strError))
            {
                Message.ShowError_UP((Page)this, strError, "Error");
                return;
            }

            fInfo = new FileInfo(FileUploadBoosterDose.FileName);


            if (!General.CheckDirectoryExists_Create(General.GetUserDataPath(VaccineDtls_DocPath)))
            {
                Message.ShowError_UP((Page)this, "Directory not created.", "Error");
                return;
            }
            hdnUploadedFileBoosterDose.Value = string.Concat(hdnCompanyCode.Value, "_", hdnEmpTCode.Value, "_3", fInfo.Extension).Trim();

            if (!IsInVaccineDocFolder(SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFileBoosterDose.Value)) ||
                !SpineCommon.General.SaveFile(FileUploadBoosterDose, SpineCommon.General.GetUserDataPath(VaccineDtls_DocPath, hdnUploadedFileBoosterDose.Value)))
            {
                Message.ShowError(Page: (Page)this, "File not uploaded.", "Error");
                hdnUploadedFileBoosterDose.Value = string.Empty;
                return;
            }

            ShowDocLinkDose3();
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Booster counterpart of ShowDocLinkDose1, toggling lnkDocBoosterDose, imgDelFileBoosterDose,
    /// the booster upload controls and lblBoosterDoseAC.
    /// </summary>
    private void ShowDocLinkDose3()
    {
        try
        {
            if (hdnUploadedFileBoosterDose.Value.Trim() != string.Empty)
            {
                lnkDocBoosterDose.Target = "_blank";
                StringBuilder URL = new StringBuilder();
                URL.Append("~/fdm.aspx?fpath=");
                URL.Append(General.EncodeData(VaccineDtls_DocPath + "/" + hdnUploadedFileBoosterDose.Value));
                URL.Append("&fname=");
                URL.Append(General.EncodeData(Convert.ToString(hdnUploadedFileBoosterDose.Value).Replace("VaccDtls_","")));

                lnkDocBoosterDose.NavigateUrl = URL.ToString();
                lnkDocBoosterDose.Text = "View Certificate";
                lnkDocBoosterDose.Visible = true;
                imgDelFileBoosterDose.Visible = true;

                btnUploadBoosterDose.Visible = false;
                FileUploadBoosterDose.Enabled = false;

                lblBoosterDoseAC.Visible = false;
                FileUploadBoosterDose.Visible = false;

            }
            else
            {
                lnkDocBoosterDose.Visible = false;
                imgDelFileBoosterDose.Visible = false;

                btnUploadBoosterDose.Visible = true;
                FileUploadBoosterDose.Enabled = true;

                lblBoosterDoseAC.Visible = true;
                FileUploadBoosterDose.Visible = true;
            }
        }
        catch (Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);

        }
    }

    /// <summary>
    /// Ticking the booster needs dose 2 ticked with a date; a blank date unticks it with an error.
    /// It then freezes dose 2 and the name and opens the booster date and upload controls.
    /// Unticking clears the booster date and certificate name, refreshes its link, reopens dose 2
    /// and closes the booster inputs.
    /// </summary>
    protected void chkBoosterDose_CheckedChanged(object sender, EventArgs e)
    {
        try
        {
            if (chkBoosterDose.Checked == true)
            {

                if (chkDose2.Checked == false)
                {
                    Message.ShowError((Page)this, "Please select Dose 2.", "Error");
                    return;
                }

                if (txtDose2Date.Text.Trim() == "")
                {
                    chkBoosterDose.Checked = false;
                    Message.ShowError((Page)this, "Dose 2 date can not be blank.", "Error");
                    return;
                }

                chkDose2.Enabled = false;
                drpVaccineName.Enabled = false;
                FileUploadDose2.Enabled = false;
                btnUploadDose2.Enabled = false;
                imgDelFileDose2.Enabled = false;

                FileUploadBoosterDose.Enabled = true;
                btnUploadBoosterDose.Enabled = true;

                txtDose2Date.Enabled = false;
                imagebtnDose2.Enabled = false;

                txtBoosterDoseDate.Enabled = true;
                imagebtnBoosterDose.Enabled = true;


            }
            else
            {
                txtBoosterDoseDate.Text = "";
                hdnUploadedFileBoosterDose.Value = "";
                hdnUploadedFileBoosterDose.Value = "";
                ShowDocLinkDose3();

                chkDose2.Enabled = true;

                FileUploadDose2.Enabled = true;
                btnUploadDose2.Enabled = true;
                txtDose2Date.Enabled = true;
                imagebtnDose2.Enabled = true;
                imgDelFileDose2.Enabled = true;

                txtBoosterDoseDate.Enabled = false;
                imagebtnBoosterDose.Enabled = false;

                FileUploadBoosterDose.Enabled = false;
                btnUploadBoosterDose.Enabled = false;

            }
        }
        catch (Exception ex)
        { }
    }

    /// <summary>
    /// Validates and saves the vaccine record, then carries out deletions queued by the delete
    /// icons. Checks run in order and stop at the first failure: a name and dose 1 must go
    /// together, ticked doses need dates, every entered date must pass VisualBasic IsDate, dose 1
    /// must be strictly before dose 2, dose dates must not be after today, and when all three dates
    /// are present the booster must be later than both. Exceptions go to gException and the error
    /// page.
    /// </summary>
    protected void btnVaccineSubmit_Click(object sender, EventArgs e)
    {
        try
        {
            objHomePageComp = new BridaFen.HomePageComp(Convert.ToString(Session["Provider"]));

            // A name and a ticked dose 1 must come together; each direction has its own message.
            if(chkDose1.Checked == true && drpVaccineName.SelectedValue == "")
            {
                Message.ShowError((Page)this, "Please select Vaccine Name.", "Error");
                return;
            }
            if(drpVaccineName.SelectedValue != "" && chkDose1.Checked == false)
            {
                Message.ShowError((Page)this, "Please select Dose 1.", "Error");
                return;
            }            

            if (chkDose1.Checked == true && chkDose2.Checked == false && drpVaccineName.SelectedValue == "")
            {                
                Message.ShowError((Page)this, "Vaccine Name can not be blank.", "Error");
                return;
            }
            if (chkDose1.Checked == true && chkDose2.Checked == true && drpVaccineName.SelectedValue == "")
            {                
                Message.ShowError((Page)this, "Vaccine Name can not be blank.", "Error");
                return;
            }


            if (chkDose1.Checked == true && txtDose1Date.Text.Trim() == "")
            {
                Message.ShowError((Page)this, "* Dose 1 date can not be blank.", "Error");
                return;
            }

            if(chkDose2.Checked == true && txtDose2Date.Text.Trim() == "")
            {
                Message.ShowError((Page)this, "* Dose 2 date can not be blank.", "Error");
                return;
            }

            if (txtDose1Date.Text.Trim() != "")
            {
                if (Microsoft.VisualBasic.Information.IsDate(txtDose1Date.Text.Trim()) == false)
                {
                    Message.ShowError((Page)this, "Dose 1 Date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }
            if (txtDose2Date.Text.Trim() != "")
            {
                if (Microsoft.VisualBasic.Information.IsDate(txtDose2Date.Text.Trim()) == false)
                {
                    Message.ShowError((Page)this, "Dose 2 date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }
            // Dates are compared after Convert.ToDateTime parsing; equal dates are rejected as
            // well as reversed ones, so dose 1 on 10-Mar-21 with dose 2 on 10-Mar-21 fails.
            if (txtDose1Date.Text.Trim() != "" && txtDose2Date.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtDose1Date.Text.Trim()) == Convert.ToDateTime(txtDose2Date.Text.Trim()) )
                {
                    Message.ShowError((Page)this, "Dose 1 and Dose 2 date can not be same.", "Error");
                    return;

                }
                else if(Convert.ToDateTime(txtDose1Date.Text.Trim()) > Convert.ToDateTime(txtDose2Date.Text.Trim()) )
                {
                    Message.ShowError((Page)this, "Dose 1 date can not be greater than Dose 2 date.", "Error");
                    return;

                }
            }

            if (txtDose1Date.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtDose1Date.Text.Trim()) > System.DateTime.Today)
                {
                    Message.ShowError((Page)this, "Dose 1 date can not be greater than today date.", "Error");
                    return;

                }
            }
            if (txtDose2Date.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtDose2Date.Text.Trim()) > System.DateTime.Today)
                {
                    Message.ShowError((Page)this, "Dose 2 date can not be greater than today date.", "Error");
                    return;

                }
            }

            // The booster date is required only when the booster is ticked, but any booster date
            // that is entered must parse.
            if (chkBoosterDose.Checked == true && txtBoosterDoseDate.Text.Trim() == "")
            {
                Message.ShowError((Page)this, "* Booster Dose date can not be blank.", "Error");
                return;
            }

            if (txtBoosterDoseDate.Text.Trim() != "")
            {
                if (Microsoft.VisualBasic.Information.IsDate(txtBoosterDoseDate.Text.Trim()) == false)
                {
                    Message.ShowError((Page)this, "Booster Dose date should be in dd-MMM-yy format.", "Error");
                    return;
                }
            }

            // Booster order is checked only when all three dates are filled. For dose 1 on
            // 01-Mar-21, dose 2 on 01-Jun-21 and booster on 01-May-21, the last branch rejects the
            // booster as earlier than dose 2.
            if (txtDose1Date.Text.Trim() != "" && txtDose2Date.Text.Trim() != "" && txtBoosterDoseDate.Text.Trim() != "")
            {
                if (Convert.ToDateTime(txtDose1Date.Text.Trim()) == Convert.ToDateTime(txtBoosterDoseDate.Text.Trim()))
                {
                    Message.ShowError((Page)this, "Dose 1 and Booster Dose date can not be same.", "Error");
                    return;

                }
                else if (Convert.ToDateTime(txtDose2Date.Text.Trim()) == Convert.ToDateTime(txtBoosterDoseDate.Text.Trim()))
                {
                    Message.ShowError((Page)this, "Dose 2 and Booster Dose date can not be same.", "Error");
                    return;

                }
                else if (Convert.ToDateTime(txtDose1Date.Text.Trim()) > Convert.ToDateTime(txtBoosterDoseDate.Text.Trim()))
                {
                    Message.ShowError((Page)this, "Dose 1 date can not be greater than Booster Dose date.", "Error");
                    return;

                }
                else if (Convert.ToDateTime(txtDose2Date.Text.Trim()) > Convert.ToDateTime(txtBoosterDoseDate.Text.Trim()))
                {
                    Message.ShowError((Page)this, "Dose 2 date can not be greater than Booster Dose date.", "Error");
                    return;

                }
            }
            


            // The vaccine record is keyed by General.GetCurrentEmp, while the contribution methods
            // use Session["EmpCode"].
            objHomePageComp.Vacc_EmpCode = General.GetCurrentEmp();
            objHomePageComp.VaccineName = drpVaccineName.SelectedValue;

            objHomePageComp.IsVac1 = Convert.ToByte(chkDose1.Checked == true ? 1 : 0);
            // Certificate names come from the hidden fields, so the record points at whatever the
            // upload and delete handlers left there.
            objHomePageComp.Vac1Certi = Convert.ToString(hdnUploadedFile.Value ?? "");
            objHomePageComp.IsVac2 = Convert.ToByte(chkDose2.Checked == true ? 1 : 0);
            objHomePageComp.Vac2Certi = Convert.ToString(hdnUploadedFileDose2.Value ?? "");

            // Dates are set only when entered, so a blank date leaves the property at the value
            // the newly built object holds.
            if (txtDose1Date.Text.Trim() != "")
            {
                objHomePageComp.VacDate1 = Convert.ToDateTime(txtDose1Date.Text.Trim() ?? "");
            }
            if (txtDose2Date.Text.Trim() != "")
            {
                objHomePageComp.VacDate2 = Convert.ToDateTime(txtDose2Date.Text.Trim() ?? "");
            }

            objHomePageComp.IsBoosterVac1 = Convert.ToByte(chkBoosterDose.Checked == true ? 1 : 0);
            objHomePageComp.BoosterVac1Certi = Convert.ToString(hdnUploadedFileBoosterDose.Value ?? "");

            if (txtBoosterDoseDate.Text.Trim() != "")
            {
                objHomePageComp.BoosterVacDate1 = Convert.ToDateTime(txtBoosterDoseDate.Text.Trim() ?? "");
            }

            objHomePageComp.HideVacDtl = chkHideVaccine.Checked == true ? "1" : "0";

            if (!objHomePageComp.SaveVaccineDetails())
            {
                Message.ShowError(Page: (Page)this, msg: "Record not saved or modified", "Error");
            }
            else
            {
                Message.ShowSuccess(Page: (Page)this, msg: "Record saved successfully", "Success");
                // Queued files are deleted only after the save succeeds, so a failed save leaves
                // the files of the stored record in place. The queue fields are then cleared
                // whether or not each delete worked.
                if(Convert.ToString(hdnIsDoc1Deleted.Value ?? "") != "")
                {
                   DeleteFile(hdnIsDoc1Deleted.Value);
                    hdnUploadedFile.Value = string.Empty;
                }

                if (Convert.ToString(hdnIsDoc2Deleted.Value ?? "") != "")
                {
                    DeleteFileDose2(hdnIsDoc2Deleted.Value);
                    hdnUploadedFileDose2.Value = string.Empty;
                }

                if (Convert.ToString(hdnIsDoc3Deleted.Value ?? "") != "")
                {
                    DeleteFileDose3(hdnIsDoc3Deleted.Value);
                    hdnUploadedFileBoosterDose.Value = string.Empty;
                }

                hdnIsDoc1Deleted.Value = string.Empty;
                hdnIsDoc2Deleted.Value = string.Empty;
                hdnIsDoc3Deleted.Value = string.Empty;
            }
        }
        catch (System.Exception ex)
        {
            SpineCommon.GlobalFunctions.gException = ex;
            Response.Redirect("~/ErrorPage.aspx", false);
        }
    }
    /// <summary>
    /// Leaves the vaccine form for the start page without saving.
    /// </summary>
    protected void btnClose1_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/start_new.aspx");
    }

    /// <summary>
    /// Removes dose 1 at once rather than on the next save: unticks it, deletes the certificate
    /// from disk, clears date and name, refreshes the link, replays the untick steps, then saves
    /// through btnVaccineSubmit_Click with null arguments. The replay also clears the vaccine name,
    /// which lets the name-versus-dose-1 check pass.
    /// </summary>
    protected void btnDose1Yes_Click(object sender, EventArgs e)
    {
        chkDose1.Checked = false;
        DeleteFile(Convert.ToString(hdnUploadedFile.Value ?? ""));
        txtDose1Date.Text = "";
        hdnUploadedFile.Value = "";
        ShowDocLinkDose1();
        chkDose1_CheckedChanged(null,null);
        btnVaccineSubmit_Click(null, null);
    }

    /// <summary>
    /// Dose 2 version of btnDose1Yes_Click; the replayed untick steps also untick the hide option
    /// and close the booster checkbox before the record is saved.
    /// </summary>
    protected void btnDose2Yes_Click(object sender, EventArgs e)
    {
        chkDose2.Checked = false;
        DeleteFile(Convert.ToString(hdnUploadedFileDose2.Value ?? ""));
        hdnUploadedFileDose2.Value = "";
        txtDose2Date.Text = "";
        ShowDocLinkDose2();
        chkDose2_CheckedChanged(null, null);
        btnVaccineSubmit_Click(null, null);
    }

    /// <summary>
    /// Booster version of btnDose1Yes_Click, deleting the booster certificate and saving the record
    /// with the booster unticked.
    /// </summary>
    protected void btnBoosterDoseYes_Click(object sender, EventArgs e)
    {
        chkBoosterDose.Checked = false;
        DeleteFile(Convert.ToString(hdnUploadedFileBoosterDose.Value ?? ""));
        hdnUploadedFileBoosterDose.Value = "";
        txtBoosterDoseDate.Text = "";
        ShowDocLinkDose3();
        chkBoosterDose_CheckedChanged(null, null);
        btnVaccineSubmit_Click(null, null);
    }

    /// <summary>
    /// Dose 1 can be ticked only while a named vaccine is chosen; picking the blank item closes the
    /// checkbox again.
    /// </summary>
    protected void drpVaccineName_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (drpVaccineName.SelectedValue != "")
        {
            chkDose1.Enabled = true;
        }
        else
        {
            chkDose1.Enabled = false;
        }
    }
}
