/*
 * Serves the salary payment batch screens of an MVC area. It lists, creates and edits batches of
 * employee payment rows, locks and deletes them, runs the make and authorize payment workflow,
 * writes bank files and builds a payment report. The constructor restores the session's DalriTra
 * object and reads the "type" request value to choose the page header and the tab name that
 * ManagePayment and GetAccessRights later use. Most actions build a SalaryPaymentManager from that
 * DalriTra and return either a view filled through ViewBag or JSON whose result flag tells the
 * caller whether the call worked. Batch files are looked up and written under the folder held in
 * filePath.
 */
using Microsoft.CSharp.RuntimeBinder;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineCommonLib;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO;
using SpineSalary.BLL;
using DraroTro.BO.Salary;
using SpineSalary.BLL.ReportWriter;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class SalaryPaymentController : Controller
    {
        /// <summary>
        /// Context handed to every manager built here. It stays null when the session has no entry,
        /// and the managers then receive null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Reassigned inside most actions instead of being set up once. MVC creates a new
        /// controller for each request, so this field carries a manager only within a single action
        /// call.
        /// </summary>
        SalaryPaymentManager objSalaryPaymentManager = null;
        /// <summary>
        /// Relative folder for generated batch files. GetSalaryMasterData maps filePath plus a file
        /// name on each check, while GenerateFile overwrites this field with its mapped physical
        /// path for the rest of that request.
        /// </summary>
        public string filePath = CommonController.salaryPayment;
        string mDbName = string.Empty;
        /// <summary>
        /// Page key passed to GetAccessRights. It is "PaymentMast" unless the type value is "make"
        /// or "auth", and it stays empty when no session entry was found.
        /// </summary>
        string tabName = string.Empty;
        /// <summary>
        /// Holds the same folder as filePath but is kept separate, so LoadAddEmployees maps an
        /// unchanged relative value for its log location.
        /// </summary>
        public string salaryPaymentGenerate = CommonController.salaryPayment;
        /// <summary>
        /// Raw "type" request value. It selects the header in the constructor and is echoed to the
        /// view by ManagePayment.
        /// </summary>
        string mGenrate = string.Empty;
        /// <summary>
        /// Runs before every action. The session key is "DalriTra" followed by the session id, so
        /// only an entry stored under this session's id is read. With no entry, nothing else is
        /// set: mGenrate and tabName stay empty and no title is chosen. With a route present, the
        /// title defaults to the "PaymentMast" header, and a type of "make" or "auth" switches both
        /// the title and tabName to make_payment or auth_payment.
        /// </summary>
        public SalaryPaymentController()
        {

            if (System.Web.HttpContext.Current.Session["DalriTra"+ System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                // The "?? """ turns a missing parameter into an empty string, so the comparisons
                // below never see null.
                mGenrate = Convert.ToString(System.Web.HttpContext.Current.Request["type"] ?? "");
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    string actionName = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    UserPageManager objUserPage = new UserPageManager(objDalriTra);
                    ViewBag.Title = objUserPage.GetPageHeader("PaymentMast");
                    tabName = "PaymentMast";
                    if (mGenrate == "make")
                    {
                        ViewBag.Title = objUserPage.GetPageHeader("make_payment");
                        tabName = "make_payment";
                    }
                    else if (mGenrate == "auth")
                    {
                        ViewBag.Title = objUserPage.GetPageHeader("auth_payment");
                        tabName = "auth_payment";
                    }
                }
            }
        }
        /// <summary>
        /// An empty Status falls back to "Unlocked", so a first visit lists only unlocked batches.
        /// The same value pre-selects the filter dropdown and is passed to GetList.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 168)]
        public ActionResult List(string Status)
        {
            // Filter values go to SalaryPaymentManager.GetList unchanged, so the Value strings
            // must match what the manager expects.
            List<SelectListItem> lstFilter = new List<SelectListItem>();
            lstFilter.Add(new SelectListItem() { Text = "Unlocked", Value = "Unlocked" });
            lstFilter.Add(new SelectListItem() { Text = "Locked", Value = "Locked" });
            lstFilter.Add(new SelectListItem() { Text = "All", Value = "All" });
            if (string.IsNullOrEmpty(Status))
            {
                Status = "Unlocked";
            }
            ViewBag.Filter = new SelectList(lstFilter, "Value", "Text", Status);
            return View(GetList(Status));
        }

        /// <summary>
        /// Renders the Add view with setup-driven default filters and every dropdown filled. isEdit
        /// false marks the view as creating a new batch.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 168)]
        public ActionResult Add()
        {
            FilterAndFields objFF = new FilterAndFields();
            objFF = GetDefaultFilter();
            FillDropDown();
            ViewBag.isEdit = false;
            return View(objFF);
        }

        /// <summary>
        /// Reuses the Add view for an existing batch. A locked batch is refused with an error toast
        /// and a redirect to List before any view data is built.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, 168)]
        public ActionResult Edit(int BatchId)
        {
            FilterAndFields objFF = new FilterAndFields();
            objFF = GetDefaultFilter();
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            if (objSalaryPaymentManager.IsLockExist(BatchId))
            {
                this.AddToastMessage("Error", "Batch is locked it can't be edited", ToastType.Error);
                return RedirectToAction("List");
            }
            objFF.ReportFilters.BatchId = BatchId;
            // The batch name comes from loading every batch with GetList("", "All") and picking
            // the one with this id. The null-conditional operators leave it null when the list is
            // null or has no match.
            ViewBag.BatchName = objSalaryPaymentManager.GetList("", "All")?.Where(x => x.BatchId == BatchId).FirstOrDefault()?.BatchName;
            FillDropDown();
            ViewBag.isEdit = true;
            return View("Add", objFF);
        }
        /// <summary>
        /// Returns a batch's payment rows together with its master record. GetEmployeesDetail fills
        /// two strings by reference. Only tmpOutString is sent back, and MonthYearString is
        /// discarded.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 168)]
        public ActionResult GetEmployees(int BatchId)
        {
            DataTable dt = new DataTable();
            try
            {
                objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                string MonthYearString = string.Empty;
                string tmpOutString = string.Empty;
                List<PaymentDetail> lstPaymentDetail = null;
                lstPaymentDetail = objSalaryPaymentManager.GetEmployeesDetail(BatchId, ref MonthYearString,ref tmpOutString);
                PaymentMast objPaymentMast = objSalaryPaymentManager.GetList("", "All")?.Where(x => x.BatchId == BatchId)?.FirstOrDefault();
                // A null or empty detail list gives result false with no msg. An exception gives
                // result false with a generic msg. The caller must check result before reading
                // objPaymentDetail.
                if (lstPaymentDetail == null || lstPaymentDetail.Count == 0)
                {
                    return Json(new { result = false }, JsonRequestBehavior.AllowGet);
                }
                return Json(new {result=true,objPaymentDetail= lstPaymentDetail,objPaymentMast= objPaymentMast , tmpOutString = tmpOutString}, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { result = false, msg = "Somethig went wrong", routePath = "" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Handles batches in list order and checks each lock just before that batch's delete. The
        /// first locked batch stops the loop with an error toast, and batches earlier in the list
        /// have already been passed to Delete. The outcome reaches the user through the toast
        /// messages added here.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete, 168)]
        public ActionResult Delete(List<PaymentMast> lstPaymentMast)
        {
            String msg = string.Empty;
            List<string> lstLog = new List<string>();
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            foreach (PaymentMast objPaymentMast in lstPaymentMast)
            {
                if (objSalaryPaymentManager.IsLockExist(objPaymentMast.BatchId))
                {
                    this.AddToastMessage("Error", "Batch is locked it can't be deleted", ToastType.Error);
                    return Json(JsonRequestBehavior.AllowGet);
                }
                // A null reply from the manager becomes "" and is trimmed, so LogDeleteMsg always
                // receives a non-null string. ToastDeleteMsg later turns the collected log into
                // toasts.
                msg = Convert.ToString(objSalaryPaymentManager.Delete(objPaymentMast) ?? "").Trim();
                CommonController.LogDeleteMsg(msg, lstLog);
            }
            CommonController.ToastDeleteMsg(lstLog, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Sends each batch to the manager's IsLock. It then raises one toast: success when msg is
        /// empty after the loop, an error otherwise.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, 168)]
        public ActionResult IsLock(List<PaymentMast> lstPaymentMast)
        {
            String msg = string.Empty;
            List<string> lstLog = new List<string>();
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            foreach (PaymentMast objPaymentMast in lstPaymentMast)
            {
                msg = Convert.ToString(objSalaryPaymentManager.IsLock(objPaymentMast) ?? "").Trim();
            }
            if (msg == string.Empty)
            {
                this.AddToastMessage("Success", "Batch is locked successfully", ToastType.Success);
            }
            else
            {
                this.AddToastMessage("Error", "Batch is not locked", ToastType.Error);
            }
            return Json(JsonRequestBehavior.AllowGet);
        }
        /// <summary>
        /// Loads candidate payment rows for a new batch. It first refuses when the salary month for
        /// fromMnth_year exists and is marked locked. The manager gets the mapped folder and a log
        /// file name so it can write a log there. The file name goes back as logFile and tmpOutStr
        /// as routePath, whether or not any rows were found.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 168)]
        public ActionResult LoadAddEmployees(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, bool isPayable)
        {
            try
            {
                DataTable dt = new DataTable();
                objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                string msg = string.Empty;
                string tmpOutStr = string.Empty;
                List<PaymentDetail> lstPaymentDetail = null;
                string ServerSavePath = CommonController.GetServerMapPath(salaryPaymentGenerate);
                // Each call gets its own log name: the shared prefix, a timestamp and ".txt". "hh"
                // is the 12-hour clock, so the time part for 14:05:09.123 is "020509123".
                string fileName = ErrorLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                SalaryMonthManager objSalaryMonthManager = new SalaryMonthManager(objDalriTra);
                SalaryMonth sal_pay_mast_Lck = objSalaryMonthManager.GetItem(objGenerateStatement.objReportFilters.fromMnth_year);
                // A missing month record lets loading continue. Only an existing record with
                // lock_st exactly "Y" blocks it.
                if (sal_pay_mast_Lck != null)
                {
                    if (sal_pay_mast_Lck.lock_st == "Y")
                    {
                        return Json(new { result = false, msg = "Cannot load Employees for selected month & year as it is already locked" }, JsonRequestBehavior.AllowGet);
                    }

                }
                // isPayable is passed through unchanged. msg and tmpOutStr are out parameters
                // filled by the manager.
                lstPaymentDetail = objSalaryPaymentManager.LoadAddEmployees(objGenerateStatement, objSingleSelection, isPayable, ServerSavePath, fileName, out msg, out tmpOutStr);
                // An empty result still returns the manager's msg, routePath and logFile, so the
                // caller can show why nothing was loaded.
                if (lstPaymentDetail == null || lstPaymentDetail.Count == 0)
                {
                    return Json(new { result = false, msg = msg, routePath = tmpOutStr,logFile = fileName }, JsonRequestBehavior.AllowGet);
                }
                return Json(new { result = true, factDT = lstPaymentDetail,routePath = tmpOutStr, logFile = fileName }, JsonRequestBehavior.AllowGet);

            }
            catch (Exception ex)
            {
                return Json(new { result = false, msg = "Somethig went wrong", routePath = "" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves the detail rows and the batch master in one manager call. The result flag depends
        /// only on the returned string: empty means success, and any text is returned as the error
        /// msg.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 168)]
        [HttpPost]
        public ActionResult Save(List<PaymentDetail> lstPaymentDetail, PaymentMast objPaymentMast)
        {
            string msg = string.Empty;
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            msg = objSalaryPaymentManager.Save(lstPaymentDetail, objPaymentMast);
            if (msg == string.Empty)
            {
                return Json(new { result = true, msg = msg }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { result = false, msg = msg }, JsonRequestBehavior.AllowGet);
            }
        }

        #region Payment Process

        /// <summary>
        /// Entry page for the make and authorize workflows. The attribute is given "type" as the
        /// request parameter to check, with entries for "make" and "auth". The page relies on the
        /// constructor having already read the same type: tabName drives GetAccessRights and the
        /// title is already in ViewBag. Dropdowns, rights and grid fields are stored in ViewBag
        /// before rendering.
        /// </summary>
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "make|170|3", "auth|169|3" })]
        [SkipDecryptActionParam]
        public ActionResult ManagePayment()
        {
            ViewBag.Type = mGenrate;
            DropDownList();
            GetAccessRights();
            PageFieldList();
            return View();
        }

        /// <summary>
        /// Lists batches filtered by type and authType and attaches any batch files found on disk.
        /// For each batch it checks a .txt and a .csv file named BatchName_BatchId. Each file found
        /// adds one FileUploder entry, txt first. For example, a batch "Main" with id 12 is checked
        /// for "Main_12.txt" and "Main_12.csv". A null list is still returned with result true and
        /// null data.
        /// </summary>
        public ActionResult GetSalaryMasterData(string type, string authType)
        {
            try
            {
                SalaryPaymentManager objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                List<PaymentMast> lstSalaryPaymentMast = objSalaryPaymentManager.GetList(type, authType);
                if (lstSalaryPaymentMast != null)
                {
                    foreach (var objSalaryM in lstSalaryPaymentMast)
                    {
                        // Tab characters are removed from the batch name so the name matches the
                        // saved file. Other characters are kept as they are.
                        string fn = string.Format("{0}_{1}.txt", objSalaryM.BatchName.Replace("\t", ""), objSalaryM.BatchId);
                        // Assumes filePath is still the relative folder, which holds in this
                        // action because only GenerateFile replaces it.
                        if(System.IO.File.Exists(CommonController.GetServerMapPath(filePath + fn)))
                        {
                            FileUploder objFileUploader = new FileUploder();
                            objFileUploader.UniqueId = "File";
                            objFileUploader.savedFileName = fn;
                            objFileUploader.uploadPath = filePath;
                            objSalaryM.lstFileUploader.Add(objFileUploader);
                        }
                        fn = string.Format("{0}_{1}.csv", objSalaryM.BatchName.Replace("\t", ""), objSalaryM.BatchId);
                        if (System.IO.File.Exists(CommonController.GetServerMapPath(filePath + fn)))
                        {
                            FileUploder objFileUploader = new FileUploder();
                            objFileUploader.UniqueId = "File";
                            objFileUploader.savedFileName = fn;
                            objFileUploader.uploadPath = filePath;
                            objSalaryM.lstFileUploader.Add(objFileUploader);
                        }
                    }
                }
                return Json(new { result = true, data = lstSalaryPaymentMast }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { result = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// The integer overload of GetList returns the detail rows of one batch. Any exception
        /// collapses to result false with no message.
        /// </summary>
        public ActionResult GetDatailsList(int batchId)
        {
            try
            {
                SalaryPaymentManager objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                List<PaymentDetail> lstPaymentDetail = objSalaryPaymentManager.GetList(batchId);
                return Json(new { result = true, data = lstPaymentDetail }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { result = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Passes the batch ids and type straight to the manager. Its boolean return is sent as
        /// isExists and its out key as emailKey. An exception gives result false with a generic
        /// message.
        /// </summary>
        public ActionResult ApproveRejectBatch(List<int> batchIds, string type)
        {
            try
            {
                bool isExistsNotAuth = false;
                SalaryPaymentManager objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                string tmpOutKey = "";
                isExistsNotAuth = objSalaryPaymentManager.ApproveRejectBatch(batchIds, type, out tmpOutKey);
                return Json(new { result = true, isExists = isExistsNotAuth , emailKey = tmpOutKey }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { result = false, msg = "Something went wrong" }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Maps filePath to its physical path and stores it back in the field, so any later use in
        /// this request sees the absolute form. The extension is fixed to "csv" whatever formatType
        /// is. The reply is a bare true or false, not an object with a result property.
        /// </summary>
        public ActionResult GenerateFile(List<int> batchIds, int formatType)
        {
            try
            {
                SalaryPaymentManager objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
                filePath = CommonController.GetServerMapPath(filePath);
                string extension = "csv";
                objSalaryPaymentManager.GenerateFiles(batchIds, formatType, extension, filePath);
                return Json(true, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(false, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region Report

        /// <summary>
        /// Uses the same defaults and dropdowns as Add, then replaces PayMode with a list built
        /// without the "Bank" argument that FillDropDown passes. FillDropDown must run first, or
        /// its PayMode would overwrite this one.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 168)]
        public ActionResult Report()
        {
            FilterAndFields objFF = new FilterAndFields();
            objFF = GetDefaultFilter();
            FillDropDown();
            ViewBag.PayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE");
            ViewBag.Title = "Payment Report";
            return View(objFF);
        }

        [MenuWelvoVoter(UserAction.View, 168)]
        [HttpPost]
        public ActionResult GetPaymentReport_TableDef(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, string GroupBy)
        {
            try
            {
                // Each dictionary entry maps a report column name to its header caption.
                List<string> Cols = new List<string>();
                Dictionary<string, string> d = new Dictionary<string, string>();
                List<string> colNames = new List<string>();
                List<object> lstColumns = new List<object>();
                string title = "Payment Report";
                d.Add("emp_T_code", "Employee Code");
                d.Add("emp_name", "Employee Name");
                d.Add("BatchName", "Batch Name");
                d.Add("mnth_year", "Month Year");
                d.Add("PayDate", "Pay Date");
                d.Add("PayMode", "Pay Mode");
                d.Add("Remarks", "Remark");
                d.Add("BankAccNo", "Bank Account No");
                d.Add("BankIFSC", "Bank IFSC");
                d.Add("PayAmt", "Pay Amt");
                d.Add("PayableAmt", "Payable Amount");
                d.Add("VarName", "Salary Head");
                // Headers and column definitions come from the same loop, so the nth caption lines
                // up with the nth data key. Each key is emitted as a column's data name, so it
                // must equal a column name in the DataTable that PaymentReport turns into row
                // dictionaries.
                foreach (var item in d)
                {
                    colNames.Add(item.Value);
                    // Only the account number and the two amount columns get the text-right class.
                    if (item.Key == "BankAccNo" || item.Key == "PayAmt" || item.Key == "PayableAmt")
                    {
                        lstColumns.Add(new { data = item.Key, className = "text-right" });
                    }
                    else
                    {
                        lstColumns.Add(new { data = item.Key });
                    }
                }

                // The header HTML comes from CreateTable and is sent as a string next to the
                // column definitions.
                return Json(new
                {
                    result = true,
                    tableDef = this.CreateTable("paymentReport", "paymentReport", colNames),
                    colDef = lstColumns,
                    title = title
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { result = false, msg = "Somethig went wrong", routePath = "" }, JsonRequestBehavior.AllowGet);
            }

        }

        
        /// <summary>
        /// Runs the report query and turns each row into a dictionary keyed by column name. A null
        /// table becomes an empty list, so result is always an array. msg is never filled and stays
        /// empty.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 168)]
        [HttpPost]
        public ActionResult PaymentReport(GenerateStatement objGenerateStatement, SingleSelection objSingleSelection, string GroupBy)
        {
            DataTable dt = null;
            string msg = string.Empty;
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            dt = objSalaryPaymentManager.GetPaymentReport(objGenerateStatement, objSingleSelection, GroupBy);

            var tableData = GetTableRows(dt);
            var jsonResult = Json(new
            {
                result = tableData == null ? new List<Dictionary<string, object>>() : tableData,
                msg = msg
            }, JsonRequestBehavior.AllowGet);
            // JsonResult limits serialized length by default, and a large report would fail to
            // serialize. Raising the limit to int.MaxValue avoids that.
            jsonResult.MaxJsonLength = int.MaxValue;
            return jsonResult;
        }

        #endregion



        #region Private Method

        /// <summary>
        /// Fills the ViewBag lists used by Add, Edit and Report. Month-years come from
        /// GetMonthYear, are de-duplicated and sorted newest first, and feed both the from and to
        /// dropdowns. The bank list falls back to an empty SelectList when the manager returns
        /// null. The payment column list is the salary types followed by the salary heads.
        /// </summary>
        private void FillDropDown()
        {
            int i = 0;
            List<SelectListItem> lstMonthYear = new List<SelectListItem>();
            DataTable dt = GetMonthYear();
            // When the query returns null, lstMyyear is null and both month-year dropdowns come
            // out empty.
            List<int> lstMyyear = dt?.AsEnumerable().Select(x => Convert.ToInt32( x["mnth_year"])).Distinct().OrderByDescending(x=>x).ToList();
            if (lstMyyear != null && lstMyyear.Count > 0 )
            {
                foreach (int fRec in lstMyyear)
                {
                    lstMonthYear.Add(new SelectListItem() { Value = Convert.ToString(fRec), Text = SpineStdFunctions.GetMonthYearName(fRec) });
                }
            }
            ViewBag.fromMnth_year = new SelectList(lstMonthYear, "Value", "Text");
            ViewBag.toMnth_year = new SelectList(lstMonthYear, "Value", "Text");
            BankManager objBankManager = new BankManager(objDalriTra);
            List<Bank> lstBank = objBankManager.GetList();
            if(lstBank!=null)
                ViewBag.BankId = new SelectList(lstBank, "Bankid", "BankName");
            else
                ViewBag.BankId = new SelectList(string.Empty, "Bankid", "BankName");
            ViewBag.PayMode = CommonController.FillConstMasterDropDown("EMPINFO", "MODE", "Bank");


            #region Generate File
            List<SelectListItem> lstOrderBy = new List<SelectListItem>();
            lstOrderBy.Add(new SelectListItem() { Text = "Employee Code", Value = "EmpCode" });
            lstOrderBy.Add(new SelectListItem() { Text = "Employee Name", Value = "EmpName" });
            ViewBag.OrderBy =lstOrderBy;
            List<SelectListItem> lstStatementFormat = new List<SelectListItem>();
            // Only one statement format is offered here, with value "2".
            lstStatementFormat.Add(new SelectListItem() { Text = "RBI Format", Value = "2" });
            #endregion

            #region Make Payment

            BankDetailManager objBankDetailManager = new BankDetailManager(objDalriTra);
            ViewBag.AccBaseType = new SelectList(objBankDetailManager.GetAccBaseList(), "ItemVal", "ItemText","");
            // Grade id 0 is passed, and the result is reused both as ViewBag.lstVariables and as
            // the source of the salary heads below.
            List<SalaryColumn> lstSalaryColumn = GetVariableColumns(0);
            ViewBag.lstVariables = lstSalaryColumn;
            ViewBag.StatementFormat= lstStatementFormat;
            List<SelectListItem> lstBankAccNo = new List<SelectListItem>();
            // Each Value is a field name and each Text is the caption shown for it.
            lstBankAccNo.Add(new SelectListItem() { Text = "Bank A/C No.", Value = "bank_acno" });
            lstBankAccNo.Add(new SelectListItem() { Text = "Bank A/C No.1", Value = "AltBankAccNo" });
            lstBankAccNo.Add(new SelectListItem() { Text = "Bank A/C No.2", Value = "AltBankAccNo1" });
            lstBankAccNo.Add(new SelectListItem() { Text = "Bank A/C No.3", Value = "AltBankAccNo2" });
            ViewBag.BankAccNo = lstBankAccNo;

            List<SelectListItem> lstSalHead = new List<SelectListItem>();
            List<SelectListItem> lstSalType = new List<SelectListItem>();
            // Salary types are built with "1" as the third argument, and the SelectList below
            // pre-selects value "1".
            MultiSelectList SelectedSalType = CommonController.FillConstMasterDropDown("EMPPAY", "SAL_TYPE", "1");
            ViewBag.SalaryType = new SelectList(SelectedSalType, "ItemVal", "ItemText","1");

            if (SelectedSalType != null)
            {
                foreach(SelectListItem objSelectList in SelectedSalType)
                {
                    // Both Text and Value take the type's caption, so a salary type posts its
                    // caption while a salary head below posts its column code.
                    lstSalType.Add(new SelectListItem() { Text = objSelectList.Text, Value = objSelectList.Text });
                }
            }
            if (lstSalaryColumn != null)
            {
                var colCodes = lstSalaryColumn != null ? lstSalaryColumn.Select(x => x.col_code).Distinct().ToList() : null;
                if (colCodes != null)
                {
                    foreach (var item in colCodes)
                    {
                        // A head's caption is "name - code": a column named "Basic" with code
                        // "C01" shows as "Basic - C01". When one code has several names, the first
                        // one found is used.
                        string typeOf = lstSalaryColumn.Where(x => x.col_code == item).FirstOrDefault()?.col_name;
                        lstSalHead.Add(new SelectListItem()
                        {
                            Value = item,
                            Text = string.Format("{0} - {1}", typeOf, item)
                        });
                    }
                }
            }

            lstSalType = lstSalType.Concat(lstSalHead).ToList();
            ViewBag.PaymentCol = lstSalType;
            AppSetUpManager objAppSetup = new AppSetUpManager(objDalriTra);
            List<AppSetUp> lstSetups = objAppSetup.GetList("Process", false);
            var value = string.Empty;
            // Reads the "PaymentCol" setup from the "Process" group. Convert.ToString turns a null
            // into "", so the Contains check below does not fail on null.
            string PaymentCol = Convert.ToString(AppSetUpManager.GetSetupValue(lstSetups, "PaymentCol"));
            value = PaymentCol;
            // A setup value containing a lowercase "v" is treated as a column code, and Payment
            // shows that column's name, or null when no column matches. PayAmount always keeps the
            // raw setup value. For example, "v5" on a column named "Net" gives PayAmount "v5" and
            // Payment "Net".
            if (PaymentCol.Contains("v"))
            {
                string typeOf = lstSalaryColumn.Where(x => x.col_code == PaymentCol).FirstOrDefault()?.col_name;
                value = typeOf;
            }
            ViewBag.PayAmount = PaymentCol;
            ViewBag.Payment = value;
            // The values "", "emp_code" and "mnth_year" are what PaymentReport receives as
            // GroupBy. None is selected by default.
            List<SelectListItem> lstGroupBy = new List<SelectListItem>();
            lstGroupBy.Add(new SelectListItem {Value= "", Text = "None",Selected=true });
            lstGroupBy.Add(new SelectListItem { Value = "emp_code", Text = "Employee Code" });
            lstGroupBy.Add(new SelectListItem { Value = "mnth_year", Text = "Month Year" });
            ViewBag.GroupBy = lstGroupBy;
            #endregion
        }
        /// <summary>
        /// De-duplicates code and name pairs through anonymous-type equality, which compares by
        /// value. It returns null, not an empty list, when the manager returns null or no columns,
        /// so callers must check for null. The same code with two names yields two entries, and
        /// FillDropDown de-duplicates codes again.
        /// </summary>
        private List<SalaryColumn> GetVariableColumns(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<SalaryColumn> lstSalarycol = objSalaryColumnManager.GetVariables(GradeId);
            List<SalaryColumn> lst = null;
            if (lstSalarycol != null)
            {
                var colCodes = lstSalarycol.Select(e => new { e.col_code, e.col_name }).Distinct().ToList();
                if (colCodes.Count > 0)
                {
                    lst = new List<SalaryColumn>();
                    foreach (var item in colCodes)
                    {
                        lst.Add(new SalaryColumn()
                        {
                            col_code = item.col_code,
                            col_name = item.col_name
                        });
                    }
                }
            }
            return lst;
        }

        /// <summary>
        /// Status goes in as the first argument and "All" as the second. The ManagePayment path
        /// passes authType in that second position, so this list is not narrowed by that value.
        /// </summary>
        private List<PaymentMast> GetList(string Status)
        {
            objSalaryPaymentManager = new SalaryPaymentManager(objDalriTra);
            return objSalaryPaymentManager.GetList(Status, "All");
        }
        /// <summary>
        /// Loads setups for the "Masters" and "Reports" groups. Each flag is true only when the
        /// matching row's SetupValue is exactly "1". A missing row or a null list leaves the
        /// FilterAndFields defaults in place.
        /// </summary>
        private FilterAndFields GetDefaultFilter()
        {
            FilterAndFields objFF = new FilterAndFields();
            AppSetUpManager objAppSetup = new AppSetUpManager(objDalriTra);
            List<string> lstProcessDisplay = new List<string>();
            lstProcessDisplay.Add("Masters");
            lstProcessDisplay.Add("Reports");

            List<AppSetUp> lstSetups = objAppSetup.GetList(lstProcessDisplay, false);
            if (lstSetups != null)
            {
                objFF.Filters.BasedOnMasterActual = (lstSetups.Where(a => a.SetupType == "ActualMaster" && a.DisplayValue == "Masters").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
                objFF.ReportFilters.ArrearsPaidIn = (lstSetups.Where(a => a.SetupType == "DispArrears" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
                objFF.ReportFilters.Supplementary = (lstSetups.Where(a => a.SetupType == "DispSuplimen" && a.DisplayValue == "Reports").Select(a => a.SetupValue).FirstOrDefault() == "1") ? true : false;
            }
            return objFF;
        }

        /// <summary>
        /// Builds the ManagePayment lists: statement format, authorization state (P, A or All) and
        /// download type. The download types csv and txt are the two extensions that
        /// GetSalaryMasterData looks for.
        /// </summary>
        private void DropDownList()
        {
            #region Generate File
            List<SelectListItem> lstStatementFormat = new List<SelectListItem>();
            lstStatementFormat.Add(new SelectListItem() { Text = "RBI Format", Value = "2" });
            ViewBag.StatementFormat = lstStatementFormat;

            #region Authorize

            List<SelectListItem> lstAuthType = new List<SelectListItem>();
            lstAuthType.Add(new SelectListItem() { Text = "Pending", Value = "P" });
            lstAuthType.Add(new SelectListItem() { Text = "Authorized", Value = "A" });
            lstAuthType.Add(new SelectListItem() { Text = "All", Value = "All" });
            ViewBag.AuthType = lstAuthType;
            #endregion

            #region Download File
            List<SelectListItem> lstDocType = new List<SelectListItem>();
            lstDocType.Add(new SelectListItem() { Text = "CSV File", Value = "csv" });
            lstDocType.Add(new SelectListItem() { Text = "Text File", Value = "txt" });
            ViewBag.DocType = lstDocType;
            #endregion
            #endregion
        }

        /// <summary>
        /// Uses tabName from the constructor, so the rights depend on the request's type value.
        /// tabName is empty when no session entry was found.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights(tabName, true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        /// <summary>
        /// Keeps only "PaymentMast" page fields marked for grid display, drops "islocked"
        /// regardless of case, and orders the rest by GridOrder. The result is null when the
        /// manager returns null.
        /// </summary>
        private void PageFieldList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
           
            List<PageField> lstTableColumn = objPageFieldManager.GetList("PaymentMast", false, false)?.Where(x => x.GridDisp == 1 && x.FieldName.ToLower() != "islocked")?.OrderBy(x => x.GridOrder)?.ToList() ;
            ViewBag.Fields = lstTableColumn;
        }


        #region Generate
        /// <summary>
        /// Asks the report writer for one field, paidin from allowsal, captioned mnth_year. That
        /// caption becomes the column name FillDropDown reads. The range ends at the current
        /// month-year, with arrears and exclusive amounts turned off. Any message from the report
        /// writer is discarded, and the table may be null.
        /// </summary>
        private DataTable GetMonthYear()
        {
            string msg = "";
            ReportWriterManager objReportWriterMan = new ReportWriterManager(objDalriTra);
            FilterAndFields objReportFF = new FilterAndFields();
            List<PageField> objTableColumnField = new List<PageField>();
            objReportFF.ReportFilters.fromMnth_year = 000000;
            objReportFF.ReportFilters.toMnth_year = SpineStdFunctions.MonthYear(DateTime.Now);
            objReportFF.ReportFilters.ExclusiveAmt = false;
            objReportFF.ReportFilters.ArrearsPaidIn = false;
            objReportFF.PageFieldList.Add( new PageField { FieldName = "paidin", TabName = "allowsal", FieldCaption = "mnth_year" });
            DataTable dtRep = objReportWriterMan.GetReportWriterData(objReportFF, ref msg);
            return dtRep;
        }

           #endregion
   
        #region Payment Report Data
        /// <summary>
        /// A null table gives null, which PaymentReport replaces with an empty list. Column names
        /// are read once, and each row becomes a dictionary from column name to cell value. DBNull
        /// cells are kept as they are.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            var lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dRow = null;
            List<string> Cols = new List<string>();
            foreach (DataColumn dcCols in dt.Columns)
            {
                Cols.Add(dcCols.ColumnName);
            }
            foreach (DataRow dr in dt.Rows)
            {
                dRow = new Dictionary<string, object>();
                foreach (string col in Cols)
                {
                    dRow.Add(col, dr[col]);
                }
                lstRows.Add(dRow);
            }
            return lstRows;
        }

        /// <summary>
        /// Builds the table element with the given id, name and CSS classes. Its inner HTML is only
        /// the header from CreateTableHeader and contains no body rows.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            var tb = new TagBuilder("table");
            tb.MergeAttribute("name", name);
            tb.MergeAttribute("id", id);
            tb.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tb.InnerHtml = this.CreateTableHeader(lstColumns);
            return tb.ToString();
        }

        /// <summary>
        /// Writes one th per caption in list order. The tabs and newlines are only whitespace in
        /// the markup.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            var sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (var item in lstColumns)
            {
                sb.AppendFormat("\t\t<th>{0}</th>\n", item);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }
        #endregion

        #endregion
        
        /// <summary>
        /// Prefix for the per-call log files named in LoadAddEmployees. It is public and static, so
        /// every instance shares one value.
        /// </summary>
        public static String ErrorLogfileName = "ErrorLog_salPay_";
    }
}
