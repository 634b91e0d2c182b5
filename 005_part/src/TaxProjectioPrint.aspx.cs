/*
 * Builds a printable income-tax projection for one employee as a single HTML table and places it
 * in the Literal1 control. FillTaxProjection2021 parses the selected period and loads the payslip
 * and tax setups for the session's provider. It then asks a TaxProjection object for the projected
 * salary data set: table 0 drives earnings and exemptions, table 1 drives perquisites, deductions
 * and TDS figures, and the object's dvPerks view supplies further perks and credits. One running
 * figure, GrossAmt, is carried down the statement from earnings through exemptions, perks,
 * professional tax, standard deduction and section deductions to taxable income, which the same
 * object then turns into tax. The page-level Taxregime_2021 flag switches regimes, and thrown
 * errors, or errors the projection leaves in GlobalFunctions.gException, send the user to
 * ErrorPage.aspx.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Microsoft.VisualBasic;
using System.Collections.Generic;
using SpineCommon;
using BridaFen;
using HRUserSetup;

public partial class TaxProjectionPrint : System.Web.UI.Page
{
    /// <summary>
    /// Renders the whole statement in one pass, appending markup to sb while the same values update
    /// local totals. The order of the blocks is therefore also the order of the arithmetic, and
    /// moving a block changes the figures that follow it. Several totals are reused for different
    /// sections; TotalActualBasic, for example, holds actual earnings, then actual exemptions, then
    /// the investment total. Each section resets them before use. An early validation failure shows
    /// a message and returns without setting Literal1.
    /// </summary>
    private void FillTaxProjection2021()
    {
        // Any exception from parsing, conversion or the data calls reaches the catch at the end,
        // which records it and redirects. Literal1.Text is set only after the whole statement has
        // been built, so a failure part-way leaves no partial table on the page.
        try
        {
            // gException is a static slot on GlobalFunctions. It is cleared first so that a value
            // left by earlier work is not mistaken for an error recorded by the projection call,
            // which is checked right after that call returns.
            GlobalFunctions.gException = null;
            // sb is a page field. A new builder is made on every call and emptied again before the
            // first append, so no markup from a previous call can leak into this statement.
            sb = new System.Text.StringBuilder();

            // The period text is split on " , " and " - ", with empty parts dropped. Text shaped
            // like "April , 2021 - March , 2022" gives four parts: start month name, start year,
            // end month name and end year. Text with fewer than four parts makes the indexing
            // below throw, and the catch turns that into a redirect.
            string[] ddlPeriod = drpPeriod.Text.Split(new string[] { " , ", " - " }, StringSplitOptions.RemoveEmptyEntries);

            string Month, FinYear, FinYearCode;

            // Month and FinYear are strings made of the year followed by the month id from
            // General.ReturnMonthID. Later code reads Month as a yyyymm number, for example in
            // Month > 201003 and in Month.Substring(0, 4) as the year. Both strings are also
            // converted to integers for the projection and tax calls.
            Month = ddlPeriod[1] + General.ReturnMonthID(ddlPeriod[0]);
            FinYear = ddlPeriod[3] + General.ReturnMonthID(ddlPeriod[2]);

            // Year is the first day of the start month, and year (lower case) is the last day of
            // the end month. The two names differ only in case. Together they bound the investment
            // query made under regime 0.
            DateTime Year = Convert.ToDateTime(GlobalFunctions.FormatDate(General.ReturnMonthID(ddlPeriod[0]) + "/01/" + ddlPeriod[1], 6));
            DateTime year = GlobalFunctions.GetLastDateOfMonth(Convert.ToInt32(General.ReturnMonthID(ddlPeriod[2])), Convert.ToInt32(ddlPeriod[3]));
            // These are the running totals for the statement. TotalAllowance, despite its name,
            // sums the Previous Job column. DeductibleAmount and ActualDA form the base of the
            // 80CCD(2) cap. PrevMnth is the pooled investment amount that caps 80C. TaxonIncome is
            // the base of the 10% NPS limit.
            double TotalActualBasic = 0, TotalProjBasic = 0, TotalAmount = 0, TotalAllowance = 0, actualDA = 0, ActualDA = 0;
            double DeductibleAmount = 0, GrossAmt = 0, TaxonIncome = 0, NPSPensionAmount = 0, NPSEmployer = 0, PrevMnth = 0, NPSPensionAmount2 = 0, ActualNPSPF_Cont_Amt = 0;
            double ProfTax = 0, TaxationPerMonth = 0, PTActual = 0, PTDeposited = 0, PTProjected = 0;
            double EmpLoanValue = 0, Deduction80CCD2 = 0, N80GMaxAmt = 0, Srchg = 0;
            // This style fragment ends the style attribute itself with its trailing quote. Callers
            // splice it as style='width:..;" + border1 + " align='..'>, so it must stay last
            // inside the style value. Adding another quote after it would break the attribute.
            string border1 = "border-top : 1px solid #ccc; border-bottom : 1px solid #ccc' ";
            string str = "";
            // dvAll serves two tables in turn. It first views a copy of table 0, the earnings
            // sorted by sa1, and later a copy of table 1, sorted by col_name for Find lookups.
            // dvInv receives a table only under regime 0.
            System.Data.DataView dvAll = new System.Data.DataView();
            int Cnt = 0;
            System.Data.DataView dvInv = new System.Data.DataView();

            // obj is configured here, through IsWebAmtProj and IsCallFrmWebPayrollDB, before
            // ProjectedSalary0708 runs. Its employee details, previous-employer amounts, HRACode,
            // DACode and dvPerks are read only after that call.
            obj = new BridaFen.TaxProjection(Convert.ToString(Session["Provider"]));

            // The web-declaration checkbox sets IsWebAmtProj on the projection. The same checkbox
            // also adds the disclaimer row at the top and the "(Web Declared)" suffix on
            // investment rows.
            if (chkWebDec.Checked == true) obj.IsWebAmtProj = true;
            // The payslip setup supplies the captions printed for the grade, branch and department
            // rows of the header.
            objsetup = new HRUserSetup.PayslipUserSetUp(Convert.ToString(Session["Provider"]));
            objsetup.ReturnPayslipSetup();

            // FinYearCode is compared as a number throughout, as in Val(FinYearCode) >= 1819 and
            // Convert.ToInt32(FinYearCode) >= 1920. Convert.ToInt32 throws on a non-numeric code,
            // and the catch turns that into a redirect.
            FinYearCode = obj.FinYearAlias(Month.ToString(), FinYear.ToString());

            objTaxSetup = new HRUserSetup.TaxSetUp(Convert.ToString(Session["Provider"]));
            // The year's tax setup must be loaded before SetTaxLimitZero is applied under regime
            // 1. Both steps come before E80C, E80CCD_1B, NPSCont80CCD2, RestrictDed80G, Rebate and
            // TdsRndOff are read further down.
            objTaxSetup.ReturnTaxSetup(FinYearCode);
            if (Taxregime_2021 == 1)
            {
                objTaxSetup.SetTaxLimitZero();
            }
            // Convert.ToBoolean returns false for a missing session value, so an absent
            // IsWebPayrollDB entry sets the flag to false.
            if (Convert.ToBoolean(Session["IsWebPayrollDB"]))
            {
                obj.IsCallFrmWebPayrollDB = true;
            }
            else
            {
                obj.IsCallFrmWebPayrollDB = false;
            }

            // A MgrDesk query value, once decoded, names the employee to project. When the value
            // is absent, ?? "" supplies an empty string. If it is absent or decodes to empty, the
            // logged-in employee from General.GetCurrentEmp is used instead. The same test is
            // repeated for the investment query under regime 0.
            if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
            {
                dsTax = obj.ProjectedSalary0708(General.GetCurrentEmp(), Convert.ToInt32(Month), Convert.ToInt32(FinYear), Taxregime_2021);
            }
            else
            {
                dsTax = obj.ProjectedSalary0708(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), Convert.ToInt32(Month), Convert.ToInt32(FinYear), Taxregime_2021);
            }
            // A null data set, or one with no tables, ends the method with a setup message, and
            // Literal1 is not assigned.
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
            // Copy gives a detached table. The HRA exemption amounts written into its rows under
            // regime 0 therefore change only this copy, not dsTax.Tables[0].
            dvAll.Table = (System.Data.DataTable)dsTax.Tables[0].Copy();
            // IntMadeOrDec1 is read after the projection call. A value of "D" later labels
            // investment rows "(Declared)", and any other value labels them "(Made)", unless web
            // declarations are chosen.
            string TaxCalculationMonth = obj.IntMadeOrDec1;

            // This catches an error that the calls above recorded in gException rather than threw.
            // The redirect passes true, so the response is ended.
            if (GlobalFunctions.gException != null)
            {
                Response.Redirect("ErrorPage.aspx", true);
                return;
            }
            // Earnings rows are listed and summed in sa1 order. That order also decides which
            // loan_part "10" row sets DeductibleAmount last.
            dvAll.Sort = "sa1 asc";
            sb.Remove(0, sb.Length);
            sb.Append("<hr/>");
            sb.Append("<table cellspacing='0' style='width:100%' cellpadding='0'>");
            // This disclaimer row appears only for web-declared projections and spans all six
            // columns.
            if (chkWebDec.Checked == true)
            {
                sb.Append("<tr>");
                sb.Append("<td style='width:100%' colspan='6'><b>");
                sb.Append("This statement is purely based on tax declaration done by you on this portal and not authenticated by tax executive of the organization.");
                sb.Append("</b><br/><br/></td>");
                sb.Append("</tr>");
            }
            sb.Append("<tr>");
            sb.Append("<td style='width:100%' colspan='6'>");
            sb.Append("<table style='width:100%' cellspacing='0' cellpadding='0'>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>Emp. Code : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.EmpTCode + "</td>");
            sb.Append("<td style='width:15%'><b>Emp. Name : </b></td>");
            sb.Append("<td style='width:35%'>" + obj.EmpName + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:15%'><b>Joining Date : </b></td>");
            sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoJoin), 6) + "</td>");
            sb.Append("<td style='width:15%'><b>Birth Date : </b></td>");
            sb.Append("<td style='width:35%'>" + GlobalFunctions.FormatDate(Convert.ToDateTime(obj.DoBirth), 6) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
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
            // IsSeniorCitizen receives FinYear as an integer, the end year followed by the end
            // month id.
            if (obj.Woman == true)
            {
                str = "Yes";
            }
            else
            {
                str = "No";
            }
            sb.Append("<td style='width:35%'>" + str + "</td>");
            sb.Append("<td style='width:15%'><b>Senior Citizen :</b></td>");
            if (obj.IsSeniorCitizen(Convert.ToInt32(FinYear)) == true)
            {
                str = "Yes";
            }
            else
            {
                str = "No";
            }
            sb.Append("<td style='width:35%'>" + str + "</td>");
            sb.Append("</tr>");
            // The regime row appears only when FinYearCode is numerically 2021 or more. A
            // Taxregime_2021 value of 1 is shown in bold as the new regime, and any other value as
            // the old regime.
            if (Microsoft.VisualBasic.Conversion.Val(FinYearCode) >= Microsoft.VisualBasic.Conversion.Val(2021))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:15%'><b>Opted for : </b></td>");
                if (Taxregime_2021 == 1)
                {
                    str = "<b>New Regime</b>";
                }
                else
                {
                    str = "Old Regime";
                }
                sb.Append("<td style='width:35%'>" + str + "</td>");
                sb.Append("<td style='width:15%'></td>");
                sb.Append("<td style='width:35%'></td>");
                sb.Append("</tr>");
            }
            sb.Append("</table>");
            sb.Append("</td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            // Six columns are used throughout: a marker for the totals (A) to (F), Particulars,
            // Previous Job, Actual, Projected and Total. Later perk and deduction rows put their
            // label across Particulars and Previous Job with colspan=2, and so have five cells.
            sb.Append("<td style='width:7%;" + border1 + " align='center'>&nbsp;</td>");
            sb.Append("<td style='width:38%;" + border1 + " align='left'><b>Particulars</b></td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'><b>Previous Job</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>Actual</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>Projected</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>Total</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>&nbsp;</td>");
            // The Previous Job month count is shown only when PrevFor is positive; otherwise the
            // cell is blank.
            if ((obj.PrevFor) > 0.0f)
            {
                sb.Append("<td style='width:12%' align='right'>" + obj.PrevFor + " Months </td>");
            }
            else
            {
                sb.Append("<td style='width:12%'>&nbsp;</td>");
            }
            // The Actual cell shows NoOfMonths, the Projected cell SalaryMonth, and the Total cell
            // the result of adding the two.
            sb.Append("<td style='width:14%' align='right'>" + obj.NoOfMonths + " Months </td>");
            sb.Append("<td style='width:14%' align='right'>" + obj.SalaryMonth + " Months </td>");
            sb.Append("<td style='width:14%' align='right'>" + ((obj.NoOfMonths) + (obj.SalaryMonth)) + " Months</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'><b>Earnings :</b></td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("<td style='width:14%'>&nbsp;</td>");
            sb.Append("</tr>");
            // RowFilter selects the new_basic row, and CurrentRows shows rows in their current
            // edited form. Only the first match is read. A second new_basic row would be ignored
            // here, and it would also be skipped by the following loop, which excludes new_basic.
            dvAll.RowFilter = "col_code='new_basic'";
            dvAll.RowStateFilter = DataViewRowState.CurrentRows;
            if (dvAll.Count > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>Basic Earned :</td>");
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[0]["ActualAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[0]["ProjAmt"])) + "</td>");
                // The Total cell adds the previous employer's basic to the row's own
                // TotalAllowance column. TotalAmount below takes only the column value, because
                // PrevBasic is added to TotalAmount once, together with the other previous
                // amounts, after the earnings loop.
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[0]["TotalAllowance"]) + obj.PrevBasic) + "</td>");
                sb.Append("</tr>");
                TotalAllowance = TotalAllowance + obj.PrevBasic;
                TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[0]["ActualAmt"]);
                TotalProjBasic = TotalProjBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[0]["ProjAmt"]);
                TotalAmount = TotalAmount + Microsoft.VisualBasic.Conversion.Val(dvAll[0]["TotalAllowance"]);
                // At this point TotalAmount holds only the current-employer basic total, so
                // DeductibleAmount starts as that figure. A loan_part "10" row in the loop can
                // replace it. It later forms one part of the 80CCD(2) base.
                DeductibleAmount = TotalAmount;
            }
            else if (obj.PrevBasic > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>Basic Earned :</td>");
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
                sb.Append("<td style='width:14%' align='right'>0.00</td>");
                sb.Append("<td style='width:14%' align='right'>0.00</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevBasic) + " </td>");
                sb.Append("</tr>");
                TotalAllowance += obj.PrevBasic;
            }
            dvAll.RowFilter = "col_code<>'new_basic' ";
            dvAll.RowStateFilter = DataViewRowState.CurrentRows;
            for (Cnt = 0; Cnt < dvAll.Count; Cnt++)
            {
                // actualDA holds the previous-employer amount for the current row only, which is
                // PrevHRA or PrevDA. It is reset for each row before being added to that row's
                // Total cell, so other rows get no previous amount.
                actualDA = 0;
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>" + dvAll[Cnt]["col_name"].ToString() + "</td>");
                // A row whose loan_part is "10" replaces DeductibleAmount with its own
                // TotalAllowance value instead of adding to it. With several such rows the last
                // one in sa1 order wins, and any such row replaces the basic figure set above.
                if (dvAll[Cnt]["loan_part"].ToString() == "10")
                {
                    DeductibleAmount = Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["TotalAllowance"]);
                }
                // HRA and DA rows are found by matching col_code against obj.HRACode and
                // obj.DACode. The match is case-sensitive here, while the exemption pass
                // lowercases both sides.
                if (dvAll[Cnt]["col_code"].ToString() == obj.HRACode)
                {
                    sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevHRA) + "</td>");
                    TotalAllowance = TotalAllowance + obj.PrevHRA;
                    actualDA = obj.PrevHRA;

                }
                else if (dvAll[Cnt]["col_code"].ToString() == obj.DACode)
                {
                    sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevDA) + "</td>");
                    TotalAllowance = TotalAllowance + obj.PrevDA;
                    actualDA = obj.PrevDA;
                    // ActualDA keeps this employer's DA total, without PrevDA, and is added to
                    // DeductibleAmount to form the 80CCD(2) base. Example: a basic of 600,000 and
                    // DA of 120,000 give a base of 720,000 and a cap of 72,000.
                    ActualDA = Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["TotalAllowance"]);
                }
                else
                {
                    sb.Append("<td style='width:12%' align='right'>0.00</td>");
                }
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["TotalAllowance"]) + actualDA) + "</td>");
                sb.Append("</tr>");
                TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualAmt"]);
                TotalProjBasic = TotalProjBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjAmt"]);
                // TotalAmount takes only the row's TotalAllowance column here. PrevHRA and PrevDA
                // are added once, after the loop, whether or not the HRA and DA rows were present.
                TotalAmount = TotalAmount + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["TotalAllowance"]);
            }

            // Allowances from a previous employer with no matching current component get a row of
            // their own when positive, and they are counted in the Previous Job sum.
            if (obj.PrevAllowance > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>Other Allowance</td>");
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");
                sb.Append("<td style='width:12%' align='right'>0.00</td>");
                sb.Append("<td style='width:12%' align='right'>0.00</td>");
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevAllowance) + "</td>");
                sb.Append("</tr>");
                TotalAllowance = TotalAllowance + obj.PrevAllowance;
            }
            // All previous-employer amounts join the current totals here. Example: current
            // earnings of 800,000 plus previous basic 100,000, DA 20,000, HRA 30,000 and other
            // allowance 10,000 give 960,000. That figure is printed as (A) and becomes the
            // starting GrossAmt.
            TotalAmount = TotalAmount + obj.PrevBasic + obj.PrevDA + obj.PrevHRA + obj.PrevAllowance;
            // From here on GrossAmt is the one figure carried through to taxable income. Every
            // later block that shows a (+) or (-) amount also adds it to or subtracts it from
            // GrossAmt.
            GrossAmt = TotalAmount;

            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">(A)</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Total Earnings:</b></td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TotalAllowance) + "</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TotalActualBasic) + "</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TotalProjBasic) + "</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TotalAmount) + "</b></td>");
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
            // Clearing the filter brings every earnings row, new_basic included, into the
            // exemption pass. The three totals are reset so they can be reused for exemption sums.
            dvAll.RowFilter = "";
            dvAll.RowStateFilter = DataViewRowState.CurrentRows;
            TotalActualBasic = 0;
            TotalProjBasic = 0;
            TotalAmount = 0;
            {
                // Only regime 0 lists component exemptions. Under regime 1 this loop is skipped,
                // so the (B) total can contain at most the UF amount below.
                if (Taxregime_2021 == 0)
                {
                    for (Cnt = 0; Cnt < dvAll.Count; Cnt++)
                    {
                        // For the HRA row, the stored exemption amounts are replaced by obj's
                        // figures. The actual part becomes 0 when ReturnUserHRAExempt is 0 or 1,
                        // and TotalActualHRA otherwise. The projected part is TotalFinalHRA in
                        // every case. The single | evaluates both comparisons and gives the same
                        // result as ||.
                        if ((dvAll[Cnt]["col_code"].ToString().ToLower() == (obj.HRACode.ToLower())))
                        {
                            if ((obj.ReturnUserHRAExempt == 0 | obj.ReturnUserHRAExempt == 1))
                            {
                                dvAll[Cnt]["ActualExemptAmt"] = 0;
                            }
                            else
                            {
                                dvAll[Cnt]["ActualExemptAmt"] = obj.TotalActualHRA;
                            }
                            dvAll[Cnt]["ProjExemptAmt"] = obj.TotalFinalHRA;
                        }
                        // Every row's actual and projected exemptions are summed, but the (B) row
                        // prints only TotalAmount. The separate actual and projected sums are not
                        // shown.
                        TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualExemptAmt"]);
                        TotalProjBasic = TotalProjBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjExemptAmt"]);
                        TotalAmount = TotalAmount + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualExemptAmt"]) + Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjExemptAmt"]);

                        // Rows whose exemption adds up to zero or less are not listed, although
                        // their values are still included in TotalAmount.
                        if ((Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualExemptAmt"])) + (Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjExemptAmt"])) > 0.0f)
                        {
                            sb.Append("<tr style='height: 20px'>");
                            sb.Append("<td style='width:7%'>&nbsp;</td>");
                            sb.Append("<td style='width:38%'>" + dvAll[Cnt]["col_name"].ToString() + "</td>");
                            sb.Append("<td style='width:12%' align='right'></td>");
                            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                            // Math.Round with no mode rounds halves to the nearest even number. A
                            // row of 1,250.50 shows as 1,250.00, while the unrounded value is what
                            // goes into TotalAmount.
                            sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", System.Math.Round((Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ActualExemptAmt"])) + (Microsoft.VisualBasic.Conversion.Val(dvAll[Cnt]["ProjExemptAmt"])))) + "</td>");
                            sb.Append("</tr>");
                        }
                    }
                }

                // dvPerks.Find returns the row index for the view's sort key, or -1, and the boxed
                // result is compared with Equals(-1). A positive UF amount is listed as Other
                // Exemption and added to the exemption total under both regimes.
                if (!obj.dvPerks.Find("UF").Equals(-1))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"]) > 0.0f)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>Other Exemption</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"])) + "</td>");
                        sb.Append("</tr>");
                        TotalAmount = TotalAmount + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UF")]["RentAmt"]);
                    }
                }
            }

            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">(B)</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Total Exemption :</b></td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'>&nbsp;</td>");

            // The (B) figure is rounded for display only. GrossAmt is reduced by the unrounded
            // TotalAmount just below.
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", Math.Round(TotalAmount)) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            GrossAmt -= TotalAmount; // Amount is the Total Exemption 

            //Taxable income
            dvAll.Table = (System.Data.DataTable)dsTax.Tables[1].Copy();
            // From here dvAll views a copy of table 1 sorted by col_name, which is the key used by
            // every dvAll.Find that follows. The row filter was cleared earlier, so all rows are
            // visible. Find returns -1 for a name that is not present.
            dvAll.Sort = "col_name asc";

            // The amounts of the named rows are set to zero in the copy before anything reads
            // them. As a result, the later 80C, 80CCC, 80CCF, 80CCG, 80D, 80DD, 80DDB, 80E, 80EE,
            // 80EEA, 80EEB, 80G, 80GG, 80GGC, 80TTA, 80TTB, 80U and MedicalSSR blocks read zero,
            // and neither print nor subtract anything. The HPLoss row prints 0.00. ToList takes
            // the matches before they are changed. 80CCD2, 80CCD(1B)_DT, Investment, PF and
            // HousingLoan rows are left as they are.
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80G").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80C").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80CCC").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80CCF").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80CCG").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80D").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80DD").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80DDB").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80E").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80EE").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80GG").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80U").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "MedicalSSR").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80EEA").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80EEB").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "HPLoss").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80TTA").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80TTB").ToList().ForEach(r => r["Col_Amt"] = 0);
            dvAll.Table.AsEnumerable().Where(x => Convert.ToString(x["Col_Name"]) == "80GGC").ToList().ForEach(r => r["Col_Amt"] = 0);

            // Accommodation is tested for presence before its amount is read, and a positive value
            // is shown as a perk and added to GrossAmt.
            if (!dvAll.Find("Accommodation").Equals(-1))
            {
                if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Accommodation")]["Col_Amt"]) > 0.0f))
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(+) Accomodation Provided :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Accommodation")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt += Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Accommodation")]["Col_Amt"]);
                }
            }
            // The vehicle perk from table 1 is added to GrossAmt when its amount is positive.
            if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Vehicle")]["Col_Amt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(+) Vehicle Provided :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Vehicle")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt += Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Vehicle")]["Col_Amt"]);
            }

            // dvPerks entries are looked up by a short code. InvType supplies the printed label
            // and RentAmt the amount. Each positive amount gets a row and is added to GrossAmt; a
            // zero or negative amount is neither shown nor counted.
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(+) " + obj.dvPerks[obj.dvPerks.Find("MP")]["InvType"] + " :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MP")]["RentAmt"]);
            }
            // MR is the one dvPerks entry in this run that is subtracted from GrossAmt, and its
            // row is marked "(-)" to match.
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(-) " + obj.dvPerks[obj.dvPerks.Find("MR")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt - Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("MR")]["RentAmt"]);
            }
            // RR follows the additive pattern, so a positive amount is printed with "(+)" and
            // raises GrossAmt.
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("RR")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RR")]["RentAmt"]);

            }

            // Hotel accommodation, small car, big car and other vehicle amounts come from table 1
            // rows instead of dvPerks, so their labels are fixed text rather than InvType.
            if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HotelAccomodationPerk")]["Col_Amt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Hotel accommodation charges paid by employer :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HotelAccomodationPerk")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HotelAccomodationPerk")]["Col_Amt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("SmallCar")]["Col_Amt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned small car :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("SmallCar")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("SmallCar")]["Col_Amt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("BigCar")]["Col_Amt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on employee owned big car :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("BigCar")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("BigCar")]["Col_Amt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("OtherVehicle")]["Col_Amt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) Expenses incurred on other vehicle :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("OtherVehicle")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("OtherVehicle")]["Col_Amt"]);
            }
            // TE through UE repeat the dvPerks pattern: each positive RentAmt gets a "(+)" row
            // labelled by InvType and is added to GrossAmt, in this order.
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TE")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("SE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("SE")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("GE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("GE")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TL")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TL")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TM")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TM")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TH")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TH")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EM")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EM")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EC")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EF")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EF")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("TC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("TC")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("EG")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("EG")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UA")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UA")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UB")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UB")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UC")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UC")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UD")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UD")]["RentAmt"]);
            }
            if ((Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]) > 0.0f))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("UE")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UE")]["RentAmt"]);
            }

            //Perquisites - Interest-free loan
            EmpLoanValue = 0;
            // The loan perk is requested for the logged-in employee, with a period string made of
            // the start year and the next year joined together. Example: a Month of 202104 gives
            // "2021" followed by "2022", that is "20212022".
            EmpLoanValue = obj.EmpLoanPerkValue(General.GetCurrentEmp(), System.Convert.ToString(Strings.Left(Month, 4) + (System.Int32.Parse(Strings.Left(Month, 4)) + 1)));
            if (EmpLoanValue > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                // The label for this row comes from the LI entry in dvPerks, while the amount
                // comes from EmpLoanPerkValue.
                sb.Append("<td colspan=2 style='width:45%'>(+) " + obj.dvPerks[obj.dvPerks.Find("LI")]["InvType"] + " :</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", EmpLoanValue) + "</td>");
                sb.Append("</tr>");

                GrossAmt = GrossAmt + EmpLoanValue;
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
            // The (C) gross salary is earnings less exemptions plus perks, with the MR amount
            // already subtracted.
            sb.Append("<td style='width:7%;" + border1 + ">(C)&nbsp;;</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Gross Salary : </b> (C= A - B + Perks )</td>");
            sb.Append("<td style='width:12%;" + border1 + ">&nbsp;</td>");
            sb.Append("<td style='width:12%;" + border1 + ">&nbsp;</td>");
            sb.Append("<td style='width:12%;" + border1 + ">&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            // ProfTax is reset so that under regime 1, where no PT is computed, nothing is
            // deducted for it.
            ProfTax = 0;
            if (Taxregime_2021 == 0)
            {
                // For regime 0 the PT row shows the previous PT, actual PT less any directly
                // deposited PT, projected PT and their sum. Example: PTActual 2,400 with PP 200
                // gives an actual of 2,200. With a projected 600 and a previous 500, ProfTax is
                // 3,300. The 200 deposited is deducted separately below, so 3,500 in total comes
                // off GrossAmt.
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) PT Deducted :</td>");
                sb.Append("<td style='width:12%' align='right' >" + string.Format("{0:##,##0.00}", obj.PrevPT) + " </td>");
                if (!obj.dvPerks.Find("PP").Equals(-1))
                {
                    PTDeposited = Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("PP")]["RentAmt"]);
                }
                if (!dvAll.Find("PTActual").Equals(-1))
                {
                    // PTActual stays 0 when the PTActual row is missing. In that case a PP deposit
                    // is still deducted on its own below.
                    PTActual = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PTActual")]["Col_Amt"]) - PTDeposited;
                }
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", PTActual) + "</td>");
                if (!dvAll.Find("PTProjected").Equals(-1))
                {
                    PTProjected = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PTProjected")]["Col_Amt"]);
                }
                else
                {
                    PTProjected = 0;
                }
                sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", PTProjected) + "</td>");
                ProfTax = PTActual + PTProjected + obj.PrevPT;
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", ProfTax) + "</td>");
                sb.Append("</tr>");
            }
            else if (Taxregime_2021 == 1)
            {
                // Regime 1 clears PT everywhere it is read later, including obj.PrevPT, the PP
                // perk and the PT rows in dvAll. TaxonIncome and the deposited-PT row then see
                // zero.
                obj.PrevPT = 0;
                PTDeposited = 0;
                PTActual = 0;
                PTProjected = 0;
                ProfTax = 0;
                if (!obj.dvPerks.Find("PP").Equals(-1))
                {
                    obj.dvPerks[obj.dvPerks.Find("PP")]["RentAmt"] = 0;
                }
                if (!dvAll.Find("PTActual").Equals(-1))
                {
                    dvAll[dvAll.Find("PTActual")]["Col_Amt"] = 0;
                }
                if (!dvAll.Find("PTProjected").Equals(-1))
                {
                    dvAll[dvAll.Find("PTProjected")]["Col_Amt"] = 0;
                }
            }

            // The standard deduction is 40,000 once FinYearCode reaches 1819 and 50,000 from 1920.
            // It is 0 under regime 1 while the code is 2223 or less, and 0 for codes before 1819.
            double StandardDeduction = 0;
            if (Microsoft.VisualBasic.Conversion.Val(FinYearCode) >= Microsoft.VisualBasic.Conversion.Val(1819))
            {
                StandardDeduction = 40000;
            }
            if (Microsoft.VisualBasic.Conversion.Val(FinYearCode) >= Microsoft.VisualBasic.Conversion.Val(1920))
            {
                StandardDeduction = 50000;
            }
            if (Taxregime_2021 == 1 && Microsoft.VisualBasic.Conversion.Val(FinYearCode) <= 2223)
            {
                StandardDeduction = 0;
            }
            if (StandardDeduction > 0)
            {
                // The deduction is capped at the income left after PT. Example: a GrossAmt of
                // 45,000 with ProfTax of 2,500 limits the deduction to 42,500. It is subtracted
                // before PT itself comes off GrossAmt.
                if ((GrossAmt - ProfTax) < StandardDeduction)
                {
                    StandardDeduction = GrossAmt - ProfTax;
                }

                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Standard Deduction :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", StandardDeduction) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= StandardDeduction;
            }


            // TaxonIncome is GrossAmt after the standard deduction but before PT, less the
            // previous PT and any house property loss. It is 0 when the HPLoss row is absent. It
            // is the base for the 10% NPS limit and for the NPS display choice. Example: 900,000
            // less a previous PT of 500 gives 899,500.
            TaxonIncome = GrossAmt - obj.PrevPT - (dvAll.Find("HPLoss") != -1 ? Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HPLoss")]["Col_Amt"]) : 0);

            // ProfTax is subtracted only after TaxonIncome has been taken, so the NPS base
            // excludes the current PT but not the deposited PT.
            GrossAmt -= ProfTax;
            // Directly deposited PT is non-zero only under regime 0. It was taken out of PTActual
            // earlier, so it is deducted here as a separate row.
            if (PTDeposited > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) PT Directly Deposited :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", PTDeposited) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= PTDeposited;
            }
            // The house property loss row is printed even when its amount is zero, and its amount
            // is subtracted from GrossAmt.
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(-) Loss from Housing Property :</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HPLoss")]["Col_Amt"])) + "</td>");
            sb.Append("</tr>");
            GrossAmt = GrossAmt - Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HPLoss")]["Col_Amt"]);

            // The NPS amount is the smaller of 10% of TaxonIncome and the actual plus projected
            // NPS rows. It is computed only when both rows exist and PFflag is "1". Example: a
            // TaxonIncome of 899,500 caps it at 89,950, so rows of 60,000 give 60,000.
            if (!(dvAll.Find("NPSPFActual") == -1 || dvAll.Find("NPSPFProjected") == -1) && obj.PFflag == "1")
            {
                NPSPensionAmount = Math.Min(TaxonIncome * 10 / 100, Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFProjected")]["Col_Amt"]) + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFActual")]["Col_Amt"]));
            }

            // When the setup's NPSCont80CCD2 is 1, the PFProjectedCont amount is added into the
            // 80CCD2 row. ActualNPSPF_Cont_Amt starts at zero, so a missing PFProjectedCont row
            // leaves 80CCD2 unchanged. The result feeds the 80CCD(2) cap further down.
            if (objTaxSetup.NPSCont80CCD2 == 1)
            {
                if (!(dvAll.Find("PFProjectedCont") == -1))
                {
                    ActualNPSPF_Cont_Amt += Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFProjectedCont")]["Col_Amt"]);
                }
                dvAll[dvAll.Find("80CCD2")]["Col_Amt"] = (Convert.ToDouble(dvAll[dvAll.Find("80CCD2")]["Col_Amt"])) + (ActualNPSPF_Cont_Amt);
            }

            // PrevMnth pools the amounts that count toward 80C: the Investment row, PF actual and
            // projected when PFflag is "1", the NPS amount, housing loan, the 80CCC row and the
            // previous employer's PF. It later caps the 80C deduction.
            if ((dvAll.Find("Investment") != -1))
            {
                PrevMnth = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("Investment")]["Col_Amt"]);
            }
            if (!(dvAll.Find("PFActual") == -1) && obj.PFflag == "1")
            {
                PrevMnth = PrevMnth + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFActual")]["Col_Amt"]);
            }
            if (!(dvAll.Find("PFProjected") == -1) && obj.PFflag == "1")
            {
                PrevMnth = PrevMnth + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFProjected")]["Col_Amt"]);
            }
            PrevMnth = PrevMnth + NPSPensionAmount;
            if ((dvAll.Find("HousingLoan") != -1))
            {
                PrevMnth = PrevMnth + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HousingLoan")]["Col_Amt"]);
            }
            if ((dvAll.Find("80CCC") != -1))
            {
                PrevMnth = PrevMnth + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCC")]["Col_Amt"]);
            }

            // NPSEmployer keeps the NPS amount before it is split against the 80C limit, so the
            // investment listing can show the uncapped figure.
            NPSEmployer = NPSPensionAmount;
            if (obj.PrevPF > 0.0f)
            {
                PrevMnth = PrevMnth + obj.PrevPF;
            }

            // The NPS part of the pool that goes over the 80C limit is moved to NPSPensionAmount,
            // limited by E80CCD_1B, and removed from the pool. Example: with a limit of 150,000, a
            // pool of 190,000, NPS of 60,000 and E80CCD_1B of 50,000, the moved amount is
            // min(40,000, 60,000), then min(50,000, 40,000), giving 40,000. The pool becomes
            // 150,000. Otherwise NPSPensionAmount becomes 0.
            if (PrevMnth > Microsoft.VisualBasic.Conversion.Val(objTaxSetup.E80C) && NPSPensionAmount > 0.0f && Convert.ToInt32(FinYearCode) >= Convert.ToInt32(1617))
            {
                NPSPensionAmount = Math.Min((PrevMnth - Microsoft.VisualBasic.Conversion.Val(objTaxSetup.E80C)), NPSPensionAmount);
                NPSPensionAmount = Math.Min(Microsoft.VisualBasic.Conversion.Val(objTaxSetup.E80CCD_1B ?? "0"), NPSPensionAmount);
                PrevMnth = PrevMnth - NPSPensionAmount;
            }
            else
            {
                NPSPensionAmount = 0;
            }
            // The 80CCD(1B) deduction adds the 80CCD(1B)_DT row to the moved NPS amount and limits
            // the result to E80CCD_1B. Example: 20,000 plus 40,000 limited to 50,000 gives 50,000.
            // It stays 0 when the row is absent or the code is below 1516.
            if (System.Convert.ToInt32(FinYearCode) >= System.Convert.ToInt32(1516))
            {
                if (!(dvAll.Find("80CCD(1B)_DT") == -1))
                {
                    NPSPensionAmount2 = Math.Min(Microsoft.VisualBasic.Conversion.Val(objTaxSetup.E80CCD_1B ?? "0"), Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCD(1B)_DT")]["Col_Amt"]) + NPSPensionAmount);
                }
            }
            else
            {
                NPSPensionAmount2 = 0;
            }

            // Other reported income, from the UG entry, is printed even when zero and added to
            // GrossAmt to give the (D) total.
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Other Income Reported :</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:12%'>&nbsp;</td>");
            sb.Append("<td style='width:11%'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"])) + "</td>");
            sb.Append("</tr>");
            GrossAmt = GrossAmt + Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UG")]["RentAmt"]);
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">(D)</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Total Income :</b></td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:11%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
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
            // TotalActualBasic is reset to sum the investment listing. This total is displayed
            // only; the deductions that reduce GrossAmt are computed separately below.
            TotalActualBasic = 0;
            // Investment details are fetched only under regime 0, for the chosen employee between
            // Year and year, and in the made or declared mode captured earlier. Under regime 1
            // dvInv gets no table.
            if (Taxregime_2021 == 0)
            {
                if (General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? "")) == "")
                {
                    dvInv.Table = (System.Data.DataTable)obj.InvestmentDetails(General.GetCurrentEmp(), Year, year, TaxCalculationMonth).Tables[0];
                }
                else
                {
                    dvInv.Table = (System.Data.DataTable)obj.InvestmentDetails(Convert.ToInt32(General.DecodeData(Convert.ToString(Request.QueryString["MgrDesk"] ?? ""))), Year, year, TaxCalculationMonth).Tables[0];
                }
            }

            // Each investment row is labelled "(Web Declared)" when the checkbox is ticked.
            // Otherwise it is labelled "(Declared)" when TaxCalculationMonth is "D", and "(Made)"
            // in any other case.
            for (Cnt = 0; Cnt < dvInv.Count; Cnt++)
            {
                str = "# " + Convert.ToString(dvInv[Cnt]["Narration"]);
                if (chkWebDec.Checked == true)
                {
                    str = str + " (Web Declared)";
                }
                else if (TaxCalculationMonth == "D")
                {
                    str = str + " (Declared)";
                }
                else
                {
                    str = str + " (Made)";
                }
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>" + str + "</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvInv[Cnt]["RentAmt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
                TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvInv[Cnt]["RentAmt"]);
            }
            // The previous employer's PF is listed under regime 0 when positive, and counted in
            // the investment total.
            if ((obj.PrevPF > 0.0f) && Taxregime_2021 == 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'># PF Deducted : (Prev-Emp) </td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevPF) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
                TotalActualBasic += obj.PrevPF;
            }
            // Actual and projected PF rows are listed only under regime 0 with PFflag "1", and
            // only when non-zero. Their values also went into the 80C pool earlier.
            if (!(dvAll.Find("PFActual") == -1) && obj.PFflag == "1" && Taxregime_2021 == 0)
            {
                if (!(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFActual")]["Col_Amt"]) == 0))
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># PF Deducted : (Actual) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFActual")]["Col_Amt"])) + "</td>");
                    TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFActual")]["Col_Amt"]);
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            if (!(dvAll.Find("PFProjected") == -1) && obj.PFflag == "1" && Taxregime_2021 == 0)
            {
                if (!(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFProjected")]["Col_Amt"]) == 0))
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># PF Deducted : (Projected) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFProjected")]["Col_Amt"])) + "</td>");
                    TotalActualBasic += Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("PFProjected")]["Col_Amt"]);
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            // The NPS row appears when the NPS rows add up to a positive amount or the uncapped
            // NPS amount is positive. This block does not test the regime flag.
            if (!(dvAll.Find("NPSPFActual") == -1) && !(dvAll.Find("NPSPFProjected") == -1) && obj.PFflag == "1")
            {
                if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFActual")]["Col_Amt"])) + (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFProjected")]["Col_Amt"])) > 0.0f || NPSEmployer > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'># NPS PF Deducted : (Actual + Projected) </td>");
                    sb.Append("<td style='width:12%'>&nbsp;</td>");
                    // When the NPS rows exceed TaxonIncome, the amount moved over the 80C limit is
                    // shown. Otherwise the uncapped amount is shown. Example: rows of 60,000
                    // against a TaxonIncome of 899,500 show 60,000.
                    if ((Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFActual")]["Col_Amt"])) + (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("NPSPFProjected")]["Col_Amt"])) > TaxonIncome)
                    {
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", NPSPensionAmount) + "</td>");
                        TotalActualBasic = TotalActualBasic + NPSPensionAmount;
                    }
                    else
                    {
                        sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", NPSEmployer) + "</td>");
                        TotalActualBasic = TotalActualBasic + NPSEmployer;
                    }
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("</tr>");
                }
            }
            //Housing loan
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HousingLoan")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'># Housing Loan Repayment :</td>");
                sb.Append("<td style='width:12%'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HousingLoan")]["Col_Amt"])) + "</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("</tr>");
            }
            // The housing loan amount is added to the investment total whether or not its row was
            // printed above.
            TotalActualBasic = TotalActualBasic + Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("HousingLoan")]["Col_Amt"]);

            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">&nbsp;</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Total Investments :</b></td>");
            sb.Append("<td style='width:12%;" + border1 + ">&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TotalActualBasic) + "</b></td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right''>&nbsp;</td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");

            //80C
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80C")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80C :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                // 80C is limited by the pooled PrevMnth amount, so the smaller of the claimed 80C
                // row and the pool is both printed and subtracted from GrossAmt.
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Math.Min(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80C")]["Col_Amt"]), PrevMnth)) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Math.Min(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80C")]["Col_Amt"]), PrevMnth);
            }
            //80CCD(1B)
            if (NPSPensionAmount2 > 0)
            {
                // The 80CCD(1B) amount worked out from the NPS split is printed and subtracted
                // when positive.
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(1B) :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", NPSPensionAmount2) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= NPSPensionAmount2;
            }
            //80CCC
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCC")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCC :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCC")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                // 80CCC is subtracted here as well as being counted in the 80C pool.
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCC")]["Col_Amt"]);
            }
            //80CCF
            if (System.Convert.ToInt32(Month) > System.Convert.ToInt32(201003))
            {
                // 80CCF is considered only when Month is after 201003, read as a yyyymm number.
                if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCF")]["Col_Amt"]) > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCF :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCF")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCF")]["Col_Amt"]);
                }
            }
            //MedicalSSR
            if (System.Convert.ToInt32(Month) > System.Convert.ToInt32(201503))
            {
                // MedicalSSR is considered only when Month is after 201503. Its cells use width
                // attributes instead of the style form used elsewhere.
                if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("MedicalSSR")]["Col_Amt"]) > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td width='7%'></td>");
                    sb.Append("<td width='38%'>(-) Deduction U/S " + "MedicalSSR" + " :</td>");
                    sb.Append("<td width='12%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'></td>");
                    sb.Append("<td width='14%' align='Right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("MedicalSSR")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("MedicalSSR")]["Col_Amt"]);
                }
            }
            //80D
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80D")]["Col_Amt"]) > 0.0f)
            {
                // 80D, 80DD, 80DDB, 80E, 80GG, 80U and 80CCG all follow one pattern: a positive
                // row amount is printed and subtracted from GrossAmt in full, with no cap applied.
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80D :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80D")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80D")]["Col_Amt"]);
            }
            //80DD
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DD")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80DD :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DD")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DD")]["Col_Amt"]);
            }
            //80DDB
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DDB")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80DDB :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DDB")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80DDB")]["Col_Amt"]);
            }
            //80E
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80E")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80E :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80E")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80E")]["Col_Amt"]);
            }
            //80GG
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GG")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80GG :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GG")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GG")]["Col_Amt"]);
            }
            //80U
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80U")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80U :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80U")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80U")]["Col_Amt"]);
            }
            //80CCG
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCG")]["Col_Amt"]) > 0.0f)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCG :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCG")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCG")]["Col_Amt"]);
            }
            //80CCD2
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCD2")]["Col_Amt"]) > 0.0f)
            {
                Deduction80CCD2 = 0;
                Deduction80CCD2 = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80CCD2")]["Col_Amt"]);
                // 80CCD(2) is limited to 10% of DeductibleAmount plus ActualDA. Example: a base of
                // 600,000 plus 120,000 gives a cap of 72,000, so a claim of 80,000 is cut to
                // 72,000 before it is subtracted.
                Deduction80CCD2 = Math.Min(((DeductibleAmount + ActualDA) * 10 / 100), Deduction80CCD2);
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80CCD(2) :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Deduction80CCD2) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Deduction80CCD2;
            }
            //80EE
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EE")]["Col_Amt"]) > 0.0f)
            {
                // 80EE is subtracted in full when positive.
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80EE :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EE")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
                GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EE")]["Col_Amt"]);
            }
            //80TTA
            if (!(dvAll.Find("80TTA") == -1))
            {
                // 80TTA and 80TTB are tested for presence before their amounts are read, and a
                // positive amount is subtracted in full.
                if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTA")]["Col_Amt"]) > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80TTA :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTA")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTA")]["Col_Amt"]);
                }
            }
            //80TTB
            if (!(dvAll.Find("80TTB") == -1))
            {
                if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTB")]["Col_Amt"]) > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80TTB :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTB")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80TTB")]["Col_Amt"]);
                }
            }
            //80GGC
            if (!(dvAll.Find("80GGC") == -1) && System.Convert.ToInt32(FinYearCode) >= System.Convert.ToInt32(1920))
            {
                // 80GGC applies only from FinYearCode 1920, and only when the row exists.
                if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GGC")]["Col_Amt"]) > 0.0f)
                {
                    sb.Append("<tr style='height: 20px'>");
                    sb.Append("<td style='width:7%'>&nbsp;</td>");
                    sb.Append("<td style='width:38%'>(-) Deduction U/S 80GGC :</td>");
                    sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                    sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GGC")]["Col_Amt"])) + "</td>");
                    sb.Append("</tr>");
                    GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80GGC")]["Col_Amt"]);
                }
            }
            //80G
            if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80G")]["Col_Amt"]) > 0.0f)
            {
                N80GMaxAmt = 0;
                // With RestrictDed80G set to "1" and Month after 201503, 80G is capped at the
                // floor of 10% of GrossAmt as it stands after every deduction above. Moving this
                // block would change the cap. Example: a GrossAmt of 655,555 gives a cap of
                // 65,555; a claim of 50,000 is kept and a claim of 90,000 is cut to 65,555. In all
                // other cases the full claim is used.
                if (objTaxSetup.RestrictDed80G == "1")
                {
                    if (System.Convert.ToInt32(Month) > System.Convert.ToInt32(201503))
                    {
                        N80GMaxAmt = Math.Floor((GrossAmt) * 0.1);
                        if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80G")]["Col_Amt"]) <= N80GMaxAmt)
                        {
                            N80GMaxAmt = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80G")]["Col_Amt"]);
                        }
                    }
                    else
                    {
                        N80GMaxAmt = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80G")]["Col_Amt"]);
                    }
                }
                else
                {
                    N80GMaxAmt = Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80G")]["Col_Amt"]);
                }
                // Unlike the other deductions, 80G is subtracted before its row is appended, and
                // the row prints the capped figure.
                GrossAmt -= N80GMaxAmt;
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Deduction U/S 80G :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", N80GMaxAmt) + "</td>");
                sb.Append("</tr>");
            }
            if (System.Convert.ToInt32(FinYearCode) >= System.Convert.ToInt32(1920))
            {
                //80EEA
                if (!(dvAll.Find("80EEA") == -1))
                {
                    // From FinYearCode 1920, 80EEA and 80EEB are subtracted when present and
                    // positive.
                    if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEA")]["Col_Amt"]) > 0.0f)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(-) Deduction U/S 80EEA :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEA")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        GrossAmt -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEA")]["Col_Amt"]);
                    }
                }
                //80EEB
                if (!(dvAll.Find("80EEB") == -1))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEB")]["Col_Amt"]) > 0.0f)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(-) Deduction U/S 80EEB :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEB")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        GrossAmt = GrossAmt - Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("80EEB")]["Col_Amt"]);
                    }
                }
                // A positive ActualNPSPF_Cont_Add amount is added back to GrossAmt as an employer
                // contribution. It is the one "(+)" item in the deduction section.
                if (!(dvAll.Find("ActualNPSPF_Cont_Add") == -1))
                {
                    if (Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("ActualNPSPF_Cont_Add")]["Col_Amt"]) > 0.0f)
                    {
                        sb.Append("<tr style='height: 20px'>");
                        sb.Append("<td style='width:7%'>&nbsp;</td>");
                        sb.Append("<td style='width:38%'>(+) Contribution by Employer to Fund :</td>");
                        sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                        sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("ActualNPSPF_Cont_Add")]["Col_Amt"])) + "</td>");
                        sb.Append("</tr>");
                        GrossAmt += Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("ActualNPSPF_Cont_Add")]["Col_Amt"]);
                    }
                }
            }
            // General.RoundRupee is applied when IncRoundRs10 is "0", and the rounded figure is
            // what appears as (F).
            if (obj.IncRoundRs10 == "0")
            {
                GrossAmt = General.RoundRupee(GrossAmt);
            }
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">(F)</td>");
            sb.Append("<td style='width:38%;" + border1 + "><b>Taxable Total Income : </b> (F= D - E) </td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:11%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", GrossAmt) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            // obj.TaxableIncome is stored after every adjustment and any rounding, and before the
            // tax calculation calls below.
            obj.TaxableIncome = GrossAmt;

            //Section 87A - Rebate
            Srchg = 0;
            // Srchg starts from the setup's Rebate value. It is passed by reference to the 1415
            // and 1213 calculators, which can change it. The 2011 and earlier calculators leave it
            // at the setup value, and it is printed as the 87A rebate when positive.
            Srchg = Microsoft.VisualBasic.Conversion.Val(objTaxSetup.Rebate);
            // The calculator is chosen by the start year in Month: 2014 or later uses
            // CalculateIncomeTax_1415, which also receives the regime; 2012 or 2013 uses _1213;
            // 2011 uses _1112; and earlier years use CalculateIncomeTax. Each result is read
            // through TaxAmt, SurchargeAmt and CessAmt.
            if (System.Convert.ToInt32(Month.Substring(0, 4)) >= 2014)
            {
                Taxtab = obj.CalculateIncomeTax_1415(GrossAmt, Convert.ToInt32(Month), Convert.ToInt32(FinYear), FinYearCode, Taxregime_2021, ref Srchg);
            }
            else if (System.Convert.ToInt32(Month.Substring(0, 4)) >= 2012)
            {
                Taxtab = obj.CalculateIncomeTax_1213(GrossAmt, Convert.ToInt32(Month), Convert.ToInt32(FinYear), FinYearCode, ref Srchg);
            }
            else if (System.Convert.ToInt32(Month.Substring(0, 4)) == 2011)
            {
                Taxtab = obj.CalculateIncomeTax_1112(GrossAmt, Convert.ToInt32(Month), Convert.ToInt32(FinYear));
            }
            else
            {
                Taxtab = obj.CalculateIncomeTax(GrossAmt, Convert.ToInt32(Month), Convert.ToInt32(FinYear));
            }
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
            // Tax on income is shown as TaxAmt plus the rebate, and the rebate row then shows the
            // rebate being taken off. Example: a TaxAmt of 0 with a rebate of 12,500 prints 12,500
            // and then a rebate of 12,500.
            sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", (Microsoft.VisualBasic.Conversion.Val(Taxtab["TaxAmt"])) + Srchg) + "</td>");
            sb.Append("</tr>");
            if (Srchg > 0)
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Rebate U/S 87A :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Srchg) + "</td>");
                sb.Append("</tr>");
            }
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Surcharge :</td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(Taxtab["SurchargeAmt"])) + "</td>");
            sb.Append("</tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%'>&nbsp;</td>");
            sb.Append("<td style='width:38%'>(+) Education Cess :</td>");
            sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(Taxtab["CessAmt"])) + "</td>");
            sb.Append("</tr>");
            TaxationPerMonth = 0;
            // The payable figure adds TaxAmt, surcharge and cess. It does not include Srchg, which
            // was only added for display.
            TaxationPerMonth = Microsoft.VisualBasic.Conversion.Val(Taxtab["TaxAmt"]) + Microsoft.VisualBasic.Conversion.Val(Taxtab["SurchargeAmt"]) + Microsoft.VisualBasic.Conversion.Val(Taxtab["CessAmt"]);


            sb.Append("<tr><td colspan='6' class='pdf_height'></td></tr>");
            sb.Append("<tr class='pdf_border'><td colspan='6'></td></tr>");
            sb.Append("<tr style='height: 20px'>");
            sb.Append("<td style='width:7%;" + border1 + ">&nbsp;</td>");
            // When TdsRndOff is "1", the payable figure is passed through
            // GlobalFunctions.roundRupee and the label says so.
            if (objTaxSetup.TdsRndOff == "1")
            {
                TaxationPerMonth = GlobalFunctions.roundRupee(TaxationPerMonth);
                sb.Append("<td style='width:38%;" + border1 + "><b>Total Tax Payable :</b> (Round off TDS to Rs. 10 /-) </td>");
            }
            else
            {
                sb.Append("<td style='width:38%;" + border1 + "><b>Total Tax Payable :</b></td>");
            }
            sb.Append("<td style='width:12%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%;" + border1 + " align='right'><b>" + string.Format("{0:##,##0.00}", TaxationPerMonth) + "</b></td>");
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
            // The TDS row shows the previous employer's TDS and this employer's TDSdeducted, with
            // their sum in the Total cell. Only TDSdeducted comes off the balance here; PrevTDS is
            // applied last, with a floor.
            sb.Append("<td style='width:12%' align='right'>" + string.Format("{0:##,##0.00}", obj.PrevTDS) + "</td>");
            sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSdeducted")]["Col_Amt"])) + "</td>");
            sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
            sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", (Microsoft.VisualBasic.Conversion.Val(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSdeducted")]["Col_Amt"]))) + obj.PrevTDS) + "</td>");
            sb.Append("</tr>");
            TaxationPerMonth -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSdeducted")]["Col_Amt"]);
            // The refund row appears only when non-zero, but the amount is subtracted either way,
            // and a zero amount has no effect.
            if (!(Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSRefund")]["Col_Amt"]) == 0))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS Refund :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + string.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSRefund")]["Col_Amt"])) + "</td>");
                sb.Append("</tr>");
            }
            TaxationPerMonth -= Microsoft.VisualBasic.Conversion.Val(dvAll[dvAll.Find("TDSRefund")]["Col_Amt"]);
            if (!(Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]) == 0))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS on other income reported :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            // TDS on other income (UH), TDS paid by the employer (UT) and section 89 relief (RS)
            // are each shown when non-zero and each subtracted from the balance.
            TaxationPerMonth -= Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UH")]["RentAmt"]);
            if (!(Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]) == 0))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) TDS on Paid by Employer :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            TaxationPerMonth -= Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("UT")]["RentAmt"]);
            if (!(Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]) == 0))
            {
                sb.Append("<tr style='height: 20px'>");
                sb.Append("<td style='width:7%'>&nbsp;</td>");
                sb.Append("<td style='width:38%'>(-) Relief U/s 89 :</td>");
                sb.Append("<td style='width:12%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>&nbsp;</td>");
                sb.Append("<td style='width:14%' align='right'>" + String.Format("{0:##,##0.00}", Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"])) + "</td>");
                sb.Append("</tr>");
            }
            TaxationPerMonth -= Microsoft.VisualBasic.Conversion.Val(obj.dvPerks[obj.dvPerks.Find("RS")]["RentAmt"]);
            // PrevTDS is subtracted only while the balance is positive, and never by more than the
            // balance. Example: a balance of 10,000 with a PrevTDS of 15,000 ends at 0, and a
            // balance of -2,000 stays -2,000.
            if (TaxationPerMonth > 0.0f)
            {
                TaxationPerMonth -= Math.Min(TaxationPerMonth, System.Convert.ToDouble(obj.PrevTDS));
            }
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
            // The last figure printed is the balance after TDS, refunds, credits, relief and
            // previous-employer TDS.
            sb.Append("<td style='width:14%' align='right'><b>" + String.Format("{0:##,##0.00}", TaxationPerMonth) + "</b></td>");
            sb.Append("</tr>");
            sb.Append("</table>");

            //Show TDS in each Month
            if (dsTax != null)
            {
                if (dsTax.Tables.Count > 0)
                {
                    // A monthly TDS strip is added when the data set contains a dtAllMonthTDS
                    // table. Its column names are printed as headers and the first row's values
                    // below them.
                    if (dsTax.Tables.Contains("dtAllMonthTDS"))
                    {
                        sb.Append("<div style='margin-top: 15px;'><b>TDS as per Month(s) as follows : </b></div>");
                        // The strip's width is 60 pixels per column, so twelve columns make a
                        // table 720 pixels wide.
                        sb.Append("<table style='width:" + (dsTax.Tables["dtAllMonthTDS"].Columns.Count * 60) + "px;border-collapse: collapse;margin-top: 5px;'>");
                        sb.Append("<tr>");
                        for (Cnt = 0; Cnt < dsTax.Tables["dtAllMonthTDS"].Columns.Count; Cnt++)
                        {
                            sb.Append("<td style='text-align: center; width:60px; border: 1px solid #AFAFAF;padding-bottom: 4px;padding-top: 4px;'><b>" + dsTax.Tables["dtAllMonthTDS"].Columns[Cnt].ColumnName + "</b></td>");
                        }
                        sb.Append("</tr>");
                        sb.Append("<tr>");
                        for (Cnt = 0; Cnt < dsTax.Tables["dtAllMonthTDS"].Columns.Count; Cnt++)
                        {
                            // Each monthly value is formatted with "{0:0}", which prints a whole
                            // number.
                            sb.Append("<td style='text-align: right; border: 1px solid #AFAFAF;padding-bottom: 3px;padding-top: 3px;'>" + string.Format("{0:0}", Microsoft.VisualBasic.Conversion.Val(dsTax.Tables["dtAllMonthTDS"].Rows[0][Cnt])) + "</td>");
                        }
                        sb.Append("</tr>");
                        sb.Append("</table>");
                    }
                }
            }
            // Literal1 receives the finished markup in one assignment. Transform mode passes the
            // built HTML through for HTML clients instead of encoding it.
            Literal1.Text = (sb.ToString());
            Literal1.Mode = LiteralMode.Transform;


        }
        catch (Exception e)
        {
            // The exception is stored in the static gException slot, the same one cleared on
            // entry, and the user is sent to ErrorPage.aspx.
            SpineCommon.GlobalFunctions.gException = e;
            Response.Redirect("ErrorPage.aspx");
        }
    }
}
