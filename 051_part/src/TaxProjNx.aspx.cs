/*
 * Builds an employee's income-tax projection sheet as HTML for a chosen financial-year period, and
 * can return the rendered sheet as a PDF download. On first load, FillCombo fills the period list
 * from the employee's yearly payroll rows, or FillFinancialYear adds the running year when there
 * are none. The period change handler then sets whether the regime selector is shown. The generate
 * button picks the amount basis (made, declared or web-declared) and the regime, asks
 * TaxProjectionManager for projections, and passes the first one to PrintTaxProjectionData. That
 * method writes the sheet into Literal1, stores a download name in HdnFileName, and sets the
 * Taxregime_2021 field that later sections read. The export button only raises a flag; Render then
 * captures the page's own HTML and converts it with HiQPdf instead of writing the normal response.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Text;
using SoldaFen;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineCommon;
using SpineSalary.BLL.Tax;
using BridaFen;
using HRUserSetup;
using System.Collections.Generic;
using System.Linq;


public partial class TaxProjNx : System.Web.UI.Page
{
    /// <summary>
    /// Runs in PreInit because ASP.NET accepts a change to Page.Theme only up to this stage;
    /// assigning it in Load or later raises an exception. The theme name comes from
    /// General.LoadTheme().
    /// </summary>
    private void Page_PreInit(Object sender, EventArgs e)
    {
        Page.Theme = General.LoadTheme();
    }
    /// <summary>
    /// Resets per-request UI state, then on the first GET checks access, fills the period list and
    /// applies the regime-selector rule for the default period. Postbacks skip the fill, so the
    /// list keeps the items it was given on first load.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every request, postbacks included, so an alert or an export button from an
        // earlier response never carries over. PrintTaxProjectionData turns the button back on
        // once a sheet has been written.
        lblErrMsg.Text = string.Empty;
        btnExportToPDF.Visible = false;
        if (!IsPostBack)
        {
            // The caption is looked up by menu id 133.
            lblCaption.Text = General.GetMenuTitleFromDB(133, "");
            // A zero result from the access check ends the first load here, so the period list
            // stays empty and no period or regime logic runs.
            if (General.ValidatePageAccess("~/TaxProjectionPrint.aspx?mnusr=menu__4002") == 0)
            { return; }
            // FillCombo must run before the handler call, because the handler reads drpPeriod.Text
            // to decide whether the regime selector is visible. It is called directly with null
            // arguments since no selection event has happened yet; the handler ignores both
            // arguments.
            FillCombo();
            drpPeriod_SelectedIndexChanged(null, null);
        }
    }

    /// <summary>
    /// Fills drpPeriod with financial-year ranges in the text form "Month , yyyy - Month , yyyy",
    /// newest first, built from the first row FillYearlyPeriod returns. It also resets the regime
    /// list to its three fixed options. Periods are handled as yyyymm integers throughout, e.g.
    /// 202004 for April 2020, with the year in characters 0-3 and the month in characters 4-5. Any
    /// exception is stored in GlobalFunctions.gException and the user is redirected to
    /// ErrorPage.aspx.
    /// </summary>
    private void FillCombo()
    {
        string strIndex = "";
        DataSet ds;
        string s1 = "";
        string sMnthYearTo = "";
        int i5 = 0;
        int i2 = 0;

        // Payslip is built with the provider string from session. FillYearlyPeriod below returns
        // the row whose columns 0, 1 and 3 bound the list of periods.
        Payslip pml = new Payslip(Convert.ToString(Session["Provider"]));
        try
        {
            // The option values are what later code reads. Value 2 makes PrintTaxProjectionData
            // take the per-year regime from the employee record, and 0 and 1 force a regime; 1 is
            // printed as New Regime and anything else as Old Regime. Conversion.Val turns the
            // value into the byte handed to the projection manager.
            ddlTaxRegime.Items.Clear();
            ddlTaxRegime.Items.Add(new ListItem("As Per Employee Master", "2"));
            ddlTaxRegime.Items.Add(new ListItem("Old Regime", "0"));
            ddlTaxRegime.Items.Add(new ListItem("New Regime", "1"));

            // ESSDataFilter.ProjMnthYear gives the earliest yyyymm the list may start from. A
            // value below 201803 is raised to 201803 before it reaches FillYearlyPeriod.
            int iFromMonth = ESSDataFilter.ProjMnthYear;

            //For Earlier Tax Projection calculation (Onlly For Year 2019)
            if (iFromMonth < 201803)
            {
                iFromMonth = 201803;
            }

            // An empty decoded MgrDesk value means the signed-in employee is viewing their own
            // periods. Otherwise the decoded text is parsed as the employee id, and
            // Convert.ToInt32 throws on non-numeric text, which the catch below turns into a
            // redirect. The same choice is repeated in btnGenrate_Click and
            // PrintTaxProjectionData, so all three must agree on how MgrDesk is read.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                ds = pml.FillYearlyPeriod(General.GetCurrentEmp(), iFromMonth);
            }
            else
            {
                ds = pml.FillYearlyPeriod(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), iFromMonth);
            }

            // Cleared before refilling so a repeated call never leaves duplicate period entries.
            drpPeriod.Items.Clear();

            //Fill Combo
            if (ds.Tables[0].Rows.Count > 0)
            {
                // Only the first returned row is used; any other rows in the table are ignored.
                DataRow dr1 = ds.Tables[0].Rows[0];
                //Get Max Month Year
                if (Convert.ToInt32(dr1[3]) < Convert.ToInt32(dr1[0]))
                {
                    sMnthYearTo = dr1[3].ToString();
                }
                else
                {
                    sMnthYearTo = dr1[0].ToString();
                }

                // In April and May, an upper bound still inside the previous financial year is
                // pushed forward by one year so the new year already appears in the list. For
                // example, on a date in May 2024 with sMnthYearTo = 202403, 202403 < 202404, so it
                // becomes 202503. The loop then reaches 202404 and adds "April , 2024 - March ,
                // 2025".
                if (System.DateTime.Today.Month == 4 || System.DateTime.Today.Month == 5)
                {
                    int iMthYear = System.DateTime.Today.Year * 100 + 4;
                    if (Convert.ToInt32(sMnthYearTo) < iMthYear)
                    {
                        sMnthYearTo = Convert.ToString(Convert.ToInt32(sMnthYearTo) + 100);
                    }
                }

                //Get Previous Job Month Year
                s1 = dr1[1].ToString();
                // The start value from column 1 is snapped back to the April that opens its
                // financial year. For example, 201911 becomes 201904, and 202002 becomes 201904
                // because months before April belong to the year that began the previous April. A
                // value already in April is kept unchanged and skips the bound check below.
                if (s1 != String.Empty)
                {
                    // Values shorter than six characters are passed to the loop as they stand. An
                    // empty value makes the Convert.ToInt32 at the loop head throw, which ends in
                    // the redirect from the catch block.
                    if (s1.Length >= 6)
                    {
                        int iMnth = Convert.ToInt32(s1.Substring(4, 2));
                        int iYear = Convert.ToInt32(s1.Substring(0, 4));
                        if (iMnth != 4)
                        {
                            if (iMnth < 4)
                            {
                                s1 = Convert.ToString(iYear - 1) + "04";
                            }
                            else
                            {
                                s1 = Convert.ToString(iYear) + "04";
                            }

                            // If the snapped April lies after the upper bound, the start steps
                            // back one more year so at least one range is listed. For example, a
                            // start of 202105 snaps to 202104. With sMnthYearTo = 202103 that
                            // exceeds the bound, so the start becomes 202004.
                            if (Convert.ToInt32(s1) > Convert.ToInt32(sMnthYearTo))
                            {
                                s1 = Convert.ToString(Convert.ToInt32(s1.Substring(0, 4)) - 1) + "04";
                            }
                        }
                    }
                }

                // Walks month by month from the start, but each branch moves i2 to a March, so the
                // i2++ jumps to the next April and each pass adds one financial-year entry. For
                // example, start 201904 with bound 202103 gives 201904 to 202003, then 202004 to
                // 202103. The next increment gives 202104, which is past the bound, so the loop
                // stops with two entries.
                for (i2 = Convert.ToInt32(s1); i2 <= Convert.ToInt32(sMnthYearTo); i2++)
                {
                    // A March start gives a one-month range such as "March , 2020 - March , 2020".
                    // i2 stays on that March so the increment moves to the following April.
                    if (Convert.ToInt32(i2.ToString().Substring(4, 2)) == 3)
                    {
                        i5 = i2;
                        i2 = i2;
                    }
                    else if (Convert.ToInt32(i2.ToString().Substring(4, 2)) > 3)
                    {
                        i5 = i2;
                        i2 = Convert.ToInt32(Convert.ToString(Convert.ToInt32(i2.ToString().Substring(0, 4)) + 1) + "03");
                    }
                    else if (Convert.ToInt32(i2.ToString().Substring(4, 2)) < 3)
                    {
                        // Before March the range closes at March of the same year, e.g. 202001
                        // gives "January , 2020 - March , 2020".
                        i5 = i2;
                        i2 = Convert.ToInt32(Convert.ToString(Convert.ToInt32(i2.ToString().Substring(0, 4))) + "03");
                    }
                    // drpPeriod_SelectedIndexChanged and btnGenrate_Click split this text on " , "
                    // and " - " back into month, year, month, year. The layout, the separators and
                    // the month-name form from DateAndTime.MonthName must therefore stay in step
                    // with General.ReturnMonthID, which turns the names back into month values.
                    strIndex = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(i5).Substring(4, 2)), false) + " , " + Convert.ToString(i5).Substring(0, 4) + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(i2).Substring(4, 2)), false) + " , " + Convert.ToString(i2).Substring(0, 4);

                    // Inserting at index 0 puts the latest range at the top, so it becomes the
                    // default selection used by the handler call in Page_Load.
                    drpPeriod.Items.Insert(0, strIndex);
                }
            }
            else
            {
                // With no payroll rows, FillFinancialYear adds the running financial year only if
                // the employee joined within it; otherwise the list stays empty.
                FillFinancialYear();
            }
        }
        catch (Exception ex)
        {
            // The exception is kept in GlobalFunctions.gException before the redirect, so the
            // error page can read it on the next request.
            GlobalFunctions.gException = ex;
            Response.Redirect("ErrorPage.aspx");
        }
    }

    /// <summary>
    /// Converts the selected range text back into yyyymm start and end strings and shows the tax
    /// regime selector only for ranges starting at or after 202004. It resets the regime choice and
    /// clears the printed sheet. Page_Load calls it with null arguments, which it never reads.
    /// </summary>
    protected void drpPeriod_SelectedIndexChanged(object sender, EventArgs e)
    {
        string s1, s2;
        string sIndex;
        // These separators must match the text built in FillCombo and FillFinancialYear.
        string[] includeSeparator = { " , ", " - " };
		
        // With an empty list, Text is empty and the split is skipped; splitting would leave no
        // words[1] to read.
        if (drpPeriod.Text != "")
        {
            sIndex = drpPeriod.Text;
			
            // "April , 2020 - March , 2021" splits into April, 2020, March, 2021.
            // RemoveEmptyEntries drops any blank parts between adjacent separators.
            string[] words = sIndex.Split(includeSeparator, StringSplitOptions.RemoveEmptyEntries);

            s1 = string.Empty; s2 = string.Empty;
            // Each period string is the year text followed by General.ReturnMonthID's value for
            // the month name. s2 is built the same way but is not read again in this handler.
            s1 = words[1] + General.ReturnMonthID(words[0]);
            s2 = words[3] + General.ReturnMonthID(words[2]);

            // Conversion.Val parses the leading number of s1. Ranges starting before 202004 hide
            // the selector, and later ones show it.
            if (Conversion.Val(s1) < 202004)
            {
                lblTaxRegimeCaption.Visible = false;
                ddlTaxRegime.Visible = false;
                // Both branches reset the selector to index 0, "As Per Employee Master", so a
                // regime forced for one period is not carried to another. When hidden, it still
                // posts 2, and PrintTaxProjectionData then reads the regime from the employee
                // record.
                ddlTaxRegime.SelectedIndex = 0;
            }
            else
            {
                lblTaxRegimeCaption.Visible = true;
                ddlTaxRegime.Visible = true;
                ddlTaxRegime.SelectedIndex = 0;
            }
        }
        // Clears a sheet from an earlier generation so figures for one period are never left on
        // screen under another period's selection.
        Literal1.Text = "";
    }

    /// <summary>
    /// Returns false and sets lblErrMsg when no period is selected. An empty list also has an empty
    /// SelectedValue, so this stops generation when FillCombo found no periods.
    /// </summary>
    private bool ValidateData()
    {
        bool result = true;

        if (drpPeriod.SelectedValue == string.Empty)
        {
            result = false;
            lblErrMsg.Text = "For the Period can not be blank.";
        }

        return result;
    }
    /// <summary>
    /// Generates and prints the projection for the selected period. It parses the range, settles
    /// the amount basis (M made, D declared, W web-declared), resolves the employee from MgrDesk,
    /// and calls GenerateTaxProjectionList. The first result goes to PrintTaxProjectionData, and
    /// any alert text from the manager is shown in lblErrMsg.
    /// </summary>
    protected void btnGenrate_Click(object sender, EventArgs e)
    {
        Literal1.Text = string.Empty;
        // Transform mode makes the Literal emit its text as markup rather than HTML-encoded text,
        // which the table built by PrintTaxProjectionData needs.
        Literal1.Mode = LiteralMode.Transform;

        if (ValidateData())
        {
            int iEmpID = 0;
            int iFromPeriod = 0;
            int iToPeriod = 0;
            int iTaxProjID = 0;           
            string sMadeOrDec = "";
            // sSkip, bMode, bTDSReceivable and bCESSReceivable keep these initial values in this
            // handler and are passed unchanged to GenerateTaxProjectionList.
            string sSkip = "";
            string sAlertMsg = "";
            bool bWebReimType = false;
            bool bProjectionType = false;
            bool bMode = false;
            bool bTDSReceivable = false;
            bool bCESSReceivable = false;

            // This local shadows the page field of the same name. It only feeds the manager call;
            // PrintTaxProjectionData sets the field separately from the same dropdown.
            byte Taxregime_2021 = 2;

            StandardFilters StdFilters = null;
            TaxProjectionManager TaxProjectionMgr = null;
            PayslipUserSetUp oPayslipUser = null;
            DalriTra oDalriTra = null;

            string[] includeSeparator = { " , ", " - " };
            // Same split as the change handler. For "April , 2020 - March , 2021", words[1] and
            // words[3] are the years and words[0] and words[2] the month names.
            string[] words = drpPeriod.Text.Split(includeSeparator, StringSplitOptions.RemoveEmptyEntries);
			
            // Year text plus ReturnMonthID's month value, parsed as an integer. iFromPeriod is
            // later compared with yyyymm constants such as 202004 and 201503.
            iFromPeriod = Convert.ToInt32(words[1] + General.ReturnMonthID(words[0]));
            iToPeriod = Convert.ToInt32(words[3] + General.ReturnMonthID(words[2]));


            oDalriTra = new DalriTra();
            // The web settings are loaded before any of oPayslipUser's Web* properties are read
            // below.
            oPayslipUser = new PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            oPayslipUser.getWebStdSetting();
            bWebReimType = oPayslipUser.WebReimType;

            // When a basis is configured, it is used only if ValidateFinancialYear accepts the
            // range as the running financial year. Any other range switches to made amounts ("M")
            // and forces bWebReimType on. With no configured basis, declared amounts ("D") are
            // used.
            if (oPayslipUser.WebMadeOrDec != null)
            {
                if (!ValidateFinancialYear(Convert.ToDateTime(DateTime.Now), iFromPeriod.ToString(), iToPeriod.ToString()))
                {
                    sMadeOrDec = "M";
                    bWebReimType = true;
                }
                else
                {
                    sMadeOrDec = oPayslipUser.WebMadeOrDec;
                }
            }
            else
            {
                sMadeOrDec = "D";
            }

            // The web-declaration checkbox overrides both choices above. PrintTaxProjectionData
            // then shows WebDecAmt figures and the disclaimer row, and relies on this being "W"
            // whenever the box is ticked.
            if (chkWebDec.Checked)
            {
                sMadeOrDec = "W";
            }

            bProjectionType = oPayslipUser.WebProjectionType;

            // Same MgrDesk rule as in FillCombo: empty means the signed-in employee, otherwise the
            // decoded id is parsed as an integer.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                iEmpID = General.GetCurrentEmp();
            }
            else
            {
                iEmpID = Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")));
            }

            StdFilters = new StandardFilters();
            StdFilters.EmployeeID = Convert.ToString(iEmpID);
            // The manager receives the provider from session, the DalriTra instance and 0.
            TaxProjectionMgr = new TaxProjectionManager(Convert.ToString(Session["Provider"]), oDalriTra, 0);

            // The selected option becomes 0, 1 or 2. An empty value gives Conversion.Val 0, the
            // old-regime value.
            Taxregime_2021 = Convert.ToByte(Conversion.Val(ddlTaxRegime.SelectedValue ?? ""));

            // iTaxProjID and sAlertMsg come back by reference. A null or empty list prints
            // nothing, so Literal1 stays as cleared at the top of this handler.
            List<TaxProjection> taxProjections = TaxProjectionMgr.GenerateTaxProjectionList(StdFilters, iFromPeriod, iToPeriod, sMadeOrDec, bWebReimType, sSkip, bMode, bProjectionType, bTDSReceivable, bCESSReceivable, true, true, true, false, false, false, string.Empty, ref iTaxProjID, ref sAlertMsg, Taxregime_2021, false, false, "");

            if (taxProjections != null)
            {
                if (taxProjections.Count > 0)
                {
                    // Only the first projection is printed, and bMode is passed as the NegativeTax
                    // switch for the TDS summary card.
                    PrintTaxProjectionData("", "", taxProjections[0], iFromPeriod, sMadeOrDec, bMode);
                }
            }

            // The alert is shown whether or not a sheet was printed. Whitespace-only text is
            // treated as no alert.
            if (Convert.ToString(sAlertMsg ?? "").Trim() != string.Empty)
            {
                lblErrMsg.Text = Convert.ToString(sAlertMsg ?? "");
            }
        }
    }

    /// <summary>
    /// Writes the whole projection sheet as one HTML table into Literal1, enables the export button
    /// and returns the same HTML. It first settles the Taxregime_2021 field, which decides the
    /// "Opted for" label and whether PF rows appear. It also reduces TDSOnOtherIncome on the passed
    /// object by the previous-job TDS. The sections follow the lettered chain A to F, but every
    /// total is read from the projection object, not recomputed, so changing a row here never
    /// changes a printed total.
    /// </summary>
    private string PrintTaxProjectionData(string id, string name, DraroTro.BO.Tax.TaxProjection objTaxProjection, int FromPeriod, string MadeOrDec, bool NegativeTax)
    {
        StringBuilder sb = new StringBuilder();

        byte iTaxRegime = 2;
        // Read again from the dropdown rather than passed in: 2 means use the employee record, and
        // 0 or 1 is a forced regime.
        iTaxRegime = Convert.ToByte(Conversion.Val(ddlTaxRegime.SelectedValue ?? "")); 

        // A null projection produces only the text "No details available.", which still reaches
        // Literal1, and the export button is still enabled.
        if (objTaxProjection == null)
        {
            sb.Append("No details available.");
        }
        else
        {
            // An exception while loading employee details is caught and leaves Taxregime_2021 at
            // whatever it already held.
            try
            {
                // With "As Per Employee Master", the regime comes from the employee record field
                // for the year the period starts in.
                if (iTaxRegime == 2)
                {
                    BridaFen.EmpInfo objEmpInfo = new BridaFen.EmpInfo(Convert.ToString(Session["Provider"]));

                    if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                    {
                        objEmpInfo.CallFill_EmpInfo(General.GetCurrentEmp());
                    }
                    else
                    {
                        objEmpInfo.CallFill_EmpInfo(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))));
                    }

                    // Only April starts from 202004 to 202504 map to a field, e.g. 202304 reads
                    // TaxRegime_2324. Any other start leaves the field unchanged, which is 0 on a
                    // new page instance, so the sheet then treats the employee as old regime.
                    if (Conversion.Val(FromPeriod) == 202004)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2021;
                    }
                    else if (Conversion.Val(FromPeriod) == 202104)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2122;
                    }
                    else if (Conversion.Val(FromPeriod) == 202204)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2223;
                    }
                    else if (Conversion.Val(FromPeriod) == 202304)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2324;
                    }
                    else if (Conversion.Val(FromPeriod) == 202404)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2425;
                    }
                    else if (Conversion.Val(FromPeriod) == 202504)
                    {
                        Taxregime_2021 = objEmpInfo.TaxRegime_2526;
                    }
                }
                else
                {
                    // A forced choice (0 or 1) is copied straight into the field.
                    Taxregime_2021 = iTaxRegime;
                }
            }
            catch (Exception)
            {
            }

            // The previous employer's TDS is moved out of TDSOnOtherIncome on the passed object.
            // For example, 5,000 previous-job TDS and 8,000 TDS on other income leave 3,000 in the
            // "TDS on other income reported" row. The 5,000 is added back in the red summary card
            // and in the Previous Job column of the "TDS Deducted" row, so each amount is counted
            // once.
            double dTds = 0;
            if (objTaxProjection.objPreviousJobSalary != null)
            {
                dTds = objTaxProjection.objPreviousJobSalary.Tds;
                objTaxProjection.TDSOnOtherIncome = (objTaxProjection.TDSOnOtherIncome - dTds);
            }

            // The outer table has six columns: a marker, the particulars, and Previous Job,
            // Actuals, Projected and Total. Every row below spans or fills exactly six cells.
            sb.AppendLine("<div id='taxprojContainer'>");
            sb.AppendLine("	<table class='table compact nowrap dataTable'>");
            sb.AppendLine("	<tbody>");

            // The disclaimer appears only when the sheet is based on web declarations, matching
            // the "W" basis forced in btnGenrate_Click.
            if (chkWebDec.Checked)
            {
                sb.AppendLine("<tr>");
                sb.AppendLine("<td colspan='6'><b>");
                sb.AppendLine("This statement is purely based on tax declaration done by you on this portal and not authenticated by tax executive of the organization.");
                sb.AppendLine("</b></td>");
                sb.AppendLine("</tr>");
            }

            // With no logo path in session, imagePath stays empty and the img tag is still
            // written, with an empty src.
            string imagePath = string.Empty;
            if (Convert.ToString(Session["HomePageProviderLogoPath"]) != "")
            {
                imagePath = General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]), "", "");
            }

            sb.Append("<tr>");
            sb.Append("<td style='width:100%' colspan='6'><b>");
            sb.Append(" <img width = '100px' height = '75px' src = '" + imagePath + "' /> ");
            sb.Append("</b><br/><br/></td>");
            sb.Append("</tr>");

            // Compares the calendar year of the period start with the current calendar year. For
            // example, a 202404 start viewed in February 2025 gives 2024 < 2025, so the notice is
            // shown for that range.
            int currYear = Convert.ToInt32(DateTime.Now.Year); int fromYear = Convert.ToInt32(FromPeriod.ToString().Substring(0, 4));
            if (fromYear < currYear)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width:100%' colspan='6'><b>");
                sb.Append("Past financial year tax projection will display Investment/Claim Made Entries only.");
                sb.Append("</b><br/><br/></td>");
                sb.Append("</tr>");
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td colspan=4 class='text-primary'>{0}</td>\n", "<h3>Tax Projection Sheet</h3>");
            // Today's date, formatted by SpineStdFunctions.FormatDate with format code 133.
            sb.AppendFormat("		<td colspan=2 class='text-primary text-right'>{0}</td>\n", SpineCommonLib.SpineStdFunctions.FormatDate(DateTime.Now.Date, 133));
            sb.AppendLine("	</tr>");
            sb.AppendLine("	<tr>");
            // Employee code and name are inserted as they are stored, inside styled spans.
            sb.AppendFormat("		<td colspan=4>{0}</td>\n", "<span class='empcode text-success'>" + objTaxProjection.objEmployee.emp_t_code + "</span><br />" + "<span class='empname text-success'>" + objTaxProjection.objEmployee.emp_name + "</span>");
            //FileName
            HdnFileName.Value = "Tax Projection " + objTaxProjection.objEmployee.emp_t_code;
            // Ranges starting before 202004 show only the financial-year label; later ones add
            // "Opted for", where a field value of 1 prints a bold New Regime and anything else Old
            // Regime. Substring(2) trims the second year to its last two digits, so if
            // GetYearFromMnthYear gives 2020 the label reads "F.Y : 2020 - 21".
            if (FromPeriod < 202004)
            {
                sb.AppendFormat("		<td colspan=2 class='text-right'>{0}</td>\n", "<span class='empname'>F.Y : " + SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + " - " + Convert.ToString(SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2) + "</span>");
            }
            else
            {
                sb.AppendFormat("		<td colspan=2 class='text-right'>{0}<br>{1}</td>\n", "<span class='empname'>F.Y : " + SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + " - " + Convert.ToString(SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2) + "</span>", "<span class='text-primary'>Opted for: " + (Taxregime_2021 == 1 ? "<b>New Regime</b>" : "Old Regime") + "</span>");
            }
            // Completes the download name later used by GetHtmlToPdf. With code 1234 and a year of
            // 2020 it becomes "Tax Projection 1234 F.Y - 2020 - 2021". The hidden field posts back
            // with the form, so the name is still there when the export button is clicked.
            HdnFileName.Value = HdnFileName.Value + " F.Y - " + SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + " - " + Convert.ToString(SpineCommonLib.SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1);
            sb.AppendLine("	</tr>");
            sb.AppendLine("	<tr>");
            // A single spanning cell holds four summary cards: total salary, taxable income, total
            // tax payable and total TDS.
            sb.Append("		<td colspan=6 class='nopaddingRow'>");
            sb.AppendLine("<div class='row'>");
            sb.AppendLine("<div class='col-lg-3'>");
            sb.AppendLine("<div class='widget style1 navy-bg'>");
            sb.AppendLine("<div class='row vertical-align'>");
            sb.AppendLine("<div class='col-xs-12 '>");
            sb.AppendLine("<span> Total salary </span>");
            if (objTaxProjection.AllowList != null)
            {
                // Sums TotalAmount over the whole allowance list, so it matches the Total column
                // of row (A) further down. With a null list the card shows its caption and no
                // amount.
                double dGrossAmt = objTaxProjection.AllowList.Sum(x => x.TotalAmount);
                sb.AppendLine("<h2 class='font-bold'>" + formatNumber(dGrossAmt, true, false) + "</h2>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");

            sb.AppendLine("<div class='col-lg-3'>");
            sb.AppendLine("<div class='widget style1 lazur-bg'>");
            sb.AppendLine("<div class='row vertical-align'>");
            sb.AppendLine("<div class='col-xs-12'>");
            sb.AppendLine("<span> Taxable income </span>");
            // The taxable income card is filled only when objIncomeTaxComp exists, although the
            // figure itself comes from TaxableIncome on the projection.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("<h2 class='font-bold'>" + formatNumber(objTaxProjection.TaxableIncome, true, false) + "</h2>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");

            sb.AppendLine("<div class='col-lg-3'>");
            sb.AppendLine("<div class='widget style1 yellow-bg'>");
            sb.AppendLine("<div class='row vertical-align'>");
            sb.AppendLine("<div class='col-xs-12'>");
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                // Caption and amount both need objIncomeTaxComp. Without it the yellow card is
                // empty.
                sb.AppendLine("<span> Total Tax Payable @ " + objTaxProjection.objIncomeTaxComp.LastTaxRate + " % </span>");
            }
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("<h2 class='font-bold'>" + formatNumber(objTaxProjection.objIncomeTaxComp.TotalTaxPayableAmt, true, false) + "</h2>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");

            sb.AppendLine("<div class='col-lg-3'>");
            sb.AppendLine("<div class='widget style1 red-bg'>");
            sb.AppendLine("<div class='row vertical-align'>");
            sb.AppendLine("<div class='col-xs-12'>");
            sb.AppendLine("<span> Total TDS deducted </span>");

            // Previous-job and current TDS are combined. A zero or negative total shows 0 unless
            // NegativeTax is set: for example TDSDeducted -500 with dTds 0 shows 0, and shows -500
            // when NegativeTax is true. formatNumber with printZero true makes the 0 visible.
            if ((!NegativeTax) && (objTaxProjection.TDSDeducted + dTds) <= 0)
            {
                sb.AppendLine("<h2 class='font-bold'>" + formatNumber(0, true, false) + "</h2>");
            }
            else
            {
                sb.AppendLine("<h2 class='font-bold'>" + formatNumber(objTaxProjection.TDSDeducted + dTds, true, false) + "</h2>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");

            sb.AppendLine("</div>");
            sb.Append("<br /></td>\n");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.Append("		<td colspan=6 class='nopaddingRow'>");
            // A nested table shows monthly TDS in financial-year order, April through March,
            // reading dictionary keys "Apr" to "Mar".
            sb.AppendLine("<table id='tdsMonths' class='table table-bordered compact'>");
            sb.AppendLine("<thead>");
            sb.AppendLine("<tr>");
            sb.AppendLine("<th>TDS</th>");
            sb.AppendLine("<th class='text-right'>Apr</th>");
            sb.AppendLine("<th class='text-right'>May</th>");
            sb.AppendLine("<th class='text-right'>Jun</th>");
            sb.AppendLine("<th class='text-right'>Jul</th>");
            sb.AppendLine("<th class='text-right'>Aug</th>");
            sb.AppendLine("<th class='text-right'>Sep</th>");
            sb.AppendLine("<th class='text-right'>Oct</th>");
            sb.AppendLine("<th class='text-right'>Nov</th>");
            sb.AppendLine("<th class='text-right'>Dec</th>");
            sb.AppendLine("<th class='text-right'>Jan</th>");
            sb.AppendLine("<th class='text-right'>Feb</th>");
            sb.AppendLine("<th class='text-right'>Mar</th>");
            sb.AppendLine("</tr>");
            sb.AppendLine("</thead>");
            sb.AppendLine("<tbody>");
            sb.AppendLine("<tr>");
            sb.AppendLine("<td>Amt.</td>");
            Dictionary<string, double> dicTDS = null;
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                // The monthly amounts exist only when objIncomeTaxComp is present; otherwise
                // dicTDS stays null and the zero row below is used.
                dicTDS = objTaxProjection.objIncomeTaxComp.TDSMonthly;
            }
            if (dicTDS == null)
            {
                // No monthly data: twelve literal zero cells keep the row aligned with the twelve
                // month headers.
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
                sb.AppendLine("<td class='text-right'>0</td>");
            }
            else
            {
                double dAmt = 0;
                // TryGetValue leaves 0 for a missing month, so every cell is filled. Amounts use
                // default double formatting, not formatNumber, so 1234.5 shows as "1234.5" with no
                // grouping or fixed decimals.
                dicTDS.TryGetValue("Apr", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");

                dAmt = 0;
                dicTDS.TryGetValue("May", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Jun", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Jul", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Aug", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Sep", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Oct", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Nov", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Dec", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Jan", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Feb", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
                dAmt = 0;
                dicTDS.TryGetValue("Mar", out dAmt);
                sb.AppendLine("<td class='text-right'>" + dAmt + "</td>");
            }
            sb.AppendLine("</tr>");
            sb.AppendLine("</tbody>");
            sb.AppendLine("</table>");
            sb.Append("<br /></td>\n");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            // Column headers for the six-column body. Every later row keeps this order: marker,
            // particulars, previous job, actuals, projected, total.
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Particulars");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "Previous Job");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "Actuals");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "Projected");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "Total");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            // Month counts row: previous-job months when there are any, then processed and
            // projected salary months from objTaxInfo. The previous-job cell stays blank when
            // there is no previous job or its month count is zero.
            if (objTaxProjection.objPreviousJobSalary == null)
            {
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            }
            else
            {
                if (objTaxProjection.objPreviousJobSalary.Noofmths > 0)
                {
                    sb.AppendFormat("		<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objPreviousJobSalary.Noofmths);
                }
                else
                {
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                }
            }
            sb.AppendFormat("		<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objTaxInfo.ProcessedMonths);
            sb.AppendFormat("		<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objTaxInfo.SalaryMonth);
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Earnings & Allowances :");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendLine("	</tr>");
            if (objTaxProjection.AllowList != null)
            {
                // The head whose col_name is "new_basic", ignoring case and surrounding spaces, is
                // printed first as "Basic Earned". The loop below skips it so it is not listed
                // twice.
                HeadList objHeadList = objTaxProjection.AllowList.FirstOrDefault(x => Convert.ToString(x.col_name ?? "").ToLower().Trim() == "new_basic");
                if (objHeadList != null)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "Basic Earned");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.PrevAmount, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.ActualAmount, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.ProjAmount, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.TotalAmount, false, true));
                    sb.AppendLine("	</tr>");
                }
            }

            if (objTaxProjection.AllowList != null)
            {
                if (objTaxProjection.AllowList.Count > 0)
                {
                    IEnumerable<HeadList> listAllow = null;
                    // Sorting reassigns AllowList on the passed object, so later readers of the
                    // object see the sorted list.
                    objTaxProjection.AllowList = objTaxProjection.AllowList.OrderBy(x => x.col_name).ToList();


                    HeadList objHeadList;
                    double dTotalActualAmt = 0;
                    double dTotalProjAmt = 0;
                    double dTotalPrevAmt = 0;
                    double dTotalAmt = 0;

                    // New basic salary is already printed above List so skipping it here.
                    listAllow = objTaxProjection.AllowList.Where(x => Convert.ToString(x.col_name ?? "").ToLower().Trim() != "new_basic");
                    // One row per remaining head through CreateAllow_ExemptionTableRow, with all
                    // four amount columns filled.
                    foreach (HeadList item in listAllow)
                    {
                        objHeadList = item;
                        CreateAllow_ExemptionTableRow(objHeadList, sb);
                    }

                    // The totals are taken over the full list, new_basic included. Row (A)
                    // therefore equals Basic Earned plus all rows printed in the loop.
                    dTotalActualAmt = objTaxProjection.AllowList.Sum(x => x.ActualAmount);
                    dTotalProjAmt = objTaxProjection.AllowList.Sum(x => x.ProjAmount);
                    dTotalPrevAmt = objTaxProjection.AllowList.Sum(x => x.PrevAmount);
                    dTotalAmt = objTaxProjection.AllowList.Sum(x => x.TotalAmount);

                    sb.AppendLine("	<tr>");
                    // Row (A) is written only when AllowList has at least one item; otherwise the
                    // section goes straight to the exemption heading.
                    sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(A)");
                    sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total Earnings & Allowances :");
                    sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(dTotalPrevAmt, false, true));
                    sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(dTotalActualAmt, false, true));
                    sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(dTotalProjAmt, false, true));
                    sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(dTotalAmt, false, true));
                    sb.AppendLine("	</tr>");
                }
            }

            sb.AppendLine("	<tr>");
            // Empty full-width row used as a spacer between sections.
            sb.AppendFormat("		<td colspan=6 class='blankRow'>{0}</td>\n", "");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(-) Exemption :");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendLine("	</tr>");

            // The exemption block runs when either the exemption heads or the expense list has
            // items. Otherwise the else branch prints row (B) as 0.
            if ((objTaxProjection.ExemptionList != null && objTaxProjection.ExemptionList.Count > 0) || (objTaxProjection.ExpenseList != null && objTaxProjection.ExpenseList.Count > 0))
            {
                HeadList objHeadList;
                double dTotalActualAmt = 0;
                double dTotalProjAmt = 0;
                double dTotalPrevAmt = 0;
                double dTotalAmt = 0;

                if (objTaxProjection.ExemptionList != null && objTaxProjection.ExemptionList.Count > 0)
                {
                    // Sorted by col_name and stored back on the object. Rows use showOnlyTotal, so
                    // only the Total column is filled.
                    objTaxProjection.ExemptionList = objTaxProjection.ExemptionList.OrderBy(x => x.col_name).ToList();
                    foreach (HeadList item in objTaxProjection.ExemptionList)
                    {
                        objHeadList = item;
                        CreateAllow_ExemptionTableRow(objHeadList, sb, true);
                    }

                    // Only dTotalAmt is printed in row (B); the other three sums are not shown
                    // there.
                    dTotalActualAmt = objTaxProjection.ExemptionList.Sum(x => x.ActualAmount);
                    dTotalProjAmt = objTaxProjection.ExemptionList.Sum(x => x.ProjAmount);
                    dTotalPrevAmt = objTaxProjection.ExemptionList.Sum(x => x.PrevAmount);
                    dTotalAmt = objTaxProjection.ExemptionList.Sum(x => x.TotalAmount);
                }

                // Itemised other exemptions are shown only when the projection's Exemption amount
                // is positive and expense entries exist.
                if (objTaxProjection.Exemption > 0)
                {
                    if (objTaxProjection.ExpenseList != null && objTaxProjection.ExpenseList.Count > 0)
                    {
                        sb.AppendLine("	<tr>");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Other Exemption Details :");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                        sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                        sb.AppendLine("	</tr>");

                        // Takes expense entries of type "F" with payment type "U" and a non-blank
                        // narration, grouped by trimmed narration. The amount column follows the
                        // basis: amt for "M", decamt for "D", WebDecAmt otherwise. For example,
                        // two "Rent" entries with decamt 6,000 and 4,000 under "D" give one "#
                        // Rent" row of 10,000. Groups are sorted by narration.
                        var exeByNarrations = objTaxProjection.ExpenseList
                                .Where(x => x.type == "F" && x.type_of_payment == "U" && !string.IsNullOrWhiteSpace(x.nar))
                                 .GroupBy(x => x.nar.Trim())
                                .Select(x => new Expenses() { nar = x.First().nar.Trim(), InvAmt = MadeOrDec == "M" ? x.Sum(c => c.amt) : ((MadeOrDec == "D") ? x.Sum(c => c.decamt) : x.Sum(c => c.WebDecAmt)) }).OrderBy(x => x.nar.Trim()).ToList();

                        //Remove Zero Amount Narrations.
                        exeByNarrations = exeByNarrations.Where(x => x.InvAmt > 0).ToList();

                        //For Other Invest without Nar
                        var exeByOtherNarrations = objTaxProjection.ExpenseList.Where(x => x.type == "F" && x.type_of_payment == "U" && string.IsNullOrWhiteSpace(x.nar));
                        // Qualifying entries without a narration are summed with the same basis
                        // rule into one "Other Exemption" line, printed only when the sum is
                        // positive. Groups that sum to zero or below have already been dropped.
                        double dOtherExemption = exeByOtherNarrations.Sum(a => MadeOrDec == "M" ? a.amt : ((MadeOrDec == "D") ? a.decamt : a.WebDecAmt));                      

                        if (exeByNarrations != null && exeByNarrations.Count() > 0)
                        {

                            foreach (Expenses exe in exeByNarrations)
                            {

                                // The group query already removed blank narrations; this check
                                // repeats it before each row is written.
                                if (!string.IsNullOrWhiteSpace(exe.nar))
                                {
                                    sb.AppendLine("	<tr>");
                                    sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                                    sb.AppendFormat("		<td>{0}</td>\n", "# " + exe.nar);
                                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(exe.InvAmt, false, true));
                                    sb.AppendLine("	</tr>");
                                }
                            }
                        }

                        if (dOtherExemption > 0)
                        {
                            sb.AppendLine("	<tr>");
                            sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                            sb.AppendFormat("		<td>{0}</td>\n", "Other Exemption");
                            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(dOtherExemption, false, true));
                            sb.AppendLine("	</tr>");
                        }

                        // Row (B) adds the projection's Exemption amount, not the sum of the
                        // narration lines printed above. For example, heads totalling 40,000 with
                        // Exemption 10,000 print 50,000. When Exemption is positive but there are
                        // no expense entries, nothing is added.
                        dTotalAmt = dTotalAmt + objTaxProjection.Exemption;
                    }
                }

                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(B)");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total exemption :");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                // printZero is true, so a zero total still prints as a number.
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(dTotalAmt, true, true));
                sb.AppendLine("	</tr>");
            }
            else
            {
                // Neither exemption heads nor expense entries: row (B) shows a formatted zero.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(B)");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total exemption :");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(0, true, true));
                sb.AppendLine("	</tr>");
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td colspan=6 class='blankRow'>{0}</td>\n", "");
            sb.AppendLine("	</tr>");

            //Perk Start.
            if (objTaxProjection.AccommodationPerk > 0)
            {
                // From here down to profits in lieu of salary, each perk row is written only when
                // its amount is above zero, with the figure in the Total column only. The amounts
                // come as computed on the projection object and are not summed here.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Accomodation Provided :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.AccommodationPerk_Leased > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Accomodation Provided_Leased :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk_Leased, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.VehiclePerk > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Vehicle Provided :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.VehiclePerk, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.CarExpenseByEmployer > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Vehicle Expenses Paid by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployer, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.CarExpenseByEmployee > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                // The "(-)" is part of the label only; the stored amount is printed as it is.
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Vehicle Expenses Paid by Employee :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployee, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.RentPaidByEmployer > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Rent paid by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.RentPaidByEmployer, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.HotelAccommodationPerk > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Hotel accommodation charges paid by employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HotelAccommodationPerk, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.SmallCar > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Expenses incurred on Employee owned small car :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SmallCar, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.BigCar > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Expenses incurred on Employee owned big car :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.BigCar, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.OtherVehicle > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Expenses incurred on other vehicle :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherVehicle, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.ConcessionalTravelExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Free or concessional travel :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ConcessionalTravelExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.SweeperExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Sweeper/Gardener expenses incurred by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SweeperExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.GasExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Gas/Electricity expenses incurred by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GasExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.TaxableLTA > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable LTA :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableLTA, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.TaxableMedical > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable Medical :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableMedical, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.TourTravelExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Tour/Travel for holiday exp. incurred by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TourTravelExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.TaxableFreeMeal > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable Free Meal :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableFreeMeal, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.CerimonialExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable Ceremonial exp. incurred by Employer :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CerimonialExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.CreditCardExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable Credit card Expenses :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CreditCardExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.ClubExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Taxable club Expenses :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ClubExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.GiftExpense > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Gifts,vouchers etc. :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GiftExpense, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.MovableAssets > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Use of movable assets by Employees :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MovableAssets, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.TransferAssets > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Transfer of assets to Employees :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TransferAssets, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.StockOptions > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Stock options (ESOP Non Qualified) :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptions, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.StockOptionQualified > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Stock options (ESOP Qualified) :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptionQualified, false, true));
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.OtherBenifits > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Other benefits or amenities :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherBenifits, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.PaidInLieu > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Profits in lieu of salary as per 17(3) :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PaidInLieu, false, true));
                sb.AppendLine("	</tr>");
            }
            // new perk
            if (objTaxProjection.LoanPerk != 0)
            {
                // Unlike the rows above, this row is tested with != 0, so a negative loan-interest
                // figure is also shown.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Concessional Loan Interest :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LoanPerk, false, true));
                sb.AppendLine("	</tr>");
            }
            //Perk End.

            sb.AppendLine("	<tr>");
            // Row (C) prints GrossSalary from the projection. The "A - B + Perks" text is a label
            // only; the page does no arithmetic here.
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(C)");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Gross Salary : (C = A - B + Perks )");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.GrossSalary, false, true));
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "(-) Standard Deduction :");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            // Always written. A zero deduction leaves an empty cell, because formatNumber hides
            // zeros when printZero is false.
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StandardDeduction, false, true));
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "(-) PT Deducted :");
            // The Previous Job cell shows the earlier employer's professional tax, or a literal
            // "0.00" when there is no previous job.
            if (objTaxProjection.objPreviousJobSalary != null)
            {
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.ProfTax, false, true));
            }
            else
            {
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", string.Format("{0:0.00}", 0));
            }
            // PT paid by the employer is taken out of the Actuals and Total columns. For example,
            // PTActual 2,400, PTTotal 2,400 and PTbyEmployer 200 print 2,200 in both, and the 200
            // appears on the separate row below.
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTActual - objTaxProjection.PTbyEmployer, false, true));
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTProjected, false, true));
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTTotal - objTaxProjection.PTbyEmployer, false, true));
            sb.AppendLine("	</tr>");

            //New point
            if (objTaxProjection.PTbyEmployer > 0)
            {
                // Written only when PTbyEmployer is positive; the figure goes in the Total column.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) PT Paid by Employee :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTbyEmployer, false, true));
                sb.AppendLine("	</tr>");
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            // Always written, so a zero loss leaves an empty total cell.
            sb.AppendFormat("		<td>{0}</td>\n", "(-) Loss from Housing Property :");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LossFromHouseProperty, false, true));
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td>{0}</td>\n", "(+) Other Income Reported :");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
            // The amount printed on this row is OtherInvestment from the projection.
            sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherInvestment, false, true));
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(D)");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total Income :");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            // Row (D) prints TaxableSalary from the projection.
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableSalary, false, true));
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td colspan=6 class='blankRow'>{0}</td>\n", "");
            sb.AppendLine("	</tr>");

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(E)");
            // Investment rows in section (E) put their amounts in the Actuals column, the one that
            // "Total Investments" uses.
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Investments Details :");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendLine("	</tr>");

            //New point
            if (objTaxProjection.ExpenseList != null && objTaxProjection.ExpenseList.Count > 0)
            {
               
                // Selects expense entries of type "M" with payment type "I". Each is printed with
                // its narration and a suffix naming the basis.
                List<Expenses> expenses_house_loan = objTaxProjection.ExpenseList
                                                                    .Where(x => x.type == "M" && x.type_of_payment == "I").ToList();
                                                                    
                if (expenses_house_loan != null && expenses_house_loan.Count > 0)
                {
                    foreach (Expenses item in expenses_house_loan)
                    {
                        // With the web-declaration box ticked, only "W" rows with a non-zero
                        // WebDecAmt are printed. Otherwise "D" uses decamt and "M" uses amt, and
                        // zero amounts are skipped.
                        if (chkWebDec.Checked)
                        {
                            if (MadeOrDec == "W")
                            {
                                if (item.WebDecAmt != 0)
                                {
                                    sb.AppendLine("	<tr>");
                                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td>{0}</td>\n", "# " + item.nar + " (Web Declared)");
                                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(item.WebDecAmt, false, true));
                                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                    sb.AppendLine("	</tr>");
                                }
                            }
                        }
                        else
                        {
                            if ((MadeOrDec == "D" && item.decamt != 0) || (MadeOrDec == "M" && item.amt != 0))
                            {
                                sb.AppendLine("	<tr>");
                                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                                sb.AppendFormat("		<td>{0}</td>\n", "# " + item.nar + " (" + (MadeOrDec == "D" ? "Declared" : "Made") + ")");
                                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", MadeOrDec == "D" ? formatNumber(item.decamt, false, true) : formatNumber(item.amt, false, true));
                                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                                sb.AppendLine("	</tr>");
                            }
                        }
                    }
                }
            }
            // PF rows appear only when the resolved regime is 0: previous-job PF, then actual,
            // then projected, each only when above zero.
            if (Taxregime_2021 == 0)
            {
                if (objTaxProjection.objPreviousJobSalary != null && objTaxProjection.objPreviousJobSalary.TotalPF > 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "# PF Deducted :(Prev-Emp)");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.TotalPF, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendLine("	</tr>");
                }
                if (objTaxProjection.PFActual > 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "# PF Deducted : (Actual)");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFActual, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendLine("	</tr>");
                }
                if (objTaxProjection.PFProjected > 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "# PF Deducted : (Projected)");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFProjected, false, true));
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendLine("	</tr>");
                }
            }
            
            // NPS is printed as one combined actual-plus-projected figure.
            if (objTaxProjection.NPSPFTotal > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "# NPS Deducted :(Actual + Projected)");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.NPSPFTotal, false, true));
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.HousingLoan > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "# Housing Loan Repayment :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HousingLoan, false, true));
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendLine("	</tr>");
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total Investments :");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            // Total Investments is read from the projection's Investment value, not summed from
            // the rows above.
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.Investment, false, true));
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendLine("	</tr>");

            // From here, each chapter deduction row appears only when its amount is above zero,
            // with the figure in the Total column.
            if (objTaxProjection.sec80C > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80C :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80C, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80CCD1B > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80CCD(1B) :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD1B, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80CCC > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80CCC :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCC, false, true));
                sb.AppendLine("	</tr>");
            }
            // 80CCF is listed only for ranges starting after 201003.
            if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201003))
            {
                if (objTaxProjection.sec80CCF > 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80CCF :");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCF, false, true));
                    sb.AppendLine("	</tr>");
                }
            }

            //From 2016 For super annutation needs to be remove from 80C
            if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201503))
            {
                // MedicalSSR is listed only for ranges starting after 201503.
                if (objTaxProjection.MedicalSSR > 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S MedicalSSR :");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MedicalSSR, false, true));
                    sb.AppendLine("	</tr>");
                }
            }
            if (objTaxProjection.sec80D > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80D :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80D, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80DD > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80DD :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DD, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80DDB > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80DDB :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DDB, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80E > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80E :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80E, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80G > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80G :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80G, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80GG > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80GG :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GG, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80GGC > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80GGC :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GGC, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80U > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80U :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80U, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80CCG > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80CCG :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCG, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80CCD2 > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80CCD(2) :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD2, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80EE > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80EE :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EE, false, true));
                sb.AppendLine("	</tr>");
            }
            // New Chapter VI-A Deductions for ready reference (24-04-2020) Start
            if (objTaxProjection.sec80TTA > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80TTA :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTA, false, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.sec80TTB > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80TTB :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTB, false, true));
                sb.AppendLine("	</tr>");
            }
            // New Chapter VI-A Deductions For ready reference (24-04-2020) End

            //Budget 2024
            // Deduction U/O 80 EEA
            if (objTaxProjection.sec80EEA > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80EEA :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEA, false, true));
                sb.AppendLine("	</tr>");
            }
            //Budget 2024
            // Deduction U/O 80 EEB
            if (objTaxProjection.sec80EEB > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Deduction U/S 80EEB :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEB, false, true));
                sb.AppendLine("	</tr>");
            }

            //New point
            if (objTaxProjection.ActualNPSPF_Cont_Add > 0)
            {
                // Printed with a "(+)" label inside the deduction block when the employer
                // contribution is positive.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Contribution by Employer to Fund :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ActualNPSPF_Cont_Add, false, true));
                sb.AppendLine("	</tr>");
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "(F)");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Taxable Total Income : (F = D - E)");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            // Row (F) prints TaxableIncome from the projection with printZero on, so a zero
            // taxable income still shows.
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableIncome, true, true));
            sb.AppendLine("	</tr>");

            // The tax computation rows need objIncomeTaxComp; without it, the sheet goes from row
            // (F) straight to the TDS rows.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "Tax on Income :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TaxAmt, true, true));
                sb.AppendLine("	</tr>");
            }

            // The rebate row is written only when the rebate is positive.
            if (objTaxProjection.objIncomeTaxComp != null && objTaxProjection.objIncomeTaxComp.RebateAmt > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Rebate U/S 87A :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.RebateAmt, false, true));
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Surcharge :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                // Surcharge and cess use printZero, so they show 0 rather than a blank cell.
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.SurchargeAmt, true, true));
                sb.AppendLine("	</tr>");
            }
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(+) Education Cess :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalCessAmt, true, true));
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Total Tax on Income :");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
                // Total tax here is the same TotalTaxPayableAmt shown on the yellow summary card.
                sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalTaxPayableAmt, false, true));

                sb.AppendLine("	</tr>");
            }

            // Split across columns: previous-job TDS under Previous Job, current TDS under
            // Actuals, and their sum under Total. The row appears when either part is positive.
            if ((objTaxProjection.TDSDeducted > 0) || (dTds > 0))
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) TDS Deducted :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(dTds, false, true));
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSDeducted, false, true));
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSDeducted + dTds, false, true));
                sb.AppendLine("	</tr>");
            }

            // Tested with != 0, so a negative refund figure is also shown.
            if (objTaxProjection.TDSRefund != 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) TDS Refund :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSRefund, false, true));
                sb.AppendLine("	</tr>");
            }
            // This value was already reduced by the previous-job TDS at the top of the method.
            if (objTaxProjection.TDSOnOtherIncome > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) TDS on other income reported :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSOnOtherIncome, false, true));
                sb.AppendLine("	</tr>");
            }
            //Apr 1 2020 Start
            if (objTaxProjection.TaxCollectedAtSourceTCS > 0)
            {
                // Written only when TCS is positive.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Tax Collected At Source (TCS) :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxCollectedAtSourceTCS, false, true));
                sb.AppendLine("	</tr>");
            }
            //Apr 1 2020 End
            if (objTaxProjection.TDSByEmployer > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) TDS on Paid by Employer :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSByEmployer, false, true));
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.ReliefSec89 > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "(-) Relief U/s 89 :");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ReliefSec89, false, true));
                sb.AppendLine("	</tr>");
            }
            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "Balance Tax Deductible :");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            sb.AppendFormat("		<th class='headerRow'>{0}</th>\n", "&nbsp;");
            // Balance tax uses printZero, so a fully covered liability shows 0. The monthly row
            // below follows only when the balance is positive.
            sb.AppendFormat("		<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.BalanceTaxAmt, true, true));
            sb.AppendLine("	</tr>");
            if (objTaxProjection.BalanceTaxAmt > 0)
            {
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "Monthly Tax to be deducted :");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyBalanceTax, true, true));
                sb.AppendLine("	</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                // Shown only when the liability differs from zero, so a negative value is listed
                // too.
                if (objTaxProjection.objIncomeTaxComp.BalTaxLiability != 0)
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td>{0}</td>\n", " Bal. Tax Liability Upto month paid :");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", "&nbsp;");
                    sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.BalTaxLiability, false, true));
                    sb.AppendLine("	</tr>");
                }
            }

            sb.AppendLine("	<tr>");
            sb.AppendFormat("		<td colspan=6 class='blankRow'>{0}</td>\n", "");
            sb.AppendLine("	</tr>");

            if (objTaxProjection.taxProjNotes != null)
            {
                // A null or empty note adds no row. Otherwise the text is placed after "Note : "
                // as it stands.
                if (Convert.ToString(objTaxProjection.taxProjNotes ?? "") != "")
                {
                    sb.AppendLine("	<tr>");
                    sb.AppendFormat("		<td colspan=6 class='blankRow'>Note : {0}</td>\n", objTaxProjection.taxProjNotes);
                    sb.AppendLine("	</tr>");
                }
            }

            sb.AppendLine("	</tbody>");
            sb.AppendLine("	</table>");
            sb.AppendLine("</div>");
        }

        // Literal1 receives the sheet (or the no-details text) directly. This is what appears on
        // the page and what Render later captures for the PDF.
        Literal1.Text = sb.ToString();
        Literal1.Mode = LiteralMode.Transform;
        btnExportToPDF.Visible = true;

        // Returns the same HTML that was written into Literal1.
        return sb.ToString();
    }

    /// <summary>
    /// Formats an amount with group separators: two decimals by default, or none when printDecimal
    /// is false. Zero becomes an empty string unless printZero is set. Using the current culture,
    /// 1234.5 gives "1,234.50", 1234.5 without decimals gives "1,235", and 0 gives "" or, with
    /// printZero, "0.00".
    /// </summary>
    private string formatNumber(double value, bool printZero = false, bool printDecimal = true)
    {
        string result = string.Empty;
        // "n" uses the current culture's separators and its default decimal count.
        string stringFormat = "{0:n}";

        if (!printDecimal)
        {
            // "n0" rounds to a whole number.
            stringFormat = "{0:n0}"; //Formatted without decimal.
        }

        if (value != 0)
        {
            result = string.Format(stringFormat, value);
        }
        else if (printZero)
        {
            result = string.Format(stringFormat, value);
        }

        return result;
    }

    /// <summary>
    /// Appends one six-cell row for an allowance or exemption head. With showOnlyTotal set, the
    /// previous, actual and projected cells are written empty and only the total is shown; zero
    /// amounts also give empty cells through formatNumber.
    /// </summary>
    private void CreateAllow_ExemptionTableRow(HeadList objHeadList, StringBuilder sb, bool showOnlyTotal = false)
    {
        sb.AppendLine("	<tr>");
        sb.AppendFormat("		<td>{0}</td>\n", "&nbsp;");
        sb.AppendFormat("		<td>{0}</td>\n", Convert.ToString(objHeadList.col_name ?? ""));
        sb.AppendFormat("		<td class='text-right'>{0}</td>\n", showOnlyTotal ? string.Empty : formatNumber(objHeadList.PrevAmount, false, true));
        sb.AppendFormat("		<td class='text-right'>{0}</td>\n", showOnlyTotal ? string.Empty : formatNumber(objHeadList.ActualAmount, false, true));
        sb.AppendFormat("		<td class='text-right'>{0}</td>\n", showOnlyTotal ? string.Empty : formatNumber(objHeadList.ProjAmount, false, true));
        sb.AppendFormat("		<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.TotalAmount, false, true));
        sb.AppendLine("	</tr>");
    }

    /// <summary>
    /// Decides whether the selected range is the running financial year, which runs from April 1 to
    /// March 31 and is placed by today's month. It returns false only when neither the range start
    /// matches the year start nor the range end matches the year end. Any parse failure also
    /// returns false, and btnGenrate_Click then falls back to made amounts. The toDate argument is
    /// not read.
    /// </summary>
    private bool ValidateFinancialYear(DateTime toDate, string mFromPeriod, string mToPeriod)
    {
        string financialYearStartDate;
        string financialYearEndDate;

        try
        {
            // The start is the first day of the start month, built as "MM/01/yyyy" from the yyyymm
            // text and passed through FormatDate with code 6 before parsing.
            DateTime startMonthYear = Convert.ToDateTime(GlobalFunctions.FormatDate(mFromPeriod.ToString().Substring(4, 2) + "/01/" + mFromPeriod.ToString().Substring(0, 4), 6));
            // The end is the last day of the end month, e.g. 202503 gives 31 March 2025.
            DateTime endMonthYear = SpineCommon.GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(mToPeriod.ToString().Substring(4, 2)), Convert.ToInt32(mToPeriod.ToString().Substring(0, 4)));
        
            // Set the dates of the financial year based on the current month.             
            if (System.DateTime.Today.Month < 4)
            {
                // Before April the running year began the previous April. For example, in February
                // 2025 it is 1 April 2024 to 31 March 2025; from April onward it starts in the
                // current year.
                financialYearStartDate = SpineCommon.GlobalFunctions.FormatDate("04" + "/01/" + Convert.ToString(System.DateTime.Today.Year - 1), 6);
                financialYearEndDate = SpineCommon.GlobalFunctions.FormatDate("03" + "/31/" + Convert.ToString(System.DateTime.Today.Year), 6);

            }
            else
            {
                financialYearStartDate = SpineCommon.GlobalFunctions.FormatDate("04" + "/01/" + Convert.ToString(System.DateTime.Today.Year), 6);
                financialYearEndDate = SpineCommon.GlobalFunctions.FormatDate("03" + "/31/" + Convert.ToString(System.DateTime.Today.Year + 1), 6);
            }

            // For example, in June 2024 the range 202404-202503 matches on the start and returns
            // true, while 202304-202403 matches neither and returns false.
            if ((Convert.ToDateTime(financialYearStartDate) != startMonthYear) && (Convert.ToDateTime(financialYearEndDate) != endMonthYear))
            {
                return false;
            }
            return true;
        }
        catch (FormatException)
        {
            return false;
        }
        catch (Exception)
        {
            return false;
        }
    }

    /// <summary>
    /// Regime resolved in PrintTaxProjectionData and read by its later sections: 1 prints New
    /// Regime, and 0 enables the PF rows. A new page instance is created per request, so it starts
    /// at 0 on each request.
    /// </summary>
    private byte Taxregime_2021 = 0;
    /// <summary>
    /// Set by the export click and read in Render. Postback event handlers run before Render in the
    /// page lifecycle, so the flag is already set when Render checks it.
    /// </summary>
    bool ConvertToPDF = false;
    /// <summary>
    /// Only raises the flag; the PDF is produced later in Render from the page as it would be
    /// rendered.
    /// </summary>
    protected void btnExportToPDF_Click(object sender, EventArgs e)
    {
        ConvertToPDF = true;
    }
    /// <summary>
    /// When an export was requested, the normal HTML is not written to the response writer;
    /// GetHtmlToPdf renders the page into its own writer and sends PDF bytes instead. The export
    /// button is hidden first so it does not appear in the PDF.
    /// </summary>
    protected override void Render(HtmlTextWriter writer)
    {
        if (ConvertToPDF)
        {
            btnExportToPDF.Visible = false;
            // The selector limits conversion to the element with id divPrintContent. The file name
            // comes from the hidden field set when the sheet was printed.
            GetHtmlToPdf("#divPrintContent", HdnFileName.Value);
            btnExportToPDF.Visible = true;
        }
        else
        {
            base.Render(writer);
        }
    }

    /// <summary>
    /// Renders the page markup into a string through base.Render, which goes to the base class and
    /// so does not call this page's Render override again. HiQPdf then converts that markup into an
    /// A4 portrait PDF, and the bytes are sent as a download.
    /// </summary>
    private void GetHtmlToPdf(string Selector, string FileName)
    {
        string serialNumber = "YOUR-HIQPDF-SERIAL-NUMBER";
        // create the HTML to PDF converter
        HiQPdf.HtmlToPdf htmlToPdfConverter = new HiQPdf.HtmlToPdf();
        //Set Valid License
        htmlToPdfConverter.SerialNumber = serialNumber;
        //Select only the specified page content for conversion
        htmlToPdfConverter.ConvertedHtmlElementSelector = Selector;
        //SetA4 PageSize
        htmlToPdfConverter.Document.PageSize = HiQPdf.PdfPageSize.A4;
        // Only the element matching the selector is converted, on A4 portrait pages.
        htmlToPdfConverter.Document.PageOrientation = HiQPdf.PdfPageOrientation.Portrait;
        // The page is rendered into a StringWriter so its HTML can be handed to the converter
        // instead of the response.
        System.IO.TextWriter tw = new System.IO.StringWriter();
        HtmlTextWriter hw = new HtmlTextWriter(tw);
        base.Render(hw);
        string htmlToConvert = tw.ToString();
        // The request URL is passed with the HTML so relative links in the markup, such as the
        // logo src, resolve against the page's address.
        string webPageUrl = HttpContext.Current.Request.Url.AbsoluteUri;
        // convert the HTML to PDF in-memory
        byte[] pdfBuffer = htmlToPdfConverter.ConvertHtmlToMemory(htmlToConvert, webPageUrl);
        // send the PDF file to browser
        HttpContext.Current.Response.AddHeader("Content-Type", "application/pdf");
        // "attachment" makes the browser download the PDF instead of showing the page. The name is
        // the HdnFileName value plus ".pdf", e.g. "Tax Projection 1234 F.Y - 2020 - 2021.pdf".
        HttpContext.Current.Response.AddHeader("Content-Disposition", string.Format("attachment; filename=" + FileName + ".pdf;size ={0}", pdfBuffer.Length.ToString()));
        HttpContext.Current.Response.BinaryWrite(pdfBuffer);
        // Response.End ends the request here, so nothing else is written after the PDF bytes.
        HttpContext.Current.Response.End();
    }

    /// <summary>
    /// Fallback used when FillYearlyPeriod returns no rows. It adds the running financial year as
    /// the only entry, but only when the signed-in employee from General.GetCurrentEmp() joined
    /// within that year; otherwise the list stays empty. A FormatException is caught here, and any
    /// other exception reaches FillCombo's catch.
    /// </summary>
    private void FillFinancialYear()
    {
        string financialYearStartDate;
        string financialYearEndDate;
        string strIndex = string.Empty;

        int i5 = 0;
        int i2 = 0;

        try
        {
            //Set the dates of the financial year based on the current month.             
            if (System.DateTime.Today.Month < 4)
            {
                // Same April-to-March rule as ValidateFinancialYear: before April the year began
                // the previous April, otherwise this April.
                financialYearStartDate = SpineCommon.GlobalFunctions.FormatDate("04" + "/01/" + Convert.ToString(System.DateTime.Today.Year - 1), 6);
                financialYearEndDate = SpineCommon.GlobalFunctions.FormatDate("03" + "/31/" + Convert.ToString(System.DateTime.Today.Year), 6);

            }
            else
            {
                financialYearStartDate = SpineCommon.GlobalFunctions.FormatDate("04" + "/01/" + Convert.ToString(System.DateTime.Today.Year), 6);
                financialYearEndDate = SpineCommon.GlobalFunctions.FormatDate("03" + "/31/" + Convert.ToString(System.DateTime.Today.Year + 1), 6);
            }

            // Integer year plus a string gives string concatenation. For example, in February 2025
            // this gives i5 = 202404 and i2 = 202503.
            i5 = Convert.ToInt32(Convert.ToDateTime(financialYearStartDate).Year + "04");
            i2 = Convert.ToInt32(Convert.ToDateTime(financialYearEndDate).Year + "03");

            EmpInfo emp = new EmpInfo(Convert.ToString(Session["Provider"]));
            emp.CallFill_EmpInfo(General.GetCurrentEmp());

            // The joining date must fall between the year's start and end dates, both included.
            if ((emp.DoJoin >= Convert.ToDateTime(financialYearStartDate)) && (emp.DoJoin <= Convert.ToDateTime(financialYearEndDate)))
            {
                // Built in the same "Month , yyyy - Month , yyyy" form as FillCombo, e.g. "April ,
                // 2024 - March , 2025", so the change handler can parse it.
                strIndex = DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(i5).Substring(4, 2)), false) + " , " + Convert.ToString(i5).Substring(0, 4) + " - " + DateAndTime.MonthName(Convert.ToInt32(Convert.ToString(i2).Substring(4, 2)), false) + " , " + Convert.ToString(i2).Substring(0, 4);
                drpPeriod.Items.Insert(0, strIndex);
            }
        }
        catch (FormatException)
        {

        }
    }
}
