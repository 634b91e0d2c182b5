/*
 * Serves the pages and JSON endpoints that maintain salary column definitions for each grade:
 * list, view, add, edit and delete, copying columns from one grade to others, importing and
 * exporting them as JSON text files, payslip print order, deduction priority and a grade-by-column
 * head report. The constructor reads an encrypted object from the session and sets the static
 * SalaryColumnManager.MODULENAME and the page title from the routed action. Each action then
 * builds a fresh manager from that object and calls it. Form actions call FillColumnDetails to
 * fill the ViewBag dropdowns; that call also writes allowed values into the static lstSessFields
 * list. Every save goes through SaveData, and an empty returned string means success.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BO.StrEnum;
using DraroTro.BLL;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using PageField = SoldaFen.BO.PageField;
using SpineDBHelper;
using System.Resources;
using SpineCommonLib.Properties;
using FarPoint.Mvc.Spread;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class ColumnMasterController : Controller
    {
        /// <summary>
        /// Rebuilt inside each action that needs it, so no manager state carries from one action to
        /// the next.
        /// </summary>
        private SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = null;

        /// <summary>
        /// Set only by the constructor when the session entry exists; otherwise it stays null and
        /// is still passed to every manager.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;

        private GradeManager objGradeManager = null;

        /// <summary>
        /// Assigned only in FillColumnDetails, so FillColumnType and FillAttachAs work only when
        /// called from there after that assignment.
        /// </summary>
        private ConstantMasterManager objConstantMasterManager = null;

        private SoldaFen.BLL.ColumnSetupManager objColumnSetupManager = null;

        /// <summary>
        /// Carries the failure text of ImportSalaryColumn back to the Import POST, which shows it
        /// when the import returns false.
        /// </summary>
        private string ErrMsg = string.Empty;
        /// <summary>
        /// Filled by reference by ValidateGradeAccess and shown as the toast when access is
        /// refused.
        /// </summary>
        private string errMsg = string.Empty;
        /// <summary>
        /// Static, so one value is shared by every request; the constructor re-reads it from
        /// CommonController on each request that has the session entry.
        /// </summary>
        public static string ImportedPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.ColumnMasterImportPath;
        /// <summary>
        /// Readonly still allows the second assignment in the constructor, because readonly fields
        /// may be set there.
        /// </summary>
        private readonly string ExportPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.ColumnMasterExportPath;
        /// <summary>
        /// Static and shared by all users and requests. FillColumnType, FillColumnTypeArrears and
        /// FillAttachAs find the "f_slab", "f_slab_Arrs" and "loan_part" entries with
        /// FirstOrDefault and write lstConstValues into them. Renaming or removing those entries
        /// makes those lookups return null and the assignments throw.
        /// </summary>
        public static List<SoldaFen.BO.Helpers.ValidateFields> lstSessFields = new List<SoldaFen.BO.Helpers.ValidateFields>
        {
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "GradeId", FieldParent="objGrade", IsSessCheckReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "col_code", IsSessCheckReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "f_slab", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "loan_part", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "slip",TabName="col_mast", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "round_to",TabName="col_mast", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "p_day",TabName="col_mast", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "w_day",TabName="col_mast", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "taxable",TabName="col_mast", IsConstant=true,IsConstReq=true},
            new SoldaFen.BO.Helpers.ValidateFields {FieldName = "f_slab_Arrs", IsConstant=true,IsConstReq=true}
        };

        /// <summary>
        /// Runs on every request to this controller. It sets up nothing when the session key is
        /// absent.
        /// </summary>
        public ColumnMasterController()
        {
            // The session key is the fixed prefix followed by the session id, so each session
            // reads its own entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objUserPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static on SalaryColumnManager, so this value is visible to every
                // other request until it is next set.
                SpineSalary.BLL.SalaryColumnManager.MODULENAME = objUserPageManager.GetPageHeader("col_mast");

                string actionName = string.Empty;
                // Without a route the action name stays empty, and SetTitle treats an empty name
                // the same as Index.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    actionName = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                }

                // These two checks ignore case, but SetTitle compares action names with exact
                // case.
                if (actionName.ToLower() == "payslipprintorder")
                {
                    ViewBag.Title = "PaySlipPrintOrder";
                    SpineSalary.BLL.SalaryColumnManager.MODULENAME = "PaySlipPrintOrder";
                }
                else if (actionName.ToLower() == "deductionpriority")
                {
                    ViewBag.Title = "Deduction Priority";
                    SpineSalary.BLL.SalaryColumnManager.MODULENAME = "Deduction Priority";
                }
                else
                {
                    SetTitle(SpineSalary.BLL.SalaryColumnManager.MODULENAME, actionName);
                }

                // Refreshed on each request so that the current CommonController paths are used.
                ExportPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.ColumnMasterExportPath;
                ImportedPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.ColumnMasterImportPath;
            }
        }

        //
        // GET: /ColumnMaster/
        [MenuWelvoVoter(UserAction.View, 60)]
        public ActionResult Index()
        {
            // Passes 0 as the grade, so the dropdown starts with nothing selected unless a grade
            // has id 0.
            FillGradeDropdown(0);
            return View();
        }

        //
        // GET: /ColumnMaster/List
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 60)]
        public ActionResult List(int? GradeID)
        {
            // The list is replaced by an empty one before any call that can throw, so the view
            // gets an empty list rather than null when GetList fails or no grade is given.
            List<SalaryColumn> lstSalaryColumn = null;
            try
            {
                lstSalaryColumn = new List<SalaryColumn>();
                // Without a grade no columns are loaded. Convert.ToInt32 on the null value below
                // then gives 0, which clears the dropdown selection.
                if (GradeID != null)
                {
                    objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                    lstSalaryColumn = objSalaryColumnManager.GetList(Convert.ToInt32(GradeID));
                }

                FillGradeDropdown(Convert.ToInt32(GradeID));
                ViewBag.GradeID = Convert.ToInt32(GradeID);
            }
            catch (Exception)
            {
                // Any failure, including in the dropdown fill, shows a toast and still renders the
                // page with what was loaded so far.
                this.AddToastMessage("Error", Resources.FailedToFillList, ToastType.Error);
            }

            // Reuses the Index view to show the result list.
            return View("Index", lstSalaryColumn);
        }

        //
        // GET: /ColumnMaster/Details
        [MenuWelvoVoter(UserAction.View, 60)]
        public ActionResult Details(int gradeId, string col_code)
        {
            errMsg = string.Empty;
            // Access is checked before loading so that a refused grade never reaches the view; on
            // refusal errMsg holds the reason.
            if (SoldaFen.BLL.GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, gradeId, ref errMsg))
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                SalaryColumn objSalaryColumn = objSalaryColumnManager.GetItem(gradeId, col_code);

                // Fills the dropdowns and sets the grade name on the object. Details shares the
                // Add view with Edit.
                FillColumnDetails(objSalaryColumn);

                return View("Add", objSalaryColumn);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                // Redirects without a grade, so List shows an empty table.
                return RedirectToAction("List");
            }
        }

        //
        // GET: /ColumnMaster/Add
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Add(int gradeId, SalaryColumn objSalaryColumn)
        {
            // Takes the grade from the route parameter, and makes Print in payslip and Taxable
            // default to Yes for a new column.
            objSalaryColumn.objGrade.GradeId = gradeId;

            objSalaryColumn.slip = SalaryColumn.PrintInPayslip.Yes;
            objSalaryColumn.taxable = SalaryColumn.Taxable.Yes;
            // col_code is normally null for a new column here, so FillColumnCodes puts the first
            // free column code into it.
            FillColumnDetails(objSalaryColumn);

            return View(objSalaryColumn);
        }

        //
        // POST: /ColumnMaster/Add
        [MenuWelvoVoter(UserAction.Add, 60)]
        [HttpPost, ValidateAntiForgeryToken, ValidateInput(false)]
        public ActionResult Add([MvcSpread(true)] FarPoint.Mvc.Spread.FpSpread sp, SalaryColumn objSalaryColumn)
        {
            string message = string.Empty;

            // The spread grid posted by the form is passed on unchanged. IsImport is false for
            // form saves.
            message = SaveData(sp, objSalaryColumn, false);

            if (message == string.Empty)
            {
                this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                // Passes the grade id through SpineEncryptURL before putting it in the redirect,
                // so the list reopens on the saved grade.
                return RedirectToAction("List", new { GradeID = objSalaryColumn.objGrade.GradeId.ToString().SpineEncryptURL() });
            }
            else
            {
                this.AddToastMessage("Error", message, ToastType.Error);
                // ViewBag does not survive the post, so the dropdowns must be rebuilt before the
                // form is shown again with the error.
                FillColumnDetails(objSalaryColumn);
                return View(objSalaryColumn);
            }
        }

        //
        // GET: /ColumnMaster/Edit
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 60)]
        public ActionResult Edit(int gradeId, string col_code)
        {
            // Same access check and loading as Details; both render the shared Add view.
            errMsg = string.Empty;
            if (SoldaFen.BLL.GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, gradeId, ref errMsg))
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                SalaryColumn objSalaryColumn = objSalaryColumnManager.GetItem(gradeId, col_code);

                FillColumnDetails(objSalaryColumn);
                return View("Add", objSalaryColumn);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        //
        // Post: //ColumnMaster/Edit
        [ValidateFieldsSess("List", "", "")]
        [HttpPost, ValidateAntiForgeryToken, ValidateInput(false)]
        [MenuWelvoVoter(UserAction.Edit, 60)]
        public ActionResult Edit([MvcSpread(true)] FarPoint.Mvc.Spread.FpSpread sp, SalaryColumn objSalaryColumn)
        {
            string message = string.Empty;

            // Same save path as Add; whether the row is inserted or updated is left to
            // SalaryColumnManager.Save.
            message = SaveData(sp, objSalaryColumn, false);

            if (message == string.Empty)
            {
                this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                return RedirectToAction("List", new { GradeID = objSalaryColumn.objGrade.GradeId.ToString().SpineEncryptURL() });
            }
            else
            {
                this.AddToastMessage("Error", message, ToastType.Error);
                FillColumnDetails(objSalaryColumn);

                // Names the Add view explicitly because this action is Edit and has no view of its
                // own.
                return View("Add", objSalaryColumn);
            }
        }

        //
        // POST: /ColumnMaster/Delete/5
        [ValidateDeleteSess("SalaryColumnList", "col_code|objGrade.GradeId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 60)]
        public ActionResult Delete(int gradeId, List<SalaryColumn> SalaryColumnList)
        {
            string delMsg = string.Empty;
            errMsg = string.Empty;
            List<string> lstDeleteMsg = new List<string>();

            // Loads the grade once so every delete call can carry the grade name along with the
            // id.
            objGradeManager = new GradeManager(objDalriTra);
            Grade obj = objGradeManager.GetItem(gradeId);

            // Each selected column is handled on its own, and every outcome message is collected,
            // so one failure does not stop the rest.
            foreach (var objSalaryColumn in SalaryColumnList)
            {
                if (SoldaFen.BLL.GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, gradeId, ref errMsg))
                {
                    objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                    // A null result from Delete becomes an empty string, and the text is trimmed
                    // before LogDeleteMsg collects it.
                    delMsg = Convert.ToString(objSalaryColumnManager.Delete(new SalaryColumn { col_code = objSalaryColumn.col_code, objGrade = new Grade { GradeId = gradeId, grade = obj.grade } }) ?? "").Trim();
                }
                else
                {
                    delMsg = errMsg;
                }

                AlreRex.Areas.GeneralUtility.Controllers.CommonController.LogDeleteMsg(delMsg, lstDeleteMsg);
            }

            // All collected messages are turned into toasts together after the loop.
            AlreRex.Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstDeleteMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        //
        // GET: /ColumnMaster/Copy
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Copy()
        {
            // Starts with no copy options selected.
            GetCopyDetails(new List<string>());
            return View();
        }

        //
        // POST: /ColumnMaster/Copy
        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Copy(SingleSelection objSingleSelection, StandardFilters objStandardFilters, string deleteExisting, string[] Options, string[] ColCodes)
        {
            string message = string.Empty;
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);

            // Stays true for copies restricted by Options or ColCodes, which skip the structure
            // check below.
            bool IsCopyMatchRecords = true;

            // Checks run in order: a source grade must be chosen, then at least one target grade,
            // and the source must not be among the targets.
            if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GradeID))
            {
                string fromGrade = Convert.ToString(objSingleSelection.Sngl_GradeName);
                int fromGradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);

                List<int> GradeID = CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);

                if (GradeID != null)
                {
                    // For example a source grade of 3 with targets 3 and 5 is refused with a
                    // warning before anything is copied.
                    if (!GradeID.Exists(a => a.Equals(fromGradeId)))
                    {
                        // Only a full copy, with neither options nor column codes chosen, first
                        // checks the grades' salary structures; on a mismatch message is filled by
                        // reference and shown as a warning.
                        if (ColCodes == null && Options == null)
                        {
                            IsCopyMatchRecords = objSalaryColumnManager.CheckGradesSalStruct(objStandardFilters, ref message);
                        }

                        if (IsCopyMatchRecords)
                        {
                            // Only the exact text "True" turns on deleting existing columns; any
                            // other value, including "true", leaves them.
                            bool deleteExist = deleteExisting == "True" ? true : false;
                            // Null Options or ColCodes are passed as null lists and are not turned
                            // into empty ones.
                            message = objSalaryColumnManager.CopyColumnMaster(fromGradeId, fromGrade, objStandardFilters, deleteExist, Options != null ? Options.ToList() : null, ColCodes != null ? ColCodes.ToList() : null);

                            if (message == string.Empty)
                            {
                                this.AddToastMessage("Success", "Successfully copied.", ToastType.Info);
                            }
                            else
                            {
                                this.AddToastMessage("Error", message, ToastType.Error);
                            }
                        }
                        else
                        {
                            this.AddToastMessage("Warning", message, ToastType.Warning);
                        }
                    }
                    else
                    {
                        this.AddToastMessage("Warning", "From Grade cannot be selected in To Grade", ToastType.Warning);
                    }
                }
                else
                {
                    this.AddToastMessage("Warning", "Please select To Grade", ToastType.Warning);
                }
            }
            else
            {
                this.AddToastMessage("Warning", "Please select From Grade", ToastType.Warning);
            }

            // Re-renders the form with the posted choices kept, whatever the outcome.
            GetCopyDetails(Options != null ? Options.ToList() : new List<string>());
            ViewBag.ColCodes = ColCodes;
            ViewBag.StandardFilters = objStandardFilters;
            ViewBag.SingleSelection = objSingleSelection;
            return View();
        }

        //
        // GET: /ColumnMaster/Import
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Import()
        {
            ViewBag.IsImport = true;
            return View("ImportExport");
        }

        //
        // POST: /ColumnMaster/Import
        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Import([MvcSpread(true)] FarPoint.Mvc.Spread.FpSpread sp, StandardFilters objStandardFilters, FileUploder objFileUploder, string deleteExisting)
        {
            ViewBag.IsImport = true;

            // Needs both a target grade selection and a saved upload name; otherwise only a
            // warning is shown.
            if (!string.IsNullOrEmpty(objStandardFilters.GradeID))
            {
                if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
                {
                    bool deleteExist = deleteExisting == "True" ? true : false;
                    // The error toast prefers the specific ErrMsg from the import and falls back
                    // to the generic failure text when ErrMsg is empty.
                    if (ImportSalaryColumn(sp, objStandardFilters, objFileUploder.savedFileName, deleteExist))
                    {
                        this.AddToastMessage("Success", Resources.ImportSuccess, ToastType.Success);
                    }
                    else if (ErrMsg != string.Empty)
                    {
                        this.AddToastMessage("Error", ErrMsg, ToastType.Error);
                    }
                    else
                    {
                        this.AddToastMessage("Error", Resources.ImportFailed, ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Warning", "Please upload the file to import", ToastType.Warning);
                }
            }
            else
            {
                this.AddToastMessage("Warning", "Please select atleast one Grade", ToastType.Warning);
            }

            // The filters and file names are put back so the form keeps its state after the post.
            ViewBag.StandardFilters = objStandardFilters;
            ViewBag.UserFileName = objFileUploder.userFileName;
            ViewBag.savedFileName = objFileUploder.savedFileName;
            return View("ImportExport");
        }

        //
        // GET: /ColumnMaster/Export
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Export()
        {
            ViewBag.IsImport = false;
            return View("ImportExport");
        }

        //
        // POST: /ColumnMaster/Export
        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Export(SingleSelection objSingleSelection)
        {
            ViewBag.IsImport = false;

            if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GradeID))
            {
                int GradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);
                // The grade name becomes the downloaded file's base name.
                FileResult fileResult = ExportSalaryColumn(GradeId, objSingleSelection.Sngl_GradeName);
                // A null result falls through to the view with no toast.
                if (fileResult != null)
                {
                    return fileResult;
                }
            }
            else
            {
                this.AddToastMessage("Warning", "Please select From field", ToastType.Warning);
            }

            ViewBag.SingleSelection = objSingleSelection;
            return View("ImportExport");
        }

        public JsonResult GetStandardColumn()
        {
            objColumnSetupManager = new SoldaFen.BLL.ColumnSetupManager(objDalriTra);
            // A null list is sent as an empty string in objectData and not as an empty array.
            List<ColumnSetup> setupList = objColumnSetupManager.GetList(null, false);

            if (setupList != null)
            {
                return Json(new { objectData = setupList }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { objectData = "" }, JsonRequestBehavior.AllowGet);
            }
        }

        public JsonResult GetVariables()
        {
            ResourceManager resourceManager = new ResourceManager(typeof(SpineCommonLib.Properties.Variables));
            // Reads every entry of the Variables resource for the current culture, creating the
            // set if needed and falling back to parent cultures.
            ResourceSet resSet = resourceManager.GetResourceSet(System.Globalization.CultureInfo.CurrentCulture, true, true);

            List<ColumnSetup> lstVariables = new List<ColumnSetup>();

            foreach (System.Collections.DictionaryEntry name in resSet)
            {
                // Each resource key becomes col_code and its text becomes SetupName.
                lstVariables.Add(new ColumnSetup { SetupName = name.Value.ToString(), col_code = name.Key.ToString() });
            }

            // The "comp_adn" variable is never offered.
            lstVariables = lstVariables.Where(a => a.col_code != "comp_adn").ToList();

            if (!SpineDBHelper.SpinePayFilters.currencyRequired)
            {
                // Removes "CurRate" unless currency is required; if it is absent, Remove gets null
                // and the list is unchanged.
                lstVariables.Remove(lstVariables.Where(x => x.col_code == "CurRate").FirstOrDefault());
            }

            JsonResult jr = Json(new { objectData = lstVariables }, JsonRequestBehavior.AllowGet);
            return jr;
        }

        [HttpPost, ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 60)]
        public JsonResult GetSalaryColumns(int gradeId)
        {
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            // Returns the columns of one grade as JSON for client-side use.
            return Json(objSalaryColumnManager.GetList(gradeId), JsonRequestBehavior.AllowGet);
        }

        //
        // GET: /ColumnMaster/GethdnCtrls
        public JsonResult GethdnCtrls()
        {
            // Wraps the page field list in a success envelope.
            return Json(new { success = true, objectData = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 60)]
        public ActionResult PaySlipPrintOrder(int? GradeId)
        {
            // A missing GradeId becomes 0 for the dropdown and for all three lookups.
            FillGradeDropdown(Convert.ToInt32(GradeId));
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            // The null-conditional leaves the ViewBag list null when the manager returns null;
            // otherwise items are sorted by PrintOrder.
            ViewBag.lstAllowances = objSalaryColumnManager
                                    .GetAllowances(Convert.ToInt32(GradeId))?
                                    .OrderBy(x => x.PrintOrder)
                                    .ToList();
            ViewBag.lstDeductions = objSalaryColumnManager
                                    .GetDeductions(Convert.ToInt32(GradeId))?
                                    .OrderBy(x => x.PrintOrder)
                                    .ToList();
            ViewBag.lstVariables = objSalaryColumnManager
                                    .GetVariables(Convert.ToInt32(GradeId))?
                                    .OrderBy(x => x.PrintOrder)
                                    .ToList();
            // The order editor is shown only for a real, positive grade.
            if (GradeId != null && GradeId > 0)
            {
                ViewBag.isVisible = true;
            }
            else
            {
                ViewBag.isVisible = false;
            }
            
            return View();
        }

        [HttpPost]
        public ActionResult PaySlipPrintOrder(List<SalaryColumn> lstSalaryColumn, bool CopyAllGrade)
        {
            try
            {
                bool isSaved = true;
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                // CopyAllGrade is passed to the manager as given; the action only reports success
                // or failure.
                isSaved = objSalaryColumnManager.SavePayslipPrintOrder(lstSalaryColumn, CopyAllGrade);

                if (isSaved)
                {
                    return Json(new { success = true, message = Resources.SaveSuccess }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, message = Resources.SaveError }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                // Any exception text is sent back to the client as the message.
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        [HttpPost]
        public ActionResult UpdatePFFormula()
        {
            try
            {
                bool isSaved = true;
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                // Takes no input; the manager decides which formulas to update.
                isSaved = objSalaryColumnManager.UpdatePFFormula();

                if (isSaved)
                {
                    return Json(new { success = true, message = "Updated PF formula successfully" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, message = "Failed to update PF formula" }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GetReportStruct()
        {
            try
            {
                // The key of each header becomes its column caption and the value becomes its
                // header text.
                Dictionary<string, string> headers = new Dictionary<string, string>();
                List<string> columns = new List<string>();
                List<dynamic> columnCaptions = new List<dynamic>();
                // Sent back as ready HTML for the client to place above the table.
                string title = "<h3>Salary Head Report with Column Code and Column Name </h3>";

                // Also sets ViewBag.Grade as a side effect, which this JSON response does not use.
                List<Grade> grades = FillGradeDropdown(0);
                if (grades == null || grades.Count == 0)
                {
                    return Json(new { success = false, message = "Grade Not Found." }, JsonRequestBehavior.AllowGet);
                }

                // The first column always holds the column code; one more column follows for each
                // grade, in grade-name order.
                headers.Add("col_code", "Column Code");
                foreach (Grade grade in grades)
                {
                    // Dictionary.Add throws on a repeated key, so two grades with the same name,
                    // or a grade named "col_code", end in the catch below with the exception text.
                    headers.Add(grade.grade, grade.grade);
                }

                // Both lists are filled in the same loop, so the header at each position matches
                // the caption at that position. For grades "A" and "B" the headers are Column
                // Code, A, B and the captions are col_code, A, B.
                foreach (var header in headers)
                {
                    columns.Add(header.Value);
                    columnCaptions.Add(new
                    {
                        caption = header.Key,
                        sort = true,
                        search = false,
                    });
                }

                return Json(new
                {
                    success = true,
                    tableData = CreateTable("tblHeadReport", "tblHeadReport", columns),
                    columnData = columnCaptions,
                    title = title
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GetHeadReport()
        {
            try
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);

                List<Grade> grades = FillGradeDropdown(0);
                // Passes the same sorted grade list as GetReportStruct, so the data columns match
                // that header.
                List<Dictionary<string, object>> result = objSalaryColumnManager.GetHeadReport(grades);
                return Json(new { success = true, columnsData = result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult DeductionPriority()
        {
            // Shows only the grade picker; the deductions are loaded later through
            // GetGradeWiseDeductionPriority.
            FillGradeDropdown(0);
            return View();
        }

        public ActionResult GetGradeWiseDeductionPriority(int GradeId)
        {

            try
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                // Only slab-type deductions are listed, sorted by dedPriOrder. A null result from
                // GetDeductions short-circuits the whole chain to null.
                var DeductionList = objSalaryColumnManager.GetDeductions(Convert.ToInt32(GradeId))?
                                                        .Where(x => x.f_slab == SalaryColumn.SalaryColumnType.Slab)?
                                                        .OrderBy(x => x.dedPriOrder)
                                                        .ToList();
                return Json(new { success = true, DeductionList = DeductionList }, JsonRequestBehavior.AllowGet);
            }
            catch(Exception){
                // The exception detail is dropped and only the failure flag is returned.
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }

         }

        public ActionResult SetDedPriority(int GradeId, string[] DedOrder)
        {
            try
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                // DedOrder is passed as received; what its order means is up to the manager.
                var isSucess = objSalaryColumnManager.SetDedPriority(GradeId, DedOrder);
                return Json(new { success = isSucess }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        public ActionResult GetInvalidSalaryHead()
        {
            try
            {
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                // Returns whatever the manager reports as invalid salary heads, with no
                // parameters.
                var invalidSalaryHeadData = objSalaryColumnManager.GetInvalidSalaryHead();
                return Json(new { success = true, invalidSalaryHeadData = invalidSalaryHeadData }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        [SkipDecryptActionParam]
        public ActionResult showReport(string type)
        {
            // An empty type is stored as null. TempData keeps the value until it is next read.
            TempData["ReportType"] = type != "" ? type : null;
            // Prepares ViewBag.Grade, although this action returns JSON.
            FillGradeDropdown(0);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #region Private Methods

        private List<PageField> GethdnCtrlsList()
        {
            SoldaFen.BLL.PageFieldManager hdnCtrlMgr = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            // Page field definitions for "col_mast"; SaveData passes them to Save and Copy uses
            // the same source for its option list.
            return hdnCtrlMgr.GetList("col_mast", false, false);
        }

        private void SetTitle(string moduleName, string actionName)
        {
            // Exact-case matches only; "Index" and the empty name both show just the module name.
            if (actionName == "Index" || actionName == "")
            {
                ViewBag.Title = SpineSalary.BLL.SalaryColumnManager.MODULENAME;
            }
            else if (actionName == "Copy")
            {
                ViewBag.Title = "Copy " + SpineSalary.BLL.SalaryColumnManager.MODULENAME;
            }
            else if (actionName == "Import")
            {
                ViewBag.Title = "Import " + SpineSalary.BLL.SalaryColumnManager.MODULENAME;
            }
            else if (actionName == "Export")
            {
                ViewBag.Title = "Export " + SpineSalary.BLL.SalaryColumnManager.MODULENAME;
            }
            else
            {
                // Every other action name gets its title from General.SetTitle.
                ViewBag.Title = AlreRex.Models.General.SetTitle(SpineSalary.BLL.SalaryColumnManager.MODULENAME, actionName);
            }
        }

        private string SaveData(FarPoint.Mvc.Spread.FpSpread sp, SalaryColumn objSalaryColumn, bool IsImport = false)
        {
            // A new manager is made for each call, so every column saved during an import gets its
            // own instance.
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            List<PageField> lstCtrl = GethdnCtrlsList();
            // Returns the manager's message; callers treat an empty string as success and anything
            // else as the error to show.
            return objSalaryColumnManager.Save(sp, objSalaryColumn, lstCtrl, IsImport);
        }

        private List<Grade> FillGradeDropdown(int GradeId)
        {
            objGradeManager = new GradeManager(objDalriTra);
            // Sorted by grade name. The list is returned so callers can reuse it without a second
            // query.
            List<Grade> lstGrade = objGradeManager.GetList().OrderBy(a => a.grade).ToList();
            // The selected value is the grade id as text, so 0 selects nothing unless a grade has
            // id 0.
            ViewBag.Grade = new SelectList(lstGrade, "GradeId", "grade", GradeId.ToString());
            return lstGrade;
        }

        private SelectList FillColumnCodes(SalaryColumn obj)
        {
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            // Gets the column codes available for the object's grade.
            var lstColumn = objSalaryColumnManager.GetNewColumnCode(Convert.ToInt32(obj.objGrade.GradeId));
            // When no code is set, as for a new column, the first available code is written into
            // the object, so the list must have at least one entry then.
            if (obj.col_code == null)
            {
                obj.col_code = lstColumn.FirstOrDefault().col_code;
            }

            return new SelectList(lstColumn, "col_code", "col_code", obj.col_code);
        }

        private SelectList FillColumnType(SalaryColumn.SalaryColumnType f_slab)
        {
            List<ConstantMaster> lstConstMaster = objConstantMasterManager.GetList("col_mast", "f_slab");
            List<SelectListItem> lstSelectListItem = new List<SelectListItem>();
            foreach (ConstantMaster objConst in lstConstMaster)
            {
                // Each stored ItemVal is mapped to its SalaryColumnType through
                // StringValueAttribute, and the option value becomes that enum's number, not the
                // raw ItemVal.
                int itemVal = Convert.ToInt32(StringValueAttribute.GetEnumFromAttribute<SalaryColumn.SalaryColumnType>(objConst.ItemVal));
                lstSelectListItem.Add(new SelectListItem { Value = itemVal.ToString(), Text = objConst.ItemText });
            }

            // Records the numeric option values as the allowed values for f_slab in the shared
            // static list.
            lstSessFields.Where(x => x.FieldName == "f_slab").FirstOrDefault().lstConstValues = lstSelectListItem.Select(a => a.Value).ToList();
            SelectList lstSelectList = new SelectList(lstSelectListItem, "Value", "Text", Convert.ToInt32(f_slab));
            return lstSelectList;
        }

        private SelectList FillColumnTypeArrears(SalaryColumn.SalaryColumnType f_slab_Arrear)
        {
            List<SelectListItem> LstSelectListItem = new List<SelectListItem>
            {
                new SelectListItem { Value = "1", Text = "Mark as At Pay Time" },
                new SelectListItem { Value = "2", Text = "Mark as Actual column type" }
            };
            // A Slab column selects "Mark as At Pay Time" (1); every other type selects "Mark as
            // Actual column type" (2).
            string value = "1";
            if (f_slab_Arrear != SalaryColumn.SalaryColumnType.Slab)
            {
                value = "2";
            }

            // Records "1" and "2" as the allowed values for f_slab_Arrs.
            lstSessFields.Where(x => x.FieldName == "f_slab_Arrs").FirstOrDefault().lstConstValues = LstSelectListItem.Select(a => a.Value).ToList();
            return new SelectList(LstSelectListItem, "Value", "Text", value);
        }

        private SelectList FillPrintInPaySlip(SalaryColumn.PrintInPayslip printInPaySlip)
        {
            // Shared helper for constant-driven dropdowns; the current enum value as a number is
            // the selection.
            return CommonController.FillConstMasterDropDown("col_mast", "slip", Convert.ToInt32(printInPaySlip));
        }

        private SelectList FillAttachAs(SalaryColumn obj)
        {
            List<ConstantMaster> lstConstMaster = new List<ConstantMaster>();
            lstConstMaster = objConstantMasterManager.GetList("col_mast", "loan_part");

            // A Basic attachment with LoanInt 1 is switched to 1000 on the object itself, so the
            // dropdown selects the item whose ItemVal is 1000 instead of Basic.
            if (obj.loan_part == SalaryColumn.AttachAs.Basic && obj.LoanInt == 1)
            {
                obj.loan_part = (SalaryColumn.AttachAs)1000;
            }

            // The whole constant list is sent to the page as JSON in addition to the dropdown.
            ViewBag.attachAs = Newtonsoft.Json.JsonConvert.SerializeObject(lstConstMaster);
            // Unlike FillColumnType, the allowed values here are the raw ItemVal strings; a null
            // list gives null.
            lstSessFields.Where(x => x.FieldName == "loan_part").FirstOrDefault().lstConstValues = lstConstMaster != null ? lstConstMaster.Select(a => a.ItemVal).ToList() : null;
            return new SelectList(lstConstMaster, "ItemVal", "ItemText", Convert.ToInt32(obj.loan_part));
        }

        private SelectList FillCalcOnPresentDay(SalaryColumn.CalcOnPresentDay calcOnPresentDay)
        {
            return CommonController.FillConstMasterDropDown("col_mast", "p_day", Convert.ToInt32(calcOnPresentDay));
        }

        private SelectList FillRoundOff(SalaryColumn.RoundOff roundOff)
        {
            return CommonController.FillConstMasterDropDown("col_mast", "round_to", Convert.ToInt32(roundOff));
        }

        private SelectList FillConsiderWeeklyOff(SalaryColumn.ConsiderWeeklyOff considerWeeklyOff)
        {
            return CommonController.FillConstMasterDropDown("col_mast", "w_day", Convert.ToInt32(considerWeeklyOff));
        }

        private SelectList FillTaxable(SalaryColumn.Taxable taxable)
        {
            return CommonController.FillConstMasterDropDown("col_mast", "taxable", Convert.ToInt32(taxable));
        }

        private void FillColumnDetails(SalaryColumn obj)
        {
            // Has to come first, because FillColumnType and FillAttachAs use this manager.
            objConstantMasterManager = new ConstantMasterManager(objDalriTra);

            // FillColumnCodes and FillAttachAs can change the object, so the view shows the
            // adjusted col_code and loan_part.
            ViewBag.col_code = FillColumnCodes(obj);
            ViewBag.f_slab = FillColumnType(obj.f_slab);
            ViewBag.slip = FillPrintInPaySlip(obj.slip);
            ViewBag.loan_part = FillAttachAs(obj);
            ViewBag.p_day = FillCalcOnPresentDay(obj.p_day);
            ViewBag.round_to = FillRoundOff(obj.round_to);
            ViewBag.w_day = FillConsiderWeeklyOff(obj.w_day);
            ViewBag.taxable = FillTaxable(obj.taxable);
            ViewBag.f_slab_Arrs = FillColumnTypeArrears(obj.f_slab_Arrears);

            // Also rebuilds the grade dropdown with the object's grade selected.
            List<Grade> lstGrade = FillGradeDropdown(obj.objGrade.GradeId);
            // Copies the grade name onto the object; the grade id must be in the list, or
            // FirstOrDefault returns null and reading grade throws.
            obj.objGrade.grade = lstGrade.Where(a => a.GradeId == obj.objGrade.GradeId).FirstOrDefault().grade;
        }

        private bool ImportSalaryColumn(FarPoint.Mvc.Spread.FpSpread sp, StandardFilters objStandardFilters, string fileName, bool deleteExist)
        {
            try
            {
                ErrMsg = string.Empty;
                // GradeID and GradeName are matched by position, so the n-th id is given the n-th
                // name.
                List<int> GradeID = CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                List<string> GradeName = CsharpHelper.ConvertToListString(objStandardFilters.GradeName);
                string serverImportedFilePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ImportedPath);
                List<SalaryColumn> lstSalaryColumns = null;

                // When the import folder does not exist, nothing is read and the method returns
                // true.
                if (Directory.Exists(serverImportedFilePath))
                {
                    string importFilePath = serverImportedFilePath + fileName;
                    // Refuses a file name that resolves to a path outside the import folder.
                    if (!IsWithinFolder(serverImportedFilePath, importFilePath))
                    {
                        return false;
                    }

                    var contents = System.IO.File.ReadAllText(importFilePath);
                    // An empty file leaves the list null; the loops below then throw, and the
                    // catch returns false with ErrMsg empty.
                    if (contents != "")
                        lstSalaryColumns = JsonConvert.DeserializeObject<List<SalaryColumn>>(contents);

                    SalaryColumnManager lstColumnMgr = new SalaryColumnManager(objDalriTra);
                    if (GradeID != null)
                    {
                        int index = 0;
                        foreach (int gradeId in GradeID)
                        {
                            string deleteMessage = string.Empty;
                            // With deleteExist set, all existing columns of the grade are removed
                            // before the file's columns are added.
                            if (deleteExist)
                            {
                                deleteMessage = lstColumnMgr.Delete(gradeId);
                            }

                            // The same deserialized objects are reused for every grade, with their
                            // grade id and name overwritten each time.
                            foreach (var item in lstSalaryColumns)
                            {
                                item.objGrade.GradeId = gradeId;
                                item.objGrade.grade = GradeName[index];

                                // Columns the grade already has are not saved by this check.
                                if (!lstColumnMgr.IsSalaryColumnExist(gradeId, item.col_code))
                                {
                                    ErrMsg = SaveData(sp, item, true);

                                    if (ErrMsg != string.Empty)
                                    {
                                        // Removes every period from the message and appends the
                                        // column code. For example "Invalid formula." for code
                                        // BASIC becomes "Invalid formula for Col Code: BASIC.",
                                        // and the import stops at that column.
                                        ErrMsg = ErrMsg.Replace(".", "");
                                        ErrMsg = string.Format("{0} for Col Code: {1}.", ErrMsg, item.col_code);
                                        return false;
                                    }
                                }

                                // When Delete returned a non-empty message, the item goes through
                                // SaveData again, whatever the existence check found.
                                if (deleteMessage != string.Empty)
                                {
                                    ErrMsg = SaveData(sp, item, true);

                                    if (ErrMsg != string.Empty)
                                    {
                                        ErrMsg = ErrMsg.Replace(".", "");
                                        ErrMsg = string.Format("{0} for Col Code: {1}.", ErrMsg, item.col_code);
                                        return false;
                                    }
                                }
                            }

                            // Moves to the next grade name so it stays aligned with the next grade
                            // id.
                            index++;
                        }
                    }
                    else
                    {
                        // Without selected grades, each column keeps the grade recorded in the
                        // file, and only the first item's grade is cleared when deleteExist is
                        // set.
                        if (deleteExist)
                        {
                            lstColumnMgr.Delete(lstSalaryColumns[0].objGrade.GradeId);
                        }

                        foreach (var item in lstSalaryColumns)
                        {
                            if (!lstColumnMgr.IsSalaryColumnExist(item.objGrade.GradeId, item.col_code))
                            {
                                ErrMsg = SaveData(sp, item, true);

                                if (ErrMsg != string.Empty)
                                {
                                    ErrMsg = ErrMsg.Replace(".", "");
                                    ErrMsg = string.Format("{0} for Col Code: {1}.", ErrMsg, item.col_code);
                                    return false;
                                }
                            }
                        }
                    }

                }

                // Reached when every column was saved or skipped.
                return true;
            }
            catch (Exception)
            {
                // Any exception gives false with whatever ErrMsg was set so far, often empty.
                return false;
            }
        }

        private FileResult ExportSalaryColumn(int gradeId, string fileName)
        {
            try
            {
                SalaryColumnManager importMgr = new SalaryColumnManager(objDalriTra);
                var lstSalaryColumn = importMgr.GetList(gradeId);

                // Indented JSON in the same List<SalaryColumn> shape that ImportSalaryColumn
                // reads.
                string json = JsonConvert.SerializeObject(lstSalaryColumn, Formatting.Indented);

                string serverMapPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(ExportPath);
                if (!Directory.Exists(serverMapPath))
                    Directory.CreateDirectory(serverMapPath);

                // The grade name plus ".txt" is both the temporary file name and the download
                // name.
                fileName += ".txt";
                // Refuses a name whose full path resolves outside the export folder and returns
                // null, so Export shows its view again.
                if (!IsWithinFolder(serverMapPath, serverMapPath + fileName))
                {
                    return null;
                }

                // The file is written, read back into memory and deleted, so nothing is left in
                // the export folder after the response.
                System.IO.File.WriteAllText(serverMapPath + fileName, json);

                byte[] virtualFileData = System.IO.File.ReadAllBytes(serverMapPath + fileName);
                System.IO.File.Delete(serverMapPath + fileName);

                // Sent as application/octet-stream, so the browser downloads it.
                return File(virtualFileData, System.Net.Mime.MediaTypeNames.Application.Octet, fileName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns true only when filePath resolves to a location inside baseFolder, ignoring case.
        /// </summary>
        private static bool IsWithinFolder(string baseFolder, string filePath)
        {
            // An empty base folder means the current directory. Both paths are made absolute so
            // "..\" parts are resolved before comparing.
            string basePath = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            // The trailing separator keeps a sibling with the same prefix from matching. For
            // example base "C:\exp" becomes "C:\exp\", so "C:\export\a.txt" fails while
            // "C:\exp\a.txt" passes.
            if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basePath += Path.DirectorySeparatorChar;
            }

            return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
        }

        private void GetCopyDetails(List<string> lstSelectedValues)
        {
            SoldaFen.BLL.PageFieldManager objFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            // Offers every captioned page field except col_code, gr_code and gradeid, compared
            // without case, since those identify the column and grade and are not copyable
            // options.
            List<PageField> lstOptions = objFieldManager.GetList("col_mast", false, false).Where(a => a.FieldCaption != "" && a.FieldName.ToLower() != "col_code" && a.FieldName.ToLower() != "gr_code" && a.FieldName.ToLower() != "gradeid").ToList();
            // Previously chosen options stay checked when the form is shown again.
            ViewBag.Options = new MultiSelectList(lstOptions, "FieldName", "FieldCaption", lstSelectedValues.ToArray());
        }

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tableHTML = new TagBuilder("table");

            tableHTML.MergeAttribute("id", id);
            tableHTML.MergeAttribute("name", name);
            tableHTML.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            // The header markup is set as raw inner HTML, so its tags render as elements.
            tableHTML.InnerHtml = CreateTableHeader(lstColumns);

            // Normal render mode writes both the opening and closing table tags.
            return tableHTML.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder strBTable = new StringBuilder();

            strBTable.AppendLine("\t<thead>");
            strBTable.AppendLine("\t<tr>");

            foreach (string column in lstColumns)
            {
                // AppendFormat adds no line break, so all header cells end up on one line between
                // the row tags.
                strBTable.AppendFormat("\t\t<th class='text-center'>{0}</th>", column);
            }

            strBTable.AppendLine("\t</tr>");
            strBTable.AppendLine("\t</thead>");

            return strBTable.ToString();
        }

        #endregion



    }
}
