/*
 * Runs the TDS challan entry screens for one company and financial year. Index builds a default
 * year selection. List stores the posted selection in TempData["TDSChallanEntry"] and shows that
 * year's challans. Add, Edit, Details, FillData and GetTotalFillData all render the "Add" view,
 * with an employee grid (FpSpread) and dropdowns rebuilt by the private helpers. Nearly every
 * action reads the selection back from TempData and writes it again, because reading a TempData
 * value marks it for removal at the end of the request. Each manager is built with the DalriTra
 * object that the constructor restores from session.
 */
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using System.Collections.Generic;
using DraroTro.BO;
using DraroTro.BLL;
using System.Data;
using SpineCommonLib;
using DraroTro.BO.Tax;
using AlreRex.Models;
using System;
using FarPoint.Mvc.Spread;
using DraroTro.BO.Salary;
using System.IO;
using FarPoint.Excel;
using System.Runtime.Remoting.Contexts;
using System.Linq;
using System.Data.SqlClient;
using SpineSalary.BLL.Tax;
using SpineSalary.BLL.Salary;
using SoldaFen.BO.Helpers;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class TDSChallanController : Controller
    {
        /// <summary>
        /// Base text for the page titles that GetTitle builds; it is also passed to GetTitle as an
        /// argument of the same name.
        /// </summary>
        public static string MODULENAME = "TDS Challan Entry";

        /// <summary>
        /// Static fields are shared by every request; the constructor copies both paths from
        /// CommonController again whenever a session object is found.
        /// </summary>
        public static string Challan_DocPath = CommonController.Challan_DocPath;
        public static string TDSUtilityLogPath = CommonController.TDSUtilityLogOutputPath;
        /// <summary>
        /// Each entry names a challan form field. The first six carry IsSessCheckReq, and PayMode
        /// is flagged as a constant under tab FORM16B.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>
        {
            new ValidateFields { FieldName = "quarter", IsSessCheckReq=true},
            new ValidateFields {FieldName = "mnth_year", IsSessCheckReq=true},
            new ValidateFields {FieldName = "tmnth_year", IsSessCheckReq=true},

            new ValidateFields {FieldName = "ForFY", IsSessCheckReq=true},
            new ValidateFields {FieldName = "sr_no", IsSessCheckReq=true},
            new ValidateFields {FieldName = "compId", IsSessCheckReq=true},
            new ValidateFields { FieldName = "PayMode", TabName="FORM16B", IsConstant=true,IsConstReq=true}
        };

        /// <summary>
        /// Set by Edit and Details through GetDetails before FillDetails runs; FillDetails reads it
        /// directly and has no other source for it.
        /// </summary>
        Form16B objForm16B = null;

        /// <summary>
        /// Stays null when the session holds no DalriTra entry; every manager in this controller
        /// receives it as is.
        /// </summary>
        DalriTra objDalriTra = null;
        TDSChallanEntryManager objTDSChallanEntryManager = null;
        PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// The session key is "DalriTra" followed by the session ID, and the stored value is
        /// decrypted and deserialized. The title is set only when a route is present, because
        /// GetTitle needs the "action" route value.
        /// </summary>
        public TDSChallanController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    ViewBag.Title = GetTitle(System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"), MODULENAME);
                }

                Challan_DocPath = CommonController.Challan_DocPath;
                TDSUtilityLogPath = CommonController.TDSUtilityLogOutputPath;
            }
        }

        /// <summary>
        /// Returns the page-field list for table "form16b"; AllowGet lets the client fetch it with
        /// a GET request.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { IsSuccess = true, lstHdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        public JsonResult GethdnCtrlsForCompany()
        {
            return Json(new { IsSuccess = true, lstHdnCtrls = GethdnCtrlsListForCompany() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        public ActionResult Index()
        {
            TDSChallanEntry objTDSChallanEntry = new TDSChallanEntry();

            // The financial year starts in April. From April (month 4) onward, year N gives
            // fromYear N; in January to March of year N+1 it still gives fromYear N.
            objTDSChallanEntry.fromYear = System.DateTime.Now.Month > 3 ? System.DateTime.Now.Year : System.DateTime.Now.Year - 1;
            objTDSChallanEntry.toYear = objTDSChallanEntry.fromYear + 1;
            // Joins the two four-digit years into an eight-digit string. GetList and Add later
            // parse this string as a number.
            objTDSChallanEntry.ForFY = string.Format("{0}{1}", objTDSChallanEntry.fromYear, objTDSChallanEntry.toYear);
            objTDSChallanEntry.empWithBalTax = true;
            objTDSChallanEntry.selectedEmps = true;

            FillDropDown();
            return View(objTDSChallanEntry);
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        public ActionResult Home()
        {
            // Reads the selection saved by an earlier request; without it there is nothing to
            // redisplay, so the action goes back to Index.
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            FillDropDown();
            if (objTDSChallanEntry != null)
                return View("Index", objTDSChallanEntry);
            else
                return RedirectToAction("Index");
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        [StoreDeleteSess("data")]
        public ActionResult List(TDSChallanEntry objTDSChallanEntry)
        {
            // Saved so that later Add, Edit, Details and GET List requests can rebuild the same
            // year and company.
            TempData["TDSChallanEntry"] = objTDSChallanEntry;
            FillDropDown();
            DisplayFinancialYear(objTDSChallanEntry);
            SelectList lstCompany = ViewBag.Company as SelectList;
            // Picks the dropdown item whose value equals the posted company ID; the result is null
            // when no company matches.
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry.compId.ToString()).FirstOrDefault();
            return View(GetList(objTDSChallanEntry.ForFY, objTDSChallanEntry.compId));

        }

        /// <summary>
        /// Reached after a successful save redirects here. A redirect result keeps TempData, so the
        /// selection from the POST is still available.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        [StoreDeleteSess("data")]
        public ActionResult List()
        {
            TDSChallanEntry objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            FillDropDown();
            SelectList lstCompany = ViewBag.Company as SelectList;
            // The ?. yields a null string when there is no selection, so no item matches and
            // CompanyName becomes null.
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();
            if (objTDSChallanEntry != null)
            {
                DisplayFinancialYear(objTDSChallanEntry);
                // Stored again because reading it above marked it for removal.
                TempData["TDSChallanEntry"] = objTDSChallanEntry;
                return View(GetList(objTDSChallanEntry.ForFY, objTDSChallanEntry.compId));
            }
            else
            {
                return RedirectToAction("Index");
            }
        }

        /// <summary>
        /// The GET form for a new challan: an empty Form16B plus a grid loaded by LoadSpread for
        /// the stored year and company.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, (int)MenuMaster.TDSChallanEntry)]
        public ActionResult Add([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1)
        {
            objForm16B = new Form16B();

            FillDropDown();
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];

            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();

            if (objTDSChallanEntry != null)
            {
                DisplayFinancialYear(objTDSChallanEntry);
                FillChallanDoc(objForm16B);
                FillPaymentMode();
                FillQuarterDropDown();
                // Preselects value 4 in both month dropdowns and filters the month list to quarter
                // 1 (April to June), unless quarter validation is switched off.
                FillRangeMonthDropDown(objTDSChallanEntry, 4, 4, 1);

                objForm16B.ForFY = Convert.ToDecimal(objTDSChallanEntry.ForFY);
                // New challans start with pay mode "Cheque", which FillPaymentMode(), called
                // without an argument, does not pass to the dropdown.
                objForm16B.PayMode = "Cheque";

                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
                objTDSChallanEntryManager.LoadSpread(FpSpread1, objTDSChallanEntry, false);

                TempData["TDSChallanEntry"] = objTDSChallanEntry;
                ViewBag.yearlyInfo = objTDSChallanEntry.yearlyInfo;
            }
            return View(objForm16B);
        }

        [MenuWelvoVoter(UserAction.Add, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult IndexAdd(TDSChallanEntry objTDSChallanEntry)
        {
            // Hands the posted selection to the GET Add action through TempData across the
            // redirect.
            TempData["TDSChallanEntry"] = objTDSChallanEntry;
            FillDropDown();
            return RedirectToAction("Add");
        }

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        public ActionResult Add([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, Form16B obj, StandardFilters objStandardFilters)
        {
            FillDropDown();
            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == obj.CompId.ToString()).FirstOrDefault();
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];

            // empWithBalTax comes from the year selection, not from the posted challan, and
            // SaveSpread receives it as is.
            if (SaveData(FpSpread1, obj, objTDSChallanEntry.empWithBalTax))
            {
                return RedirectToAction("List");
            }
            else
            {
                if (objTDSChallanEntry != null)
                {
                    DisplayFinancialYear(objTDSChallanEntry);
                    FillChallanDoc(obj);
                    FillPaymentMode(obj.PayMode);
                    FillQuarterDropDown(Convert.ToInt32(obj.quarter));
                    // Rebuilds the months for the posted quarter, with the posted from and to
                    // months preselected, so the redisplayed form keeps the user's choices.
                    FillRangeMonthDropDown(objTDSChallanEntry, obj.mnth_year, obj.tmnth_year, Convert.ToInt32(obj.quarter));
                    if (!string.IsNullOrEmpty(obj.bank))
                    {
                        BankManager objBankManager = new BankManager(objDalriTra);
                        // The form posts the bank by name; the view needs its ID, which
                        // BankManager.GetItem supplies.
                        ViewBag.BankId = objBankManager.GetItem(obj.bank).Bankid;
                    }

                    FillSpread(FpSpread1, objTDSChallanEntry, obj, objStandardFilters, false);

                    ViewBag.EmpCount = objTDSChallanEntry.EmpCount;
                    obj.objStandardFilters = objStandardFilters;
                    // Tells the view that this render follows a failed save.
                    ViewBag.SaveError = true;

                    TempData["TDSChallanEntry"] = objTDSChallanEntry;
                }

                // The view receives sr_no 0 after a failed save.
                obj.sr_no = 0;
                return View(obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        public ActionResult FillData([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, Form16B obj, StandardFilters objStandardFilters)
        {
            obj.objStandardFilters = objStandardFilters;
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            FillDropDown();
            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();

            var isNoTaxableIncome = false;
            if (objTDSChallanEntry != null)
            {
                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
                // FillSpread is called here instead of the private wrapper, because only this call
                // needs the isNoTaxableIncome result.
                objTDSChallanEntryManager.FillSpread(FpSpread1, objTDSChallanEntry, obj, objStandardFilters, false, ref isNoTaxableIncome);
                FillQuarterDropDown(Convert.ToInt32(obj.quarter));
                FillChallanDoc(obj);
                FillPaymentMode(obj.PayMode);
                FillRangeMonthDropDown(objTDSChallanEntry, obj.mnth_year, obj.tmnth_year, Convert.ToInt32(obj.quarter));
                DisplayFinancialYear(objTDSChallanEntry);
                if (!string.IsNullOrEmpty(obj.bank))
                {
                    BankManager objBankManager = new BankManager(objDalriTra);
                    ViewBag.BankId = objBankManager.GetItem(obj.bank).Bankid;
                }

                TempData["TDSChallanEntry"] = objTDSChallanEntry;
                ViewBag.EmpCount = objTDSChallanEntry.EmpCount;
                ViewBag.yearlyInfo = objTDSChallanEntry.yearlyInfo;

            }
            // The info toast is only a notice; the view is returned either way.
            if (isNoTaxableIncome)
            {
                this.AddToastMessage("Info", "Tax Income of Challan for some Employee/s is zero or less than zero.", ToastType.Info);
            }
            return View("Add", obj);
        }

        [HttpPost]
        public ActionResult QuarterChange(int quarter)
        {
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            List<SalaryMonth> lstSalaryMonth = null;
            if (objTDSChallanEntry != null)
            {
                lstSalaryMonth = GetRangeMonth(objTDSChallanEntry, quarter);
                TempData["TDSChallanEntry"] = objTDSChallanEntry;
            }
            return Json(lstSalaryMonth, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Grid event handler: CommandArgument carries the sheet index and EditValues carries the
        /// edited cells, both of which go to UpdateFpSread.
        /// </summary>
        [MvcSpreadEvent("UpdateCommand", "FpSpread1")]

        ActionResult UpdateCommand(object sender, FarPoint.Web.Spread.SpreadCommandEventArgs e)
        {
            FarPoint.Mvc.Spread.FpSpread FpSpread1 = (FarPoint.Mvc.Spread.FpSpread)sender;
            int SheetViewIndex = (int)e.CommandArgument;
            System.Collections.ArrayList actionlist = new System.Collections.ArrayList();
            actionlist = e.EditValues;
            TDSChallanEntryManager objSpreadUserManager = new TDSChallanEntryManager(objDalriTra);
            objSpreadUserManager.UpdateFpSread(FpSpread1, actionlist, SheetViewIndex);
            FillDropDown();
            return View();
        }

        [MenuWelvoVoter(UserAction.Edit, (int)MenuMaster.TDSChallanEntry)]
        public ActionResult Edit([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, int sr_no)
        {
            objForm16B = GetDetails(sr_no);
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            FillDropDown();
            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();


            if (objTDSChallanEntry != null)
            {
                FillDetails(FpSpread1, objTDSChallanEntry);
                return View("Add", objForm16B);
            }
            else
            {
                return RedirectToAction("Index");
            }
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        public ActionResult Details([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, int sr_no)
        {
            objForm16B = GetDetails(sr_no);
            FillDropDown();
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();

            if (objTDSChallanEntry != null)
            {

                FillDetails(FpSpread1, objTDSChallanEntry);
            }
            return View("Add", objForm16B);
        }

        [MenuWelvoVoter(UserAction.Delete, (int)MenuMaster.TDSChallanEntry)]
        [ValidateDeleteSess("Form16BList", "sr_no", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        public ActionResult Delete(List<Form16B> Form16BList)
        {
            string resultMsg = string.Empty;
            List<string> lstToastrMsg = new List<string>();
            FillDropDown();
            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            foreach (Form16B obj in Form16BList)
            {
                resultMsg = Convert.ToString(objTDSChallanEntryManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(resultMsg, lstToastrMsg);
            }

            CommonController.ToastDeleteMsg(lstToastrMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        public ActionResult GetTotalFillData([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, Form16B obj, StandardFilters objStandardFilters)
        {
            obj.objStandardFilters = objStandardFilters;
            var objTDSChallanEntry = (TDSChallanEntry)TempData["TDSChallanEntry"];
            FillDropDown();

            SelectList lstCompany = ViewBag.Company as SelectList;
            ViewBag.CompanyName = lstCompany.Where(x => x.Value == objTDSChallanEntry?.compId.ToString()).FirstOrDefault();

            if (objTDSChallanEntry != null)
            {
                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
                double totTDS = 0, totSurCharge = 0, totCess = 0, totHCess = 0;

                for (int i = 0; i < FpSpread1.Rows.Count; i++)
                {
                    // The column indexes come from the manager's TDS, SURCHARGE, CESS and HCESS
                    // properties, so the grid layout and these indexes must agree.
                    totTDS += FpSpread1.GetCellValue<double>(i, objTDSChallanEntryManager.TDS);
                    totSurCharge += FpSpread1.GetCellValue<double>(i, objTDSChallanEntryManager.SURCHARGE);
                    totCess += FpSpread1.GetCellValue<double>(i, objTDSChallanEntryManager.CESS);
                    totHCess += FpSpread1.GetCellValue<double>(i, objTDSChallanEntryManager.HCESS);
                }

                obj.amt = totTDS;
                obj.SurCharge = totSurCharge;
                obj.Cess = totCess;
                obj.HCess = totHCess;

                FillQuarterDropDown(Convert.ToInt32(obj.quarter));
                FillChallanDoc(obj);
                FillPaymentMode(obj.PayMode);
                FillRangeMonthDropDown(objTDSChallanEntry, obj.mnth_year, obj.tmnth_year, Convert.ToInt32(obj.quarter));
                DisplayFinancialYear(objTDSChallanEntry);
                if (!string.IsNullOrEmpty(obj.bank))
                {
                    BankManager objBankManager = new BankManager(objDalriTra);
                    ViewBag.BankId = objBankManager.GetItem(obj.bank).Bankid;
                }

                TempData["TDSChallanEntry"] = objTDSChallanEntry;
                ViewBag.EmpCount = objTDSChallanEntry.EmpCount;
                ViewBag.yearlyInfo = objTDSChallanEntry.yearlyInfo;
            }
            return View("Add", obj);
        }

        [HttpPost]
        public ActionResult RunUtility(StandardFilters objStdFilter, int fromMnthYear, int toMnthYear, string compareWith, bool isUpdateInMarch)
        {
            try
            {
                bool hasLogMsg = false;
                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
                string logMsg = "";
                string logFile = "TDSUtilityLog.txt";

                var msg = objTDSChallanEntryManager.RunUtility(objStdFilter, fromMnthYear, toMnthYear, compareWith, isUpdateInMarch, ref logMsg);

                if (!string.IsNullOrEmpty(logMsg))
                {
                    hasLogMsg = true;
                    var utilityLogPath = CommonController.GetServerMapPath(TDSUtilityLogPath);
                    // The file name is appended directly to the mapped folder, so that folder
                    // string must end with a directory separator.
                    if (!Directory.Exists(utilityLogPath)) Directory.CreateDirectory(utilityLogPath);

                    // Any earlier log is deleted first, so the file holds only the latest run.
                    if (System.IO.File.Exists(utilityLogPath+logFile))
                        System.IO.File.Delete((utilityLogPath + logFile));

                    using (StreamWriter sw = new System.IO.StreamWriter(utilityLogPath + logFile))
                    {
                        sw.Write(logMsg);
                    }
                }
                // HasLogMsg is true only when the manager returned log text; otherwise no file is
                // written.
                return Json(new { IsSuccess = msg, HasLogMsg = hasLogMsg, LogFilePath = TDSUtilityLogPath, LogFileName = logFile }, JsonRequestBehavior.AllowGet);
            }
            catch(Exception)
            {
                return Json(new { IsSuccess = false, HasLogMsg = false }, JsonRequestBehavior.AllowGet);
            }

        }

        [MenuWelvoVoter(UserAction.View, (int)MenuMaster.TDSChallanEntry)]
        [HttpPost]
        public ActionResult ExportTDSChallanEntry([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, string ChallanNo)
        {
            var file = "TDSChallan" + ChallanNo + "Entry.xls";
            Response.Clear();
            Response.ContentType = "application/vnd.ms-excel";
            Response.AppendHeader("Content-Disposition", "Attachment; filename=" + file);
            Response.Charset = "";

            using (MemoryStream stream = new MemoryStream())
            {
                // Protection is cleared before saving, so the exported sheet opens unprotected.
                FpSpread1.ActiveSheetView.Protect = false;
                FpSpread1.SaveExcel(stream, ExcelSaveFlags.SaveAsViewed);
                stream.WriteTo(Response.OutputStream);
            }

            // Response.End stops the request here, so the returned view is not reached in the
            // normal flow.
            Response.End();
            return View();
        }

        #region Common Functions

        /// <summary>
        /// Index and Home get "&lt;module&gt; Financial Year", and IndexAdd and FillData get the
        /// Add title. Any other action is titled with its own route action name, read again from
        /// the route data.
        /// </summary>
        string GetTitle(string actionName, string MODULENAME)
        {
            string resultTitle = string.Empty;
            if (actionName == "Index" || actionName == "Home")
            {
                resultTitle = MODULENAME + " Financial Year";
            }
            else if (actionName == "IndexAdd" || actionName == "FillData")
            {
                resultTitle = General.SetTitle(MODULENAME, "Add");
            }
            else
            {
                resultTitle = General.SetTitle(MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }

            return resultTitle;
        }

        /// <summary>
        /// Page fields for table "form16b"; the two false flags are passed through unchanged.
        /// </summary>
        List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("form16b",false, false);
        }
        List<PageField> GethdnCtrlsListForCompany()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info",false, false);
        }
        List<Form16B> GetList(string ForFY,int compId)
        {
            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            return objTDSChallanEntryManager.GetList(Convert.ToDouble(ForFY),compId);
        }

        Form16B GetDetails(int sr_no)
        {
            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            return objTDSChallanEntryManager.GetItem(sr_no);
        }

        /// <summary>
        /// An empty result string from SaveSpread means success. Any other text is shown as the
        /// error, and exceptions are caught and shown the same way, so callers get only true or
        /// false.
        /// </summary>
        bool SaveData(FarPoint.Mvc.Spread.FpSpread FpSpread1, Form16B obj, bool empWithBalTax)
        {
            try
            {
                string resultMsg = string.Empty;
                objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);

                resultMsg = objTDSChallanEntryManager.SaveSpread(FpSpread1, obj, empWithBalTax);
                if (resultMsg == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                this.AddToastMessage("Error", resultMsg, ToastType.Error);
                return false;
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        /// <summary>
        /// Shows the year as April of fromYear to March of toYear, with month names in "MMM" form.
        /// The value holds HTML bold tags, so the view must output it unencoded.
        /// </summary>
        void DisplayFinancialYear(TDSChallanEntry objTDSChallanEntry)
        {
            ViewBag.FromTOYear = string.Format("<b>From : </b> {0} <b> To : </b>{1}", SpineStdFunctions.GetMonthYearName(4, objTDSChallanEntry.fromYear, "MMM"), SpineStdFunctions.GetMonthYearName(3, objTDSChallanEntry.toYear, "MMM"));
        }

        /// <summary>
        /// Upload settings for the challan document. Both the saved and the displayed file name
        /// come from ChallanDoc, and only .jpg, .jpeg, .png and .pdf files are accepted.
        /// </summary>
        void FillChallanDoc(Form16B objForm16B)
        {
            FileUploder objFileUpload = new DraroTro.BO.FileUploder()
            {
                uploadPath = Challan_DocPath,
                AcceptedExtensions = ".jpg,.jpeg,.png,.pdf",
                savedFileName = objForm16B.ChallanDoc,
                userFileName = objForm16B.ChallanDoc,
                fileDispTxt = "Download"
            };

            ViewBag.ChallanDoc = objFileUpload;
        }
        void FillPaymentMode(string PayMode = "")
        {
            ViewBag.PayMode = CommonController.FillConstMasterDropDown("FORM16B", "PAYMODE", PayMode);
        }

        void FillQuarterDropDown(int quarterId = 0)
        {
            ViewBag.quarter = CommonController.FillQuarterDropDown(quarterId);
        }
        /// <summary>
        /// Both month dropdowns share one filtered list; they differ only in the value they
        /// preselect.
        /// </summary>
        void FillRangeMonthDropDown(TDSChallanEntry objTDSChallanEntry, int mnth_year, int tmnth_year, int quarter)
        {
            var lstRangeMonth = GetRangeMonth(objTDSChallanEntry, quarter);

            ViewBag.mnth_year = new SelectList(lstRangeMonth, "mnth_year", "mnth_year_name", mnth_year);
            ViewBag.tmnth_year = new SelectList(lstRangeMonth, "mnth_year", "mnth_year_name", tmnth_year);
        }

        /// <summary>
        /// Gets every month of the financial year, then narrows it to the quarter unless AppSetUp
        /// setting TDSChallan/DoNotValidateQuarter holds a value other than "0". Quarter 1 keeps
        /// months 4 to 6, 2 keeps 7 to 9, 3 keeps 10 to 12 and 4 keeps 1 to 3. Any other quarter
        /// value, such as 0, keeps all months.
        /// </summary>
        List<SalaryMonth> GetRangeMonth(TDSChallanEntry objTDSChallanEntry, int quarter)
        {
            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            var lstRangeMonth = objTDSChallanEntryManager.GetRangeMonth(objTDSChallanEntry.fromYear, objTDSChallanEntry.toYear);

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // A missing setting row leaves validateQuarter null, which counts as "validate".
            var validateQuarter = objAppSetUpManager.GetItem("TDSChallan","DoNotValidateQuarter")?.SetupValue;

            if (string.IsNullOrEmpty(validateQuarter) || validateQuarter == "0")
            {
                if (quarter == 1)
                {
                    lstRangeMonth = lstRangeMonth.Where(a => a.mnth >= 4 && a.mnth <= 6).ToList();
                }
                else if (quarter == 2)
                {
                    lstRangeMonth = lstRangeMonth.Where(a => a.mnth >= 7 && a.mnth <= 9).ToList();
                }
                else if (quarter == 3)
                {
                    lstRangeMonth = lstRangeMonth.Where(a => a.mnth >= 10 && a.mnth <= 12).ToList();
                }
                else if (quarter == 4)
                {
                    lstRangeMonth = lstRangeMonth.Where(a => a.mnth >= 1 && a.mnth <= 3).ToList();
                }
            }

            return lstRangeMonth;
        }

        /// <summary>
        /// Wraps the manager's FillSpread and discards the isNoTaxableIncome flag, so these callers
        /// show no zero-income toast.
        /// </summary>
        void FillSpread([MvcSpread] FarPoint.Mvc.Spread.FpSpread FpSpread1, TDSChallanEntry objTDSChallanEntry, Form16B objForm16B, StandardFilters objStandardFilters, bool isDetailView)
        {
            var isNoTaxableIncome = false;
            objTDSChallanEntryManager = new TDSChallanEntryManager(objDalriTra);
            objTDSChallanEntryManager.FillSpread(FpSpread1, objTDSChallanEntry, objForm16B, objStandardFilters, isDetailView, ref isNoTaxableIncome);
        }

        /// <summary>
        /// Fills the "Add" view from objForm16B, which must already be loaded. It also sets isEdit,
        /// so Details renders in the same mode as Edit.
        /// </summary>
        void FillDetails(FarPoint.Mvc.Spread.FpSpread FpSpread1, TDSChallanEntry objTDSChallanEntry)
        {

            DisplayFinancialYear(objTDSChallanEntry);
            FillQuarterDropDown(Convert.ToInt32(objForm16B.quarter));
            FillChallanDoc(objForm16B);
            FillPaymentMode(objForm16B.PayMode);
            FillRangeMonthDropDown(objTDSChallanEntry, objForm16B.mnth_year, objForm16B.tmnth_year, Convert.ToInt32(objForm16B.quarter));
            FillSpread(FpSpread1, objTDSChallanEntry, objForm16B, null, false);
            TempData["TDSChallanEntry"] = objTDSChallanEntry;
            if (!string.IsNullOrEmpty(objForm16B.bank))
            {
                BankManager objBankManager = new BankManager(objDalriTra);
                // Unlike the other bank lookups, this one uses ?. so an unknown bank name leaves
                // BankId null.
                ViewBag.BankId = objBankManager.GetItem(objForm16B.bank)?.Bankid;
            }
            ViewBag.isEdit = true;
            ViewBag.EmpCount = objTDSChallanEntry.EmpCount;
            ViewBag.yearlyInfo = objTDSChallanEntry.yearlyInfo;

        }

        /// <summary>
        /// Called at the start of almost every action, because the company lookup that follows
        /// reads ViewBag.Company. The company with IsDefault 1 is preselected; with none,
        /// FirstOrDefault gives 0.
        /// </summary>
        void FillDropDown()
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            List<Company> lstCompany = objCompanyManager.GetList();
            if (lstCompany != null)
            {
                ViewBag.Company = new SelectList(lstCompany, "CompId", "com_name", lstCompany.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                // A null company list still yields an empty SelectList, so the callers' lookups
                // find nothing instead of failing on a missing list.
                ViewBag.Company = new SelectList(string.Empty, "CompId", "com_name");
            }

            AppSetUpManager objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // Passes the same quarter-validation setting that GetRangeMonth uses on to the view.
            ViewBag.DoNotValidateQuarter = objAppSetUpManager.GetItem("TDSChallan", "DoNotValidateQuarter")?.SetupValue;
            ViewBag.EmployeeSelection = new StandardFilters();
        }

        #endregion
    }
}
