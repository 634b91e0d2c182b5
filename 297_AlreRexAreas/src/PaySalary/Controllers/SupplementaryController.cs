/*
 * Serves the supplementary salary screens: running a supplementary batch, importing it from a
 * file, and listing and deleting posted entries. The constructor restores the user context from
 * session, and every manager class here is built from that context. For running, the page calls
 * LoadAddEmployees to get employee rows and a batch code, then Save or Import. For deleting, the
 * page calls GetBatch and LoadDeleteEmployees, then the Delete post. Month and batch dropdowns
 * come from FillDropDowns and from report-writer rows read by GetMonthYear.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BLL;
using AlreRex.Models;
using AlreRex.Areas.PaySalary.Models;
using System.Data.SqlClient;
using DraroTro.BO.Salary;
using SpineCommonLib;
using SpineSalary.BLL;
using DraroTro.BO.ListView;
using DraroTro.BO.Salary.ListView;
using System.IO;
using System.Data;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class SupplementaryController : Controller
    {
        /// <summary>
        /// User context decrypted from session; it stays null when the session holds no entry, and
        /// every manager below is constructed with it.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Database name used as the first part of generated payslip PDF file names, which the
        /// Delete post removes.
        /// </summary>
        private string mDbName = string.Empty;
        /// <summary>
        /// These three paths are static, so all controller instances and requests share them; the
        /// constructor assigns them again on each routed request.
        /// </summary>
        public static string sImportPath = GeneralUtility.Controllers.CommonController.suppaySlipsImportPath;
        /// <summary>
        /// Payslips for supplementary runs sit beside regular payslips, in a path where the
        /// "/PaySlip/" segment becomes "/Supplementary/".
        /// </summary>
        public static string sPaySlipGeneratedPath = GeneralUtility.Controllers.CommonController.paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
        public static string sEmployeeUploadPath = GeneralUtility.Controllers.CommonController.suppayEmployeeUploadPath;

        public SupplementaryController()
        {
            // Set User Identity object
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session key is "DalriTra" followed by the session id, so each session reads
                // only its own serialized user object.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                // Setting Page Header.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    // The page header depends on the requested action, because Run and Delete
                    // (GET) render the same Index view.
                    string action = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    var objUserPageManager = new UserPageManager(objDalriTra);
                    bool isActionDelete = false;

                    if (action == "Run")
                    {
                        ViewBag.Title = objUserPageManager.GetPageHeader("RunSupp");
                    }
                    else if (action == "Delete")
                    {
                        ViewBag.Title = objUserPageManager.GetPageHeader("DelSupp");
                        isActionDelete = true;
                    }
                    var obj = new UserSpineManager(objDalriTra);
                    mDbName = obj.GetDataBaseNameFromConnectionString();
                    // Tells the shared view to show the delete layout; it is false for every
                    // action other than Delete.
                    ViewBag.isActionDelete = isActionDelete;
                    sImportPath = CommonController.suppaySlipsImportPath;
                    sPaySlipGeneratedPath = CommonController.paySlipGenratePath.Replace("/PaySlip/", "/Supplementary/");
                    sEmployeeUploadPath = CommonController.suppayEmployeeUploadPath;
                }
            }
        }

        #region "Create Supplementary"

        /// <summary>
        /// Entry page for creating a supplementary batch; it renders the view with empty filters
        /// and filled dropdowns.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 94)]
        public ActionResult Run()
        {
            FillDropDowns();
            return View("Index", new StandardFilters());
        }

        #region AJAX CALL

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 94)]
        public ActionResult LoadAddEmployees(DraroTro.BO.StandardFilters objStandardFilters, PaySalaryBO objPaySalaryBO, List<string> lstCol_code, string FileName, bool showLeftEmployeesOnly, byte? DoNotRestrictPF)
        {
            string strFilePath = string.Empty;
            //For check process setting "DoNotRestrictPF" value is 0
            var objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // Convert.ToByte of a null string gives 0, so a missing setting counts as 0 and the
            // check below cannot block.
            var DoNotRestrictPFSetting = Convert.ToByte(objAppSetUpManager.GetItem("Process", "DoNotRestrictPF")?.SetupValue);
            // Blocks the run only when the configuration restricts PF (setting 1) and the request
            // asks for no restriction (0).
            if (DoNotRestrictPF == 0 && DoNotRestrictPFSetting == 1)
            {
                return Json(new { lstBatchTrans = (List<DraroTro.BO.Salary.BatchTrans>)null, StrError = "Please select Restrict PF Option from Configuration -> Process Setting first to process supplementary with PF restrictions." });
            }

            //this function will contruct data if call from UPLOAD
            if (string.IsNullOrEmpty(FileName) == false)
            {
                //get unquie column names of employee code.
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                // Reads the field metadata for emp_t_code so the upload header can be matched by
                // its on-screen caption instead of the field name.
                List<PageField> lstPageField = objPageFieldManager.GetList(new List<string>() { "empinfo" }, new List<string>() { "emp_t_code" }, false, false);

                // The caption is lowercased to match the lowercased header cells; it is null when
                // no field is found.
                string codeCaption = lstPageField?.Where(b => b.FieldName == "emp_t_code")?.FirstOrDefault()?.FieldCaption.ToLower();

                //get list of employees.
                EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
                // All employees are loaded once, so each file row can be resolved to an internal
                // emp_code in memory.
                List<EmpInfoListView> lstEmployee = objEmployeeManager.GetList();

                //read the file
                strFilePath = CommonController.GetServerMapPath(sEmployeeUploadPath + FileName);

                using (StreamReader reader = new StreamReader(strFilePath))
                {
                    //chk seprator
                    char sSeprator = '\0';
                    // A path containing ".txt" is read as tab-separated; any other file is read as
                    // comma-separated.
                    if (strFilePath.Contains(".txt")) sSeprator = '\t';
                    else sSeprator = ',';

                    //read header columns.
                    string line = reader.ReadLine();

                    // The first line must be the header; each cell is lowercased so the match
                    // ignores case.
                    string[] ColumnNames = line.Split(sSeprator).Select(s => s.ToLowerInvariant()).ToArray();

                    //chk variable column names are available.
                    if (ColumnNames.Where(a => a.ToLower() == codeCaption?.ToLower()).FirstOrDefault() != null)
                    {
                        // Every data row is split with the same separator, and the code is read
                        // from this column index.
                        int codeIndex = ColumnNames.ToList().IndexOf(codeCaption);

                        List<int> lstEmpCode = new List<int>();

                        while (!reader.EndOfStream)
                        {
                            line = reader.ReadLine();

                            var values = line.Split(sSeprator);
                            // Convert.ToInt32 of a null object gives 0, so a row whose code
                            // matches no employee adds 0 to the list.
                            lstEmpCode.Add(Convert.ToInt32(lstEmployee?.Where(x => x.emp_t_code == values[codeIndex])?.FirstOrDefault()?.emp_code));
                        }

                        // New filters replace the posted ones, so the upload path filters by these
                        // employee ids alone.
                        objStandardFilters = new StandardFilters();
                        // The ids become a comma-separated string, the form EmployeeID expects.
                        objStandardFilters.EmployeeID = CsharpHelper.ConvertToCommaSeperatedString(lstEmpCode);
                    }
                    else
                    {
                        // Returned when no header cell equals the caption; the message names the
                        // expected column.
                        return Json(new { lstBatchTrans = (List<DraroTro.BO.Salary.BatchTrans>)null, StrError = string.Format("{0} column is missing when upload.", codeCaption) });
                    }
                }
            }
            DateTime? dtFrom = null, dtTo = null;
            var objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            var SalaryMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year);
            if (SalaryMonth != null)
            {
                // The first from/to date pair of the chosen month goes back to the page; both stay
                // null when the month is not found.
                dtFrom = SalaryMonth.DtFrom1;
                dtTo = SalaryMonth.DtTo1;
            }

            string forEmployeeName = string.Empty;

            var objBatchMastManager = new BatchMastManager(objDalriTra);
            var objSuplimenManager = new SuplimenManager(objDalriTra);

            // forEmployeeName is filled by the manager through ref and returned as ForPartName.
            var EmployeeLlist = objSuplimenManager.LoadAddEmployees(objStandardFilters
                , objPaySalaryBO.mnth_year, objPaySalaryBO.AdjustInMnth_Year, ref forEmployeeName, lstCol_code, objPaySalaryBO.AdjustSuppDayAbsForMonth);

            // The batch code prefix is "S_" plus the month name with " - " turned into "_", then
            // "_"; a name such as "X - Y" gives "S_X_Y_". The trailing 1 matches the supplementary
            // batch type used in GetBatchList.
            var objBatchMast = objBatchMastManager.GetBatchCode(string.Format("S_{0}_", SpineCommonLib.SpineStdFunctions.GetMonthYearName(objPaySalaryBO.mnth_year, "MMM").Replace(" - ", "_")), objPaySalaryBO.mnth_year, 1);
            // UID is a new GUID without hyphens, 32 hex characters.
            return Json(new { DetailList = EmployeeLlist, UID = Guid.NewGuid().ToString().Replace("-", ""), BatchId = objBatchMast?.BatchCode, ForPartName = forEmployeeName, FromDate = dtFrom, ToDate = dtTo });
        }

        #endregion
        #endregion

        #region "Method Calls"

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 94)]
        public ActionResult Save([FarPoint.Mvc.Spread.MvcSpread(true)] FarPoint.Mvc.Spread.FpSpread FpSpread1, PaySalaryBO objPaySalaryBO, List<DraroTro.BO.Salary.ListView.SuplementaryMultiple> lstSupplementary, DraroTro.BO.Salary.BatchMast objBatchMast)
        {
            string sException = string.Empty;

            bool isRecordsFound = false;
            SuplimenManager objSuplimenManager = new SuplimenManager(objDalriTra);
            // Failures come back through the ref string, so the page checks both isRecordsFound
            // and StrError.
            isRecordsFound = objSuplimenManager.Save(FpSpread1, lstSupplementary, objPaySalaryBO.objStandardFilters, objBatchMast, objPaySalaryBO.mnth_year, objPaySalaryBO.AdjustInMnth_Year, objPaySalaryBO.ViewPayBaskSalaryDays, objPaySalaryBO.DoNotRestrictPF, ref sException);

            return Json(new { isRecordsFound = isRecordsFound, StrError = sException });
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 94)]
        public ActionResult Import(PaySalaryBO objPaySalaryBO, bool DayBaseSuppliment)
        {
            string sException = string.Empty;
            // The uploader gets both the virtual import path and its mapped server path before the
            // manager reads the file.
            objPaySalaryBO.objFileUploder.uploadPath = sImportPath;
            objPaySalaryBO.objFileUploder.RootUploadPath = CommonController.GetServerMapPath(sImportPath);

            SuplimenManager objSuplimenManager = new SuplimenManager(objDalriTra);
            // DayBaseSuppliment is passed through to choose how the file is interpreted; the rows
            // are returned under lstBatchTrans, like the other loaders.
            var lstSupplementary = objSuplimenManager.Import(objPaySalaryBO.objStandardFilters, objPaySalaryBO.objFileUploder, objPaySalaryBO.mnth_year, objPaySalaryBO.AdjustInMnth_Year, ref sException, DayBaseSuppliment);

            return Json(new { lstBatchTrans = lstSupplementary, StrError = sException });
        }

        #endregion

        #region Delete

        /// <summary>
        /// Delete (GET) renders the same Index view as Run; the constructor sets the delete title
        /// and flag.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 95)]
        public ActionResult Delete()
        {
            FillDropDowns();
            return View("Index", new StandardFilters());
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 95)]
        public ActionResult LoadDeleteEmployees(DraroTro.BO.StandardFilters objStandardFilters, PaySalaryBO objPaySalaryBO, bool DayBaseSuppliment)
        {

            var objSuplimenManager = new SuplimenManager(objDalriTra);
            string msg = string.Empty;
            List<SalaryStructure> lstBatchTrans = null;

            SalaryMonth objSalaryMonth = null;
            var objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
            // A positive for-month chooses the salary month; otherwise the month comes from the
            // filters' BatchToMnthYear.
            if (objPaySalaryBO.mnth_year > 0)
            {
                objSalaryMonth = objSalaryMonthManager.GetItem(objPaySalaryBO.mnth_year);
            }
            else
            {
                objSalaryMonth = objSalaryMonthManager.GetItem(objStandardFilters.BatchToMnthYear);
            }

            if (objSalaryMonth != null)
            {
                // Rows load only while lock_st is "N"; any other value returns the locked-month
                // message with a null list.
                if (objSalaryMonth.lock_st == "N")
                {
                    lstBatchTrans = objSuplimenManager.GetList(objStandardFilters, objPaySalaryBO.objBatchMast.Batchid, objPaySalaryBO.mnth_year, objStandardFilters.BatchToMnthYear, DayBaseSuppliment);
                }
                else
                {
                    msg = SpineCommonLib.Properties.Resources.MonthLocked;
                    return Json(new { lstBatchTrans = lstBatchTrans, StrError = msg });
                }
            }
            else
            {
                // When no salary month record exists, the rows still load without a lock check.
                lstBatchTrans = objSuplimenManager.GetList(objStandardFilters, objPaySalaryBO.objBatchMast.Batchid, objPaySalaryBO.mnth_year, objStandardFilters.BatchToMnthYear, DayBaseSuppliment);
            }

            return Json(new { lstBatchTrans = lstBatchTrans, StrError = msg });
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 95)]
        public ActionResult Delete(List<DraroTro.BO.Salary.ListView.SalaryDaysListView> lstSupplementary, int mnth_year, string SuppBasedOn)
        {
            string sException = string.Empty;
            bool isRecordsFound = false;
            SuplimenManager objSuplimenManager = new SuplimenManager(objDalriTra);
            isRecordsFound = objSuplimenManager.Delete(lstSupplementary, "S", SuppBasedOn);
            // Payslip PDFs are removed only after the manager reports that records were deleted.
            if (isRecordsFound)
            {
                foreach (SalaryDaysListView item in lstSupplementary)
                {
                    // Each file sits in a folder named after the row's batch month, at {mapped
                    // path}{mnth_year}/{mDbName}_{emp_t_code}_{mnth_year}.pdf; for example, db
                    // "D", code "E1" and month m give ".../m/D_E1_m.pdf".
                    string sPaySlipPath = $"{CommonController.GetServerMapPath(sPaySlipGeneratedPath)}{item.objBatchMast.mnth_year}/";
                    string FileName = $"{mDbName}_{item.emp_t_code}_{item.objBatchMast.mnth_year}.pdf";
                    // The existence check skips employees whose payslip was never generated.
                    if (System.IO.File.Exists($"{sPaySlipPath}{FileName}")) System.IO.File.Delete($"{sPaySlipPath}{FileName}");
                }
            }
            return Json(new { isRecordsFound = isRecordsFound, StrError = sException });
        }

        #endregion

        #region "OtherMethods"

        #region AJAX Call

        /// <summary>
        /// Refreshes the batch dropdown when the for-month changes on the delete screen.
        /// </summary>
        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 95)]
        public ActionResult GetBatch(int mnth_year)
        {
            List<BatchMast> batchList = GetBatchList(mnth_year);
            return Json(new { DDLBatch = batchList });
        }
        /// <summary>
        /// Get AdjustIn MonthYr
        /// </summary>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [HttpPost]
        public JsonResult GetAdjustInMonthYr(int mnth_year = 0)
        {
            // Returns the adjust-in months that hold supplementary rows for the given for-month,
            // or for all months when it is 0.
            var lstAdjustInMonth = lstAdjustInMonthYear(mnth_year);

            SelectList _AdjustInMonthYear = new SelectList(lstAdjustInMonth, "Value", "Text");
            if (_AdjustInMonthYear == null)
            {
                return Json(new { IsSuccess = false });
            }
            else
            {
                return Json(new { IsSuccess = true, _AdjustInMonthYear = _AdjustInMonthYear });
            }
        }


        [HttpPost]
        public JsonResult GetForMonthYr(int mnth_year = 0)
        {
            // Collects the distinct for-months whose supplementary rows were adjusted in the given
            // month, sorted ascending, so the first and last give the range.
            List<int> lstForMonthYear = GetMonthYear(mnth_year)?.AsEnumerable().Where(a => Convert.ToString(a["suptype"]) == "S" && Convert.ToInt32(a["AdjustIn"]) == mnth_year)?.Select(x => Convert.ToInt32(x["mnth_year"]))?.Distinct()?.OrderBy(x => x)?.ToList();
            // An empty list gives 0 for both FirstValue and LastValue.
            int FirstValue = lstForMonthYear.FirstOrDefault();
            int LastValue = lstForMonthYear.LastOrDefault();
            if (lstForMonthYear != null)
            {
                return Json(new { IsSuccess = true, FirstValue = FirstValue, LastValue = LastValue });
            }
            else
            {
                return Json(new { IsSuccess = false });
            }
        }


        #endregion

        /// <summary>
        /// Fills every ViewBag list that the Index view needs for both the Run and Delete pages.
        /// </summary>
        private void FillDropDowns()
        {
            // The batch list starts at the current month, in the month-year form that MonthYear
            // builds.
            List<BatchMast> batchList = GetBatchList(SpineStdFunctions.MonthYear(System.DateTime.Now.Year, System.DateTime.Now.Month));

            SelectList _ForMonth = new SelectList(CommonController.ListMonths(), "Value", "Text", System.DateTime.Now.Month);
            // The adjust-in dropdown preselects the month after the current one.
            SelectList _AdjustInMonth = new SelectList(CommonController.ListMonths(), "Value", "Text", (System.DateTime.Now.Month + 1));
            ViewBag.forMonth = _ForMonth;
            ViewBag.AdjustInMonth = _AdjustInMonth;
            if (batchList != null)
            {
                ViewBag.Batch = new SelectList(batchList, "Batchid", "Remark");
            }
            else
            {
                ViewBag.Batch = new SelectList(new List<string>(), "Batchid", "Remark");
            }

            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<SalaryColumn> lstColumnSetup = objSalaryColumnManager.GetList(0);
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            if (lstColumnSetup != null)
            {
                // Items display as "name : code"; Distinct on the anonymous type compares code and
                // name by value, so identical pairs appear once.
                var lstSalaryColumns = lstColumnSetup.Select(x => new { col_code = x.col_code, col_name = string.Format("{0} : {1}", x.col_name, x.col_code) }).Distinct().ToList();
                ViewBag.ColumnSetup = new SelectList(lstSalaryColumns, "col_code", "col_name");
            }
            else
            {
                // An empty SelectList keeps the view binding when no salary columns exist.
                ViewBag.ColumnSetup = new SelectList(new List<string>(), "key", "value");
            }

            ViewBag.ForMonthYear = new SelectList(CommonController.FillProcessedMonthsDropDown(0, true, false, 2), "Value", "Text");
            ViewBag.AdjustInMonthYear = new SelectList(CommonController.FillProcessedMonthsDropDown(0, true, false, 1), "Value", "Text");
            // The PF setting is exposed to the view, so the page can send DoNotRestrictPF matching
            // the check in LoadAddEmployees.
            ViewBag.DoNotRestrictPF = Convert.ToByte(objAppSetUpManager.GetItem("Process", "DoNotRestrictPF")?.SetupValue);
        }
        /// <summary>
        /// Get Data Source List Of MonthYear
        /// </summary>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        private DataTable GetMonthYear(int mnth_year)
        {
            string sException = "";
            var objReportWriterManager = new SpineSalary.BLL.ReportWriter.ReportWriterManager(objDalriTra);
            FilterAndFields objFilterAndFields = new FilterAndFields();
            var objPageField = new List<PageField>();
            objFilterAndFields.ReportFilters.fromMnth_year = 0;
            objFilterAndFields.ReportFilters.toMnth_year = mnth_year == 0 ? SpineCommonLib.SpineStdFunctions.MonthYear(System.DateTime.Now) : mnth_year;
            objFilterAndFields.ReportFilters.ExclusiveAmt = false;
            objFilterAndFields.ReportFilters.ArrearsPaidIn = false;

            objFilterAndFields.ReportFilters.GetSupplementaryPayslipData = true;
            objFilterAndFields.ReportFilters.PayslipType = (Byte)PayslipType.LiableToday;
            // The caption equals the field name, since callers index DataTable columns by these
            // exact strings.
            objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "mnth_year", TabName = "allowsal", FieldCaption = "mnth_year" });
            objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "AdjustIn", TabName = "allowsal", FieldCaption = "AdjustIn" });
            objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "suptype", TabName = "allowsal", FieldCaption = "suptype" });
            
            var dtForMonthYear = objReportWriterManager.GetReportWriterData(objFilterAndFields, ref sException);
            return dtForMonthYear;
        }
        /// <summary>
        ///  Get List Of Supplementary For Month Year
        /// </summary>
        /// <returns></returns>
        private List<SelectListItem> lstForMonthYear()
        {
            List<SelectListItem> lstForMonthYear = new List<SelectListItem>();
            // A null table or no "S" rows leaves the list empty.
            List<int> mnth_year = GetMonthYear(0)?.AsEnumerable().Where(a => Convert.ToString(a["suptype"]) == "S")?.Select(x => Convert.ToInt32(x["mnth_year"]))?.Distinct()?.OrderByDescending(x => x)?.ToList();
            if (mnth_year != null && mnth_year.Count > 0)
            {
                foreach (var item in mnth_year)
                {
                    lstForMonthYear.Add(new SelectListItem
                    {
                        Value = Convert.ToString(item),
                        Text = SpineStdFunctions.GetMonthYearName(item, string.Empty)
                    });
                }
            }
            return lstForMonthYear;
        }
        /// <summary>
        ///  Get List Of Supplementary AdjustInmonth
        /// </summary>
        /// <param name="mnth_Year"></param>
        /// <returns></returns>
        private List<SelectListItem> lstAdjustInMonthYear(int mnth_year)
        {
            List<SelectListItem> lstAdjustInMonthYear = new List<SelectListItem>();
            var mnth = new List<int>();
            if (mnth_year > 0)
            {
                mnth = GetMonthYear(mnth_year)?.AsEnumerable().Where(a => Convert.ToString(a["suptype"]) == "S" && Convert.ToInt32(a["mnth_year"]) == mnth_year)?.Select(x => Convert.ToInt32(x["AdjustIn"]))?.Distinct()?.ToList();
            }
            else
            {
                mnth = GetMonthYear(0)?.AsEnumerable().Where(a => Convert.ToString(a["suptype"]) == "S")?.Select(x => Convert.ToInt32(x["AdjustIn"]))?.Distinct()?.ToList();
            }

            if (mnth != null && mnth.Count > 0)
            {
                foreach (var item2 in mnth)
                {
                    lstAdjustInMonthYear.Add(new SelectListItem
                    {
                        Value = Convert.ToString(item2),
                        Text = SpineStdFunctions.GetMonthYearName(item2, string.Empty)
                    });
                }
            }
            // Ordering is by the Value text, which matches numeric order only when every value has
            // the same number of digits.
            return lstAdjustInMonthYear.OrderByDescending(x => x.Value).ToList();
        }

        /// <summary>
        /// Loads the batches of one month; the argument 1 chooses supplementary batches, the same
        /// type used for GetBatchCode in LoadAddEmployees.
        /// </summary>
        private List<BatchMast> GetBatchList(int mnth_year)
        {
            var objBatchMastManager = new BatchMastManager(objDalriTra);
            return objBatchMastManager.GetList(mnth_year, 1); // 1 for Supplemantary 
        }
        #endregion
    }
}
