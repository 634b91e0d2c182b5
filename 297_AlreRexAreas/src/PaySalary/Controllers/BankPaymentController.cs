/*
 * Runs a batch salary-payment workflow through a bank API: it lists batches, loads the payable
 * employees for a month, keeps only the rows for the chosen bank, saves them as a batch, checks
 * the account balance, issues OTPs and batch codes, and builds a payment report. The constructor
 * restores a DalriTra context from the session, and each action passes it to a new
 * BankPayment_ICManager or other manager that does the data work. The controller then turns the
 * result into a view or a JSON object with a success flag. Private helpers fill ViewBag dropdowns,
 * using month-year values taken from report-writer data. The report takes two calls: first a table
 * definition (header HTML plus column specs), then the rows, flattened into dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlreRex.Areas.PaySalary.Controllers;
using AlreRex.Areas.GeneralUtility.Controllers;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineSalary.BLL.BankAPI;
using SpineSalary.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Master;
using DraroTro.BO.Salary;
using DraroTro.BLL.EmployeeInfo;
using System.Web.Routing;
using AlreRex.Models;
using SpineCommonLib;
using SpineSalary.BLL.ReportWriter;
using static AlreRex.Areas.PaySalary.Controllers.PaymentCoreBankingController;
using DraroTro.BO.BankAPI;
using DraroTro.BLL.BankAPI;
using Newtonsoft.Json;
namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// JSON actions answer with an anonymous object whose success flag tells the page the outcome.
    /// Most of them catch exceptions and return success=false with a fixed message, but Save has no
    /// try/catch, so its exceptions propagate.
    /// </summary>
    public class BankPaymentController : Controller
    {
        #region Constants
        /// <summary>
        /// LoadAddEmployees appends a yyyyMMddhhmmssfff timestamp and ".txt" to this prefix, so
        /// each load gets its own error file name, which is returned to the page as filename.
        /// </summary>
        public static string ErrorLogfileName = "ErrorLog_salPay_";
        /// <summary>
        /// Fixed IFSC value that LoadAddEmployees writes over every row it keeps when bankType
        /// selects the same-bank branch.
        /// </summary>
        private const string IFSCCode = "ICIC0000011";
        #endregion

        #region Fields
        /// <summary>
        /// Stays null when the session holds no entry for this session id; every manager in the
        /// actions is built from this value, whatever it is.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Replaced with a new manager inside each action that uses it; GetAvailableBalance,
        /// GenerateOTPNumber and GenerateBatchCode declare a local of the same name that hides this
        /// field.
        /// </summary>
        private BankPayment_ICManager objBankPayment_ICManager = null;
        /// <summary>
        /// Both this and salaryPaymentGenerate start from CommonController.salaryPayment; only
        /// salaryPaymentGenerate is read here, to map the folder for error files.
        /// </summary>
        public string filePath = CommonController.salaryPayment;
        private string mDbName = string.Empty;
        /// <summary>
        /// Set only when the request has a route; GetAccessRights passes it as the tab name for
        /// button rights, so it is empty when no route was present.
        /// </summary>
        private string tabName = string.Empty;
        public string salaryPaymentGenerate = CommonController.salaryPayment;
        /// <summary>
        /// Holds the "type" request value, or an empty string when it is absent; ManagePayment
        /// passes it to the view as ViewBag.Type.
        /// </summary>
        private string mGenrate = string.Empty;
        #endregion

        #region Constructor
        /// <summary>
        /// The session key is "DalriTra" plus the session id. When that key is missing, nothing
        /// below runs and all fields keep their defaults.
        /// </summary>
        public BankPaymentController()
        {
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                // The session stores the context encrypted, so it is decrypted and deserialized
                // again on every request that builds this controller.
                objDalriTra = (SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]));
                // HttpRequest's indexer searches the query string, form, cookies and server
                // variables in turn, so "type" may come from any of them.
                mGenrate = Convert.ToString(System.Web.HttpContext.Current.Request["type"] ?? "");
                // GetRequiredString throws when the route has no action value, so it is only
                // called when a route exists.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    var ctrlAction = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action").ToString();
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    // MODULENAME is a static field, so the header written here is shared by every
                    // request and thread. The view title is that header with every "Bank" removed.
                    Registration_ICManager.MODULENAME = objUserPageManager.GetPageHeader("BankAPI_Batch_IC");
                    ViewBag.Title = Registration_ICManager.MODULENAME.Replace("Bank", "");
                    tabName = "BankAPI_Batch_IC";
                }
            }

        }
        #endregion
        #region Add to Details 
        /// <summary>
        /// Access rights go into ViewBag before the view renders; the model is every batch that the
        /// manager's parameterless GetList returns.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 185)]
        public ActionResult List()
        {
            GetAccessRights();
            return View(GetList());
        }
        #endregion
        #region Add 
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 185)]
        public ActionResult Add()
        {
            // Filter defaults come from application setup (see GetDefaultFilter); the ViewBag
            // values below mark a new, empty batch with zero employees and zero total.
            FilterAndFields objFilterAndFields = new FilterAndFields();
            objFilterAndFields = GetDefaultFilter();
            FillDropDown();
            ViewBag.isEdit = false;
            ViewBag.EmpCount = 0;
            ViewBag.TotalAmount = 0;
            return View(objFilterAndFields);
        }
        #endregion
        #region Details
        /// <summary>
        /// Renders the same "Add" view, with isEdit set and the batch id placed in
        /// ReportFilters.BatchId instead of the zero counters used by Add.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 185)]
        public ActionResult Details(int BATCHID)
        {
            FilterAndFields objFilterAndFields = new FilterAndFields();
            objFilterAndFields = GetDefaultFilter();
            objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
            objFilterAndFields.ReportFilters.BatchId = BATCHID;
            FillDropDown();
            ViewBag.isEdit = true;
            return View("Add", objFilterAndFields);
        }
        #endregion
        #region Get Transaction Details 
        /// <summary>
        /// Returns the transaction rows and the batch header for one batch. The JSON field named
        /// status holds the "MMM" month name of the first row's MNTHYEAR, not a transaction status.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        [HttpPost]
        public ActionResult GetTransactionDetail(int BatchId)
        {
            try
            {
                DataTable dt = new DataTable();
                objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                string name = string.Empty;
                string status = string.Empty;
                List<BankAPI_Trans_IC> data = null;
                data = objBankPayment_ICManager.GetList(BatchId);
                // FirstOrDefault yields null on an empty list, so reading MNTHYEAR then throws and
                // the catch below answers with success=false.
                status = SpineStdFunctions.GetMonthYearName(data.FirstOrDefault().MNTHYEAR, "MMM");
                BankAPI_Batch_IC objBankAPI_Batch_IC = objBankPayment_ICManager.GetItem(BatchId);
                if (data == null && data.Count == 0)
                {
                    return Json(new { success = false }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = true, data = data, objBankAPI_Batch_IC = objBankAPI_Batch_IC, status = status }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                // Only a fixed message goes back to the page; the exception details are not
                // returned.
                return Json(new { success = false, Message = "Somethig went wrong", data = "" }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
        #region Load Employee For Salary 
        /// <summary>
        /// Refuses locked months, asks the manager for the payable employees, then keeps only the
        /// rows that match bankType. The result is the loaded rows plus the error file name.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        public ActionResult LoadAddEmployees(SoldaFen.BO.GenerateStatement objGenerateStatement, DraroTro.BO.SingleSelection objSingleSelection, bool isPayable, string bankType)
        {
            try
            {
                DataTable dt = new DataTable();
                objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                string transUniqueNo = string.Empty;
                string status_Message = string.Empty;
                List<BankAPI_Trans_IC> data = null;
                string ServerMapPath = CommonController.GetServerMapPath(salaryPaymentGenerate);
                string ErrFileName = ErrorLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                SalaryMonthManager salaryMonthManager = new SalaryMonthManager(objDalriTra);
                // The lock check only applies when GetItem returns a SalaryMonth; when it returns
                // null the pattern match fails and loading goes ahead.
                if (salaryMonthManager.GetItem(objGenerateStatement.objReportFilters.fromMnth_year) is DraroTro.BO.Salary.SalaryMonth objSalaryMonth)
                    if (objSalaryMonth.lock_st == "Y")
                    {
                        return Json(new { success = false, Message = "Cannot load Employees for selected month & year as it is already locked" }, JsonRequestBehavior.AllowGet);
                    }
                // The manager fills transUniqueNo and status_Message through ref and is given the
                // mapped folder and file name for its error log.
                data = objBankPayment_ICManager.LoadAddEmployees(objGenerateStatement, objSingleSelection, isPayable, ServerMapPath, ErrFileName, ref transUniqueNo, ref status_Message);
                if (data!=null && data.Count>0)
                {
                    // bankType is upper-cased before the compare, so any casing matches; a null
                    // bankType throws here and the catch returns the generic failure.
                    if (bankType.ToUpper() == "ICICI")
                    {
                        // Keeps rows whose IFSC starts with "icic" ignoring case (IndexOf == 0),
                        // then overwrites each one with the fixed IFSCCode. For example,
                        // "ICIC0009999" is kept and replaced, while "XICIC..." is dropped.
                        data = data.Where(x => x.IFSC.ToLower().IndexOf("icic") == 0).ToList();
                        data.ForEach(x => x.IFSC = IFSCCode);
                    }
                    else
                    {
                        // The other branch keeps only rows whose IFSC contains "icic" nowhere; a
                        // null IFSC throws in either branch.
                        data = data.Where(x => x.IFSC.ToLower().IndexOf("icic") == -1).ToList();

                    }
                }
                // This covers both a failed load and a filter that removed every row. Message then
                // carries transUniqueNo from the manager, not fixed text.
                if (data == null || data.Count == 0)
                {
                    return Json(new { success = false, Message = transUniqueNo, status = status_Message, filename = ErrFileName }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = true, data = data, status = status_Message, filename = ErrFileName }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = "Somethig went wrong", data = "" }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
        #region Save
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="lstBankAPI_Trans_IC"></param>
        /// <param name="objBankAPI_Batch_IC"></param>
        /// <returns></returns>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        [HttpPost]
        public ActionResult Save(List<BankAPI_Trans_IC> lstBankAPI_Trans_IC, BankAPI_Batch_IC objBankAPI_Batch_IC)
        {
            // Rows with PAY_AMT of zero or less are dropped before saving; a null list throws here
            // because this action has no catch.
            string result = string.Empty;
            objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
            lstBankAPI_Trans_IC = lstBankAPI_Trans_IC.Where(x => x.PAY_AMT > 0).ToList();
            // An empty result string means success, and the batch object comes back through ref so
            // that its BATCHID can be returned to the page.
            result = objBankPayment_ICManager.Save(lstBankAPI_Trans_IC, ref objBankAPI_Batch_IC);
            if (result == string.Empty)
            {
                return Json(new { success = true, Message = result, batchId = objBankAPI_Batch_IC.BATCHID }, JsonRequestBehavior.AllowGet);
            }
            return Json(new { success = false, Message = result }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Manage Payment
        /// <summary>
        /// Bank Payment
        /// </summary>
        /// <returns></returns>
        [SkipDecryptActionParam]
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 185)]
        public ActionResult ManagePayment()
        {
            // The view gets the request's "type" value, the user's button rights and the grid
            // field list.
            ViewBag.Type = mGenrate;
            GetAccessRights();
            PageFieldList();
            return View();
        }

        /// <summary>
        /// Get Available balance
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        [HttpPost]
        public ActionResult GetAvailableBalance(int id)
        {
            try
            {
                // Builds a balance-inquiry request from the registration chosen by id; a missing
                // registration makes the property reads throw, which the catch turns into failure.
                BankPayment_ICManager objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                string result = "";
                Registration_ICManager objRegistration_ICManage = new Registration_ICManager(objDalriTra);
                Registration_IC objRegistration_IC = objRegistration_ICManage.GetItem(id);
                BalanceInquiry objRequest = new BalanceInquiry();
                objRequest.ACCOUNTNO = objRegistration_IC.AccountNo;
                objRequest.AGGRID = objRegistration_IC.AGGRID;
                objRequest.CORPID = objRegistration_IC.CORPID;
                objRequest.USERID = objRegistration_IC.USERID;
                objRequest.URN = objRegistration_IC.URN;
                // A null response is reported the same way as an exception, with success=false.
                BalInquiryResponse objResp = objBankPayment_ICManager.GetBalanceInquiry(objRequest);
                if (objResp != null)
                {
                    return Json(new { success = true, data = objResp }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = false, Message = "Something went wrong." }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = "Something went wrong." }, JsonRequestBehavior.AllowGet);

            }
        }
        /// <summary>
        /// Generate OTP Number
        /// </summary>
        /// <param name="regId"></param>
        /// <returns></returns>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        [HttpPost]
        public ActionResult GenerateOTPNumber(int regId)
        {
            try
            {
                BankPayment_ICManager objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                // The manager builds the OTP request from the registration id; a null response
                // counts as failure.
                CreateOTPResponse objResponse = objBankPayment_ICManager.GenerateOTPNumber(regId);
                if (objResponse != null)
                {
                    return Json(new { success = true, data = objResponse }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { success = false, Message = "Something went wrong" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = "Something went wrong" }, JsonRequestBehavior.AllowGet);

            }
        }

        /// <summary>
        /// Generate Batch code 
        /// </summary>
        /// <param name="mnth_year"></param>
        /// <returns></returns>
        [MenuWelvoVoter(AlreRex.Models.UserAction.Add, 185)]
        [HttpPost]
        public ActionResult GenerateBatchCode(int mnth_year)
        {
            try
            {
                BankPayment_ICManager objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                // The prefix is a fixed bank label, the "MMM" month name with every " - " replaced
                // by "_", and a trailing underscore.
                string prefix = $"ICICI_{SpineStdFunctions.GetMonthYearName(mnth_year, "MMM").Replace(" - ", "_")}_";
                // Passes the prefix, the month-year, one more than the prefix length, and 10; the
                // code returned is sent back as BatchCode.
                string batchCode = objBankPayment_ICManager.GetBatchCode(prefix, mnth_year, prefix.Length + 1, 10);
                return Json(new { success = true, BatchCode = batchCode, msg = "" }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = "Something went wrong" }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion
        
        #region Payment Report
        /// <summary>
        /// Report filter page. The status texts and values are literal strings that come back as
        /// the status filter, and group-by is sent as "0", "1" or "2".
        /// </summary>
        public ActionResult Index()
        {
            StandardFilters Filters = new StandardFilters();
            List<SelectListItem> lstTxnStatus = new List<SelectListItem>();
            lstTxnStatus.Add(new SelectListItem { Text = "SUCCESS", Value = "SUCCESS" });
            lstTxnStatus.Add(new SelectListItem { Text = "PENDING For PROCESSING", Value = "PENDING For PROCESSING" });
            lstTxnStatus.Add(new SelectListItem { Text = "PENDING For APPROVAL", Value = "PENDING For APPROVAL" });
            lstTxnStatus.Add(new SelectListItem { Text = "PENDING", Value = "PENDING" });
            lstTxnStatus.Add(new SelectListItem { Text = "DUPLICATE", Value = "DUPLICATE" });
            lstTxnStatus.Add(new SelectListItem { Text = "PROCESSING", Value = "PROCESSING" });
            lstTxnStatus.Add(new SelectListItem { Text = "REVERSED", Value = "REVERSED" });
            lstTxnStatus.Add(new SelectListItem { Text = "FAILED", Value = "FAILED" });
            ViewBag.Status = lstTxnStatus;
            List<SelectListItem> lstGroupBy = new List<SelectListItem>();
            lstGroupBy.Add(new SelectListItem { Text = "None", Value = "0" });
            lstGroupBy.Add(new SelectListItem { Text = "Employee Code", Value = "1" });
            lstGroupBy.Add(new SelectListItem { Text = "Month Year", Value = "2" });
            ViewBag.GroupBy = lstGroupBy;
            List<SelectListItem> lstMnthYear = new List<SelectListItem>();
            // Month-years come from GetMonthYear, are made unique and sorted newest first. A null
            // table gives a null list, which leaves both dropdowns empty.
            List<int> mnthYearList = this.GetMonthYear()?.AsEnumerable().Select(x => Convert.ToInt32(x["mnth_year"])).Distinct().OrderByDescending(x => x).ToList();
            if (mnthYearList != null && mnthYearList.Count > 0)
            {
                foreach (var item in mnthYearList)
                {
                    lstMnthYear.Add(new SelectListItem { Value = Convert.ToString(item), Text = SpineStdFunctions.GetMonthYearName(item) });
                }
            }
            // From and to dropdowns share the same month list.
            ViewBag.fromMnthYear = new SelectList(lstMnthYear, "Value", "Text");
            ViewBag.toMnthYear = new SelectList(lstMnthYear, "Value", "Text");
            return View(Filters);
        }
        public JsonResult GetPaymentReport_TableDef(int fromMnthYear, int toMnthYear)
        {
            try
            {

                // Captions and column specs are added in the same loop, so the nth header cell and
                // the nth column spec stay paired.
                Dictionary<string, string> dictColNames = new Dictionary<string, string>();
                List<string> lstColumns = new List<string>();
                List<object> lstCol = new List<object>();
                string fromMntname = SpineStdFunctions.GetMonthYearName(fromMnthYear, "MMMM");
                string toMntname = SpineStdFunctions.GetMonthYearName(toMnthYear, "MMMM");
                // Uses full month names ("MMMM"), unlike the "MMM" form in the batch actions.
                string customizedheader = $"<h3>Payment Report for the Month {fromMntname} to {toMntname} </h3>";
                dictColNames.Add("emp_t_code", "Employee Code");
                dictColNames.Add("emp_name", "Employee Name");
                dictColNames.Add("DEBITACC", "Debit Account");
                dictColNames.Add("CREDITACC", "Credit Account");
                dictColNames.Add("IFSC", "IFSC");
                dictColNames.Add("PAY_AMT", "Pay Amount");
                dictColNames.Add("MNTHYEAR", "Month Year");
                dictColNames.Add("TXNTYPE", "Transaction Type");
                dictColNames.Add("PAYEENAME", "Payee Name");
                dictColNames.Add("Remark", "Remark");
                dictColNames.Add("STATUS", "Status");
                dictColNames.Add("RESPONSE", "Response");
                dictColNames.Add("TRANS_DATE", "Transaction Date");
                dictColNames.Add("VarName", "Salary Head");
                dictColNames.Add("ErrMsg", "Error Message");
                foreach (var item in dictColNames)
                {
                    lstColumns.Add(item.Value);
                    // Only "Pay Amount" is right-aligned; every other column is left-aligned.
                    if (item.Value != "Pay Amount")
                    {
                        lstCol.Add(new { data = item.Key, @class = "text-left" });
                    }
                    else
                    {
                        lstCol.Add(new { data = item.Key, @class = "text-right" });
                    }
                    
                }
                // Header is the table markup from CreateTable, and lstCol gives the data key and
                // CSS class for each column in the same order.
                return Json(new { success = true, Header = CreateTable(id: "tblPaymentReport", name: "tblPaymentReport", lstColumns: lstColumns), lstCol = lstCol, customizedheader = customizedheader }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        public JsonResult GetPaymentReport(StandardFilters objStandardFilters, DraroTro.BO.SingleSelection objSingleSelection, int fromMnthYear, int toMnthYear, string status, string groupby)
        {
            try
            {
                DataTable data = null;
                string errMsg = string.Empty;
                objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
                // The manager filters by employee selection, month range, status text and group-by
                // value and returns a DataTable, which is flattened below.
                data = objBankPayment_ICManager.GetPaymentReport(objStandardFilters, objSingleSelection, fromMnthYear, toMnthYear, status, groupby);
                List<Dictionary<string, object>> tableRows = GetTableRows(data);
                // A null table becomes an empty array, so the page always gets a data list. This
                // Json call keeps MVC's default DenyGet, so a GET request to it fails.
                var jsonResult = Json(new { data = tableRows == null ? new List<Dictionary<string, object>>() : tableRows, msg = errMsg });
                // Removes the serializer's default length limit so that large reports can be
                // serialized.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, Message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region Private methods

        /// <summary>
        /// Fills every ViewBag list that the Add view uses: months, companies, pay mode, ordering,
        /// statement format, account basis, salary types and variables, payment column, bank,
        /// registered accounts and transaction type.
        /// </summary>
        private void FillDropDown()
        {
            int ctr = 0;
            List<SelectListItem> lstMnthYear = new List<SelectListItem>();
            List<int> mnthYearList = this.GetMonthYear()?.AsEnumerable().Select(x => Convert.ToInt32(x["mnth_year"])).Distinct().OrderByDescending(x => x)
                .ToList();
            if (mnthYearList != null && mnthYearList.Count > 0)
            {
                foreach (var item in mnthYearList)
                {
                    lstMnthYear.Add(new SelectListItem { Value = Convert.ToString(item), Text = SpineStdFunctions.GetMonthYearName(item) });
                }
            }
            ViewBag.fromMnth_year = new SelectList(lstMnthYear, "Value", "Text");
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            var lstCompany = objCompanyManager.GetList();
            if (lstCompany != null)
            {
                // The company whose IsDefault is 1 is preselected; if there is none,
                // FirstOrDefault gives 0 and nothing matches.
                ViewBag.Compid = new SelectList(lstCompany, "CompId", "com_name", lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                // A null company list still yields an empty SelectList, so the view never gets a
                // null dropdown.
                ViewBag.Compid = new SelectList(string.Empty, "CompId", "com_name");
            }
            ViewBag.PayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", "Bank");
            List<SelectListItem> lstBasedOn = new List<SelectListItem>();
            lstBasedOn.Add(new SelectListItem { Text = "Employee Code", Value = "EmpCode" });
            lstBasedOn.Add(new SelectListItem { Text = "Employee Name", Value = "EmpName" });
            ViewBag.OrderBy = lstBasedOn;
            List<SelectListItem> lstStatFormat = new List<SelectListItem>();
            lstStatFormat.Add(new SelectListItem { Text = "RBI Format", Value = "2" });
            BankDetailManager objBankDetailManager = new BankDetailManager(objDalriTra);
            ViewBag.AccBaseType = new SelectList(objBankDetailManager.GetAccBaseList(), "ItemVal", "ItemText", "");
            List<SalaryColumn> lstVariables = GetVariableColumns(GradeId: 0);
            ViewBag.lstVariables = lstVariables;
            ViewBag.StatementFormat = lstStatFormat;
            var lstPaymodeType = new List<SelectListItem>();
            var lstPaymentCol = new List<SelectListItem>();
            var lstSalaryType = CommonController.FillConstMasterDropDown("EMPPAY", "SAL_TYPE", "1");
            ViewBag.SalaryType = new SelectList(lstSalaryType, "ItemVal", "ItemText", "1");
            // Salary-type items are copied with their text used as both text and value, so the
            // payment-column list holds their captions, not their ItemVal codes.
            if (lstSalaryType is MultiSelectList multilstdrp)
            {
                foreach (var item in multilstdrp)
                {
                    lstPaymentCol.Add(new SelectListItem { Text = item.Text, Value = item.Text });
                }
            }
            List<string> lstCol = lstVariables?.Select(x => x.col_code).Distinct().ToList();
            if (lstCol != null)
            {
                foreach (var item in lstCol)
                {
                    var colname = lstVariables?.Where(x => x.col_code == item).FirstOrDefault().col_name;
                    // Each distinct variable column code becomes an option whose text is "name -
                    // code", with the code as its value.
                    lstPaymodeType.Add(new SelectListItem { Value = item, Text = $"{colname} - {item}" });
                }
            }
            // Salary types come first in the combined payment-column list, followed by the
            // variable columns.
            lstPaymentCol = lstPaymentCol.Concat(lstPaymodeType).ToList();
            ViewBag.PaymentCol = lstPaymentCol;
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            var records = objAppSetUpManager.GetList("Process");
            string colvalue = string.Empty;
            string PaymentCol = Convert.ToString(AppSetUpManager.GetSetupValue(records, "PaymentCol"));
            colvalue = PaymentCol;
            // A setup value containing "v" is taken as a variable column code and shown by its
            // column name (null if no such column); any other value is shown as it is.
            if (PaymentCol.Contains("v"))
            {
                colvalue = lstVariables.Where(x => x.col_code == PaymentCol).FirstOrDefault()?.col_name;
            }
            ViewBag.PayAmount = PaymentCol;
            ViewBag.Payment = colvalue;
            List<SelectListItem> lstBankName = new List<SelectListItem>();
            lstBankName.Add(new SelectListItem { Text = "ICICI", Value = "1" });
            List<SelectListItem> bankOptions = lstBankName;
            ViewBag.BankName = bankOptions;
            Registration_ICManager objRegistration_ICManage = new Registration_ICManager(objDalriTra);
            List<Registration_IC> objlistRegistration_IC = objRegistration_ICManage.GetList();
            List<SelectListItem> lstRegBankAccNo = new List<SelectListItem>();
            if (objlistRegistration_IC != null)
            {
                // Only registered accounts (REGISTERED == 1) are offered, and a lone account is
                // preselected so the user need not choose it.
                objlistRegistration_IC = objlistRegistration_IC.Where(x => x.REGISTERED == 1)?.ToList();
                objlistRegistration_IC.ForEach(x => lstRegBankAccNo.Add(new SelectListItem { Text = x.AccountNo, Value = x.ID.ToString() }));
                if (lstRegBankAccNo.Count == 1)
                {
                    lstRegBankAccNo.FirstOrDefault().Selected = true;
                }
            }
            ViewBag.RegBankAccNo = lstRegBankAccNo;
            ViewBag.TXNTYPE = CommonController.FillConstMasterDropDown(modname: "BankAPI_Batch_IC", chkColumn: "TXNTYPE");
        }

        /// <summary>
        /// Get Variable columns
        /// </summary>
        /// <param name="GradeId"></param>
        /// <returns></returns>
        private List<SalaryColumn> GetVariableColumns(int GradeId)
        {
            // Asks SalaryColumnManager for the variable columns of the given grade; FillDropDown
            // passes grade 0.
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<SalaryColumn> data = objSalaryColumnManager.GetVariables(GradeId);
            List<SalaryColumn> lstVariables = null;
            if (data != null)
            {
                // Anonymous types compare by value, so rows with the same code and name collapse
                // into one. The method returns null, not an empty list, when there are none.
                var distinctVariables = data.Select(e => new { col_code = e.col_code, col_name = e.col_name }).Distinct().ToList();
                if (distinctVariables.Count > 0)
                {
                    lstVariables = new List<SalaryColumn>();
                    foreach (var variable in distinctVariables)
                    {
                        lstVariables.Add(new SalaryColumn { col_code = variable.col_code, col_name = variable.col_name });
                    }
                }
            }
            return lstVariables;
        }
        private List<BankAPI_Batch_IC> GetList()
        {
            // Returns whatever the manager's parameterless GetList gives, which List uses directly
            // as its model.
            objBankPayment_ICManager = new BankPayment_ICManager(objDalriTra);
            return objBankPayment_ICManager.GetList();
        }
        /// <summary>
        /// Get Default Filters
        /// </summary>
        /// <returns></returns>
        private FilterAndFields GetDefaultFilter()
        {
            // Reads the "Masters" and "Reports" setup groups. Each flag below is true only when
            // its setup value is exactly "1"; a missing entry leaves it false.
            FilterAndFields objFilterAndFields = new FilterAndFields();
            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            List<string> lstTypes = new List<string>();
            lstTypes.Add("Masters");
            lstTypes.Add("Reports");
            var salSetup = objAppSetUpManager.GetList(lstTypes);
            if (salSetup != null)
            {
                objFilterAndFields.Filters.BasedOnMasterActual = salSetup.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters")
                                                                           .Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.ArrearsPaidIn = salSetup.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports")
                                                                              .Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
                objFilterAndFields.ReportFilters.Supplementary = salSetup.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports")
                                                                              .Select(a => a.SetupValue).FirstOrDefault() == "1" ? true : false;
            }
            return objFilterAndFields;
        }
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // The rights depend on tabName, which is empty when the constructor found no route.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights(tabname: tabName);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        private void PageFieldList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            // Keeps the fields shown in the grid except "islocked" (compared in lower case) and
            // orders them by GridOrder for the view.
            var fieldlist = objPageFieldManager.GetList("BankAPI_Batch_IC").Where(x => x.GridDisp == 1 && x.FieldName.ToLower() != "islocked")?.OrderBy(x => x.GridOrder)?.ToList();
            ViewBag.Fields = fieldlist;
        }
        /// <summary>
        /// Asks the report writer for the "paidin" field of "allowsal", captioned "mnth_year", from
        /// month-year 0 up to the current month. Both callers read the "mnth_year" column, and any
        /// error text is discarded.
        /// </summary>
        private DataTable GetMonthYear()
        {
            string errMsg = "";
            ReportWriterManager reportWriterManager = new ReportWriterManager(objDalriTra);
            FilterAndFields objFilterAndFields = new FilterAndFields();
            var pageFieldList_ = new List<PageField>();
            objFilterAndFields.ReportFilters.fromMnth_year = 0;
            objFilterAndFields.ReportFilters.toMnth_year = SpineStdFunctions.MonthYear(System.DateTime.Now);
            objFilterAndFields.ReportFilters.ExclusiveAmt = false;
            objFilterAndFields.ReportFilters.ArrearsPaidIn = false;
            objFilterAndFields.PageFieldList.Add(new PageField { FieldName = "paidin", TabName = "allowsal", FieldCaption = "mnth_year" });
            var dt = reportWriterManager.GetReportWriterData(objFilterAndFields, ref errMsg);
            return dt;
        }
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            // A null table gives null, which GetPaymentReport replaces with an empty list.
            if (dt == null) return null;
            List<Dictionary<string, object>>
            tableRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> row = null;
            List<string> columnList = new List<string>();
            foreach (DataColumn col in dt.Columns)
            {
                columnList.Add(col.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                row = new Dictionary<string, object>();
                foreach (string col in columnList)
                {
                    // Each row becomes a dictionary keyed by column name, with the raw cell value
                    // kept as it is, DBNull included.
                    row.Add(col, dr[col]);
                }
                tableRows.Add(row);
            }
            return tableRows;
        }

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            // Builds the report table shell; the caller sends it as the Header string, and the CSS
            // classes are fixed.
            TagBuilder tag = new TagBuilder("table");
            tag.MergeAttribute("name", name);
            tag.MergeAttribute("id", id);
            tag.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // The header markup is inserted as raw HTML, so the column captions are not
            // HTML-encoded.
            tag.InnerHtml = CreateTableHeader(lstColumns);
            return tag.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.AppendLine("\t<thead>");
            stringBuilder.AppendLine("\t<tr>");
            foreach (string col in lstColumns)
            {
                // Each caption becomes one th cell, in list order, inside a single header row.
                stringBuilder.AppendFormat("\t\t<th>{0}</th>\n", col);
            }
            stringBuilder.AppendLine("\t</tr>");
            stringBuilder.AppendLine("\t</thead>");
            return stringBuilder.ToString();
        }
        #endregion
    }
}
