/*
 * Appends one HTML table cell per month, from the month of FromPeriod through the month of
 * ToPeriod, to the caller's StringBuilder. With isHeader set it writes th cells holding short
 * month names; otherwise it writes td cells holding the tax value for each month. Calling it once
 * as a header and once as data gives matching columns.
 */
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Wordprocessing;
using DocxToHtml;
using FarPoint.Web.Spread;
using OpenXmlPowerTools;
using RestSharp;
using SpineCommonLib;
using SpineDBHelper;
using SpineEssData;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.HC;
using DraroTro.BLL.Tax;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Web;
using System.Web.Mvc;
using Modal = DraroTro.BO;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public partial class TaxProjectorController : Controller
    {
        /// <summary>
        /// Static, so every controller instance shares this one path, read from CommonController
        /// when the type is initialised.
        /// </summary>
        public static string ImportFileUploadPath = CommonController.taxProjectionImportFileUploadPath;
        private void SetTDSMonth(int FromPeriod, int ToPeriod, Dictionary<string, double> dicTDSMonth, ref StringBuilder stringBuilder, bool isHeader)
        {
            try
            {
                string monthName = string.Empty;
                double taxMonthly = 0;
                // If either period is zero or negative, no cells are written.
                if (FromPeriod > 0 && ToPeriod > 0)
                {
                    // Equal periods widen the range to twelve months: starting from the first day
                    // of FromPeriod's month, adding a year and subtracting a month reaches the
                    // eleventh month after it.
                    int ltoDate = (FromPeriod != ToPeriod ? ToPeriod : SpineCommonLib.SpineStdFunctions.MonthYear(SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(FromPeriod).AddYears(1).AddMonths(-1)));
                    ToPeriod = ltoDate;
                    DateTime fromDate = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(FromPeriod),
                    toDate = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(ToPeriod);

                    // The range includes both ends, and the loop steps one calendar month at a
                    // time.
                    for (DateTime loopDate = fromDate.Date; loopDate <= toDate; loopDate = loopDate.AddMonths(1))
                    {
                        monthName = SpineCommonLib.SpineStdFunctions.GetMonthName(loopDate.Month, "MMM");
                        if (isHeader)
                            stringBuilder.AppendLine(string.Format("<th class='text-right'>{0}</th>", monthName));
                        else
                        {
                            // Reset on each pass so a month with no data never shows the previous
                            // month's value.
                            taxMonthly = 0;
                            if (dicTDSMonth != null)
                            {
                                // A missing key sets the out value to 0. Keys are short month
                                // names only, so the same month in two different years reads the
                                // same entry.
                                dicTDSMonth.TryGetValue(monthName, out taxMonthly);
                            }
                            stringBuilder.AppendLine(string.Format("<td class='text-right'>{0}</td>", taxMonthly));
                        }
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
        }
    }
}
