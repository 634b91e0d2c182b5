/*
 * Builds HTML table rows and number text for the employee income tax report, and finds or deletes
 * an employee's generated tax projection PDF on disk. The PDF's folder comes from the month-year
 * value: its year pattern and year give a return period and an end year, which form the folder
 * "{period}-{toYear}/" under taxProjectionGenratePath. The file name joins mDbName and the
 * employee code. Both file methods first check with IsInsideFolder that the resolved file lies
 * under that folder. GetAccessRights puts the user's button rights for the TaxProjection menu into
 * ViewBag.MenuRights.
 */
#region

using System;
using System.Text;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.Tax;
using AlreRex.Areas.GeneralUtility.Controllers;
using EmpObj = DraroTro.BLL.EmployeeManager;

#endregion

namespace AlreRex.Areas.TaxManager.Controllers
{
    public partial class TaxProjectorController : Controller
    {
        /// <summary>
        ///     Create the table header for allowances exemption report of employee income tax
        /// </summary>
        /// <param name="objHeadList">HeadList is the list of heads of allowances from master</param>
        /// <param name="sb">The Resulting content is appended in the string builder</param>
        /// <param name="showOnlyTotal">
        ///     Flag to determine if the resulting content should show the total only or All the frequency
        ///     columns
        /// </param>
        private void CreateAllow_ExemptionTableRow(HeadList objHeadList, StringBuilder sb,
            bool showOnlyTotal = false)
        {
            sb.AppendLine("\t<tr>");
            sb.AppendFormat("\t\t<td>{0}</td>\n", "&nbsp;");
            sb.AppendFormat("\t\t<td>{0}</td>\n", Convert.ToString(objHeadList.col_name ?? ""));
            // With showOnlyTotal set, the previous, actual and projected cells are still written
            // but left empty, so the row keeps the same number of columns as the header.
            sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n",
                showOnlyTotal ? string.Empty : formatNumber(objHeadList.PrevAmount));
            sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n",
                showOnlyTotal ? string.Empty : formatNumber(objHeadList.ActualAmount));
            sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n",
                showOnlyTotal ? string.Empty : formatNumber(objHeadList.ProjAmount));
            // The total uses formatNumber's defaults, so a zero total shows as an empty cell
            // rather than 0.00.
            sb.AppendFormat("\t\t<td class='text-right'>{0}</td>\n", formatNumber(objHeadList.TotalAmount));
            sb.AppendLine("\t</tr>");
        }

        /// <summary>
        ///     Method to format number
        /// </summary>
        /// <param name="value">The number that you need to format</param>
        /// <param name="printZero">Does yout want zeros to be printed in the resulting string</param>
        /// <param name="printDecimal">Print two decimal numbers if this flage is set to true</param>
        private string formatNumber(double value, bool printZero = false, bool printDecimal = true)
        {
            var strValue = string.Empty;
            // "n" gives group separators and the culture's default decimals, e.g. 1234.5 becomes
            // "1,234.50" in a culture with comma grouping and two decimals; "n0" gives "1,234" for
            // 1234.25.
            var formatString = "{0:n}";
            if (printDecimal == false)
                formatString = "{0:n0}";

            // A zero value yields an empty string unless printZero is true, so blank cells stand
            // for zero amounts.
            if (value != 0)
            {
                strValue = string.Format(formatString, value);
            }
            else if (printZero)
            {
                strValue = string.Format(formatString, value);
            }

            return strValue;
        }

        public void DeleteTaxProjectionFile(string emp_T_code, int frmMnthYear)
        {
            var tYear = 0;
            var toYear = 0;
            var yearPattern = SpineStdFunctions.GetYearPattern(frmMnthYear);
            var pattern = (SpineStdFunctions.YearPatternType) yearPattern;
            tYear = SpineStdFunctions.GetYearFromMnthYear(frmMnthYear);
            // ReturnPeriod also fills toYear through the ref argument, and both values name the
            // period folder.
            var ReturnPeriod = SpineStdFunctions.ReturnPeriod(pattern, tYear, ref toYear);

            var path = string.Format("{0}{1}-{2}/", taxProjectionGenratePath, ReturnPeriod, toYear);

            // If the employee code makes the combined path resolve outside the period folder, the
            // method returns without touching any file.
            if (!IsInsideFolder(CommonController.GetServerMapPath(path),
                    CommonController.GetServerMapPath(path + string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code))))
            {
                return;
            }

            // Checking existence first means a missing PDF is simply skipped.
            if (
                System.IO.File.Exists(
                    CommonController.GetServerMapPath(path + string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code))))
            {
                System.IO.File.Delete(
                    CommonController.GetServerMapPath(path + string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code)));
            }
        }

        public void SetDownloadLink(string emp_T_code, FileUploder objFileUploader, int frmMnthYear)
        {
            var tYear = 0;
            var toYear = 0;
            var yearPattern = SpineStdFunctions.GetYearPattern(frmMnthYear);
            var pattern = (SpineStdFunctions.YearPatternType) yearPattern;
            tYear = SpineStdFunctions.GetYearFromMnthYear(frmMnthYear);
            var ReturnPeriod = SpineStdFunctions.ReturnPeriod(pattern, tYear, ref toYear);

            var path = string.Format("{0}{1}-{2}/", taxProjectionGenratePath, ReturnPeriod, toYear);

            // The link is set only when the path stays inside the period folder and the PDF
            // exists.
            if (
                IsInsideFolder(CommonController.GetServerMapPath(path),
                    CommonController.GetServerMapPath(path + string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code))) &&
                System.IO.File.Exists(
                    CommonController.GetServerMapPath(path + string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code))))
            {
                // The stored and shown names are the same, and uploadPath keeps the relative path
                // rather than the server-mapped one.
                objFileUploader.userFileName = string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code);
                objFileUploader.savedFileName = string.Format("{0}-Tax-{1}.pdf", mDbName, emp_T_code);
                objFileUploader.uploadPath = path;
            }
            else
            {
                // All three fields are cleared, so the caller gets an empty link instead of values
                // left from an earlier call.
                objFileUploader.userFileName = string.Empty;
                objFileUploader.savedFileName = string.Empty;
                objFileUploader.uploadPath = string.Empty;
            }
        }

        private static bool IsInsideFolder(string folder, string filePath)
        {
            var basePath = System.IO.Path.GetFullPath(folder);
            // The trailing separator stops a sibling folder that shares the prefix, such as
            // "2023-2024x", from passing the check.
            if (!basePath.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                basePath += System.IO.Path.DirectorySeparatorChar;
            // Both paths are made absolute first, so ".." segments are resolved before the
            // case-insensitive prefix test.
            return System.IO.Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // The object created on the line above is replaced by the result of this call.
            objGroupMenuRights =
                EmpObj.GetUserCRUDButtonRights("TaxProjection", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
    }
}
