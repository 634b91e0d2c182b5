/*
 * Serves the employee-wise reimbursement screens. It builds per-employee reimbursement grids from
 * grade-wise standard settings, saves edited amounts, imports reimbursement and voucher files, and
 * returns or deletes data-entry transactions as JSON. The constructor restores the session object
 * that every manager is built from, and it also sets the page title. The GET and POST "Employees"
 * actions and "Home" pass the last filter object between requests through TempData. FillDetails
 * does most of the work by combining standard settings, employees, salary columns, saved master
 * rows and report-writer figures. Save reports the outcome of SaveData through the static result
 * field.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using DraroTro.BLL.Reim;
using AlreRex.Areas.Reim.Models;
using DraroTro.BO.Reim;
using AlreRex.Models;
using SoldaFen.BO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Script.Serialization;
using Microsoft.VisualBasic;
using System.Reflection;
using DraroTro.BO;
using DraroTro.BLL;
using SpineSalary.BLL;
using SpineSalary.BLL.ReportWriter;

namespace AlreRex.Areas.Reim.Controllers
{
    public class EmployeeWiseController : Controller
    {
        /// <summary>
        /// Static, so one value is shared by every instance of this controller. SaveData clears and
        /// fills it, and Save reads it straight afterwards to pick the reply.
        /// </summary>
        static string result = "";
        /// <summary>
        /// Both upload folders are read again in the constructor, so they follow the current
        /// CommonController values for each request.
        /// </summary>
        public static string ImportFileUploadPath = Areas.GeneralUtility.Controllers.CommonController.reimImportFileUploadPath;
        public static string ImportFileReimTransUploadPath = Areas.GeneralUtility.Controllers.CommonController.importFileReimTransUploadPath;

        private ReimMasterManager objReimMasterManager = null;
        private DraroTro.BLL.Reim.ReimTransManager objReimTransManager = null;
        private SoldaFen.BO.DalriTra objDalriTra = null;
        private PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// Builds its state only when the session holds the encrypted object keyed by "DalriTra"
        /// plus the session id. Otherwise objDalriTra and objPageFieldManager stay null, and so do
        /// the managers built from them.
        /// </summary>
        public EmployeeWiseController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)].Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>();
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static on ReimMasterManager, so the page header fetched here is
                // shared with every other use of that manager.
                ReimMasterManager.MODULENAME = objUserPageManager.GetPageHeader("reim_mas");
                objPageFieldManager = new PageFieldManager(objDalriTra);
                ImportFileUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.reimImportFileUploadPath;
                ImportFileReimTransUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.importFileReimTransUploadPath;
                // The route's action name chooses the title. Index and Home get the bare module
                // name, and every other action gets "<module> Entry".
                ViewBag.Title = SetTitle(System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"), ReimMasterManager.MODULENAME);
            }
        }

        [MenuWelvoVoter(UserAction.View, Menus.Reimbursement)]
        public ActionResult Index()
        {
            // The list of field settings for "reim_mas" and "reim_trans" feeds the column layout
            // of the Index view. FillDropDown sets ColumnList again as well.
            ViewBag.ColumnList = objPageFieldManager.GetList("reim_mas", false, true);
            ViewBag.TransColumnList = objPageFieldManager.GetList("reim_trans", false, true);
            ReimBO objReimBO = new ReimBO();
            FillDropDown(objReimBO.amountType);

            return View(objReimBO);
        }
        /// <summary>
        /// Served as "Home". It returns to the Index view and restores the last filter object from
        /// TempData if one is still there, so the user's earlier selections reappear.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, Menus.Reimbursement)]
        [ActionName("Home")]
        public ActionResult BackToIndex()
        {
            DraroTro.BO.FileUploder objFileUploder = new DraroTro.BO.FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            ReimBO objReimBO = new ReimBO();
            if (TempData["EmployeeWiseReimMasterBO"] != null)
            {
                objReimBO = (ReimBO)TempData["EmployeeWiseReimMasterBO"];
            }
            FillDropDown(objReimBO.amountType);
            ViewBag.ColumnList = objPageFieldManager.GetList("reim_mas", false, true);

            return View("Index", objReimBO);
        }

        /// <summary>
        /// The GET form of "Employees" can only rebuild the grid when TempData still holds the
        /// ReimBO stored by the POST action or by an earlier GET. With no stored object it falls
        /// through to the redirect without a message.
        /// </summary>
        [HttpGet]
        [ActionName("Employees")]
        [MenuWelvoVoter(UserAction.Edit, Menus.Reimbursement)]
        public ActionResult LoadEmployeesGetMethod()
        {
            string ErrMsg = string.Empty;
            ViewBag.ColumnList = objPageFieldManager.GetList("reim_mas", false, true);
            List<ReimBO> listOfReimBO = null;
            DraroTro.BO.FileUploder objFileUploder = new DraroTro.BO.FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            ReimBO objReimBO = new ReimBO();
            if (TempData["EmployeeWiseReimMasterBO"] != null)
            {
                objReimBO = (ReimBO)TempData["EmployeeWiseReimMasterBO"];
                listOfReimBO = FillDetails(objReimBO, ref ErrMsg);
                ViewBag.amountTypeVal = objReimBO.amountType;
                // Reading TempData marks the entry for removal, so the object is stored again to
                // keep it for the next request, such as a refresh or Home.
                TempData["EmployeeWiseReimMasterBO"] = objReimBO;
            }
            if (listOfReimBO != null)
            {
                return View("Employees", listOfReimBO);
            }
            else
            {
                // A FillDetails error message takes priority. The generic no-employee toast is
                // skipped when the only cause was the same column having different year patterns,
                // because FillDetails returns null in that case with no message.
                if (ErrMsg != string.Empty)
                {
                    ControllerExtensions.AddToastMessage(this, "", ErrMsg, ToastType.Info);
                }
                else if(!objReimBO.SameColWithDiffCalExist)
                {
                    ControllerExtensions.AddToastMessage(this, "", SpineCommonLib.Properties.Resources.NoEmployeeFound, ToastType.Info);
                }
                return RedirectToAction("Index");
            }
        }
        /// <summary>
        /// Takes the filter form, attaches the standard filters to the ReimBO that FillDetails
        /// reads, and keeps the object in TempData so the GET and Home actions can reuse it. On
        /// failure it renders Index directly instead of redirecting, so the posted values stay in
        /// the form.
        /// </summary>
        [HttpPost]
        [ActionName("Employees")]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, Menus.Reimbursement)]
        public ActionResult LoadEmployeesPostMethod(ReimBO objReimBO, StandardFilters objStandardFilters)
        {
            string ErrMsg = string.Empty;
            List<ReimBO> listOfReimBO = new List<ReimBO>();
            objReimBO.objStandardFilters = objStandardFilters;
            DraroTro.BO.FileUploder objFileUploder = new DraroTro.BO.FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;
            listOfReimBO = FillDetails(objReimBO, ref ErrMsg);
            TempData["EmployeeWiseReimMasterBO"] = objReimBO;
            ViewBag.amountTypeVal = objReimBO.amountType;
            if (listOfReimBO != null)
            {
                return View("Employees", listOfReimBO);
            }
            else
            {
                if (ErrMsg != string.Empty)
                {
                    ControllerExtensions.AddToastMessage(this, "", ErrMsg, ToastType.Info);
                }
                else if(!objReimBO.SameColWithDiffCalExist)
                {
                    ControllerExtensions.AddToastMessage(this, "", SpineCommonLib.Properties.Resources.NoEmployeeFound, ToastType.Info);
                }
                return View("Index", objReimBO);
            }
        }
        /// <summary>
        /// Saves the edited grid rows. Success or failure depends only on whether SaveData left a
        /// message in the static result field.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, Menus.Reimbursement)]
        public JsonResult Save(List<DraroTro.BO.Reim.ReimbursementMaster> lstReimbursementMaster, int amountType)
        {
            string msg = string.Empty;
            string msgHead = string.Empty;
            SaveData(lstReimbursementMaster, amountType);
            // Only the last non-empty message from the rows is kept, because SaveData overwrites
            // result for each failed row.
            if (result != string.Empty)
            {
                msg = result;
                msgHead = "Sorry !!!";
            }
            else
            {
                msg = SpineCommonLib.Properties.Resources.SaveSuccess;
                msgHead = "Success";
            }

            return Json(new
            {
                heading = msgHead,
                message = msg
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Imports a reimbursement master file that was uploaded earlier into the reimbursement
        /// import folder. Only the stored file name comes from the client, and it is joined to the
        /// configured folder before being checked.
        /// </summary>
        [HttpPost]
        public ActionResult ImportReim(DraroTro.BO.FileUploder objFileUploder)
        {
            string strMsg = "";
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                objReimMasterManager = new ReimMasterManager(objDalriTra);

                string filePath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath + objFileUploder.savedFileName);
                string basePath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileUploadPath);
                // Rejects names that resolve outside the upload folder, for example a name
                // containing "..\" segments, before the manager reads the file.
                if (!IsPathInsideFolder(basePath, filePath))
                {
                    return Json(new
                    {
                        msgType = "Error",
                        message = "Invalid file name."
                    }, JsonRequestBehavior.AllowGet);
                }

                // The manager reports success with an empty string. It returns the NoEmployeeFound
                // resource text when no employee matched, and any other text is treated as an
                // error.
                strMsg = objReimMasterManager.ImportReimData(filePath);
                if (strMsg == "")
                {
                    return Json(new
                    {
                        msgType = "Success",
                        message = string.Format("Reimbursement {0}", SpineCommonLib.Properties.Resources.ImportSuccess)
                    }, JsonRequestBehavior.AllowGet);
                }
                else if (strMsg == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new
                    {
                        msgType = "Info",
                        message = "No employee(s) found to import data."
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        msgType = "Error",
                        message = strMsg
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // This reply uses a boolean msgType and a "Message" key, unlike the string msgType
                // and "message" key in the replies above, so client code has to handle both
                // shapes.
                return Json(new
                {
                    msgType = false,
                    Message = "Please upload the file"
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Works like ImportReim, but reads from the voucher import folder and calls the
        /// transaction manager, so the success text names Voucher instead of Reimbursement.
        /// </summary>
        [HttpPost]
        public ActionResult ImportReimTrans(DraroTro.BO.FileUploder objFileUploder)
        {
            string strMsg = "";
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                objReimTransManager = new DraroTro.BLL.Reim.ReimTransManager(objDalriTra);

                string filePath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileReimTransUploadPath + objFileUploder.savedFileName);
                string basePath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportFileReimTransUploadPath);
                if (!IsPathInsideFolder(basePath, filePath))
                {
                    return Json(new
                    {
                        msgType = "Error",
                        message = "Invalid file name."
                    }, JsonRequestBehavior.AllowGet);
                }

                strMsg = objReimTransManager.ImportReimTransData(filePath);
                if (strMsg == "")
                {
                    return Json(new
                    {
                        msgType = "Success",
                        message = string.Format("Voucher {0}", SpineCommonLib.Properties.Resources.ImportSuccess)
                    }, JsonRequestBehavior.AllowGet);
                }
                else if (strMsg == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new
                    {
                        msgType = "Info",
                        message = "No employee(s) found to import data."
                    }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        msgType = "Error",
                        message = strMsg
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new
                {
                    msgType = false,
                    Message = "Please upload the file"
                }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Returns the reimbursement transactions for the given filters and month-year value. Any
        /// exception is turned into success=false with no detail.
        /// </summary>
        public ActionResult GetDataEntryReport(StandardFilters obj, int mnth_year)
        {
            try
            {
                DraroTro.BLL.Reim.ReimTransManager transManager = new DraroTro.BLL.Reim.ReimTransManager(objDalriTra);
                List<DraroTro.BO.Reim.ReimbursementTrans> list_datas = transManager.GetReimTrans(obj,mnth_year);

                return Json(new { success = true, datas = list_datas }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Deletes the given transaction ids within the filters and month. The reply reports
        /// success whenever the delete call returns without throwing.
        /// </summary>
        public ActionResult DeleteReimTrans(StandardFilters obj,int mnth_year, List<int> ids)
        {
            try
            {
                DraroTro.BLL.Reim.ReimTransManager transManager = new DraroTro.BLL.Reim.ReimTransManager(objDalriTra);

                bool bDeleted = transManager.DeleteReimTrans(obj, mnth_year, ids);

                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        #region Private Methods
        /// <summary>
        /// Both paths are made absolute first, so "." and ".." segments are resolved before the
        /// prefix test.
        /// </summary>
        private static bool IsPathInsideFolder(string basePath, string filePath)
        {
            string baseFull = System.IO.Path.GetFullPath(basePath);
            if (!baseFull.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
            {
                baseFull += System.IO.Path.DirectorySeparatorChar;
            }
            return System.IO.Path.GetFullPath(filePath).StartsWith(baseFull, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Rows with sr_no 0 are saved as new records with every field. Existing rows pass only the
        /// fields that belong to the chosen amount type. Each row's failure message replaces
        /// result, so after the loop it holds the last failure or stays empty.
        /// </summary>
        private void SaveData(List<DraroTro.BO.Reim.ReimbursementMaster> lstReimbursementMaster, int amountType)
        {
            result = string.Empty;
            objReimMasterManager = new ReimMasterManager(objDalriTra);
            string msg = string.Empty;
            //Check field access rights
            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            // The field settings are passed into every Save call so the manager can apply field
            // access rights for "reim_mas".
            List<SoldaFen.BO.PageField> objPageFieldList = objPageFieldManager.GetList("reim_mas", false, false);

            foreach (DraroTro.BO.Reim.ReimbursementMaster obj in lstReimbursementMaster)
            {
                string sRetMsg = "";

                // Text for the period, formed from year1 and year2 joined by " - ". It is handed
                // to the update overload of Save.
                msg = obj.year1 + " - " + obj.year2;

                if (obj.sr_no == 0)
                {
                    sRetMsg = objReimMasterManager.Save(obj, objPageFieldList, false, "reim_mas");
                }
                else
                {
                    Dictionary<string, object> dic = new Dictionary<string, object>();
                    // Amount type 1 updates OpBal, 2 updates SupportingAmt, and 3 updates
                    // TaxDecAmt together with Increment_col_code. Any other value sends an empty
                    // dictionary.
                    if (amountType == 1)
                    {
                        dic.Add("OpBal", obj.OpBal);
                    }
                    else if (amountType == 2)
                    {
                        dic.Add("SupportingAmt", obj.SupportingAmt);
                    }
                    else if (amountType == 3)
                    {
                        dic.Add("TaxDecAmt", obj.TaxDecAmt);
                        dic.Add("Increment_col_code", obj.Increment_col_code);
                    }

                    sRetMsg = objReimMasterManager.Save(dic, obj, msg, objPageFieldList);
                }
                if (sRetMsg != string.Empty)
                {
                    result = sRetMsg;
                }
            }
        }
        /// <summary>
        /// Returns the variable salary columns reduced to distinct code and name pairs. For
        /// example, Fuel reported for two grades becomes one entry. FillDetails calls it with grade
        /// 0 to fill ViewBag.lstVariables.
        /// </summary>
        private List<DraroTro.BO.Salary.SalaryColumn> GetVariableColumns(int GradeId)
        {
            List<DraroTro.BO.Salary.SalaryColumn> lstSalCol = new List<DraroTro.BO.Salary.SalaryColumn>();
            SpineSalary.BLL.SalaryColumnManager objSCM = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<DraroTro.BO.Salary.SalaryColumn> lstVariables = objSCM.GetVariables(GradeId);
            // With a null result from the manager, the ?. leaves the group null and an empty list
            // is returned.
            var group_lstVariables = lstVariables?.Select(a => new { a.col_code, a.col_name }).Distinct().ToList();
            if (group_lstVariables != null)
            {
                foreach (var obj in group_lstVariables)
                {
                    lstSalCol.Add(new DraroTro.BO.Salary.SalaryColumn()
                    {
                        col_code = obj.col_code,
                        col_name = obj.col_name
                    });
                }
            }
            return lstSalCol;
        }
        /// <summary>
        /// Builds one ReimBO per employee, each holding one ReimbursementMaster per distinct salary
        /// column. It returns null and sets ErrMsg when grade settings are missing or a column is
        /// not defined for an employee's grade. It returns null with SameColWithDiffCalExist set
        /// when one column has two year patterns. An empty list means no employees were found.
        /// </summary>
        private List<ReimBO> FillDetails(ReimBO objReimBO, ref string ErrMsg)
        {
            FillDropDown(objReimBO.amountType);
            ViewBag.year = objReimBO.year;
            ViewBag.lstVariables = GetVariableColumns(0);
            List<ReimBO> listOfReimBO = new List<ReimBO>();

            objReimMasterManager = new ReimMasterManager(objDalriTra);
            StandardReimManager objStandardReimMgr = new StandardReimManager(objDalriTra);

            var appsetupManager = new AppSetUpManager(objDalriTra);
            // The switch is on only when the stored setup value is exactly "1". A missing setup
            // item gives null, which counts as off.
            bool isAllowReimExeDecAmtExceedYrlyAmt = appsetupManager.GetItem("Reim", "AllowReimExeDecAmtExceedYrlyAmt")?.SetupValue == "1";
            ViewBag.isAllowReimExeDecAmtExceedYrlyAmt = isAllowReimExeDecAmtExceedYrlyAmt;

            //Start - Fill list of grades to get reimbursement columns for them.
            List<int> lstGradeIds = CsharpHelper.ConvertToListInt(objReimBO.objStandardFilters.GradeID);
            // With no grades in the filter, the grades come from the distinct gradeid values of
            // the employees that match the filters.
            if (lstGradeIds == null)
            {
                EmployeeManager emp = new EmployeeManager(objDalriTra);
                var list = emp.GetList(objReimBO.objStandardFilters, new Dictionary<String, String> { { "gradeid", "empinfo" } }, 0);
                lstGradeIds = list.AsEnumerable().Select(a => Convert.ToInt32(a["gradeid"])).Distinct().ToList();
            }
            //End - Fill list of grades to get reimbursement columns for them.
            List<DraroTro.BO.Reim.StandardReimbursement> lstStandardReimbursementMaster = objStandardReimMgr.GetList(lstGradeIds);
            if (lstStandardReimbursementMaster != null)
            {
                ReportWriterManager objReportWriter = new ReportWriterManager(objDalriTra);
                SpineSalary.BLL.SalaryStructureManager objSalStructMgr = new SpineSalary.BLL.SalaryStructureManager(DraroTro.BO.Salary.SalaryStructure.SalaryPayType.EmployeePaySalary,objDalriTra);
                List<DraroTro.BO.Salary.SalaryStructure> lstSalStructs = objSalStructMgr.GetList(objReimBO.objStandardFilters);
                // Lists grade ids that both were requested and have a standard setting. For
                // example, with requested grades {1,2,3} and settings for 1 and 2, the Except
                // check below leaves {3}, and the method stops with the error.
                List<int> lstGradeIdsWithCalCodeSettings = lstStandardReimbursementMaster.Where(a => lstGradeIds.Any(b => b.Equals(a.objGrade.GradeId))).Select(b => b.objGrade.GradeId).ToList();
                if (lstGradeIdsWithCalCodeSettings != null && lstGradeIdsWithCalCodeSettings.Count > 0)
                {
                    if (lstGradeIds.Except(lstGradeIdsWithCalCodeSettings).ToList().Count > 0)
                    {
                        ErrMsg = "Some of the selection don't have GradeWise Reimbursement settings.";
                        return null;
                    }
                }
                else
                {
                    ErrMsg = "Some of the selection don't have GradeWise Reimbursement settings.";
                    return null;
                }
                // Runs once for each standard setting, and each pass looks up employees for that
                // setting's period. Reassigning the list inside the loop does not change what this
                // foreach enumerates, because it keeps the enumerator it started with.
                foreach (DraroTro.BO.Reim.StandardReimbursement objStdReimb in lstStandardReimbursementMaster)
                {
                    DateTime periodEndDate = new DateTime();
                    // ReturnPeriod is called twice for the same year pattern and year. The
                    // DateTime overload gives the period start and end as dates for the employee
                    // query, and the int overload gives them as integers for the report writer.
                    DateTime Todate = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)objStdReimb.cal, objReimBO.year, ref periodEndDate);
                    int periodEndDate1 = 0;
                    int FromDate = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)objStdReimb.cal, objReimBO.year, ref periodEndDate1);

                    List<DraroTro.BO.Employee> lstEmployees = objReimMasterManager.GetReimEmployees(Todate, periodEndDate, null, objReimBO.objStandardFilters);
                    if (lstEmployees != null && lstEmployees.Count() > 0)
                    {
                        if (lstGradeIds == null)
                        {
                            lstGradeIds = lstEmployees.Select(a => a.GradeId).Distinct().ToList();
                        }

                        List<DraroTro.BO.Salary.SalaryColumn> lstVariables = null;
                        // Returns the distinct columns used to build the grid. Through the ref
                        // argument it also returns the raw per-grade column list, which is later
                        // checked to see whether a column is variable for an employee's grade.
                        List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColumnDatas = GetDistinctSalaryColumnList(lstGradeIds, ref lstVariables);

                        lstStandardReimbursementMaster = lstStandardReimbursementMaster.Where(a => lstGradeIds.Any(b => b.Equals(a.objGrade.GradeId))).ToList();
                        // Takes the distinct (col_code, cal) pairs and groups them by column. If
                        // any column appears with two patterns, for example FUEL with cal 1 for
                        // one grade and cal 2 for another, the grid cannot be built, so the flag
                        // is set and null is returned.
                        if ((from p in (from a in lstStandardReimbursementMaster select new { col_code = a.objSalaryColumn.col_code, cal = a.cal }).Distinct().ToList() group p by p.col_code into q where q.Count() > 1 select q.Key).ToList().Count > 0)
                        {
                            objReimBO.SameColWithDiffCalExist = true;
                            return null;
                        }

                        List<ReimbursementMaster> listOfReimbursementMaster = objReimMasterManager.GetList(lstGradeIds,0,0);

                        SoldaFen.BLL.EntityConstantManager mngEntityConstant = new SoldaFen.BLL.EntityConstantManager(objDalriTra);
                        List<SoldaFen.BO.EntityConstant> lstEntityConstants = mngEntityConstant.GetList("STDREIM", "CAL");
                        Dictionary<String, String> inputCol = new Dictionary<String, String>();

                        if (lstSalaryColumnDatas != null)
                        {
                            // The report writer gets emp_code from the "ALLOWSAL.M" source and
                            // each distinct salary column from "ALLOWSAL.S". The result has one
                            // row per employee, with one column per salary code, for the period.
                            inputCol.Add("emp_code", "ALLOWSAL.M");
                            foreach (var columns in lstSalaryColumnDatas?.Select(x => x.col_code)?.Distinct())
                            {
                                inputCol.Add(columns, "ALLOWSAL.S");
                            }

                        }

                        DataTable dt;
                        dt = objReportWriter.GetReportWriter(inputCol, objReimBO.objStandardFilters, objDalriTra,null,null,FromDate,periodEndDate1,SoldaFen.BO.EmpSettleType.Active);

                        Dictionary<string, string> DistinctSalColAndYearPattern = new Dictionary<string, string>();
                        foreach (DraroTro.BO.Employee employee in lstEmployees)
                        {
                            ReimBO objReimBODetails = new ReimBO();
                            objReimBODetails.emp_code = employee.emp_code;
                            objReimBODetails.emp_name = employee.emp_name;
                            objReimBODetails.emp_t_code = employee.emp_t_code;
                            objReimBODetails.amountType = objReimBO.amountType;

                            if (lstSalaryColumnDatas != null)
                            {
                                foreach (DraroTro.BO.Salary.SalaryColumn columns in lstSalaryColumnDatas)
                                {

                                    // Every distinct column must have a setting for the employee's
                                    // own grade. Otherwise the whole build stops with an error
                                    // naming the column and grade code.
                                    if (!lstStandardReimbursementMaster.Exists(a => a.objGrade.GradeId == employee.GradeId && a.objSalaryColumn.col_code == columns.col_code))
                                    {
                                        ErrMsg = string.Format("{0} is not defined in Grade {1}.", columns.col_name, employee.gr_code);
                                        return null;
                                    }

                                    DraroTro.BO.Reim.ReimbursementMaster reimMastDetail = new DraroTro.BO.Reim.ReimbursementMaster();
                                    reimMastDetail.objSalaryColumn = columns;
                                    reimMastDetail.objGrade.GradeId = employee.GradeId;
                                    if (lstStandardReimbursementMaster != null)
                                    {
                                        DraroTro.BO.Reim.StandardReimbursement standReim = lstStandardReimbursementMaster.Where(a => a.objGrade.GradeId == employee.GradeId && a.objSalaryColumn.col_code == columns.col_code).FirstOrDefault();
                                        if (standReim != null)
                                        {
                                            // Holds the setting of the last column that matched,
                                            // because this is overwritten for each column of the
                                            // employee.
                                            objReimBODetails.objStandardReimbursement = standReim;

                                            // When the setting shows the increment option and the
                                            // amount type is 1, the row is read-only.
                                            if (standReim.showIncOpt == 1 && objReimBO.amountType == 1)
                                            {
                                                reimMastDetail.Disabled = true;
                                            }

                                            int year2 = 0;
                                            // year1 and year2 are the start and end of the
                                            // column's period for its own year pattern. Both must
                                            // be positive before a saved master row is looked up
                                            // below.
                                            reimMastDetail.year1 = SpineCommonLib.SpineStdFunctions.ReturnPeriod((SpineCommonLib.SpineStdFunctions.YearPatternType)standReim.cal, objReimBO.year, ref year2);
                                            reimMastDetail.year2 = year2;

                                            // The entity constant whose ItemVal equals the pattern
                                            // code gives the display text of the year pattern. The
                                            // first column name seen keeps its text.
                                            var lstSalaryColumn = lstEntityConstants.Where(a => a.ItemVal == Convert.ToString(standReim.cal)).FirstOrDefault();
                                            if (!string.IsNullOrEmpty(lstSalaryColumn?.ItemText))
                                            {
                                                if (!DistinctSalColAndYearPattern.ContainsKey(columns.col_name))
                                                {
                                                    DistinctSalColAndYearPattern.Add(columns.col_name, lstSalaryColumn?.ItemText);
                                                }
                                            }

                                        }
                                    }
                                    // Columns that are not in the raw per-grade variable list for
                                    // the employee's grade are shown read-only.
                                    if(!lstVariables.Exists(a => a.objGrade.GradeId == employee.GradeId && a.col_code == columns.col_code))
                                    {
                                        reimMastDetail.Disabled = true;
                                    }

                                    if (reimMastDetail.year1 > 0 && reimMastDetail.year2 > 0)
                                    {
                                        if (listOfReimbursementMaster != null)
                                        {
                                            // A saved master row matches on period, column and
                                            // employee. When there is no match the row is
                                            // disabled, so values can only be edited where a
                                            // master record already exists.
                                            ReimbursementMaster obj = listOfReimbursementMaster.Where(a => a.year1 == reimMastDetail.year1
                                                                                            && a.year2 == reimMastDetail.year2
                                                                                            && a.objSalaryColumn.col_code == columns.col_code
                                                                                            && a.objEmployee.emp_code == employee.emp_code).FirstOrDefault();
                                            if (obj != null)
                                            {
                                                reimMastDetail.sr_no = obj.sr_no;
                                                reimMastDetail.OpBal = obj.OpBal;
                                                reimMastDetail.SupportingAmt = obj.SupportingAmt;
                                                reimMastDetail.TaxDecAmt = obj.TaxDecAmt;
                                                reimMastDetail.Increment_col_code = obj.Increment_col_code;
                                                // The value comes from the report-writer row for
                                                // this employee. string.Concat turns a missing row
                                                // or cell into "", and Conversion.Val("") gives 0.
                                                reimMastDetail.used_amount = Conversion.Val(string.Concat(dt?.AsEnumerable().Where(a => Convert.ToInt32(a["emp_code"]) == employee.emp_code).FirstOrDefault()?[columns.col_code]));
                                                if (!String.IsNullOrEmpty(obj.Increment_col_code))
                                                {
                                                    var objPayStruc = lstSalStructs?.Where(a => a.objEmployee.emp_code == employee.emp_code)?.FirstOrDefault();
                                                    if (objPayStruc != null)
                                                    {
                                                        reimMastDetail.amount = Convert.ToDouble((objPayStruc).GetType().GetProperty(obj.Increment_col_code)?.GetValue(objPayStruc, null)) * 12;
                                                    }
                                                }
                                                else
                                                {
                                                    reimMastDetail.amount = obj.amount;
                                                }
                                                // The opening balance is added on top. For example,
                                                // 18000 plus an OpBal of 2000 gives an amount of
                                                // 20000. If no pay structure was found, the amount
                                                // keeps its initial value before OpBal is added.
                                                reimMastDetail.amount = reimMastDetail.amount + obj.OpBal;
                                            }
                                            else
                                            {
                                                reimMastDetail.Disabled = true;
                                            }
                                        }
                                    }



                                    objReimBODetails.lstReimbursementMaster.Add(reimMastDetail);
                                }
                            }


                            if (!listOfReimBO.Exists(a => a.emp_code == employee.emp_code))
                            {
                                listOfReimBO.Add(objReimBODetails);
                            }
                        }
                        ViewBag.DistinctSalColAndYearPattern = DistinctSalColAndYearPattern;
                    }
                }
            }
            return listOfReimBO;
        }
        /// <summary>
        /// Also sets the column list, the file uploader and the month-year list, so every view that
        /// calls this gets them. The amount-type list offers only values 2 and 3, even though
        /// SaveData and FillDetails also branch on 1.
        /// </summary>
        private void FillDropDown(int amountType)
        {
            //Amount Type
            List<SelectListItem> AmountTypeDetails = new List<SelectListItem>();
            AmountTypeDetails.Add(new SelectListItem
            {
                Text = "Exempted Amount",
                Value = "2"
            });
            AmountTypeDetails.Add(new SelectListItem
            {
                Text = "Exempted Declared Amount",
                Value = "3"
            });
            // The amountType argument is passed as the selected value, so the posted choice stays
            // selected after a round trip.
            ViewBag.amountType = new SelectList(AmountTypeDetails, "Value", "Text", amountType);
            ViewBag.ColumnList = objPageFieldManager.GetList("reim_mas", false, true);
            DraroTro.BO.FileUploder objFileUploder = new DraroTro.BO.FileUploder();
            objFileUploder.uploadPath = ImportFileUploadPath;
            objFileUploder.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = objFileUploder;

            ViewBag.mnthYear = Areas.GeneralUtility.Controllers.CommonController.FillMonthsDropDown(0);
        }
        /// <summary>
        /// Collects the Allowance, CF and Arrear columns for the grades. Through the ref argument
        /// it hands back the raw list, and it returns the distinct code and name pairs. It returns
        /// null, not an empty list, when nothing is found.
        /// </summary>
        private List<DraroTro.BO.Salary.SalaryColumn> GetDistinctSalaryColumnList(List<int> lstGradeIds, ref List<DraroTro.BO.Salary.SalaryColumn> lstSalaryColumn)
        {
            SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<DraroTro.BO.Salary.SalaryColumn> lstSalCol = null;
            List<object> ColumnFilter = new List<object> { DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.Allowance, DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.CF, DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.Arrear};
            lstSalaryColumn = objSalaryColumnManager.GetList(lstGradeIds, ColumnFilter);
            if (lstSalaryColumn != null)
            {
                var group_SalaryColumn = lstSalaryColumn.Select(e => new { e.col_code, e.col_name }).Distinct().ToList();
                if (group_SalaryColumn.Count > 0)
                {
                    lstSalCol = new List<DraroTro.BO.Salary.SalaryColumn>();
                    foreach (var dr in group_SalaryColumn)
                    {
                        lstSalCol.Add(new DraroTro.BO.Salary.SalaryColumn()
                        {
                            col_code = dr.col_code,
                            col_name = dr.col_name
                        });
                    }
                }
            }
            return lstSalCol;
        }
        /// <summary>
        /// For example, the Employees action with module "Reimbursement" gives "Reimbursement
        /// Entry".
        /// </summary>
        private string SetTitle(string actionName, string moduleName)
        {
            string strTitle = moduleName;
            if (actionName != "Index" && actionName != "Home")
            {
                strTitle = string.Format("{0} Entry", moduleName);
            }
            return strTitle;
        }
        #endregion
    }
}
