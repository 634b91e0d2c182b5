/*
 * Builds the HTML tax projection sheet for one employee and returns it as one markup string, or an
 * info alert when no projection is given. Rows and nested tables are appended to one StringBuilder
 * in a set order: heading, four summary widgets, monthly TDS, monthly income and deductions,
 * previous-employer income, HRA exemption, exemptions with perks and gross salary, deductions,
 * investments and section deductions, and the tax computation down to the balance. Most sections
 * depend on conditions, so any of them can be left out. Values come from the TaxProjection passed
 * in, and some of its members are changed along the way, so the caller sees those changes
 * afterwards. Numbers go through the class's formatNumber helper, and the TDS month cells come
 * from SetTDSMonth.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.IO.Compression;
using System.Data;
//--------BO-----------
using SoldaFen.BO.MSDocument;

using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.BLL.Common;
using SoldaFen.BO.Register;
using SpineCommonLib.Helper;
using FarPoint.Web.Spread;
using SpineSalary.BLL.Masters;

using DraroTro.BLL.Masters;
using DraroTro.BO.Masters;
using SpineSalary.BO.Register;
//--------BLL-----------
using DraroTro.BO;
using SpineSalary.BLL;
using SpineSalary.BO.Salary;
using SpineSalary.DAL;
using FarPoint.Web.Spread.HtmlRender;
using FarPoint.Web.Spread.Model;
using FarPoint.Excel;
using SpineSalary.BLL.Salary;
using SpineSalary.BO;
using SpineSalary.BO.Masters;
using DocxToHtml;
using SpineDBHelper;
using SpineSalary.BO.Tax;
using DraroTro.BLL.Tax;
using DraroTro.DAL;
using DraroTro.BO.Tax;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Drawing;
using DocumentFormat.OpenXml.Math;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public partial class TaxProjectorController : Controller
    {
        #region PrintTaxComputationData
        /// <summary>
        /// Renders the sheet for objTaxProjection; id and name go on the outermost element in both
        /// outcomes. FromPeriod is read as a year-and-month number whose first four digits are the
        /// year, so 202304 gives 2023; it picks some labels and decides which section rows can
        /// appear. MadeOrDec selects declared ("D") or made ("M") investment amounts. NegativeTax
        /// decides whether a non-positive TDS total is shown as it is or as zero.
        /// </summary>
        public string PrintTaxComputationData(String id, String name, TaxProjection objTaxProjection, int FromPeriod, string MadeOrDec, bool NegativeTax)
        {
            // strReturn is set in exactly one of the two branches below and is the method's only
            // result.
            String strReturn;
            // Everything inside the outer table is collected here as raw markup text and handed to
            // the TagBuilder at the end, after every section has been appended.
            StringBuilder strHTML = new StringBuilder();
            // The expense manager shares the controller's objDalriTra instance. The investment
            // list it returns is used below only to look up the caption of the "SE" perk row, but
            // it is loaded on every call that reaches this line, including calls with a null
            // projection.
            SpineSalary.BLL.Tax.ExpenseManager objExpenseManager = new SpineSalary.BLL.Tax.ExpenseManager(this.objDalriTra);
            List<TaxInvestment> lstInvestmentData = objExpenseManager.GetTaxInvestmentList(-1, false, FromPeriod);
            // lstHeaderNames records which col_code values already have a row in the table being
            // built. Each monthly section starts with a new dictionary, so a code shown under
            // income can still get its own row under deductions.
            Dictionary<string, string> lstHeaderNames = new Dictionary<string, string>();

            // A null projection leaves nothing to compute from, so an info alert is returned in
            // place of the table.
            if (objTaxProjection == null)
            {
                // The alert div carries the same id and name the table would have had, so markup
                // or script that finds the element by id finds it in both cases.
                var builder0 = new TagBuilder("div");
                builder0.MergeAttribute("name", name);
                builder0.MergeAttribute("id", id);
                builder0.MergeAttribute("class", "alert alert-info");
                builder0.InnerHtml = "No details available.";
                strReturn = builder0.ToString(TagRenderMode.Normal);
            }
            else
            {
                // prevEmpTDS stays zero when there is no previous-job record. Every later
                // "TDSDeducted + prevEmpTDS" sum then falls back to TDSDeducted alone.
                double prevEmpTDS = 0;
                if (objTaxProjection.objPreviousJobSalary != null)
                {
                    prevEmpTDS = objTaxProjection.objPreviousJobSalary.Tds;
                    // Tax withheld by the previous employer is moved out of the other-income TDS
                    // figure and shown with TDS deducted. Example: TDSOnOtherIncome 8000 and
                    // previous Tds 5000 leave 3000 for the "TDS on other income reported" row,
                    // while the TDS rows show TDSDeducted plus 5000. The subtraction is written to
                    // the passed object. It stays in place after the method returns and is applied
                    // again each time the same object is rendered.
                    objTaxProjection.TDSOnOtherIncome = objTaxProjection.TDSOnOtherIncome - prevEmpTDS;
                }

                // The outer table only gets its attributes here. Its body is the strHTML text
                // assigned as InnerHtml once all sections are appended.
                var builder = new TagBuilder("table");
                builder.MergeAttribute("name", name);
                builder.MergeAttribute("id", id);
                builder.MergeAttribute("class", "table compact nowrap dataTable");

                // The first row puts the company name, the title and today's date in three cells
                // of colspan 2. This gives the six-column layout that the later full-width cells
                // (colspan 6) rely on.
                strHTML.AppendLine("\t<tbody>");
                strHTML.AppendLine("\t<tr>");
                // Text from employee and master data is HTML-encoded value by value because
                // InnerHtml inserts the assembled string as raw markup. Fixed labels, such as the
                // h3 title on the next line, and formatted numbers are appended without encoding.
                strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary text-left'>{0}</td>\n", HttpUtility.HtmlEncode(string.Format("{0}", objTaxProjection.objEmployee.Company_name)));
                strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary'>{0}</td>\n", "<h3>Tax Projection Sheet</h3>");
                // The date is today's date from the server clock with the time dropped, formatted
                // by the shared SpineStdFunctions date helper.
                strHTML.AppendFormat("\t\t<td colspan=2 class='text-primary text-right'>{0}</td>\n", string.Format("{0}", SpineStdFunctions.FormatDate(DateTime.Now.Date, 133)));              
                strHTML.AppendLine("\t</tr>");
                AppSetUpManager objAppSetUpMgr = new AppSetUpManager(this.objDalriTra);
                // The "ShowAdharPanWithMasking" setting under "Masters" controls PAN masking. Val
                // turns its text into a number, and Convert.ToBoolean treats any non-zero number
                // as true, so a value of "1" masks the PAN and "0" leaves it as it is.
                var ssetup = objAppSetUpMgr.GetItem("Masters", "ShowAdharPanWithMasking");
                bool masking = false;
                masking = Convert.ToBoolean(Microsoft.VisualBasic.Conversion.Val(ssetup?.SetupValue));
                // panno starts as the unmasked value. It is shown unchanged when masking is off or
                // the PAN is blank.
                String panno = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new);
                if (masking)
                {
                    // num is the character count of the PAN text; num - 4 is how many leading
                    // characters the masking step replaces.
                    int num = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Length;
                    if (!string.IsNullOrWhiteSpace(objTaxProjection.objEmployee.Pan_no_new) && num > 0)
                    {
                        // Masking replaces all but the last four characters with X. Example:
                        // "ABCDEF1234" has length 10, so its first six characters "ABCDEF" become
                        // "XXXXXX", giving "XXXXXX1234". String.Replace substitutes every
                        // occurrence of that leading substring, not just the one at the start.
                        panno = Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Replace(Convert.ToString(objTaxProjection.objEmployee.Pan_no_new).Substring(0, num - 4), new String('X', (num - 4)));
                    }
                }
                // The employee block spans four of the six columns. Code and name, PAN, grade,
                // branch and designation are stacked with line breaks inside that one cell, and
                // the year cell takes the remaining two columns.
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td colspan=4>{0}<br>{1}<br>{2}<br>{3}<br>{4}</td>\n",
                                        string.Format("<span class='empname text-success m-r-sm'>{0}</span><span class='empname text-success'>{1}</span>", HttpUtility.HtmlEncode(objTaxProjection.objEmployee.emp_t_code), HttpUtility.HtmlEncode(objTaxProjection.objEmployee.emp_name)),
                                        string.Format("<span class='text-primary'>PAN No: {0}</span>", HttpUtility.HtmlEncode(panno)),
                                        string.Format("<span class='text-primary'>Grade: {0}</span>", HttpUtility.HtmlEncode(objTaxProjection.objEmployee.gr_code)),
                                        string.Format("<span class='text-primary'>Branch: {0}</span>", HttpUtility.HtmlEncode(objTaxProjection.objEmployee.br_code)),
                                        string.Format("<span class='text-primary'>Designation: {0}</span>", HttpUtility.HtmlEncode(objTaxProjection.objEmployee.DesigName)));
                // Periods before 202004 show only the financial-year label. From 202004 on, the
                // same cell also shows which tax regime the employee opted for that year.
                if (FromPeriod < 202004)
                {
                    // The label is the start year followed by the last two digits of the next
                    // year. If GetYearFromMnthYear gives 2019, the label reads "F.Y : 2019 - 20".
                    strHTML.AppendFormat("\t\t<td colspan=2 class='text-right'>{0}</td>\n", string.Format("<span class='empname'>F.Y : {0} - {1}</span>", SpineStdFunctions.GetYearFromMnthYear(FromPeriod), Convert.ToString(SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2)));
                }
                else
                {
                    // taxRegOptedNewYr stays 0 for start years outside 2020 to 2024, so those
                    // years are labeled "Old Regime".
                    byte taxRegOptedNewYr = 0;
                    // The year is cut from the text of FromPeriod. This only works when the period
                    // is written as six digits with the four-digit year first.
                    int yrFromMnthYr = Convert.ToInt32(Convert.ToString(FromPeriod).Substring(0, 4));
                    // Each start year maps to the employee field for the financial year it begins:
                    // 2020 reads Taxregime_2021, 2021 reads Taxregime_2122, and so on, up to 2024
                    // reading Taxregime_2425.
                    if (yrFromMnthYr == 2020)
                    {
                        taxRegOptedNewYr = objTaxProjection.objEmployee.Taxregime_2021;
                    }
                    else if (yrFromMnthYr == 2021)
                    {
                        taxRegOptedNewYr = objTaxProjection.objEmployee.Taxregime_2122;
                    }
                    else if (yrFromMnthYr == 2022)
                    {
                        taxRegOptedNewYr = objTaxProjection.objEmployee.Taxregime_2223;
                    }
                    else if (yrFromMnthYr == 2023)
                    {
                        taxRegOptedNewYr = objTaxProjection.objEmployee.Taxregime_2324;
                    }
                    else if (yrFromMnthYr == 2024)
                    {
                        taxRegOptedNewYr = objTaxProjection.objEmployee.Taxregime_2425;
                    }


                    // Only the stored value 1 is labeled "New Regime" and shown in bold. Any other
                    // value, including the default 0, is labeled "Old Regime".
                    strHTML.AppendFormat("\t\t<td colspan=2 class='text-right'>{0}<br>{1}</td>\n", string.Format("<span class='empname'>F.Y : {0} - {1}</span>", SpineStdFunctions.GetYearFromMnthYear(FromPeriod), Convert.ToString(SpineStdFunctions.GetYearFromMnthYear(FromPeriod) + 1).Substring(2)), string.Format("<span class='text-primary'>Opted for: {0}</span>", taxRegOptedNewYr == 1 ? "<b>New Regime</b>" : "Old Regime"));
                    
                   
                }
                // This closes the employee row. Both branches above add exactly one two-column
                // cell, so the row totals six columns either way.
                strHTML.AppendLine("\t</tr>");


                strHTML.AppendLine("\t<tr>");
                // The title attribute gives a hover note on the summary row: its figures include
                // previous-job and not-yet-processed supplementary or arrear data.
                strHTML.Append("\t\t<td colspan=6 class='nopaddingRow' title='Data shown here includes previous job and supplementary/arrear data \n which are yet to be processed.'>");

                // Four col-lg-3 widgets fill one twelve-column grid row: total salary, taxable
                // income, total tax payable and total TDS deducted.
                strHTML.AppendLine("<div class='row'>");

                strHTML.AppendLine("<div class='col-lg-3'>");
                strHTML.AppendLine("<div class='widget style1 navy-bg'>");
                strHTML.AppendLine("<div class='row vertical-align'>");
                strHTML.AppendLine("<div class='col-xs-12 '>");
                strHTML.AppendLine("<span> Total salary </span>");
                // With no AllowList, the widget shows its caption and no figure. Otherwise the
                // figure is the sum of TotalAmount over every entry, whatever its month or code.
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
                // The taxable-income figure is shown only when the tax computation object exists,
                // although the value is read from TaxableIncome on the projection itself.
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
                // The caption includes LastTaxRate from the tax computation. With no computation
                // the widget has neither caption nor amount. With one, both are shown; for
                // example, rate 30 and payable 150000 give "Total Tax Payable @ 30%" above the
                // formatted 150000.
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    strHTML.AppendLine(string.Format("<span> Total Tax Payable @ {0}% </span>", objTaxProjection.objIncomeTaxComp.LastTaxRate));
                    
                }
                if (objTaxProjection.objIncomeTaxComp != null)
                {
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
                // The TDS total here includes the previous employer's TDS. When NegativeTax is
                // false, a sum of zero or less is shown as 0; when it is true, the sum is shown as
                // it is. Example: TDSDeducted -500 with no previous job shows 0 when NegativeTax
                // is false and -500 when it is true.
                if (!NegativeTax && (objTaxProjection.TDSDeducted + prevEmpTDS) <= 0)
                {
                    strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber(0, true, false)));
                }
                else
                {
                    strHTML.AppendLine(string.Format("<h2 class='font-bold'>{0}</h2>", formatNumber((objTaxProjection.TDSDeducted + prevEmpTDS), true, false)));
                }
                strHTML.AppendLine("</div>");
                strHTML.AppendLine("</div>");
                strHTML.AppendLine("</div>");
                strHTML.AppendLine("</div>");

                strHTML.AppendLine("</div>");



                // This line break and closing tag end the full-width cell holding the four
                // widgets; the widget grid itself was closed just above.
                strHTML.Append("<br /></td>\n");
                strHTML.AppendLine("\t</tr>");




                // The TDS grid is a nested table inside a full-width cell. It has a header row of
                // months and one "Amt." row of amounts, with the label cell leading each row.
                strHTML.AppendLine("\t<tr>");
                strHTML.Append("\t\t<td colspan=6 class='nopaddingRow'>");

                strHTML.AppendLine("<table id='tdsMonths' class='table table-bordered compact'>");
                strHTML.AppendLine("<thead>");
                strHTML.AppendLine("<tr>");
                strHTML.AppendLine("<th>TDS</th>");
                // SetTDSMonth is called twice with the same year1 and year2: first inside the
                // header row with true and no dictionary, then inside the amount row with false
                // and the monthly TDS dictionary. Both rows therefore get their month cells from
                // the same year pair.
                SetTDSMonth(objTaxProjection.year1, objTaxProjection.year2, null, ref strHTML, true);
                strHTML.AppendLine("</tr>");
                strHTML.AppendLine("</thead>");
                strHTML.AppendLine("<tbody>");
                strHTML.AppendLine("<tr>");
                strHTML.AppendLine("<td>Amt.</td>");
                // dictTDSmnth stays null when there is no tax computation, and that null is passed
                // to SetTDSMonth for the amount row.
                Dictionary<string, double> dictTDSmnth = null;
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    dictTDSmnth = objTaxProjection.objIncomeTaxComp.TDSMonthly;
                }
                SetTDSMonth(objTaxProjection.year1, objTaxProjection.year2, dictTDSmnth, ref strHTML, false);
                strHTML.AppendLine("</tr>");
                strHTML.AppendLine("</tbody>");
                strHTML.AppendLine("</table>");



                // The monthly income table is written only when the list has at least one entry.
                // Each pay item becomes one row: its name, its total, then one cell per month.
                if (objTaxProjection.MonthlyAllowList != null && objTaxProjection.MonthlyAllowList.Count() > 0)
                {
                    lstHeaderNames = new Dictionary<string, string>();
                    strHTML.AppendLine("<div class='row'>");
                    // A bold caption row sits above the table rather than inside it, so it is not
                    // part of the grid's columns.
                    strHTML.AppendFormat("<div class='col-lg-12' style='font-weight:bold;padding-bottom:7px;'>{0}</div>\n", " Monthly Income ");
                    strHTML.AppendLine("</div>");


                    strHTML.AppendLine("<table id='tdsMonthlyAllowences' class='table table-bordered compact'>");
                    strHTML.AppendLine("<thead>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Pay Items");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Total");
                    // Month headers are the distinct mnth_year values in the order they first
                    // appear in the list. They are read before zero-total items are dropped on the
                    // line below, and each name comes from GetMonthYearName with the "MMM"
                    // pattern.
                    foreach (int mnt in objTaxProjection.MonthlyAllowList.Select(a => a.mnth_year).Distinct().ToList())
                    {
                        strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", SpineStdFunctions.GetMonthYearName(mnt, "MMM"));
                    }
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("</thead>");
                    strHTML.AppendLine("<tbody>");
                    // Items whose TotalAmount is zero are dropped from the rows and totals that
                    // follow. The filtered list is written back to MonthlyAllowList on the passed
                    // object.
                    objTaxProjection.MonthlyAllowList = objTaxProjection.MonthlyAllowList.Where(a => a.TotalAmount != 0).ToList();

                    // add Pay and basic to first
                    foreach (var col in objTaxProjection.MonthlyAllowList.Where(x => x.col_code.ToLower() == "New_basic".ToLower()).OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                    {
                        
                        // Basic pay rows come first. The loop above takes only items whose
                        // col_code equals "New_basic" ignoring case, and the next loop takes all
                        // the others. A code can have several entries, one per mnth_year, so each
                        // loop visits a code once per entry. lstHeaderNames lets only the first
                        // visit write cells; later visits add a row with no cells.
                        strHTML.AppendLine("\t<tr>");
                        if (!lstHeaderNames.ContainsKey(col.col_code))
                        {
                            strHTML.AppendFormat("\t\t<td class='text-left'>{0}</td>\n", HttpUtility.HtmlEncode(col.col_name));
                            // The Total cell uses TotalAmount of the first entry of this code in
                            // month order. The month cells that follow use each entry's own
                            // Amount.
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.TotalAmount, true, true));

                            // The code is recorded before its month cells are written, so later
                            // visits to entries of the same code skip straight to closing an empty
                            // row.
                            lstHeaderNames.Add(col.col_code, col.col_name);
                            // The inner loop writes one cell per entry of this code, in mnth_year
                            // order. The col_code test inside repeats the Where filter and lets
                            // every entry through.
                            foreach (var grp in objTaxProjection.MonthlyAllowList.Where(a => a.col_code == col.col_code).OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                            {
                                if (col.col_code == grp.col_code)
                                {
                                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(grp.Amount, true, true));
                                }
                            }

                        }
                        strHTML.AppendLine("\t</tr>");

                    }
                    // Every code other than basic pay is handled here the same way, sorted by
                    // col_code and then by month, so these rows follow the basic pay row.
                    foreach (var grp in objTaxProjection.MonthlyAllowList.Where(x => x.col_code.ToLower() != "New_basic".ToLower()).OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                    {
                        
                        strHTML.AppendLine("\t<tr>");
                        // Dictionary.Add throws on a repeated key. This ContainsKey test is what
                        // keeps each code to a single row and to a single Add.
                        if (!lstHeaderNames.ContainsKey(grp.col_code))
                        {
                            strHTML.AppendFormat("\t\t<td class='text-left'>{0}</td>\n", HttpUtility.HtmlEncode(grp.col_name));
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(grp.TotalAmount, true, true));

                            lstHeaderNames.Add(grp.col_code, grp.col_name);
                            foreach (var col in objTaxProjection.MonthlyAllowList.Where(a => a.col_code == grp.col_code).OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                            {
                                if (grp.col_code == col.col_code)
                                {
                                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.Amount, true, true));
                                }
                            }

                        }
                        strHTML.AppendLine("\t</tr>");

                    }
                    strHTML.AppendLine("</tbody>");
                    // The totals go in a tfoot, so the (A) Total row stays apart from the item
                    // rows.
                    strHTML.AppendLine("<tfoot>");
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<td class='text-left'>{0}</td>\n", "(A) Total");
                    // The (A) Total cell pairs each entry's col_code with its TotalAmount through
                    // jt, applies Distinct, and sums TotalAmount. The cells after it sum Amount
                    // over all entries of each month, using the distinct months of the filtered
                    // list.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyAllowList.Select(a => new jt<string, double>(a.col_code, a.TotalAmount)).Distinct().Sum(a => a.TotalAmount), true, true));
                    foreach (int mnt in objTaxProjection.MonthlyAllowList.Select(a => a.mnth_year).Distinct().ToList())
                    {
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyAllowList.Where(a => a.mnth_year == mnt).Sum(a => a.Amount), true, true));
                    }
                    strHTML.AppendLine("\t</tr>");


                   
                    strHTML.AppendLine("</tfoot>");
                    strHTML.AppendLine("</table>");
                }
                // The previous-employer table is added only when a previous-job record exists.
                // Each of its four amount rows falls back to a zero row when its value is not
                // positive, so the table always has the same four rows.
                if (objTaxProjection.objPreviousJobSalary != null)
                {
                    
                    
                    strHTML.AppendLine("<table id='tdPrevEmployerDetails' class='table table-bordered compact'>");
                    
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    // The header spans seven columns plus one amount column. The exemption,
                    // investment and tax tables use the same eight-column shape so their amounts
                    // line up.
                    strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "Income from previous employer");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Amount");
                    strHTML.AppendLine("\t</tr>");
                    // Total income from the previous job is basic, allowances, HRA and DA added
                    // together. Example: 300000 + 100000 + 120000 + 30000 = 550000, shown in bold
                    // as "(B) Total Income". A sum of zero or less prints a plain "Total Income"
                    // row with 0 instead.
                    if (objTaxProjection.objPreviousJobSalary.TotalBasic + objTaxProjection.objPreviousJobSalary.Totalallow+objTaxProjection.objPreviousJobSalary.TotalHra+objTaxProjection.objPreviousJobSalary.TotalDA > 0)
                    {
                        strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(B) Total Income ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.TotalBasic + objTaxProjection.objPreviousJobSalary.Totalallow + objTaxProjection.objPreviousJobSalary.TotalHra + objTaxProjection.objPreviousJobSalary.TotalDA, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    else
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", " Total Income ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(0, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    // The next three checks follow one pattern. A positive Tds, ProfTax or TotalPF
                    // shows its own value; anything else, including a negative value, shows 0.
                    if (objTaxProjection.objPreviousJobSalary.Tds > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Income Tax ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.Tds, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    else
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Income Tax ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(0, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.objPreviousJobSalary.ProfTax > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Professional Tax ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.ProfTax, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    else
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Professional Tax ");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(0, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.objPreviousJobSalary.TotalPF > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Provident Fund");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.TotalPF, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    else
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Provident Fund");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(0, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    strHTML.AppendLine("</tbody>");
                    strHTML.AppendLine("</table>");

                }
                // Deductions use the income layout without the basic-pay-first step. All codes are
                // sorted by col_code and then month, zero-total items are dropped and written back
                // to MonthlyDeductList, and a new lstHeaderNames allows one row per code.
                if (objTaxProjection.MonthlyDeductList != null && objTaxProjection.MonthlyDeductList.Count() > 0)
                {
                    lstHeaderNames = new Dictionary<string, string>();
                    strHTML.AppendLine("<div class='row'>");
                    strHTML.AppendFormat("<div class='col-lg-12' style='font-weight: bold;padding-bottom:7px;'>{0}</div>\n", " Monthly Deductions ");
                    strHTML.AppendLine("</div>");
                    strHTML.AppendLine("<table id='tdsMonthlyDeductions' class='table table-bordered compact'>");
                    strHTML.AppendLine("<thead>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Pay Items");                   
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Total");                    
                    // Month headers come from the list before the zero-total filter on the next
                    // lines, in first-appearance order, as in the income table.
                    foreach (int mnt in objTaxProjection.MonthlyDeductList.Select(a => a.mnth_year).Distinct().ToList())
                    {
                        strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", SpineStdFunctions.GetMonthYearName(mnt, "MMM"));
                    }
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("</thead>");
                    strHTML.AppendLine("<tbody>");
                    objTaxProjection.MonthlyDeductList = objTaxProjection.MonthlyDeductList.Where(a => a.TotalAmount != 0).ToList();
                    // As with income, the loop visits every entry of a code. Only the first entry
                    // in col_code and month order writes the name, total and month cells; the
                    // others add rows with no cells.
                    foreach (var col in objTaxProjection.MonthlyDeductList.OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                    {
                        strHTML.AppendLine("\t<tr>");
                        if (!lstHeaderNames.ContainsKey(col.col_code))
                        {
                            strHTML.AppendFormat("\t\t<td class='text-left'>{0}</td>\n", HttpUtility.HtmlEncode(col.col_name));                            
                            strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.TotalAmount, true, true));                            
                            lstHeaderNames.Add(col.col_code, col.col_name);
                            foreach (var grp in objTaxProjection.MonthlyDeductList.Where(a => a.col_code == col.col_code).OrderBy(a => a.col_code).ThenBy(a => a.mnth_year).ToList())
                            {
                                if (col.col_code == grp.col_code)
                                {
                                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(grp.Amount, true, true));
                                }
                            }

                        }
                        strHTML.AppendLine("\t</tr>");
                    }
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<td class='text-left'>{0}</td>\n", "Total");
                    // The total row is placed inside the tbody, not a tfoot. It uses the same
                    // jt-and-Distinct sum for Total and the same per-month sums of Amount as the
                    // income table.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyDeductList.Select(a => new jt<string, double>(a.col_code, a.TotalAmount)).Distinct().Sum(a => a.TotalAmount), true, true));
                    foreach (int mnt in objTaxProjection.MonthlyDeductList.Select(a => a.mnth_year).Distinct().ToList())
                    {
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyDeductList.Where(a => a.mnth_year == mnt).Sum(a => a.Amount), true, true));
                    }
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("</tbody>");
                    strHTML.AppendLine("</table>");
                }

                // The HRA table needs both a positive HRAExemption and at least one monthly entry.
                // If either is missing, the whole section is left out.
                if (objTaxProjection.HRAExemption > 0 && objTaxProjection.MonthlyHRAExemptionList != null && objTaxProjection.MonthlyHRAExemptionList.Count() > 0)
                {
                    strHTML.AppendLine("<div class='row'>");
                    strHTML.AppendFormat("<div class='col-lg-12' style='font-weight: bold;padding-bottom:7px;'>{0}</div>\n", "Less exemption under Section 10 ");
                    strHTML.AppendLine("</div>");
                    lstHeaderNames = new Dictionary<string, string>();
                    strHTML.AppendLine("<table id='tdsMonthlyDeductions' class='table table-bordered compact'>");
                    strHTML.AppendLine("<thead>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<th class='headerRow'>{0}</th>\n", "Month");
                    // The eight headers must match the eight cells written per month below: month,
                    // staying rate, rent paid, HRA received, basic plus DA, the rate share of
                    // basic plus DA, the rent-over-basic figure and the exemption.
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "Metro / Non- Metro");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "Rent Paid");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "HRA Received");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "Basic DA");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "40/50 % Of Basic DA");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "Rent Paid 10% Of Basic");
                    strHTML.AppendFormat("\t\t<th class='text-left headerRow'>{0}</th>\n", "HRA Exemption");
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("</thead>");
                    // Entries are written in list order. Unlike the income and deduction tables,
                    // no sorting by month is applied.
                    foreach (MonthlyHRAExemptionList col in objTaxProjection.MonthlyHRAExemptionList)
                    {
                        strHTML.AppendLine("\t<tr>");                        
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", SpineStdFunctions.GetMonthYearName(col.mnth_year, "MMM"));                        
                        // StayingRate is printed through formatNumber like the amounts, under the
                        // "Metro / Non- Metro" header.
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.StayingRate, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.RentPaid, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.HraReceived, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.BasicDA, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.basicDA_By_StayingRate, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.rentPaidOfBasic, true, true));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(col.HRAExemption, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    // The total row sums every column except the staying rate. That cell is
                    // written empty so the row still has eight cells.
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<td class='text-left' style='font-weight:bold'>{0}</td>\n", "Total");
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", "");
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.RentPaid), true, true));
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.HraReceived), true, true));
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.BasicDA), true, true));
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.basicDA_By_StayingRate), true, true));
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.rentPaidOfBasic), true, true));
                    strHTML.AppendFormat("\t\t<td class='text-right' style='font-weight:bold'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyHRAExemptionList.Sum(a => a.HRAExemption), true, true));
                    strHTML.AppendLine("\t</tr>");
                    

                    strHTML.AppendLine("</tbody>");
                }

                //*****************************Exemption*******************
                if (objTaxProjection.Exemption > 0)
                {
                    // A positive lump-sum Exemption is appended as an "Other Exemption" entry, so
                    // it appears in the table and in the (C) total. The list is created when it is
                    // null. The entry is added to the passed object, so rendering the same object
                    // twice adds it twice.
                    HeadList obj= new HeadList();
                    obj.col_name = "Other Exemption";
                    obj.TotalAmount= objTaxProjection.Exemption;
                    if (objTaxProjection.ExemptionList == null)
                    {
                        objTaxProjection.ExemptionList = new List<HeadList>();
                    }                                        
                    objTaxProjection.ExemptionList.Add(obj);
                }
                //Exemption table
                if (objTaxProjection.ExemptionList != null && objTaxProjection.ExemptionList.Count()>0)
                {
                    // This table, with its Perks rows and the Gross Salary line, is written only
                    // when ExemptionList has entries after the step above. A projection with no
                    // exemptions shows neither perks nor gross salary.
                    strHTML.AppendLine("<table id='tdsMonthlyExemtion' class='table table-bordered compact'>");                    
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "Exemption");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Amount");
                    strHTML.AppendLine("\t</tr>");
                    foreach (HeadList lstData in objTaxProjection.ExemptionList)
                    {
                        strHTML.AppendLine("\t<tr>");
                        // Exemption names are encoded because they come from data; the fixed
                        // "Other Exemption" name added above passes through the same path.
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", HttpUtility.HtmlEncode(lstData.col_name));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(lstData.TotalAmount, true, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(C) Total Exemption");
                    // (C) is the plain sum of TotalAmount over all entries, including the added
                    // "Other Exemption" entry.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ExemptionList.Sum(a=>a.TotalAmount), true, true));
                    strHTML.AppendLine("\t</tr>");
                    //* Perks
                    strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    // Perks have no header cell of their own; a single eight-column bold row
                    // introduces them inside the exemption table.
                    strHTML.AppendFormat("\t\t<td colspan='8' class='text-left'>{0}</td>\n", "Perks");
                    strHTML.AppendLine("\t</tr>");
                    // Each perk row is shown only for a positive amount, in the fixed order below.
                    // The loan-interest row near the end uses a non-zero test instead.
                    if (objTaxProjection.AccommodationPerk > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Accomodation Provided :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.AccommodationPerk_Leased > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Accomodation Provided_Leased :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AccommodationPerk_Leased, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.VehiclePerk > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Vehicle Provided :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.VehiclePerk, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.CarExpenseByEmployer > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Car Expenses Paid by Employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployer, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.CarExpenseByEmployee > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        // The "(-)" in this caption is the only sign shown; the amount is printed
                        // through formatNumber with the same flags as the additions around it.
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Car Expenses Paid by Employee :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CarExpenseByEmployee, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.RentPaidByEmployer > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Rent paid by Employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.RentPaidByEmployer, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.HotelAccommodationPerk > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Hotel accommodation charges paid by employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HotelAccommodationPerk, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.SmallCar > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Expenses incurred on Employee owned small car :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SmallCar, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.BigCar > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Expenses incurred on Employee owned big car :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.BigCar, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.OtherVehicle > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Expenses incurred on other vehicle :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherVehicle, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.ConcessionalTravelExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Free or concessional travel :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ConcessionalTravelExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.SweeperExpense > 0)
                    {

                        strHTML.AppendLine("\t<tr>");
                        // The caption of this row is the InvDetails text of the first entry in the
                        // investment list loaded at the start whose TypeCode is "SE". It is
                        // encoded because it is stored data.
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", string.Format("(+) {0} :", HttpUtility.HtmlEncode(lstInvestmentData.Where(x=>x.TypeCode == "SE").FirstOrDefault().InvDetails)));
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.SweeperExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.GasExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Gas/Electricity expenses incurred by Employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GasExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.TaxableLTA > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable LTA :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableLTA, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    
                    if (objTaxProjection.TaxableMedical > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable Medical :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableMedical, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    
                    if (objTaxProjection.TourTravelExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Tour/Travel for holiday exp. incurred by Employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TourTravelExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.TaxableFreeMeal > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable Free Meal :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TaxableFreeMeal, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.CerimonialExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable Ceremonial exp. incurred by Employer :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CerimonialExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.CreditCardExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable Credit card Expenses :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.CreditCardExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.ClubExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Taxable club Expenses :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ClubExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.GiftExpense > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Gifts,vouchers etc. :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.GiftExpense, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.MovableAssets > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Use of movable assets by Employees :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MovableAssets, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.TransferAssets > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Transfer of assets to Employees :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TransferAssets, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.StockOptions > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        // The caption for non-qualified stock options changes at period 202004,
                        // while the amount comes from the same StockOptions field in both cases.
                        if (FromPeriod < 202004)
                        {
                            strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Stock options (non-qualified options) :");
                        }
                        else
                        {
                            strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Stock options (ESOP Non Qualified) :");
                        }
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptions, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.StockOptionQualified > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Stock options (ESOP Qualified) :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StockOptionQualified, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.AdditionalAnnualAcce > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Additional Annual accretion credited in fund and scheme :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.AdditionalAnnualAcce, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.OtherBenifits > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Other benefits or amenities :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherBenifits, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    if (objTaxProjection.PaidInLieu > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Profits in lieu of salary as per 17(3) :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PaidInLieu, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                    // Unlike the perks above, which need a positive value, this row appears for
                    // any non-zero LoanPerk, so a negative amount is shown too.
                    if (objTaxProjection.LoanPerk != 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Concessional Loan Interest :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LoanPerk, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }

                    
                    strHTML.AppendLine("\t<tr>");
                    // Gross Salary is taken from GrossSalary on the projection. The label shows
                    // how it relates to rows A, B, C and the perks, but this method does not add
                    // those up itself.
                    strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "Gross Salary : (D = A + B - C + Perks)");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.GrossSalary, false, true));
                    strHTML.AppendLine("\t</tr>");


                    strHTML.AppendLine("</tbody>");
                    strHTML.AppendLine("</table>");
                }
                
                //*********************Deduction***************
                strHTML.AppendLine("<table id='tdsDeduction' class='table table-bordered compact'>");
                // The deduction table is written whenever a projection exists, whatever the
                // sections above contained. Only the PT row fills the Actual and projected
                // columns; the other rows leave them blank with non-breaking spaces.
                strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                    strHTML.AppendFormat("\t\t<th colspan='5' class='text-left headerRow'>{0}</th>\n", "Deductions");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Actual");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "projected");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Amount");                    
                    strHTML.AppendLine("\t</tr>");

                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='5' class='text-left'>{0}</td>\n", "Standard Deduction");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");                    
                    // The standard deduction is printed as given, with no period check, so a zero
                    // value still gets its row.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.StandardDeduction, false, true));                    
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='5' class='text-left'>{0}</td>\n", "PT Deducted");
                    // The PT row splits professional tax into actual and projected parts, with the
                    // employer-borne part taken out of the actual and total columns. Example:
                    // PTActual 2000, PTProjected 500, PTTotal 2500 and PTbyEmployer 500 print
                    // 1500, 500 and 2000.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTActual - objTaxProjection.PTbyEmployer, false, true));
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTProjected, false, true));
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTTotal-objTaxProjection.PTbyEmployer, false, true));

                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='5' class='text-left'>{0}</td>\n", "PT Paid by Employee");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    // This row prints PTbyEmployer, the amount taken out of the actual and total
                    // columns of the row above, so the full professional tax can still be traced
                    // on the sheet.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PTbyEmployer, false, true));


                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='5' class='text-left'>{0}</td>\n", "Loss from Housing Property ");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.LossFromHouseProperty, false, true));
                    strHTML.AppendLine("\t</tr>");

                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='5' class='text-left'>{0}</td>\n", "(+) Other Income Reported :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", "&nbsp;");
                    // The other-income row takes its figure from OtherInvestment and is printed
                    // even when it is zero.
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.OtherInvestment, false, true));
                    strHTML.AppendLine("\t</tr>");
                    strHTML.AppendLine("\t<tr>");
                    // (E) Total Income is read from TaxableSalary. It spans seven columns so its
                    // amount lines up with the single amount column of the other tables.
                    strHTML.AppendFormat("\t\t<th colspan='7'  class='text-left headerRow'>{0}</th>\n", "(E) Total Income :");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableSalary, false, true));
                    strHTML.AppendLine("\t</tr>");
                strHTML.AppendLine("</tbody>");
                strHTML.AppendLine("</table>");

                //***************Investment Details******************
                strHTML.AppendLine("<table id='tdsInvestmentDetails' class='table table-bordered compact'>");
                strHTML.AppendLine("\t<tr style='font-weight:bold'>");
                strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "Investment");
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", "Amount");
                strHTML.AppendLine("\t</tr>");
                // Investments come from ExpenseList entries whose type is "M" and whose
                // type_of_payment is "I". No investment rows are written when the list is null or
                // empty, but the table header is still written.
                if (objTaxProjection.ExpenseList!= null && objTaxProjection.ExpenseList.Count > 0)
                {
                    
                    List<Expenses> lstData = objTaxProjection.ExpenseList.Where(x => x.type == "M" && x.type_of_payment == "I").ToList();
                    if (lstData != null && lstData.Count > 0)
                    {
                        foreach (Expenses x in lstData)
                        {
                            // && binds tighter than ||, so this reads as (MadeOrDec is "D" and
                            // decamt is non-zero) or (MadeOrDec is "M" and amt is non-zero).
                            // Example: with "D", an entry with decamt 0 and amt 15000 is skipped.
                            // With any value other than "D" or "M", every entry is skipped.
                            if (MadeOrDec == "D" && x.decamt != 0 || MadeOrDec == "M" && x.amt != 0)
                            {
                                strHTML.AppendLine("\t<tr>");
                                // The "(Declared)" or "(Made)" suffix and the amount on the next
                                // line use the same MadeOrDec test, so the label and the figure
                                // always refer to the same field.
                                strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", string.Format("# {0} ({1})", HttpUtility.HtmlEncode(x.nar), MadeOrDec == "D" ? "Declared" : "Made"));
                                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", (MadeOrDec == "D" ? formatNumber(x.decamt, false, true) : formatNumber(x.amt, false, true)));
                                strHTML.AppendLine("\t</tr>");
                            }
                        }
                    }
                }
                // Previous-employer PF appears here as an investment line as well as in the
                // previous-employer table. It needs a previous-job record with a positive TotalPF.
                if (objTaxProjection.objPreviousJobSalary != null && objTaxProjection.objPreviousJobSalary.TotalPF > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "# PF Deducted :(Prev-Emp)");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objPreviousJobSalary.TotalPF, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
              
                // PF is shown as separate actual and projected lines, and NPS as one combined
                // line. Each line appears only when its value is positive.
                if (objTaxProjection.PFActual > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "# PF Deducted : (Actual)");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFActual, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.PFProjected > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "# PF Deducted : (Projected)");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.PFProjected, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
              
                if (objTaxProjection.NPSPFTotal > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "# NPS Deducted :(Actual + Projected)");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.NPSPFTotal, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.HousingLoan > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "# Housing Loan Repayment :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.HousingLoan, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // (F) Total Investments is read from Investment and is shown only when positive.
                // The section deductions that follow stay in the same table, below this total.
                if (objTaxProjection.Investment > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "(F) Total Investments :");
                    strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.Investment, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                
                // From here on, each section deduction gets a row only when its amount is
                // positive. Two of them also depend on the period.
                if (objTaxProjection.sec80C > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80C :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80C, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80CCD1B > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80CCD(1B) :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD1B, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80CCC > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80CCC :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCC, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // 80CCF appears only for periods after 201003, so 201004 qualifies and 201003 does
                // not. Convert.ToInt32 leaves both int values unchanged.
                if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201003))
                {
                    if (objTaxProjection.sec80CCF > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80CCF :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCF, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                }
                // MedicalSSR uses the same kind of period gate, so it appears from 201504 onward
                // and only when positive.
                if (Convert.ToInt32(FromPeriod) > Convert.ToInt32(201503))
                {
                    if (objTaxProjection.MedicalSSR > 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S MedicalSSR :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MedicalSSR, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                }
                if (objTaxProjection.sec80D > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80D :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80D, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80DD > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80DD :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DD, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80DDB > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80DDB :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80DDB, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80E > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80E :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80E, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80G > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80G :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80G, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80GG > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80GG :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GG, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80GGC > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80GGC :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80GGC, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80U > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80U :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80U, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80CCG > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80CCG :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCG, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80CCD2 > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80CCD(2) :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80CCD2, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80EE > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80EE :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EE, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80TTA > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80TTA :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTA, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80TTB > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80TTB :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80TTB, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80EEA > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80EEA :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEA, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.sec80EEB > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Deduction U/S 80EEB :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.sec80EEB, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // The employer contribution is marked with (+), unlike the section rows above it,
                // and appears only when positive.
                if (objTaxProjection.ActualNPSPF_Cont_Add > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td>{0}</td>\n", "(+) Contribution by Employer to Fund :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ActualNPSPF_Cont_Add, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                

                strHTML.AppendLine("</tbody>");
                strHTML.AppendLine("</table>");

                // The final table runs from (G) taxable income through the tax components and the
                // TDS and relief rows to the balance and the monthly tax.
                strHTML.AppendLine("<table id='tdstaxableIncome' class='table table-bordered compact'>");
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<th colspan='7' class='text-left headerRow'>{0}</th>\n", "Taxable Total Income : (G = E - F)");
                // "G = E - F" is only the label. The figure is TaxableIncome from the projection,
                // the same value the second summary widget shows.
                strHTML.AppendFormat("\t\t<th class='text-right headerRow'>{0}</th>\n", formatNumber(objTaxProjection.TaxableIncome, true, true));
                strHTML.AppendLine("\t</tr>");


                // The tax, surcharge, cess and total rows need the tax computation object. When it
                // exists, tax, surcharge and cess are printed even when zero, while the 87A rebate
                // is printed only when positive.
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Tax on Income :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TaxAmt, true, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if(objTaxProjection.objIncomeTaxComp != null && objTaxProjection.objIncomeTaxComp.RebateAmt > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Rebate U/S 87A :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.RebateAmt, false , true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Surcharge :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.SurchargeAmt, true, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(+) Education Cess :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalCessAmt, true, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.objIncomeTaxComp != null)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</th>\n", "Total Tax on Income :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</th>\n", formatNumber(objTaxProjection.objIncomeTaxComp.TotalTaxPayableAmt, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // Deducted TDS includes the previous employer's TDS moved out of other income at
                // the start. The row shows when either part is positive. Example: TDSDeducted 0
                // and prevEmpTDS 5000 give a row of 5000.
                if (objTaxProjection.TDSDeducted > 0 || prevEmpTDS > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) TDS Deducted :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSDeducted + prevEmpTDS, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // The refund row appears for any non-zero TDSRefund, positive or negative.
                if (objTaxProjection.TDSRefund != 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) TDS Refund :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSRefund, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // TDSOnOtherIncome is the value left after the previous employer's TDS was
                // subtracted at the start. A figure made up entirely of that TDS drops to zero,
                // and this row is not shown.
                if (objTaxProjection.TDSOnOtherIncome > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) TDS on other income reported :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSOnOtherIncome, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                // TDS paid by the employer and relief under section 89 each get a row only when
                // positive.
                if (objTaxProjection.TDSByEmployer > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) TDS on Paid by Employer :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.TDSByEmployer, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if (objTaxProjection.ReliefSec89 > 0)
                {
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "(-) Relief U/s 89 :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.ReliefSec89, false, true));
                    strHTML.AppendLine("\t</tr>");
                }
                strHTML.AppendLine("\t<tr>");
                strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</th>\n", "Balance Tax Deductible :");
                // The balance row is written even when the balance is zero or negative;
                // BalanceTaxAmt is printed as given.
                strHTML.AppendFormat("\t\t<td class='text-right'>{0}</th>\n", formatNumber(objTaxProjection.BalanceTaxAmt, true, true));
                strHTML.AppendLine("\t</tr>");
                //* Monthly Tax
                if(objTaxProjection.BalanceTaxAmt > 0)
                {
                    // The monthly deduction line is shown only when a positive balance remains to
                    // be deducted.
                    strHTML.AppendLine("\t<tr>");
                    strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", "Monthly Tax to be deducted :");
                    strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.MonthlyBalanceTax, true, true));
                    strHTML.AppendLine("\t</tr>");
                }
                if ((objTaxProjection.objIncomeTaxComp != null))
                {
                    // BalTaxLiability is shown for any non-zero value, so a negative liability
                    // appears too, and only when the tax computation exists.
                    if (objTaxProjection.objIncomeTaxComp.BalTaxLiability != 0)
                    {
                        strHTML.AppendLine("\t<tr>");
                        strHTML.AppendFormat("\t\t<td colspan='7' class='text-left'>{0}</td>\n", " Bal. Tax Liability Upto month paid :");
                        strHTML.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objTaxProjection.objIncomeTaxComp.BalTaxLiability, false, true));
                        strHTML.AppendLine("\t</tr>");
                    }
                }


                // InnerHtml takes strHTML as raw markup, which is why text values were encoded as
                // they were appended. ToString with TagRenderMode.Normal then wraps the markup in
                // the table's opening and closing tags, with the id, name and class set at the
                // start.
                builder.InnerHtml = strHTML.ToString();
                strReturn = builder.ToString(TagRenderMode.Normal);
            }
            // The result is either the alert div or the full table, both as plain markup strings
            // ready to be written into the page.
            return strReturn;
        }
        #endregion
    }




}
