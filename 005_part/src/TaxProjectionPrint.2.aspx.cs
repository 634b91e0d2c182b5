/*
 * Builds a printable HTML income-tax projection for one employee and one period and writes it into
 * Literal1. FillTaxProjection parses the period text, loads payslip and tax setup for the matching
 * alias, and asks TaxProjection for the salary dataset. It then walks the dataset's first table
 * for earnings and exemptions, and its second table, looked up by col_name, for perks, deductions
 * and TDS figures. One running figure carries gross earnings through exemptions, perks,
 * professional tax, standard deduction, investments and section deductions down to taxable income,
 * which a year-specific calculator turns into tax. The page fields obj, objsetup, objTaxSetup, sb,
 * dsTax and Taxtab are filled here in that order, and later rows read labels and limits from the
 * setup objects.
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
using System.Text;
using BridaFen;
using SpineCommon;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
    /// <summary>
    /// Produces the whole report in one pass inside a single try block. Any exception, including a
    /// missing row fetched through Find, is stored in GlobalFunctions.gException and the user is
    /// redirected to ErrorPage.aspx, so Literal1 is only set when every step succeeds. Several
    /// locals change meaning part way through (dblPrevTotal, dblTotal, dblPTAmount, dblAmt,
    /// strWebDeclaration), so check which role a variable holds at a given point before moving a
    /// block.
    /// </summary>
    private void FillTaxProjection()
    {
        // Shared index for the earnings, exemption and investment loops; each loop sets it back to
        // zero itself.
        int i = 0;
        DataView dvTax = new DataView();
        DataView dvMonths = new DataView();
        // The next three totals hold earnings column sums (actual, projected, TotalAllowance).
        // They are zeroed at the exemption section and reused there, where dblTotalAmount becomes
        // the exemption total shown as (B).
        double dblTotalActual = 0;
        double dblTotalProjected = 0;
        double dblTotalAmount = 0;
        // Holds the previous-employer column total during earnings. From the line after (B) onward
        // it becomes the running income figure: gross salary (C), then total income (D), then
        // taxable income (F), which is passed to the tax calculator.
        double dblPrevTotal = 0;
        // First holds gross earnings (A) so exemptions can be taken off it. It is reset before the
        // investment list and then sums the amounts shown under Total Investments.
        double dblTotal = 0;
        // TotalAllowance of the row whose col_code equals obj.DACode. It is added to
        // dblProfessionPaid to form the base for the 10% cap on the 80CCD(2) deduction.
        double dblDAAmount = 0;
        // Scratch amount that is reused: previous-employer HRA or DA for one earnings row, the
        // loan perk value, the capped PF actual figure, and finally the rebate passed by ref to
        // the tax calculator.
        double dblAmt = 0;
        // Total professional tax deducted (previous job + actual + projected) in the PT section.
        // From the tax section onward it holds tax payable and then the balance still to be
        // deducted.
        double dblPTAmount = 0;
        // PTActual minus the amount directly deposited, so the directly deposited part can be
        // shown on its own row without being counted twice.
        double dblPTActualAmt = 0;
        double dblPTProjectedAmt = 0;
        // RentAmt of the perk row keyed "PP". It is subtracted from PTActual for the PT row and
        // deducted again separately further down.
        double dblPTDirectAmt = 0;
        // Comes from obj.IntMadeOrDec1 after the projection runs. "D" labels investments as
        // Declared and any other value as Made, and it is also passed to InvestmentDetails.
        string strMadeOrDec = "";
        // Ends with a single quote, which closes the surrounding style attribute. Every use opens
        // with "style='width:..;" and appends attributes after it, so a caller must not add its
        // own closing quote.
        string strTDBgColor = "border-top : 1px solid #ccc; border-bottom : 1px solid #ccc' ";
        // Scratch text that is reused for Yes/No values, the regime label and each investment
        // narration.
        string strWebDeclaration = "";
        string strAlias = "";
        string strFinYearID = "";
        // Period bounds in the form year followed by month ID, built from the parsed drpPeriod
        // text. They are used both as strings (first four characters = year) and as integers in
        // comparisons such as > 201003.
        string strFromMonthID = "";
        string strToMonthID = "";
        // First day of the start month and last day of the end month. Both are only used to bound
        // the InvestmentDetails query.
        DateTime StartDt;
        DateTime EndDt;
        // NPS contribution that can count beyond the 80C pool. It is first capped at 10% of
        // dblElectricVehicleInt, then cut to the overflow above the E80C limit and to the
        // E80CCD_1B limit; it is zero when no overflow applies.
        double Extra80CInv = 0;
        // Base for the 80CCD(2) cap. It starts as the basic TotalAllowance and is overwritten by
        // the TotalAllowance of any earnings row whose loan_part is "10"; if several rows match,
        // the last one wins.
        double dblProfessionPaid = 0;
        // Pool of 80C-type amounts: Investment, PF actual and projected, NPS overflow, housing
        // loan, 80CCC and previous PF. It is capped at current income and then limits the 80C
        // deduction.
        double dblExtra24Inv = 0;
        // Amount deducted under 80CCD(1B). It is zero for aliases below 1516, or when the
        // "80CCD(1B)_DT" row is absent.
        double dblExtra80CCDInv = 0;
        // Projected PF contribution added to the 80CCD2 row, only when objTaxSetup.NPSCont80CCD2
        // is 1.
        double dblExtra80CCD2Inv = 0;
        // Standard deduction for the alias, capped at income after professional tax; zero means no
        // standard deduction row is printed.
        double maxAmount = 0;
        // Income after the standard deduction, less previous PT and house-property loss. It is the
        // base for the 10% cap on NPS PF, and in the NPS display it is compared with the NPS
        // actual plus projected sum.
        double dblElectricVehicleInt = 0;
        try
        {
            // Cleared before the TaxProjection calls so that the check after ProjectedSalary0708
            // only reacts to errors raised during this request.
            GlobalFunctions.gException = null;
            sb = new StringBuilder();
            string[] sYear;

            // The period text is split on " , " and " - ". sYear[0]/sYear[1] are the start month
            // name and year, and sYear[2]/sYear[3] are the end month name and year; a text with
            // fewer than four parts throws and reaches the catch block.
            string[] delimiterSeperator = new string[] { " , ", " - " };
            sYear = drpPeriod.Text.Split(delimiterSeperator, StringSplitOptions.RemoveEmptyEntries);
            // Year followed by the month ID. If ReturnMonthID gives "04" for sYear[0] and sYear[1]
            // is "2023", strFromMonthID is "202304", which later parses to 202304 and has "2023"
            // as its first four characters.
            strFromMonthID = sYear[1] + General.ReturnMonthID(sYear[0]);
            strToMonthID = sYear[3] + General.ReturnMonthID(sYear[2]);

            // Builds "month/01/year" for the start month, normalises it through FormatDate mode 6,
            // then parses it back to a DateTime.
            StartDt = Convert.ToDateTime(GlobalFunctions.FormatDate(General.ReturnMonthID(sYear[0]) + "/01/" + sYear[1], 6));
            // Last calendar day of the end month, computed from the numeric month ID and end year.
            EndDt = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(sYear[2])), Convert.ToInt32(sYear[3]));
            // Every figure and employee detail below comes from this object, so it must be created
            // before any property is read.
            obj = new TaxProjection(Convert.ToString(Session["Provider"]));
            // Set before ProjectedSalary0708 runs so that the projection uses web-declared amounts
            // when the checkbox is ticked.
            if (chkWebDec.Checked == true)
            {
                obj.IsWebAmtProj = true;
            }
            // Loads payslip setup; its GradeLabel, BranchLabel and DepartmentLabel caption the
            // employee header rows.
            objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();
            // The alias chosen for the period range decides which tax setup is loaded, and it is
            // later compared numerically (1516, 1617, 1819, 1920, 2021), so it must parse as a
            // number.
            strAlias = obj.FinYearAlias(strFromMonthID, strToMonthID);
            objTaxSetup = new HRUserSetup.TaxSetUp(Convert.ToString(Session["Provider"]));
            // Loads the limits and switches read later: E80C, E80CCD_1B, NPSCont80CCD2,
            // RestrictDed80G, TdsRndOff and Rebate.
            objTaxSetup.ReturnTaxSetup(strAlias);
            // Passed to obj before the projection call so that it reads from the database named by
            // the session flag.
            if (Convert.ToBoolean(Session["IsWebPayrollDB"]))
                obj.IsCallFrmWebPayrollDB = true;
            else obj.IsCallFrmWebPayrollDB = false;
            // An empty decoded MgrDesk query value means the report is for the signed-in employee.
            // Otherwise the decoded value is parsed as the employee ID, and the same choice is
            // repeated for InvestmentDetails.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                dsTax = obj.ProjectedSalary0708(General.GetCurrentEmp(), Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID), 0);
            else
                dsTax = obj.ProjectedSalary0708((Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")))), Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID), 0);
            // A null dataset or one without tables means no usable projection; the error is shown
            // and Literal1 keeps its previous content.
            if (dsTax == null)
            {
                Message.ShowError(this, "* Setup is not configured properly, Please contact administrator", "Error");
                return;
            }
            if (dsTax.Tables.Count == 0)
            {
                Message.ShowError(this, "* Setup is not configured properly, Please contact administrator", "Error");
                return;
            }
            // Works on a copy because the exemption loop writes HRA figures into rows; the copy
            // keeps dsTax.Tables[0] unchanged.
            dvTax.Table = dsTax.Tables[0].Copy();
            // Read after ProjectedSalary0708, which has just run, so it reflects this period.
            strMadeOrDec = obj.IntMadeOrDec1;
            // Checks for an error recorded by the setup or projection calls, which report failure
            // through gException instead of throwing.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect(@"ErrorPage.aspx", true);
                return;
            }
            // Earnings and exemption rows print in sa1 order; DataView indexing follows this sort.
            dvTax.Sort = "sa1 asc";
            sb.Remove(0, sb.Length);
            sb.Append("<hr/>");
            sb.Append("<table cellspacing='0' style='width:100%' cellpadding='0'>");
            // Disclaimer row, shown only when the projection was built from web-declared amounts.
            if (chkWebDec.Checked == true)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width:100%' colspan='6'><b>");
                sb.Append("This statement is purely based on tax declaration done by you on this portal and not authenticated by tax executive of the organization.");
                sb.Append("</b>");
                sb.Append("<br/><br/></td>");
                sb.Append("</tr>");
            }

            string strImgPath;
            strImgPath = string.Empty;
            // The logo path is resolved only when the session has one; otherwise the img tag is
            // written with an empty src.
            if (Convert.ToString(Session["HomePageProviderLogoPath"]) != "")
            {
                strImgPath = General.GetImagePath(Convert.ToString(Session["HomePageProviderLogoPath"]), "", "");
            }
            sb.Append("<tr>");
            sb.Append("<td style='width:100%' colspan='6'><b>");
            sb.Append(" <img width = '100px' height = '75px' src = '" + strImgPath + "' /> ");
            sb.Append("</b>");
            sb.Append("<br/><br/></td>");
            sb.Append("</tr>");


            // Compares the calendar year now with the first four characters of the start month ID.
            // A period starting 202304 viewed during 2024 gives 2023 < 2024, so the past-year
            // notice is printed.
            int intCalculatedYear = Convert.ToInt32(DateTime.Now.Year);
            int intFinancialYear = Convert.ToInt32(strFromMonthID.ToString().Substring(0, 4));
            if (intFinancialYear < intCalculatedYear)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width:100%' colspan='6'><b>");
                sb.Append("Past financial year tax projection will display Investment/Claim Made Entries only.");
                sb.Append("</b>");
                sb.Append("<br/><br/></td>");
                sb.Append("</tr>");
            }

            sb.Append("<tr>");
            sb.Append("<td style='width:100%' colspan='6'>");
            sb.Append("<table style='width:100%' cellspacing='0' cellpadding='0'>");

            // Employee header: a nested four-column table inside one row that spans the six report
            // columns.
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>Emp. Code : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.EmpTCode + "</td>");
            sb.Append("<td style='width:15%'><b>Emp. Name : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.EmpName + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>Joining Date : </b></td>");
            // DoJoin and DoBirth are converted to DateTime and formatted with FormatDate mode 6,
            // the same mode used for the period start date.
            sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 6) + "</td>");
            sb.Append("<td style='width:15%'><b>Birth Date : </b></td>");
            sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 6) + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            // Grade, branch and department captions come from payslip setup, not fixed text.
            sb.Append("<td style='width:15%'><b>" + objsetup.GradeLabel + " : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.Grade + "</td>");
            sb.Append("<td style='width:15%'><b>" + objsetup.BranchLabel + " : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.Branch + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>" + objsetup.DepartmentLabel + " : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.Dept + "</td>");
            sb.Append("<td style='width:15%'><b>Designation : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.DesigName + "</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>PAN No.:</b></td>");
            sb.Append("<td style='width:35%'>" + obj.PanNo + "</td>");
            sb.Append("<td style='width:15%'><b> </b></td>");
            sb.Append("<td style='width:35%'> </td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>Is Woman : </b></td>");
            // strWebDeclaration is used here only as a Yes/No holder.
            if (obj.Woman)
                strWebDeclaration = "Yes";
            else
                strWebDeclaration = "No";
            sb.Append("<td style='width:35%'>" + strWebDeclaration + "</td>");
            sb.Append("<td style='width:15%'><b>Senior Citizen :</b></td>");
            // Senior-citizen status is judged at the end month of the period.
            if (obj.IsSeniorCitizen(Convert.ToInt32(strToMonthID)))
                strWebDeclaration = "Yes";
            else
                strWebDeclaration = "No";
            sb.Append("<td style='width:35%'>" + strWebDeclaration + "</td>");
            sb.Append("</tr>");

            // The regime row appears only for aliases of 2021 and above. Taxregime_2021 equal to 1
            // prints New Regime; any other value prints Old Regime.
            if (Convert.ToDouble(strAlias) >= 2021)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:15%'><b>Opted for : </b></td>");
                if (Taxregime_2021 == 1)
                    strWebDeclaration = "<b>New Regime</b>";
                else
                    strWebDeclaration = "Old Regime";
                sb.Append("<td style='width:35%'>" + strWebDeclaration + "</td>");
                sb.Append("<td style='width:15%'></td>");
                sb.Append("<td style='width:35%'></td>");
                sb.Append("</tr>");
            }

            sb.Append("</table>");
            sb.Append("</td>");
            sb.Append("</tr>");
            
            // Spacer and rule rows styled by the pdf_height and pdf_border CSS classes; the same
            // pair separates every section below.
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            // Column header row. The six columns (blank, Particulars, Previous Job, Actual,
            // Projected, Total) fix the layout used by every later row.
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + strTDBgColor + " align='center'>&nbsp;</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + " align='left'><b>Particulars</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'><b>Previous Job</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>Actual</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>Projected</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>Total</b></td>");

            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            // Months worked at the previous job are shown only when positive.
            if (obj.PrevFor > 0)
                sb.Append("<td style='width:12%' align='right'>" + obj.PrevFor + " Months </td>");
            else
                sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + obj.NoOfMonths + " Months </td>");
            sb.Append("<td style='width:14%' align='right'>" + obj.SalaryMonth + " Months </td>");
            // Total months is actual plus projected months; previous-job months are not included.
            sb.Append("<td style='width:14%' align='right'>" + (obj.NoOfMonths + obj.SalaryMonth) + " Months</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'><b>Earnings :</b></td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");

            // Basic pay is printed first by itself; only the first matching row is read.
            dvTax.RowFilter = "col_code='new_basic'";
            dvTax.RowStateFilter = DataViewRowState.CurrentRows;
            if (dvTax.Count > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>Basic Earned :</td>");
                sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[0]["ActualAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[0]["ProjAmt"])) + "</td>");
                // The Total cell is the row's TotalAllowance plus previous-employer basic.
                // dblTotalAmount below adds TotalAllowance alone because previous amounts are
                // added in one step after the loop.
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[0]["TotalAllowance"]) + obj.PrevBasic) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += (obj.PrevBasic);
                dblTotalActual += Convert.ToDouble(dvTax[0]["ActualAmt"]);
                dblTotalProjected += Convert.ToDouble(dvTax[0]["ProjAmt"]);
                dblTotalAmount += Convert.ToDouble(dvTax[0]["TotalAllowance"]);
                // The basic TotalAllowance is the default base for the 80CCD(2) cap; a later row
                // with loan_part "10" can replace it.
                dblProfessionPaid = dblTotalAmount;
            }
            else
                if (obj.PrevBasic > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>Basic Earned :</td>");
                    sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
                    sb.Append("<td style='width:14%' align='right'>0.00</td>");
                    sb.Append("<td style='width:14%' align='right'>0.00</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", (obj.PrevBasic)) + " </td>");
                    sb.Append("</tr>");
                    dblPrevTotal += obj.PrevBasic;
                }

            // Every other earnings component, in sa1 order.
            dvTax.RowFilter = "col_code<>'new_basic' ";
            dvTax.RowStateFilter = DataViewRowState.CurrentRows;
            i = 0;
            for (i = 0; i < dvTax.Count; i++)
            {

                // dblAmt carries this row's previous-employer amount (HRA or DA only) into the
                // Total cell; it is zero for all other rows.
                dblAmt = 0;
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>" + dvTax[i]["col_name"].ToString() + "</td>");
                // A row with loan_part "10" replaces the base for the 80CCD(2) cap with its own
                // TotalAllowance.
                if (dvTax[i]["loan_part"].ToString() == "10")
                    dblProfessionPaid = Convert.ToDouble(dvTax[i]["TotalAllowance"]);
                // Only the rows matching obj.HRACode and obj.DACode get a previous-employer
                // figure; every other row shows 0.00 in that column.
                if (dvTax[i]["col_code"].ToString() == obj.HRACode)
                {
                    sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevHRA) + "</td>");
                    dblPrevTotal += (obj.PrevHRA);
                    dblAmt = obj.PrevHRA;
                }
                else if (dvTax[i]["col_code"].ToString() == obj.DACode)
                {
                    sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevDA) + "</td>");
                    dblPrevTotal += obj.PrevDA;
                    dblAmt = obj.PrevDA;
                    // Saves the DA total for the 80CCD(2) cap, which is 10% of dblProfessionPaid
                    // plus this amount.
                    dblDAAmount = Convert.ToDouble(dvTax[i]["TotalAllowance"]);
                }
                else
                    sb.Append("<td style='width:12%' align='right'>0.00</td>");

                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[i]["ActualAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[i]["ProjAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[i]["TotalAllowance"]) + dblAmt) + "</td>");

                sb.Append("</tr>");
                // Previous-employer amounts are left out of these sums on purpose; they are added
                // once, after the loop.
                dblTotalActual += Convert.ToDouble(dvTax[i]["ActualAmt"]);
                dblTotalProjected += Convert.ToDouble(dvTax[i]["ProjAmt"]);
                dblTotalAmount += Convert.ToDouble(dvTax[i]["TotalAllowance"]);
            }

            // Any other previous-employer allowance gets its own row, with zeros for the current
            // columns.
            if (obj.PrevAllowance > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>Other Allowance</td>");
                sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");
                sb.Append("<td style='width:12%' align='right'>0.00</td>");
                sb.Append("<td style='width:12%' align='right'>0.00</td>");
                sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", (obj.PrevAllowance)) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += (obj.PrevAllowance);
            }

            // Gross earnings (A) is the current TotalAllowance sum plus the four previous-employer
            // amounts. For example, 500000 current plus PrevBasic 100000 plus PrevHRA 40000 gives
            // 640000.
            dblTotalAmount = dblTotalAmount + obj.PrevBasic + obj.PrevDA + obj.PrevHRA + obj.PrevAllowance;
            // Kept so that exemptions can be subtracted from gross earnings after dblTotalAmount
            // is reused for exemptions.
            dblTotal = dblTotalAmount;

            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            sb.Append("<tr style='height: 20px'>");
            // Summary row (A); its cells put strTDBgColor directly before the closing >, which
            // relies on the quote inside that string.
            sb.Append("<td style='width:7%;" + strTDBgColor + ">(A)</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Earnings:</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", (dblPrevTotal)) + "</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", (dblTotalActual)) + "</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", (dblTotalProjected)) + "</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", (dblTotalAmount)) + "</b></td>");

            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'><b>(-) Exemption :</b></td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");
            // Clears the filter so the exemption pass covers every row, the basic row included.
            dvTax.RowFilter = "";
            dvTax.RowStateFilter = DataViewRowState.CurrentRows;
            // Zeroed so that the same variables now sum exempt amounts.
            dblTotalActual = 0;
            dblTotalProjected = 0;
            dblTotalAmount = 0;
            for (i = 0; i < dvTax.Count; i++)
            {
                // The HRA row's exempt figures are replaced with values computed by obj; the
                // comparison ignores case.
                if (dvTax[i]["col_code"].ToString().ToLower() == obj.HRACode.ToLower())
                {
                    // When ReturnUserHRAExempt is 0 or 1 the actual exempt HRA is forced to zero;
                    // any other value uses obj.TotalActualHRA. The projected exemption always
                    // comes from obj.TotalFinalHRA.
                    if (obj.ReturnUserHRAExempt == 0 || obj.ReturnUserHRAExempt == 1)
                        dvTax[i]["ActualExemptAmt"] = 0;
                    else
                        dvTax[i]["ActualExemptAmt"] = obj.TotalActualHRA;
                    dvTax[i]["ProjExemptAmt"] = obj.TotalFinalHRA;
                }
                dblTotalActual += Convert.ToDouble(dvTax[i]["ActualExemptAmt"]);
                dblTotalProjected += Convert.ToDouble(dvTax[i]["ProjExemptAmt"]);
                // Every row's actual and projected exemption is summed, including rows whose
                // combined value is not positive and so is not printed.
                dblTotalAmount += Convert.ToDouble(dvTax[i]["ActualExemptAmt"]) + Convert.ToDouble(dvTax[i]["ProjExemptAmt"]);

                // Only rows with a positive combined exemption are printed; the amount goes in the
                // Total column, rounded to whole units for display.
                if ((Convert.ToDouble(dvTax[i]["ActualExemptAmt"]) + Convert.ToDouble(dvTax[i]["ProjExemptAmt"])) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>" + dvTax[i]["col_name"].ToString() + "</td>");
                    sb.Append("<td style='width:12%' align='right'></td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Math.Round((Convert.ToDouble(dvTax[i]["ActualExemptAmt"]) + Convert.ToDouble(dvTax[i]["ProjExemptAmt"])), 0)) + "</td>");
                    sb.Append("</tr>");
                }
            }
            //Perk Exemptions
            if (obj.dvPerks.Find("UF") != -1)
            {
                if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>Other Exemption</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"])) + "</td>");
                    sb.Append("</tr>");
                    dblTotalAmount += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"]);
                }
            }
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + strTDBgColor + ">(B)</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Exemption :</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            // The exemption total is rounded only for display; the unrounded sum is what gets
            // subtracted from gross earnings.
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", Math.Round(dblTotalAmount)) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            // From here dblPrevTotal is the running income, starting at gross earnings minus
            // exemptions. For example, 640000 less 120000 gives 520000.
            dblPrevTotal = (dblTotal - dblTotalAmount);

            // Switches to the dataset's second table, a list of named amounts in Col_Amt, again
            // copied so that later writes to the 80CCD2 row stay local.
            dvTax.Table = dsTax.Tables[1].Copy();
            // Sorting by col_name makes DataView.Find search that column, so every Find("...")
            // below looks a row up by its name.
            dvTax.Sort = "col_name asc";
            // Accommodation is looked up with a -1 check; a positive amount is added to income.
            if (dvTax.Find("Accommodation") != -1)
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("Accommodation")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(+) Accomodation Provided :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("Accommodation")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("Accommodation")]["Col_Amt"]);
                }
            }

            // Vehicle has no -1 check, so the table must contain it; Find gives -1 for a missing
            // row and the indexer throws, which ends in the catch block. The same holds for every
            // unchecked lookup below.
            if (Convert.ToDouble(dvTax[dvTax.Find("Vehicle")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(+) Vehicle Provided :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("Vehicle")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("Vehicle")]["Col_Amt"]);
            }
            
            // The perk keyed "MP" is added to income, and its row's InvType text is used as the
            // label.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(+) " + obj.dvPerks[obj.dvPerks.Find("MP")]["InvType"] + " :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]);
            }

            // The perk keyed "MR" is the one perk in this group that is subtracted from income
            // rather than added.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(-) " + obj.dvPerks[obj.dvPerks.Find("MR")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal -= Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]);
            }

            // Annual accretion is looked up with a -1 check and added when positive.
            if (dvTax.Find("AnnualAccretion") != -1)
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("AnnualAccretion")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(+) Annual accretion credited in fund and scheme :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("AnnualAccretion")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("AnnualAccretion")]["Col_Amt"]);
                }
            }

            // The perk keyed "RR" is added to income under its InvType label.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("RR")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]);
            }

            // The hotel, small car, big car and other vehicle rows are read without -1 checks and
            // added to income when positive.
            if (Convert.ToDouble(dvTax[dvTax.Find("HotelAccomodationPerk")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Hotel accommodation charges paid by employer :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("HotelAccomodationPerk")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("HotelAccomodationPerk")]["Col_Amt"]);
            }

            if (Convert.ToDouble(dvTax[dvTax.Find("SmallCar")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned small car :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("SmallCar")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("SmallCar")]["Col_Amt"]);
            }

            if (Convert.ToDouble(dvTax[dvTax.Find("BigCar")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned big car :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("BigCar")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("BigCar")]["Col_Amt"]);
            }

            if (Convert.ToDouble(dvTax[dvTax.Find("OtherVehicle")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on other vehicle :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("OtherVehicle")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("OtherVehicle")]["Col_Amt"]);
            }


            // Each perk keyed TE, SE, GE, TL, TM, TH, EM, EC, EF, TC, EG, UA, UB, UC, UD and UE
            // follows the same pattern: a positive RentAmt is printed under its InvType label and
            // added to income. None has a -1 check, so each key must be present.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("SE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("GE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TL")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TM")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TH")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EM")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EF")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]);
            }

            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EG")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UA")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UB")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UD")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]);
            }
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]);
            }

            dblAmt = 0;
            // The loan perk is asked for with a year string made of the start year followed by the
            // next year. A start month ID of "202304" gives "20232024".
            dblAmt = obj.EmpLoanPerkValue(General.GetCurrentEmp(), strFromMonthID.ToString().Substring(0, 4) + (Convert.ToInt32(strFromMonthID.ToString().Substring(0, 4)) + 1).ToString());
            if (dblAmt > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                // The label comes from the perk keyed "LI", while the amount is the value just
                // computed.
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("LI")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", dblAmt) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal += dblAmt;
            }

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            // Row (C) shows the income after exemptions and all perks, added or subtracted.
            sb.Append("<td style='width:7%;" + strTDBgColor + ">(C)&nbsp;;</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Gross Salary : </b> (C= A - B + Perks )</td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + ">&nbsp;</td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + ">&nbsp;</td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + ">&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", dblPrevTotal) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            dblPTAmount = 0;




            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(-) PT Deducted :</td>");
            // The previous-employer PT goes in the Previous Job column and is part of the PT
            // total.
            sb.Append("<td style='width:12%' align='right' >" + String.Format("{0:##,##0.00}", obj.PrevPT) + " </td>");
            // PT paid directly is read first, because it is taken out of the PTActual figure on
            // the next step.
            if (obj.dvPerks.Find("PP") != -1)
                dblPTDirectAmt = Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("PP")]["RentAmt"]);
            // For example, PTActual 2000 with PP 500 shows 1500 as actual. The 500 is deducted
            // separately further down, so the total PT removed from income is still 2000 plus
            // projected plus previous PT.
            if (dvTax.Find("PTActual") != -1)
                dblPTActualAmt = Convert.ToDouble(dvTax[dvTax.Find("PTActual")]["Col_Amt"]) - dblPTDirectAmt;
            sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dblPTActualAmt)) + "</td>");
            // Projected PT defaults to zero when the row is absent.
            if (dvTax.Find("PTProjected") != -1)
                dblPTProjectedAmt = Convert.ToDouble(dvTax[dvTax.Find("PTProjected")]["Col_Amt"]);
            else dblPTProjectedAmt = 0;
            sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dblPTProjectedAmt)) + "</td>");
            // Total PT excludes the directly deposited part, which has its own row.
            dblPTAmount = dblPTActualAmt + dblPTProjectedAmt + obj.PrevPT;
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dblPTAmount)) + "</td>");
            sb.Append("</tr>");
            // Both checks run in order, so aliases of 1920 and above end at 50000, those from 1819
            // to below 1920 at 40000, and lower ones at 0, which prints no standard deduction row.
            if (Convert.ToDouble(strAlias) >= Convert.ToDouble(1819))
                maxAmount = 40000;
            if (Convert.ToDouble(strAlias) >= Convert.ToDouble(1920))
                maxAmount = 50000;
            if (maxAmount > 0)
            {
                // The deduction cannot exceed income after PT. With income 45000 and PT 2500, the
                // 50000 limit becomes 42500.
                if (dblPrevTotal - dblPTAmount < maxAmount)
                    maxAmount = dblPrevTotal - dblPTAmount;
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Standard Deduction :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", maxAmount) + "</td>");
                sb.Append("</tr>");

                // The standard deduction is taken before PT is subtracted, and
                // dblElectricVehicleInt is computed between the two steps, so moving these lines
                // changes the NPS base.
                dblPrevTotal = dblPrevTotal - maxAmount;
            }

            // Base for the NPS cap: income after the standard deduction, less previous-employer PT
            // and the HPLoss amount (zero when that row is absent). The current-period PT is not
            // taken off here.
            dblElectricVehicleInt = dblPrevTotal - obj.PrevPT - (dvTax.Find("HPLoss") != -1 ? Convert.ToDouble(dvTax[dvTax.Find("HPLoss")]["Col_Amt"]) : 0);
            // Subtracts the full PT total.
            dblPrevTotal = dblPrevTotal - dblPTAmount;
            // The directly deposited PT is subtracted in its own row only when positive.
            if (dblPTDirectAmt > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) PT Directly Deposited :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", dblPTDirectAmt) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - dblPTDirectAmt;
            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(-) Loss from Housing Property :</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            // HPLoss is printed and subtracted with no -1 check here, unlike the guarded read used
            // for the NPS base, so the row must exist.
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("HPLoss")]["Col_Amt"])) + "</td>");
            sb.Append("</tr>");
            dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("HPLoss")]["Col_Amt"]);
            // NPS PF counts only when both NPS rows exist and PFflag is "1". The eligible amount
            // is the smaller of 10% of the base and actual plus projected; with base 800000 and
            // NPS 95000 that is min(80000, 95000) = 80000.
            if (dvTax.Find("NPSPFActual") != -1 && dvTax.Find("NPSPFProjected") != -1 && ((EmpInfo)obj).PFflag == "1")
            {
                Extra80CInv = Math.Min(dblElectricVehicleInt * 10 / 100, Convert.ToDouble(dvTax[dvTax.Find("NPSPFProjected")]["Col_Amt"]) + Convert.ToDouble(dvTax[dvTax.Find("NPSPFActual")]["Col_Amt"]));
            }

            // When the setup flag is 1, the projected PF contribution is added to the 80CCD2 row
            // of the copied table. That row must exist, and the increased value is what the
            // 80CCD(2) deduction reads later.
            if (objTaxSetup.NPSCont80CCD2 == 1)
            {
                if (dvTax.Find("PFProjectedCont") != -1)
                    dblExtra80CCD2Inv += Convert.ToDouble(dvTax[dvTax.Find("PFProjectedCont")]["Col_Amt"]);
                dvTax[dvTax.Find("80CCD2")]["Col_Amt"] = Convert.ToDouble(dvTax[dvTax.Find("80CCD2")]["Col_Amt"]) + dblExtra80CCD2Inv;
            }
            // Builds the 80C pool from Investment, then PF actual and projected when PFflag is
            // "1", then the NPS amount, housing loan, 80CCC and previous-employer PF.
            if (dvTax.Find("Investment") != -1)
                dblExtra24Inv = Convert.ToDouble(dvTax[dvTax.Find("Investment")]["Col_Amt"]);
            if (dvTax.Find("PFActual") != -1 && ((EmpInfo)obj).PFflag == "1")
                dblExtra24Inv += Convert.ToDouble(dvTax[dvTax.Find("PFActual")]["Col_Amt"]);
            if (dvTax.Find("PFProjected") != -1 && ((EmpInfo)obj).PFflag == "1")
                dblExtra24Inv += Convert.ToDouble(dvTax[dvTax.Find("PFProjected")]["Col_Amt"]);
            dblExtra24Inv += Extra80CInv;
            if (dvTax.Find("HousingLoan") != -1)
                dblExtra24Inv += Convert.ToDouble(dvTax[dvTax.Find("HousingLoan")]["Col_Amt"]);
            if (dvTax.Find("80CCC") != -1)
                dblExtra24Inv += Convert.ToDouble(dvTax[dvTax.Find("80CCC")]["Col_Amt"]);
            // Keeps the NPS amount from before the overflow adjustment, for the NPS line in the
            // investment list.
            double dblExtra80CInv = Extra80CInv;
            if (obj.PrevPF > 0)
                dblExtra24Inv += Convert.ToDouble(obj.PrevPF);
            // When the pool exceeds the E80C limit (alias 1617 or above, NPS amount positive), the
            // overflow is moved out of the pool. With E80C 150000, pool 180000, NPS 40000 and a 1B
            // limit of 50000: min(30000, 40000) = 30000, then min(50000, 30000) = 30000, and the
            // pool drops to 150000.
            if (dblExtra24Inv > Convert.ToDouble(objTaxSetup.E80C) && Extra80CInv > 0 && Convert.ToInt32(strAlias) >= Convert.ToInt32("1617"))
            {
                Extra80CInv = Math.Min(dblExtra24Inv - Convert.ToDouble(objTaxSetup.E80C), Extra80CInv);
                Extra80CInv = Math.Min(Convert.ToDouble(objTaxSetup.E80CCD_1B), Extra80CInv);
                dblExtra24Inv -= Extra80CInv;
            }
            else Extra80CInv = 0;
            // The pool is capped at current income so the 80C deduction cannot exceed it.
            dblExtra24Inv = Math.Min(dblExtra24Inv, dblPrevTotal);
            // Aliases below 1516 get no 80CCD(1B) deduction; strAlias must parse as an integer
            // here.
            if (Convert.ToInt32(strAlias) < Convert.ToInt32("1516"))
                dblExtra80CCDInv = 0;
            else
            {
                // 80CCD(1B) is the row amount plus the moved NPS overflow, capped at the setup
                // limit. For example, 20000 plus 30000 against a 50000 limit gives 50000. Without
                // the row, the value stays zero.
                if (dvTax.Find("80CCD(1B)_DT") != -1)
                    dblExtra80CCDInv = Math.Min(Convert.ToDouble(objTaxSetup.E80CCD_1B), Convert.ToDouble(dvTax[dvTax.Find("80CCD(1B)_DT")]["Col_Amt"]) + Extra80CInv);
            }

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Other Income Reported :</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            // Other income reported (perk keyed "UG") is added to income; the row is printed even
            // when the amount is zero.
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"])) + "</td>");
            sb.Append("</tr>");
            dblPrevTotal += Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"]);
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            // Row (D) is total income before the investment deductions.
            sb.Append("<td style='width:7%;" + strTDBgColor + ">(D)</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Income :</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:11%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", dblPrevTotal) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>(E)</td>");
            sb.Append("<td style='width:38%'><b>Investments Details:</b></td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");
            // dblTotal now sums the investment list only. That sum is printed as Total Investments
            // and does not feed the tax calculation.
            dblTotal = 0;
            // Investment rows for the same employee choice as the projection, bounded by the
            // period dates and the made-or-declared flag.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                dvMonths.Table = obj.InvestmentDetails(General.GetCurrentEmp(), StartDt, EndDt, strMadeOrDec).Tables[0];
            else
                dvMonths.Table = obj.InvestmentDetails((Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")))), StartDt, EndDt, strMadeOrDec).Tables[0];
            for (i = 0; i < dvMonths.Count; i++)
            {
                // Each narration is suffixed with Web Declared when the checkbox is ticked,
                // otherwise Declared or Made according to strMadeOrDec.
                strWebDeclaration = "# " + Convert.ToString(dvMonths[i]["Narration"]);
                if (chkWebDec.Checked == true)
                {
                    strWebDeclaration = strWebDeclaration + " (Web Declared)";
                }
                else
                {
                    if (strMadeOrDec == "D")
                    {
                        strWebDeclaration = strWebDeclaration + " (Declared)";
                    }
                    else
                    {
                        strWebDeclaration = strWebDeclaration + " (Made)";
                    }
                }


                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>" + strWebDeclaration + "</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                // Investment amounts go in the fourth column, under the Actual heading.
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvMonths[i]["RentAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
                dblTotal += Convert.ToDouble(dvMonths[i]["RentAmt"]);
            }
            // Previous-employer PF is listed when positive and also counted in the 80C pool above.
            if (obj.PrevPF > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'># PF Deducted : (Prev-Emp) </td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevPF) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
                dblTotal += obj.PrevPF;
            }

            // PF actual is listed when non-zero and PFflag is "1", capped at current income for
            // this line only.
            if (dvTax.Find("PFActual") != -1 && ((EmpInfo)obj).PFflag == "1")
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("PFActual")]["Col_Amt"]) != 0)
                {
                    dblAmt = 0;
                    dblAmt = Convert.ToDouble(dvTax[dvTax.Find("PFActual")]["Col_Amt"]);
                    dblAmt = (dblAmt > dblPrevTotal ? dblPrevTotal : dblAmt);
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># PF Deducted : (Actual) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", (dblAmt)) + "</td>");
                    dblTotal += dblAmt;
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            // PF projected is listed at its full amount under the same PFflag condition.
            if (dvTax.Find("PFProjected") != -1 && ((EmpInfo)obj).PFflag == "1")
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("PFProjected")]["Col_Amt"]) != 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># PF Deducted : (Projected) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("PFProjected")]["Col_Amt"])) + "</td>");
                    dblTotal += Convert.ToDouble(dvTax[dvTax.Find("PFProjected")]["Col_Amt"]);
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }

            // The NPS line shows the adjusted overflow amount when actual plus projected exceeds
            // dblElectricVehicleInt, and otherwise the amount saved before the adjustment.
            if (dvTax.Find("NPSPFActual") != -1 && dvTax.Find("NPSPFProjected") != -1 && ((EmpInfo)obj).PFflag == "1")
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("NPSPFActual")]["Col_Amt"]) + Convert.ToDouble(dvTax[dvTax.Find("NPSPFProjected")]["Col_Amt"]) > 0 || dblExtra80CInv > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># NPS PF Deducted : (Actual + Projected) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    if (Convert.ToDouble(dvTax[dvTax.Find("NPSPFActual")]["Col_Amt"]) + Convert.ToDouble(dvTax[dvTax.Find("NPSPFProjected")]["Col_Amt"]) > dblElectricVehicleInt)
                    {
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Extra80CInv) + "</td>");
                        dblTotal += Extra80CInv;
                    }
                    else
                    {
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", dblExtra80CInv) + "</td>");
                        dblTotal += dblExtra80CInv;
                    }
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            // Housing loan has no -1 check. It is printed only when positive, but it is added to
            // the investment total either way.
            if (Convert.ToDouble(dvTax[dvTax.Find("HousingLoan")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'># Housing Loan Repayment :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("HousingLoan")]["Col_Amt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
            }
            dblTotal += Convert.ToDouble(dvTax[dvTax.Find("HousingLoan")]["Col_Amt"]);
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + strTDBgColor + ">&nbsp;</td>");
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Investments :</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + ">&nbsp;</td>");
            // Display-only total of the listed investments; the deductions below use the row
            // amounts and the capped pool instead.
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", dblTotal) + "</b></td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right''>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            // The 80C deduction is the smaller of the 80C row and the capped pool. With a row of
            // 150000 and a pool of 120000, 120000 is subtracted.
            if (Convert.ToDouble(dvTax[dvTax.Find("80C")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80C :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Math.Min(Convert.ToDouble(dvTax[dvTax.Find("80C")]["Col_Amt"]), dblExtra24Inv)) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Math.Min(Convert.ToDouble(dvTax[dvTax.Find("80C")]["Col_Amt"]), dblExtra24Inv);
            }

            // Uses the 80CCD(1B) amount computed earlier, which may include the NPS overflow.
            if (dblExtra80CCDInv > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(1B) :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", dblExtra80CCDInv) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - dblExtra80CCDInv;
            }
            // 80CCC is subtracted at its row value; the same amount is also in the 80C pool.
            if (Convert.ToDouble(dvTax[dvTax.Find("80CCC")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCC :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80CCC")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80CCC")]["Col_Amt"]);
            }
            // 80CCF applies only to periods whose start month ID is above 201003, a plain numeric
            // comparison of the year-month values.
            if (Convert.ToInt32(strFromMonthID) > Convert.ToInt32(201003))
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("80CCF")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCF :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80CCF")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80CCF")]["Col_Amt"]);
                }
            }

            // MedicalSSR applies only to periods whose start month ID is above 201503; this row
            // uses width attributes instead of styles.
            if (Convert.ToInt32(strFromMonthID) > Convert.ToInt32(201503))
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("MedicalSSR")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'></td>");
                    sb.Append("<td width='38%'>(-) Deduction U/S MedicalSSR :</td>");
                    sb.Append("<td width='12%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("MedicalSSR")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("MedicalSSR")]["Col_Amt"]);
                }
            }

            // Each of 80D, 80DD, 80DDB, 80E, 80GG, 80U and 80CCG is read without a -1 check and
            // subtracted when positive.
            if (Convert.ToDouble(dvTax[dvTax.Find("80D")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80D :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80D")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80D")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80DD")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80DD :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80DD")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80DD")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80DDB")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80DDB :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80DDB")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80DDB")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80E")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80E :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80E")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80E")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80GG")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80GG :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80GG")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80GG")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80U")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80U :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80U")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80U")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80CCG")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCG :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80CCG")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80CCG")]["Col_Amt"]);
            }
            if (Convert.ToDouble(dvTax[dvTax.Find("80CCD2")]["Col_Amt"]) > 0)
            {
                // 80CCD(2) is capped at 10% of dblProfessionPaid plus the DA total. With 600000
                // and 100000 the cap is 70000, so a row value of 80000 deducts 70000.
                double EmployerContribution = 0;
                EmployerContribution = Convert.ToDouble(dvTax[dvTax.Find("80CCD2")]["Col_Amt"]);
                EmployerContribution = Math.Min((dblProfessionPaid + dblDAAmount) * 10 / 100, EmployerContribution);
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(2) :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(EmployerContribution)) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(EmployerContribution);
            }
            // 80EE has no -1 check; it is subtracted when positive.
            if (Convert.ToDouble(dvTax[dvTax.Find("80EE")]["Col_Amt"]) > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80EE :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80EE")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80EE")]["Col_Amt"]);
            }
            // 80TTA and 80TTB are looked up with -1 checks and subtracted when positive.
            if (dvTax.Find("80TTA") != -1)
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("80TTA")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80TTA :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80TTA")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80TTA")]["Col_Amt"]);
                }
            }
            if (dvTax.Find("80TTB") != -1)
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("80TTB")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80TTB :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80TTB")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80TTB")]["Col_Amt"]);
                }
            }

            // 80GGC needs both the row and an alias of 1920 or above.
            if (dvTax.Find("80GGC") != -1 && Convert.ToInt32(strAlias) >= Convert.ToInt32("1920"))
            {
                if (Convert.ToDouble(dvTax[dvTax.Find("80GGC")]["Col_Amt"]) > 0)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80GGC :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80GGC")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80GGC")]["Col_Amt"]);
                }
            }

            // 80G comes after every earlier deduction, so its 10% cap is taken on income already
            // reduced by them; moving this block changes the result.
            if (Convert.ToDouble(dvTax[dvTax.Find("80G")]["Col_Amt"]) > 0)
            {
                double amt = 0;
                // With RestrictDed80G "1" and a start month above 201503, the deduction is the
                // floor of 10% of current income unless the row is smaller. Income 543210 gives
                // 54321, so a row of 60000 deducts 54321 and a row of 40000 deducts 40000.
                if (objTaxSetup.RestrictDed80G == "1")
                {
                    if (Convert.ToInt32(strFromMonthID) > Convert.ToInt32(201503))
                    {
                        amt = Math.Floor(dblPrevTotal * 0.1);
                        if (Convert.ToDouble(dvTax[dvTax.Find("80G")]["Col_Amt"]) <= amt)
                            amt = Convert.ToDouble(dvTax[dvTax.Find("80G")]["Col_Amt"]);
                    }
                    else
                        amt = Convert.ToDouble(dvTax[dvTax.Find("80G")]["Col_Amt"]);
                }
                else
                    amt = Convert.ToDouble(dvTax[dvTax.Find("80G")]["Col_Amt"]);

                dblPrevTotal = dblPrevTotal - amt;
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80G :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", amt) + "</td>");
                sb.Append("</tr>");
            }
            // For aliases of 1920 and above: 80EEA and 80EEB are subtracted, and the employer
            // contribution row is added back to income.
            if (Convert.ToInt32(strAlias) >= Convert.ToInt32("1920"))
            {
                if (dvTax.Find("80EEA") != -1)
                {
                    if (Convert.ToDouble(dvTax[dvTax.Find("80EEA")]["Col_Amt"]) > 0)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(-) Deduction U/S 80EEA :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80EEA")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80EEA")]["Col_Amt"]);
                    }
                }

                if (dvTax.Find("80EEB") != -1)
                {
                    if (Convert.ToDouble(dvTax[dvTax.Find("80EEB")]["Col_Amt"]) > 0)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(-) Deduction U/S 80EEB :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("80EEB")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        dblPrevTotal = dblPrevTotal - Convert.ToDouble(dvTax[dvTax.Find("80EEB")]["Col_Amt"]);
                    }
                }

                if (dvTax.Find("ActualNPSPF_Cont_Add") != -1)
                {
                    if (Convert.ToDouble(dvTax[dvTax.Find("ActualNPSPF_Cont_Add")]["Col_Amt"]) > 0)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(+) Contribution by Employer to Fund :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("ActualNPSPF_Cont_Add")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        dblPrevTotal += Convert.ToDouble(dvTax[dvTax.Find("ActualNPSPF_Cont_Add")]["Col_Amt"]);
                    }
                }
            }


            // Income is rounded with RoundRupee only when IncRoundRs10 is "0"; otherwise the
            // unrounded figure is used.
            if (obj.IncRoundRs10 == "0")
                dblPrevTotal = General.RoundRupee(dblPrevTotal);
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + strTDBgColor + ">(F)</td>");
            // Row (F), taxable income, is the figure passed to the calculator and stored on obj.
            sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Taxable Total Income : </b> (F= D - E) </td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:11%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", dblPrevTotal) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            // Stored on obj before the calculator runs, so obj carries the same taxable figure as
            // the report.
            obj.TaxableIncome = dblPrevTotal;
            dblAmt = 0;
            // The rebate from setup is passed by ref to the 1415 and 1213 calculators, which can
            // change it. The older calculators do not receive it, so for those years dblAmt stays
            // at the setup value.
            dblAmt = Convert.ToDouble(objTaxSetup.Rebate);
            // The calculator is chosen by the start year: 2014 and later (which also receives the
            // regime), 2012–2013, exactly 2011, or the base version. Each fills Taxtab with
            // TaxAmt, SurchargeAmt and CessAmt.
            if (Convert.ToInt32(strFromMonthID.Substring(0, 4)) >= 2014)
                Taxtab = obj.CalculateIncomeTax_1415(dblPrevTotal, Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID), strAlias, Taxregime_2021, ref dblAmt);
            else if (Convert.ToInt32(strFromMonthID.Substring(0, 4)) >= 2012)
                Taxtab = obj.CalculateIncomeTax_1213(dblPrevTotal, Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID), strAlias, ref dblAmt);
            else if (Convert.ToInt32(strFromMonthID.Substring(0, 4)) == 2011)
                Taxtab = obj.CalculateIncomeTax_1112(dblPrevTotal, Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID));
            else
                Taxtab = obj.CalculateIncomeTax(dblPrevTotal, Convert.ToInt32(strFromMonthID), Convert.ToInt32(strToMonthID));
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>Tax on Income :</td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            // Tax on income is printed as TaxAmt plus the rebate, so subtracting the rebate row
            // brings it back to TaxAmt. For example, TaxAmt 0 with a rebate of 12500 prints
            // 12,500.00 and then a 12,500.00 rebate.
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Taxtab["TaxAmt"]) + dblAmt) + "</td>");
            sb.Append("</tr>");
            // The rebate row is printed only when positive; it is already excluded from TaxAmt, so
            // it is not subtracted again.
            if (dblAmt > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Rebate U/S 87A :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dblAmt)) + "</td>");
                sb.Append("</tr>");

            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Surcharge :</td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Taxtab["SurchargeAmt"])) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Education Cess :</td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Taxtab["CessAmt"])) + "</td>");
            sb.Append("</tr>");
            dblPTAmount = 0;
            // dblPTAmount is reused as tax payable: TaxAmt plus surcharge plus cess.
            dblPTAmount = Convert.ToDouble(Taxtab["TaxAmt"]) + Convert.ToDouble(Taxtab["SurchargeAmt"]) + Convert.ToDouble(Taxtab["CessAmt"]);
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + strTDBgColor + ">&nbsp;</td>");
            // With TdsRndOff "1" the payable is rounded by roundRupee and the label says so.
            if (objTaxSetup.TdsRndOff == "1")
            {
                dblPTAmount = SpineCommon.GlobalFunctions.roundRupee(dblPTAmount);
                sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Tax Payable :</b> (Round off TDS to Rs. 10 /-) </td>");
            }
            else
                sb.Append("<td style='width:38%;" + strTDBgColor + "><b>Total Tax Payable :</b></td>");
            sb.Append("<td style='width:12%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + strTDBgColor + " align='right'><b>" + String.Format("{0:##,##0.00}", dblPTAmount) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(-) TDS Deducted :</td>");
            // The TDS row shows previous and current TDS and their sum, but only the current
            // TDSdeducted is subtracted here; previous TDS is applied at the end.
            sb.Append("<td style='width:12%' align='right'>" + String.Format("{0:##,##0.00}", obj.PrevTDS) + "</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("TDSdeducted")]["Col_Amt"])) + "</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(Convert.ToDouble(dvTax[dvTax.Find("TDSdeducted")]["Col_Amt"]) + obj.PrevTDS)) + "</td>");
            sb.Append("</tr>");
            dblPTAmount = dblPTAmount - Convert.ToDouble(dvTax[dvTax.Find("TDSdeducted")]["Col_Amt"]);
            // TDSRefund has no -1 check. It is printed only when non-zero but subtracted either
            // way.
            if (Convert.ToDouble(dvTax[dvTax.Find("TDSRefund")]["Col_Amt"]) != 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS Refund :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dvTax[dvTax.Find("TDSRefund")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
            }
            dblPTAmount = dblPTAmount - Convert.ToDouble(dvTax[dvTax.Find("TDSRefund")]["Col_Amt"]);
            // The perks keyed UH, UT and RS are printed only when non-zero but always subtracted,
            // and each key must be present.
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]) != 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS on other income reported :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            dblPTAmount = dblPTAmount - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]);
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]) != 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS on Paid by Employer :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            dblPTAmount = dblPTAmount - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]);
            if (Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]) != 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Relief U/s 89 :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            dblPTAmount = dblPTAmount - Convert.ToDouble(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]);
            // Previous-employer TDS is applied last and only while a balance remains, so it can
            // take the balance to zero but never below. A balance of 8000 with PrevTDS 10000
            // becomes 0; a balance of -2000 is left as is.
            if (dblPTAmount > 0)
                dblPTAmount = dblPTAmount - Math.Min(dblPTAmount, Convert.ToDouble(obj.PrevTDS));
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");

            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'><b>Balance Tax Deductible :</b></td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            // The balance may be negative when deductions and reliefs exceed the tax.
            sb.Append("<td style='width:14%' align='right'><b>" + String.Format("{0:##,##0.00}", Convert.ToDouble(dblPTAmount)) + "</b></td>");
            sb.Append("</tr>");

            sb.Append("</table>");

            // When the dataset includes a "dtAllMonthTDS" table, a second table lists TDS per
            // month, with that table's column names as headers and its first row as values.
            if (dsTax != null)
            {
                if (dsTax.Tables.Count > 0)
                {
                    if (dsTax.Tables.Contains("dtAllMonthTDS"))
                    {
                        sb.Append("<div style='margin-top: 15px;'><b>TDS as per Month(s) as follows : </b></div>");
                        // The width is 60 px per column; 12 columns give 720px.
                        sb.Append("<table style='width:" + (dsTax.Tables["dtAllMonthTDS"].Columns.Count * 60) + "px;border-collapse: collapse;margin-top: 5px;'>");
                        sb.Append("<tr>");
                        for (int j = 0; j < dsTax.Tables["dtAllMonthTDS"].Columns.Count; j++)
                        {
                            sb.Append("<td style='text-align: center; width:60px; border: 1px solid #AFAFAF;padding-bottom: 4px;padding-top: 4px;'><b>");
                            sb.Append(dsTax.Tables["dtAllMonthTDS"].Columns[j].ColumnName);
                            sb.Append("</b></td>");
                        }
                        sb.Append("</tr>");
                        sb.Append("<tr>");
                        for (int j = 0; j < dsTax.Tables["dtAllMonthTDS"].Columns.Count; j++)
                        {
                            sb.Append("<td style='text-align: right; border: 1px solid #AFAFAF;padding-bottom: 3px;padding-top: 3px;'>");
                            // Values are shown with no decimals, and the first row must exist,
                            // otherwise Rows[0] throws.
                            sb.Append(String.Format("{0:0}", Convert.ToDouble(dsTax.Tables["dtAllMonthTDS"].Rows[0][j])));
                            sb.Append("</td>");
                        }
                        sb.Append("</tr>");
                        sb.Append("</table>");
                    }
                }
            }
            // The report reaches the page only here, after every section has been built.
            Literal1.Text = sb.ToString();
            // Transform mode outputs the built markup as HTML instead of encoding it as text.
            Literal1.Mode = LiteralMode.Transform;
        }
        catch (Exception err)
        {
            GlobalFunctions.gException = err;
            Response.Redirect(@"ErrorPage.aspx");
        }
    }
}
