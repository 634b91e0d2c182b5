/*
 * Renders an employee's tax projection as one HTML table string for a six-column sheet. The sheet
 * has a heading with company, date, employee and financial-year details, four summary cards and a
 * monthly TDS strip. Sections follow for earnings, exemptions, perquisites, deductions,
 * investments and the tax computation, ending with the balance payable. PrintTaxProjectionData
 * reads precomputed figures from the TaxProjection it is given and does almost no tax arithmetic
 * of its own: the (A) and (B) lines are summed here, while (C) to (F) and the tax lines come
 * straight from the object. It also writes a few values back onto that object. Rows are appended
 * to one StringBuilder in display order and finally wrapped in a TagBuilder table carrying the
 * caller's id and name, with formatNumber, SetTDSMonth and CreateAllow_ExemptionTableRow doing the
 * cell-level work.
 */
namespace AlreRex.Areas.TaxManager.Controllers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using SpineSalary.BLL;
    using DraroTro.BO;
    using SpineSalary.BLL.Masters;
    using DraroTro.BLL.Masters;
    using SoldaFen.BLL;
    using SoldaFen.BLL.Masters;
    using AlreRex.Repository;
    using System.Xml.Linq;
    using System.Xml.XPath;
    using Spine3Exception;
    using System.Text;
    using AlreRex.BO.Salary;
    using SpineSalary.BLL.Reports;
    using AlreRex.BO;
    using System.Web.UI;
    using System.Data;
    using SpineCommonLib;
    using SoldaFen;
    using SoldaFen.BO;
    using AlreRex;
    using AlreRex.Areas.TaxManager.Models;

    using DraroTro.BO.Tax;
    using SpineSalary.BLL.Tax;

    public partial class TaxProjectorController : Controller
    {
        /// <summary>
        /// Returns markup rather than a view: a single div when there is nothing to show, otherwise
        /// a complete table. FromPeriod is read as a yyyymm number; its first four digits are taken
        /// as the year, and thresholds such as 202004 switch labels and regime rules. MadeOrDec
        /// picks which expense amount is used: "M" uses amt, "D" uses decamt, and any other value
        /// falls back to WebDecAmt in the exemption grouping while no investment detail line
        /// qualifies. NegativeTax only affects the TDS summary card.
        /// </summary>
        public string PrintTaxProjectionData(string id, string name, TaxProjection objTaxProjection, int FromPeriod, string MadeOrDec, bool NegativeTax)
		{
            // Collects the inner rows of the table and becomes InnerHtml of the outer table tag at
            // the end. Nothing written here is encoded later, so every piece of employee or
            // expense text has to be encoded at the moment it is appended.
            StringBuilder strHTML = new StringBuilder();
            // The investment catalogue for the period is loaded before the null check. It is
            // consulted later only to find the label of the "SE" entry for the sweeper row.
            // objDalriTra is passed to both managers created in this method.
            var objDumExpManager = new ExpenseManager(objDalriTra);
            List<TaxInvestment> cTaxInvestmentList = objDumExpManager.GetTaxInvestmentList(-1, false,FromPeriod);
            // With no projection the caller still gets an element carrying the requested id and
            // name, so the output always contains that element, here an info alert instead of a
            // table.
            if (objTaxProjection == null)
            {
                TagBuilder divE = new TagBuilder("div");
                divE.MergeAttribute("name", name);
                divE.MergeAttribute("id", id);
                divE.MergeAttribute("class", "alert alert-info");
                divE.InnerHtml = "No details available.";
                return divE.ToString();
            }
            // PrevPT holds the previous employer's TDS (the Tds field of objPreviousJobSalary) and
            // stays 0 when there is no previous job record. It is added to TDSDeducted both in the
            // summary card and in the TDS Deducted row near the end.
            double PrevPT = 0; 
            if (objTaxProjection.objPreviousJobSalary != null)
            {
                // The previous-job TDS is subtracted from TDSOnOtherIncome on the caller's object
                // itself, so the later "TDS on other income reported" row shows the reduced
                // figure. For example, 8000 with previous TDS 3000 leaves 5000. With previous TDS
                // 9000 the value becomes -1000 and that row is hidden by its > 0 test. Code
                // reading the object after this method also sees the reduced value.
                PrevPT = objTaxProjection.objPreviousJobSalary.Tds;
                objTaxProjection.TDSOnOtherIncome = objTaxProjection.TDSOnOtherIncome - PrevPT;
            }

            // Outer element with the same name and id as the empty-state div and classes for a
            // compact dataTable. Its inner HTML is set only at the very end, from strHTML.
            TagBuilder table = new TagBuilder("table");
            table.MergeAttribute("name", name);
            table.MergeAttribute("id", id);
            table.MergeAttribute("class", "table compact nowrap dataTable");
            // All sheet rows, including the heading-like rows built from th cells, live in this
            // single tbody. The grid is six columns wide, and every row below either writes six
            // cells or uses colspans that add up to six.
            strHTML.AppendLine("\t<tbody>");
            strHTML.AppendLine("\t<tr>");
            // Title row: the company name on the left (HTML-encoded), the fixed heading in the
            // middle and today's date on the right, each cell spanning two of the six columns.
            strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary text-left'>{0}</td>\n", HttpUtility.HtmlEncode(string.Format("{0}", objTaxProjection.objEmployee.Company_name)));
            strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary'>{0}</td>\n", string.Format("{0}", "<h3>Tax Projection Sheet</h3>"));
            // Uses the server's current date with the time stripped, passed to the shared helper
            // with the month-name pattern MMM/dd/yyyy.
            strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary text-right'>{0}</td>\n", string.Format("{0}", SpineStdFunctions.FormatDate(DateTime.Now.Date, "MMM/dd/yyyy")));
            strHTML.AppendLine("\t</tr>");
            AppSetUpManager objAppSetUpMgr = new AppSetUpManager(objDalriTra);

            // Masking is driven by the Masters/ShowAdharPanWithMasking setup entry. When the entry
            // is missing, the ?. operator yields a null SetupValue.
            var objShowMasking = objAppSetUpMgr.GetItem("Masters", "ShowAdharPanWithMasking");

            bool ShowMasking = false;      
            // Val parses the leading numeric part of the setting, and Convert.ToBoolean on that
            // double is true for any non-zero value. So "1" turns masking on, while "0" or text
            // that does not start with a number leaves it off.
            ShowMasking = Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val(objShowMasking?.SetupValue));

            // The unmasked value is kept when masking is off or the value is blank.
            string panNumberValue = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new);

            if (ShowMasking)
            {
                // Length is read once and reused as the prefix size in the replacement below.
                int StringLength = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Length;
                if (!string.IsNullOrWhiteSpace(objTaxProjection.objEmployee.Pan_no_new) && StringLength > 0)
                {
                    // Everything but the last four characters is replaced by the same number of X
                    // characters, so the masked value keeps its length. For a ten-character value
                    // ABCDEFGHIJ, Substring(0, 6) is ABCDEF and the result is XXXXXXGHIJ.
                    panNumberValue = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Replace(Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Substring(0, StringLength - 4), new string('X', StringLength - 4));
                }
            }

            strHTML.AppendLine("\t<tr>");
            // Employee block spanning four columns: code and name, PAN (masked or not), grade,
            // branch and designation. Each value is HTML-encoded and the parts are separated by
            // line breaks. The financial-year cell appended next takes the remaining two columns.
            strHTML.AppendFormat("\t\t<td colspan=4>{0}<br>{1}<br>{2}<br>{3}<br>{4}</td>\n", string.Format("<span class='empname text-success m-r-sm'>{0}</span><span class='empname text-success'>{1}</span>", HttpUtility.HtmlEncode(Convert.ToString(objTaxProjection.objEmployee.emp_t_code)), HttpUtility.HtmlEncode(Convert.ToString(objTaxProjection.objEmployee.emp_name))), string.Format("<span class='text-primary'>PAN No: {0}</span>", HttpUtility.HtmlEncode(panNumberValue)), string.Format("<span class='text-primary'>Grade: {0}</span>", HttpUtility.HtmlEncode(Convert.ToString(objTaxProjection.objEmployee.gr_code))), string.Format("<span class='text-primary'>Branch: {0}</span>", HttpUtility.HtmlEncode(Convert.ToString(objTaxProjection.objEmployee.br_code))), string.Format("<span class='text-primary'>Designation: {0}</span>", HttpUtility.HtmlEncode(Convert.ToString(objTaxProjection.objEmployee.DesigName))));
            // Periods before 202004 show only the financial-year label. From 202004 on, the same
            // cell also states the tax regime the employee opted for.
            if (FromPeriod < 202004)
            {
                // The label is the year returned by GetYearFromMnthYear plus the last two digits
                // of the following year; if the helper returns 2019 the text reads F.Y : 2019 -
                // 20.
                strHTML.AppendFormat("\t\t<td colspan=2 class='text-right'>{0}</td>\n", string.Format("<span class='empname'>F.Y : {0} - {1}</span>", SpineStdFunctions.GetYearFromMnthYear(FromPeriod), Convert.ToString(SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2)));
            }
            else
            {
                // The regime code defaults to 0, which prints as Old Regime; only the value 1
                // prints as New Regime.
                byte TaxRegime = 0;
                // The year is the first four characters of the period; for example, 202307 gives
                // 2023 and selects Taxregime_2324. Years outside 2020 to 2024 match no branch and
                // keep code 0, so they show Old Regime whatever the employee's stored choice.
                int yr = Convert.ToInt32(Convert.ToString(FromPeriod).Substring(0, 4));
                if (yr == 2020)
                {
                    TaxRegime = objTaxProjection.objEmployee.Taxregime_2021;
                }
                else if (yr == 2021)
                {
                    TaxRegime = objTaxProjection.objEmployee.Taxregime_2122;
                }
                else if (yr == 2022)
                {
                    TaxRegime = objTaxProjection.objEmployee.Taxregime_2223;
                }
                else if (yr == 2023)
                {
                    TaxRegime = objTaxProjection.objEmployee.Taxregime_2324;
                }
                else if (yr == 2024)
                {
                    TaxRegime = objTaxProjection.objEmployee.Taxregime_2425;
                }
                // Same financial-year label as the older branch, followed by a line naming the
                // regime, with New Regime in bold.
                strHTML.AppendFormat("\t\t<td colspan=2 class='text-right'>{0}<br>{1}</td>\n", string.Format("<span class='empname'>F.Y : {0} - {1}</span>", SpineStdFunctions.GetYearFromMnthYear(FromPeriod), Convert.ToString(SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2)), string.Format("<span class='text-primary'>Opted for: {0}</span>", TaxRegime == 1 ? "<b>New Regime</b>" : "Old Regime"));
            }

            strHTML.AppendLine("\t</tr>");
            strHTML.AppendLine("\t<tr>");
            // Four summary cards sit inside one cell spanning all six columns. Each card is a
            // col-lg-3 block, so the four share one Bootstrap twelve-column row.
            strHTML.Append("\t\t<td colspan=6 class='nopaddingRow'>");
            strHTML.AppendLine("<div class='row'>");
            strHTML.AppendLine("<div class='col-lg-3'>");
            strHTML.AppendLine("<div class='widget style1 navy-bg'>");
            strHTML.AppendLine("<div class='row vertical-align'>");
            strHTML.AppendLine("<div class='col-xs-12 '>");
            strHTML.AppendLine("<span> Total salary </span>");
            // The Total salary card sums TotalAmount over every allowance row, including the basic
            // row shown separately later. With no AllowList the card shows only its caption.
            if (objTaxProjection.AllowList != null)
            {
                strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(objTaxProjection.AllowList.Sum(x => x.TotalAmount), true, false)));
            }
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("<div class='col-lg-3'>");
            strHTML.AppendLine("<div class='widget style1 lazur-bg'>");
            strHTML.AppendLine("<div class='row vertical-align'>");
            strHTML.AppendLine("<div class='col-xs-12'>");
            strHTML.AppendLine("<span> Taxable income </span>");
            // The Taxable income card is gated on objIncomeTaxComp, although the figure itself is
            // TaxableIncome from the projection.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(objTaxProjection.TaxableIncome, true, false)));
            }
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("<div class='col-lg-3'>");
            strHTML.AppendLine("<div class='widget style1 yellow-bg'>");
            strHTML.AppendLine("<div class='row vertical-align'>");
            strHTML.AppendLine("<div class='col-xs-12'>");
            // The caption includes LastTaxRate from the tax computation, printed as-is before a
            // percent sign. Without a computation, both caption and amount are left out and the
            // card body is empty.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine(string.Format("<span> Total Tax Payable @ {0}% </span>", objTaxProjection.objIncomeTaxComp.LastTaxRate));
            }
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                // Shows TotalTaxPayableAmt, the same value used for the Total Tax on Income row
                // further down.
                strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(objTaxProjection.objIncomeTaxComp.TotalTaxPayableAmt, true, false)));
            }
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("<div class='col-lg-3'>");
            strHTML.AppendLine("<div class='widget style1 red-bg'>");
            strHTML.AppendLine("<div class='row vertical-align'>");
            strHTML.AppendLine("<div class='col-xs-12'>");
            strHTML.AppendLine("<span> Total TDS deducted </span>");
            // The TDS card shows TDSDeducted plus previous-job TDS. Unless NegativeTax is set, a
            // total at or below zero is shown as 0. For example, TDSDeducted -500 with PrevPT 200
            // gives -300, which is displayed as 0 normally and as -300 with NegativeTax.
            if (!NegativeTax)
            {
                if (objTaxProjection.TDSDeducted + PrevPT <= 0)
                {
                    strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(0, true, false)));
                }
                else
                {
                    strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(objTaxProjection.TDSDeducted + PrevPT, true, false)));
                }
            }
            else
            {
                strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(objTaxProjection.TDSDeducted + PrevPT, true, false)));
            }
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            strHTML.AppendLine("</div>");
            // Closes the card row and the spanning cell; the br adds space before the monthly
            // strip.
            strHTML.Append("<br /></td>\n");
            strHTML.AppendLine("\t</tr>");

            strHTML.AppendLine("\t<tr>");
            strHTML.Append("\t\t<td colspan=6 class='nopaddingRow'>");
            // Nested table tdsMonths has one header row of month captions and one row of monthly
            // amounts, labelled TDS and Amt. in the first column.
            strHTML.AppendLine("<table id='tdsMonths' class='table table-bordered compact'>");
            strHTML.AppendLine("<thead>");
            strHTML.AppendLine("<tr>");
            strHTML.AppendLine("<th>TDS</th>");
            // The header call passes no amounts and true. SetTDSMonth appends its cells into
            // strHTML through the ref parameter, so it has to run while this header row is still
            // open.
            SetTDSMonth(objTaxProjection.year1, objTaxProjection.year2, null, ref strHTML, true);
            strHTML.AppendLine("</tr>");
            strHTML.AppendLine("</thead>");
            strHTML.AppendLine("<tbody>");
            strHTML.AppendLine("<tr>");
            strHTML.AppendLine("<td>Amt.</td>");
            // Monthly TDS figures come from the tax computation, keyed by string. Null is passed
            // on when there is no computation.
            Dictionary<string, double> TDSMonthly = null;
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                TDSMonthly = objTaxProjection.objIncomeTaxComp.TDSMonthly;
            }

            // The amount row uses the same year1 and year2 as the header call, so both rows are
            // built from one pair of inputs and their cells line up.
            SetTDSMonth(objTaxProjection.year1, objTaxProjection.year2, TDSMonthly, ref strHTML, false);
            strHTML.AppendLine("</tr>");
            strHTML.AppendLine("</tbody>");
            strHTML.AppendLine("</table>");
            strHTML.Append("<br /></td>\n");
            strHTML.AppendLine("\t</tr>");



            // Column header for the main grid: a marker column, particulars, then previous job,
            // actuals, projected and total amounts. Rows below fill these six positions, using
            // nbsp cells where a column has no figure.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Particulars");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Previous Job");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Actuals");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Projected");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Total");
            strHTML.AppendLine("\t</tr>");

            #region Months Detail

            // Month counts row: previous-job months only when a previous job record exists with
            // Noofmths above zero, then ProcessedMonths under Actuals and SalaryMonth under
            // Projected.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            if (objTaxProjection.objPreviousJobSalary == null)
            {
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            }
            else
            {
                if (objTaxProjection.objPreviousJobSalary.Noofmths > 0)
                {
                    // Months are printed as a plain number followed by Month(s).
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objPreviousJobSalary.Noofmths);
                }
                else
                {
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                }
            }
            // objTaxInfo is dereferenced without a check, so a projection reaching this point is
            // expected to carry it, just as it is expected to carry objEmployee.
            strHTML.AppendFormat("\t\t<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objTaxInfo.ProcessedMonths);
            strHTML.AppendFormat("\t\t<td class='text-right'>{0} Month(s)</td>\n", objTaxProjection.objTaxInfo.SalaryMonth);
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendLine("\t</tr>");



            #endregion




            // Earnings section heading; the amounts follow as one row per allowance.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Earnings & Allowances :");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendLine("\t</tr>");
            if (objTaxProjection.AllowList != null)
            {
                // Basic pay is found by comparing col_name, lower-cased and trimmed, against
                // new_basic; a null col_name becomes an empty string and never matches. Only the
                // first match is shown, as a fixed Basic Earned row.
                HeadList objBasic = objTaxProjection.AllowList.Where(x => Convert.ToString(x.col_name ?? "").ToLower().Trim() == "new_basic").FirstOrDefault();
                if (objBasic != null)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "Basic Earned");
                    // The basic row fills Previous Job, Actuals, Projected and Total from
                    // PrevAmount, ActualAmount, ProjAmount and TotalAmount.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objBasic.PrevAmount));
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objBasic.ActualAmount));
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objBasic.ProjAmount));
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objBasic.TotalAmount));
                    strHTML.AppendLine("\t</tr>");
                }
            }
            // The remaining rows and the (A) total are written only when the list has at least one
            // item. A null or empty list gives a heading with no rows and no total.
            if (objTaxProjection.AllowList != null && objTaxProjection.AllowList.Count > 0)
            {
                // AllowList is replaced on the projection by a list built from its current items,
                // in the order supplied.
                objTaxProjection.AllowList = objTaxProjection.AllowList.ToList();
                double actamt = 0;
                double projamt = 0;
                double prevamt = 0;
                double totamt = 0;
                // Every allowance except the new_basic rows goes through
                // CreateAllow_ExemptionTableRow with false as its last argument (true is used for
                // exemptions). Excluding basic keeps that row from appearing twice.
                foreach (var itr in objTaxProjection.AllowList.Where(x => Convert.ToString(x.col_name ?? "").ToLower().Trim() != "new_basic"))
                {
                    CreateAllow_ExemptionTableRow(itr, strHTML, false);
                }
                // Column totals are summed over the whole list, so they include the basic row left
                // out of the loop. For example, a basic TotalAmount of 30000 plus one other
                // allowance of 12000 gives an (A) Total of 42000.
                actamt = objTaxProjection.AllowList.Sum(x => x.ActualAmount);
                projamt = objTaxProjection.AllowList.Sum(x => x.ProjAmount);
                prevamt = objTaxProjection.AllowList.Sum(x => x.PrevAmount);
                totamt = objTaxProjection.AllowList.Sum(x => x.TotalAmount);

                // The (A) row shows each column's sum. These four totals are computed here rather
                // than read from the projection.
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(A)");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Total Earnings & Allowances :");
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(prevamt));
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(actamt));
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(projamt));
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(totamt));
                strHTML.AppendLine("\t</tr>");
            }

            //Blank row
            strHTML.AppendLine("\t<tr>");
            // Blank spacer row spanning all six columns separates the earnings section from the
            // exemptions.
            strHTML.AppendFormat("\t\t<td colspan=6 class='blankRow'>{0}</td>\n", "");
            strHTML.AppendLine("\t</tr>");

            #region Exemption
            // The exemption heading is always written, even when nothing is listed beneath it.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(-) Exemption :");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendLine("\t</tr>");

            // The section body appears when either the exemption list or the expense list has
            // items. Otherwise no (B) total row is written at all.
            if ((objTaxProjection.ExemptionList != null && objTaxProjection.ExemptionList.Count > 0) || (objTaxProjection.ExpenseList != null && objTaxProjection.ExpenseList.Count > 0))
            {
                // These totals stay 0 when only the expense list has items, so (B) then equals
                // Exemption when that is positive and 0 otherwise.
                double actamt = 0;
                double projamt = 0;
                double prevamt = 0;
                double totamt = 0;
                if (objTaxProjection.ExemptionList != null && objTaxProjection.ExemptionList.Count > 0)
                {
                    // Exemptions are sorted by col_name and the sorted list is written back onto
                    // the projection, so anything reusing the object afterwards sees this order.
                    objTaxProjection.ExemptionList = objTaxProjection.ExemptionList.OrderBy(x => x.col_name).ToList();
                    foreach (var itr in objTaxProjection.ExemptionList)
                    {
                        // true marks these as exemption rows for the shared row builder.
                        CreateAllow_ExemptionTableRow(itr, strHTML, true);
                    }
                    // Per-column sums of the listed exemptions; totamt is the one that feeds the
                    // (B) total.
                    actamt = objTaxProjection.ExemptionList.Sum(x => x.ActualAmount);
                    projamt = objTaxProjection.ExemptionList.Sum(x => x.ProjAmount);
                    prevamt = objTaxProjection.ExemptionList.Sum(x => x.PrevAmount);
                    totamt = objTaxProjection.ExemptionList.Sum(x => x.TotalAmount);
                }

                // Other exemptions are itemised only when the projection's Exemption amount is
                // positive. The detail rows are for display only: (B) grows by Exemption itself,
                // not by the sum of the rows shown.
                if (objTaxProjection.Exemption > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Other Exemption Details :");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                    strHTML.AppendLine("\t</tr>");

                    // Expense lines of type F with payment type U and a non-blank narration are
                    // grouped by trimmed narration, so " Rent" and "Rent " fall into one group.
                    // The amount depends on MadeOrDec: M sums amt, D sums decamt, and anything
                    // else sums WebDecAmt. For example, two Rent lines with amt 100 and 50 under M
                    // give one row, Rent 150.
                    var grpbydetails = (from x in objTaxProjection.ExpenseList
                                        where x.type == "F" && x.type_of_payment == "U" && !string.IsNullOrWhiteSpace(x.nar)
                                        group x by x.nar.Trim()
                                        into g
                                        select new Expenses
                                        {
                                            // The trimmed narration of the first line in the
                                            // group, which equals the group key.
                                            nar = g.First().nar.Trim(),
                                            InvAmt = MadeOrDec == "M" ? g.Sum(c => c.amt) : MadeOrDec == "D" ? g.Sum(c => c.decamt) : g.Sum(c => c.WebDecAmt)
                                        }).OrderBy(c => c.nar.Trim()).ToList();

                    // Groups whose amount is zero or negative are dropped and never produce a row.
                    grpbydetails = grpbydetails.Where(c => c.InvAmt > 0).ToList();

                    // Lines of the same kind with a blank narration are not grouped. Their chosen
                    // amounts are added into one figure, shown as Other Exemption.
                    var grpTotWithoutName = (from x in objTaxProjection.ExpenseList
                                             where x.type == "F" && x.type_of_payment == "U" && string.IsNullOrWhiteSpace(x.nar)
                                             select MadeOrDec == "M" ? x.amt : MadeOrDec == "D" ? x.decamt : x.WebDecAmt).Sum();

                    // Each remaining group becomes one row, with a # marker before the narration.
                    if (grpbydetails != null && grpbydetails.Count() > 0)
                    {
                        foreach (var a in grpbydetails)
                        {
                            if (!string.IsNullOrWhiteSpace(a.nar))
                            {
                                strHTML.AppendLine("\t<tr>");
                                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                                // The narration is HTML-encoded; the amount goes only to the Total
                                // column.
                                strHTML.AppendFormat("\t\t<td>{0}</td>\n", string.Format("# {0}", HttpUtility.HtmlEncode(a.nar)));
                                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(a.InvAmt));
                                strHTML.AppendLine("\t</tr>");
                            }
                        }
                    }
                    // The unnamed total gets its row only when it is positive.
                    if (grpTotWithoutName > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                        strHTML.AppendFormat("\t\t<td>{0}</td>\n", "Other Exemption");
                        strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                        strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                        strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(grpTotWithoutName));
                        strHTML.AppendLine("\t</tr>");

                    }
                    // For example, listed exemptions totalling 20000 plus an Exemption of 5000
                    // make (B) 25000.
                    totamt += objTaxProjection.Exemption;
                }
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(B)");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Total exemption :");
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
                // Only the Total column carries a figure. formatNumber gets the extra true flag
                // here, as it does on (F), the tax on income row and the balance rows.
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(totamt, true));
                strHTML.AppendLine("\t</tr>");
            }
            //Blank row
            strHTML.AppendLine("\t<tr>");
            // Spacer row closing the exemption section.
            strHTML.AppendFormat("\t\t<td colspan=6 class='blankRow'>{0}</td>\n", "");
            strHTML.AppendLine("\t</tr>");
            #endregion

            // Perquisites follow, one optional row each. A row is written only when its amount is
            // above zero, so a zero or negative value leaves no trace on the sheet. Each row puts
            // its figure in the Total column.
            if (objTaxProjection.AccommodationPerk > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Accomodation Provided :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk));
                strHTML.AppendLine("\t</tr>");
            }

            // Leased accommodation is a separate figure from AccommodationPerk and gets its own
            // row.
            if (objTaxProjection.AccommodationPerk_Leased > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Accomodation Provided_Leased :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk_Leased));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.VehiclePerk > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Vehicle Provided :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.VehiclePerk));
                strHTML.AppendLine("\t</tr>");
            }

            // Car expenses are split by who bears them; the employer's share carries a (+) label.
            if (objTaxProjection.CarExpenseByEmployer > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Car Expenses Paid by Employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployer));
                strHTML.AppendLine("\t</tr>");
            }

            // Employee-borne car expenses are labelled (-) but printed as a positive amount; the
            // sign appears only in the label.
            if (objTaxProjection.CarExpenseByEmployee > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Car Expenses Paid by Employee :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployee));
                strHTML.AppendLine("\t</tr>");
            }
            // Rent paid by the employer and hotel accommodation are listed as separate additions.
            if (objTaxProjection.RentPaidByEmployer > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Rent paid by Employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.RentPaidByEmployer));
                strHTML.AppendLine("\t</tr>");
            }
            if (objTaxProjection.HotelAccommodationPerk > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Hotel accommodation charges paid by employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HotelAccommodationPerk));
                strHTML.AppendLine("\t</tr>");
            }

            // Expenses on employee-owned cars are split into small and big car rows, with other
            // vehicles on a third row.
            if (objTaxProjection.SmallCar > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Expenses incurred on Employee owned small car :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SmallCar));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.BigCar > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Expenses incurred on Employee owned big car :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.BigCar));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.OtherVehicle > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Expenses incurred on other vehicle :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherVehicle));
                strHTML.AppendLine("\t</tr>");
            }

            // Each of these benefit rows follows the same pattern: a (+) label, nbsp in the three
            // amount columns before Total, and the figure in Total.
            if (objTaxProjection.ConcessionalTravelExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Free or concessional travel :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ConcessionalTravelExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.SweeperExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                // The label text is not fixed. It is the InvDetails of the first catalogue entry
                // with TypeCode SE, HTML-encoded, taken from the list loaded at the start for
                // FromPeriod.
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", string.Format("(+) {0} :", HttpUtility.HtmlEncode(Convert.ToString(cTaxInvestmentList.Where(x => x.TypeCode == "SE").FirstOrDefault().InvDetails))));
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SweeperExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.GasExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Gas/Electricity expenses incurred by Employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GasExpense));
                strHTML.AppendLine("\t</tr>");
            }

            // The taxable parts of LTA and medical are shown as additions when positive.
            if (objTaxProjection.TaxableLTA > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable LTA :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableLTA));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.TaxableMedical > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable Medical :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableMedical));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.TourTravelExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Tour/Travel for holiday exp. incurred by Employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TourTravelExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.TaxableFreeMeal > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable Free Meal :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableFreeMeal));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.CerimonialExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable Ceremonial exp. incurred by Employer :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CerimonialExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.CreditCardExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable Credit card Expenses :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CreditCardExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.ClubExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Taxable club Expenses :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ClubExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.GiftExpense > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Gifts,vouchers etc. :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GiftExpense));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.MovableAssets > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Use of movable assets by Employees :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MovableAssets));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.TransferAssets > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Transfer of assets to Employees :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TransferAssets));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.StockOptions > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                // The label wording depends on the period: before 202004 the non-qualified options
                // text is used, and from 202004 on the ESOP Non Qualified text.
                if (FromPeriod < 202004)
                {
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Stock options (non-qualified options) :");
                }
                else
                {
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Stock options (ESOP Non Qualified) :");
                }
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptions));
                strHTML.AppendLine("\t</tr>");
            }

            // The qualified ESOP value is a separate figure with its own row.
            if (objTaxProjection.StockOptionQualified > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Stock options (ESOP Qualified) :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptionQualified));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.AdditionalAnnualAcce > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Additional Annual accretion credited in fund and scheme :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AdditionalAnnualAcce));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.OtherBenifits > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Other benefits or amenities :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherBenifits));
                strHTML.AppendLine("\t</tr>");
            }
            // Profits in lieu of salary are shown when positive.
            if (objTaxProjection.PaidInLieu > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Profits in lieu of salary as per 17(3) :");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PaidInLieu));
                strHTML.AppendLine("\t</tr>");
            }

            // Unlike the other perquisites, loan interest is shown whenever it is non-zero, so a
            // negative value also gets a row.
            if (objTaxProjection.LoanPerk != 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Concessional Loan Interest :");

                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LoanPerk));
                strHTML.AppendLine("\t</tr>");
            }
            // (C) gross salary is read from GrossSalary. The label's formula describes that
            // figure, but the rows above do not feed it, so changing what is displayed here does
            // not change the total.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(C)");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Gross Salary : (C = A - B + Perks )");

            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.GrossSalary));
            strHTML.AppendLine("\t</tr>");

            // The standard deduction row is always written, even when the value is zero.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Standard Deduction :");

            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StandardDeduction));
            strHTML.AppendLine("\t</tr>");

            // The PT row is spread across the columns. Previous Job shows ProfTax, or a literal
            // 0.00 without a previous job record. Actual and total PT are each reduced by
            // PTbyEmployer, and projected PT is shown unchanged. For example, PTActual 2000,
            // PTbyEmployer 500, PTProjected 1000 and PTTotal 3000 give 1500, 1000 and 2500.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) PT Deducted :");
            if (objTaxProjection.objPreviousJobSalary != null)
            {
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.ProfTax));
            }
            else
            {
                // Fixed two-decimal zero text, produced by string.Format rather than formatNumber.
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", string.Format("{0:0.00}", 0));
            }
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTActual - objTaxProjection.PTbyEmployer));
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTProjected));
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTTotal - objTaxProjection.PTbyEmployer));
            strHTML.AppendLine("\t</tr>");

            // When PTbyEmployer is positive, that amount is listed on a separate row under the
            // label shown, in the Total column.
            if (objTaxProjection.PTbyEmployer > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) PT Paid by Employee :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTbyEmployer));
                strHTML.AppendLine("\t</tr>");
            }

            // The house property loss and other income rows are always written, even at zero.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Loss from Housing Property :");

            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LossFromHouseProperty));
            strHTML.AppendLine("\t</tr>");

            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Other Income Reported :");

            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
            // Other income is shown from OtherInvestment on the projection.
            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherInvestment));
            strHTML.AppendLine("\t</tr>");



            // (D) total income is TaxableSalary from the projection, not a sum of the rows above.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(D)");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Total Income :");

            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableSalary));
            strHTML.AppendLine("\t</tr>");

            //Blank row
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<td colspan=6 class='blankRow'>{0}</td>\n", "");
            strHTML.AppendLine("\t</tr>");

            // (E) heading for the investment lines. Their amounts sit in the Actuals column, and
            // the section total below uses that column too.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(E)");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Investments Details :");

            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendLine("\t</tr>");

            #region Investments
            // Investment lines are expense entries of type M with payment type I, listed one per
            // entry without grouping.
            if (objTaxProjection.ExpenseList != null && objTaxProjection.ExpenseList.Count > 0)
            {
                var grpbydetails = (from a in objTaxProjection.ExpenseList where a.type == "M" && a.type_of_payment == "I" select a).ToList();
                if (grpbydetails != null && grpbydetails.Count > 0)
                {
                    foreach (var a in grpbydetails)
                    {
                        // A line is shown only in mode D with a non-zero decamt, or in mode M with
                        // a non-zero amt; with any other MadeOrDec value no line qualifies. The
                        // label adds Declared or Made after the encoded narration.
                        if ((MadeOrDec == "D" && a.decamt != 0) || (MadeOrDec == "M" && a.amt != 0))
                        {
                            strHTML.AppendLine("\t<tr>");
                            strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                            strHTML.AppendFormat("\t\t<td>{0}</td>\n", string.Format("# {0} ({1})", HttpUtility.HtmlEncode(Convert.ToString(a.nar)), MadeOrDec == "D" ? "Declared" : "Made"));

                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", MadeOrDec == "D" ? formatNumber(a.decamt) : formatNumber(a.amt));
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                            strHTML.AppendLine("\t</tr>");
                        }
                    }
                }

            }

            // Previous-job provident fund appears only with a previous job record and a positive
            // TotalPF.
            if (objTaxProjection.objPreviousJobSalary != null && objTaxProjection.objPreviousJobSalary.TotalPF > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "# PF Deducted :(Prev-Emp)");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.TotalPF));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendLine("\t</tr>");
            }
            // Actual and projected PF are listed separately, while NPS is one combined figure;
            // each row needs a positive amount.
            if (objTaxProjection.PFActual > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "# PF Deducted : (Actual)");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFActual));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendLine("\t</tr>");
            }
            if (objTaxProjection.PFProjected > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "# PF Deducted : (Projected)");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFProjected));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendLine("\t</tr>");
            }
            if (objTaxProjection.NPSPFTotal > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "# NPS Deducted :(Actual + Projected)");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.NPSPFTotal));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendLine("\t</tr>");
            }
            // The housing loan repayment row is shown when positive, in the Actuals column like
            // the other investment lines.
            if (objTaxProjection.HousingLoan > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "# Housing Loan Repayment :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HousingLoan));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendLine("\t</tr>");
            }

            #endregion

            // Total Investments shows the projection's Investment figure in the Actuals column; it
            // is not summed from the rows above.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Total Investments :");

            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.Investment));
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");

            strHTML.AppendLine("\t</tr>");

            #region Investments Section Wise

            // Section-wise deductions follow, each written only when positive and each placed in
            // the Total column.
            if (objTaxProjection.sec80C > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80C :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80C));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80CCD1B > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80CCD(1B) :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD1B));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80CCC > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80CCC :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCC));
                strHTML.AppendLine("\t</tr>");
            }

            // 80CCF is shown only for periods after 201003. The int conversions leave the values
            // unchanged.
            if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201003))
            {
                if (objTaxProjection.sec80CCF > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80CCF :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCF));
                    strHTML.AppendLine("\t</tr>");
                }
            }

            // MedicalSSR is shown only for periods after 201503.
            if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201503))
            {
                if (objTaxProjection.MedicalSSR > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S MedicalSSR :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MedicalSSR));
                    strHTML.AppendLine("\t</tr>");
                }
            }

            // Each 80-series row below follows the same rule: shown when its field is positive,
            // with a fixed label and the amount in Total.
            if (objTaxProjection.sec80D > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80D :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80D));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80DD > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80DD :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DD));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80DDB > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80DDB :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DDB));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80E > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80E :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80E));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80G > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80G :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80G));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80GG > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80GG :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GG));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80GGC > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80GGC :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GGC));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80U > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80U :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80U));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80CCG > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80CCG :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCG));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80CCD2 > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80CCD(2) :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD2));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80EE > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80EE :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EE));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80TTA > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80TTA :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTA));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80TTB > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80TTB :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTB));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80EEA > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80EEA :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEA));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.sec80EEB > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Deduction U/S 80EEB :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEB));
                strHTML.AppendLine("\t</tr>");
            }

            // The employer's contribution to the fund is listed with a (+) label inside the
            // deduction section when positive.
            if (objTaxProjection.ActualNPSPF_Cont_Add > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Contribution by Employer to Fund :");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ActualNPSPF_Cont_Add));
                strHTML.AppendLine("\t</tr>");
            }
            #endregion

            // (F) taxable total income comes from TaxableIncome, the same figure as the summary
            // card, and is always written.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "(F)");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Taxable Total Income : (F = D - E)");

            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableIncome, true));
            strHTML.AppendLine("\t</tr>");

            // Tax computation rows need objIncomeTaxComp; without it the sheet goes from (F)
            // straight to the TDS rows. Within it, tax, surcharge, cess and total are always
            // shown.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "Tax on Income :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TaxAmt, true));
                strHTML.AppendLine("\t</tr>");
            }

            // The 87A rebate row needs both a computation and a positive RebateAmt.
            if (objTaxProjection.objIncomeTaxComp != null && objTaxProjection.objIncomeTaxComp.RebateAmt > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Rebate U/S 87A :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.RebateAmt));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Surcharge :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.SurchargeAmt, true));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Education Cess :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalCessAmt, true));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.objIncomeTaxComp != null)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Total Tax on Income :");

                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
                // The total shown is TotalTaxPayableAmt, the same value as on the yellow summary
                // card.
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalTaxPayableAmt));
                strHTML.AppendLine("\t</tr>");
            }

            // The TDS row appears when either current or previous-job TDS is positive.
            // Previous-job TDS goes under Previous Job, current TDS under Actuals and their sum
            // under Total, so 3000 and 12000 give 15000. Unlike the summary card, no clamping at
            // zero is applied here.
            if (objTaxProjection.TDSDeducted > 0 || PrevPT > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) TDS Deducted :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(PrevPT));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSDeducted));
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSDeducted + PrevPT));
                strHTML.AppendLine("\t</tr>");
            }

            // The refund row appears for any non-zero value, negative included.
            if (objTaxProjection.TDSRefund != 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) TDS Refund :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSRefund));
                strHTML.AppendLine("\t</tr>");
            }

            // Uses TDSOnOtherIncome after the previous-job TDS was subtracted at the start of this
            // method, so the row shows only when the remainder is positive.
            if (objTaxProjection.TDSOnOtherIncome > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) TDS on other income reported :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSOnOtherIncome));
                strHTML.AppendLine("\t</tr>");
            }

            // TDS borne by the employer and section 89 relief are listed only when positive.
            if (objTaxProjection.TDSByEmployer > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) TDS on Paid by Employer :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSByEmployer));
                strHTML.AppendLine("\t</tr>");
            }

            if (objTaxProjection.ReliefSec89 > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(-) Relief U/s 89 :");

                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ReliefSec89));
                strHTML.AppendLine("\t</tr>");
            }

            // Balance Tax Deductible is always written from BalanceTaxAmt. The rows above are
            // shown for reference and do not feed it.
            strHTML.AppendLine("\t<tr>");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Balance Tax Deductible :");

            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "&nbsp;");
            strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.BalanceTaxAmt, true));
            strHTML.AppendLine("\t</tr>");


            // The monthly deduction is shown only for a positive BalanceTaxAmt.
            if (objTaxProjection.BalanceTaxAmt > 0)
            {
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "Monthly Tax to be deducted :");

                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyBalanceTax, true));
                strHTML.AppendLine("\t</tr>");
            }

            // The balance liability up to the paid month needs the tax computation and is shown
            // for any non-zero value, negative included.
            if (objTaxProjection.objIncomeTaxComp != null)
            {
                if (objTaxProjection.objIncomeTaxComp.BalTaxLiability != 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", " Bal. Tax Liability Upto month paid :");

                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.BalTaxLiability));
                    strHTML.AppendLine("\t</tr>");
                }
            }

            //Blank row
            strHTML.AppendLine("\t<tr>");
            // Trailing spacer row before the body is closed.
            strHTML.AppendFormat("\t\t<td colspan=6 class='blankRow'>{0}</td>\n", "");
            strHTML.AppendLine("\t</tr>");

            strHTML.AppendLine("\t</tbody>");
            // InnerHtml takes the built text without encoding, so the encoding done row by row
            // above is the only escaping the values get. ToString then emits the table tag with
            // its merged attributes around that text.
            table.InnerHtml = strHTML.ToString();
            return table.ToString();
        }
	}
}
