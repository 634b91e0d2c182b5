/*
 * Serves the list, add, edit, details, delete, copy, import and export screens for per-grade
 * SemiColonMast records, handing each read or write to a SemiColonMastManager built from the
 * session-derived objDalriTra. The constructor sets objDalriTra, and every manager call and
 * grade-access check depends on it. The Add and Edit posts share SaveData, which shows the outcome
 * as a toast; on failure the action refills the drop-downs through FillSumCodes and
 * FillGroupBasedOn and shows the "Add" view again. Export writes a grade's records as JSON under
 * ExportPath, reads the bytes back and deletes the file before sending it. Import reads an
 * uploaded JSON file from ImportedPath and saves its records for each selected grade. Both file
 * paths go through IsUnderFolder first.
 */
using FarPoint.Mvc.Spread;
using Newtonsoft.Json;
using SylaTec;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BO.Salary.ListView;
using DaldeNix.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class SumVariableController : Controller
    {
        /// <summary>
        /// Record shown by the Add, Edit and Details views; each of those actions assigns it again.
        /// </summary>
        private SemiColonMast objSemiColonMast = null;
        /// <summary>
        /// Replaced with a new manager built from objDalriTra before each use, so no earlier value
        /// is relied on.
        /// </summary>
        private SemiColonMastManager objSemiColonMastManager = null;
        private PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Decrypted user context from the session, passed to every manager and to
        /// ValidateGradeAccess; it stays null when the constructor finds no session entry.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Relative path that GetServerMapPath maps to a server folder in ExportSemiColonMast; the
        /// constructor assigns it again from the same source.
        /// </summary>
        private string ExportPath = CommonController.SumVariableExportPath;
        /// <summary>
        /// Filled through the ref argument of ValidateGradeAccess and shown as the toast text on
        /// refusal; it is reset before each check in Edit, Details and Delete.
        /// </summary>
        private string errMsg = string.Empty;

        /// <summary>
        /// The user context is read from a session entry keyed by the session id. When that entry
        /// is missing, objDalriTra stays null and the title and paths are not set.
        /// </summary>
        public SumVariableController()
        {
            // The key is "DalriTra" followed by the session id, so each session reads its own
            // entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is static on SemiColonMastManager, so the header set here is shared
                // across requests and read by SetTitle and the title branches.
                SemiColonMastManager.MODULENAME = objUserPageManager.GetPageHeader("semicol_mast");

                string actionName = "";
                // With no route, actionName stays "" and SetTitle uses the bare module name.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {
                    actionName = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                }
                SetTitle(SemiColonMastManager.MODULENAME, actionName);

                ExportPath = CommonController.SumVariableExportPath;
                // ImportedPath is static, so this assignment changes the value seen by every
                // instance.
                ImportedPath = CommonController.sumVariableImportPath;
            }
        }

        /// <summary>
        /// Returns the page-field list for "SemiCol_Mast" as JSON; GET requests are allowed.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, GethdnCtrlsList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Sends only the SumCode strings saved for gradeId; List is null when the manager returns
        /// null, because of the ?. operator.
        /// </summary>
        public JsonResult SavedSumCodeList(int gradeId)
        {
            return Json(new { success = true, List = GetSavedCodesList(gradeId) }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 61)]
        public ActionResult List()
        {
            List<SemiColonMastListView> List = GetList();
            return View(List);
        }

        [MenuWelvoVoter(UserAction.Add, 61)]
        public ActionResult Add()
        {
            // An empty record with no sum code preselected opens the Add form.
            objSemiColonMast = new SemiColonMast();
            FillSumCodes();
            FillGroupBasedOn();
            return View(objSemiColonMast);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 61)]
        public ActionResult Add([MvcSpread(true)] FpSpread sp, SemiColonMast obj, SingleSelection objSingleSelection)
        {
            // The grade picked in the single-selection control is copied onto the record before
            // saving; Convert.ToInt32 turns a null id into 0 and throws on non-numeric text before
            // SaveData runs.
            obj.objGrade.GradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);
            obj.objGrade.grade = objSingleSelection.Sngl_GradeName;

            if (SaveData(sp, obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // The posted grade selection is put back, and both lists are rebuilt because
                // ViewBag values from the GET request do not carry over to this response.
                obj.objSingleSelection.Sngl_GradeID = objSingleSelection.Sngl_GradeID;
                FillSumCodes(obj.SumCode);
                FillGroupBasedOn(obj.GroupSum);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 61)]
        public ActionResult Edit(string sumCode, int gradeId)
        {
            errMsg = string.Empty;
            // The user must have access to gradeId; otherwise errMsg is shown as a toast and the
            // request is redirected to List without loading the record.
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, gradeId, ref errMsg))
            {
                objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
                objSemiColonMast = objSemiColonMastManager.GetItem(sumCode, gradeId);

                FillSumCodes(objSemiColonMast.SumCode, true);
                FillGroupBasedOn(objSemiColonMast.GroupSum);
                // The id is stored as a string so the selection control on the form shows the
                // loaded grade.
                objSemiColonMast.objSingleSelection.Sngl_GradeID = objSemiColonMast.objGrade.GradeId.ToString();
                return View("Add", objSemiColonMast);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Edit, 61)]
        public ActionResult Edit([MvcSpread(true)] FpSpread sp, SemiColonMast obj, SingleSelection objSingleSelection)
        {
            // The same grade copy and save path as the Add post, except that the sum-code list is
            // filled with the edit flag set.
            obj.objGrade.GradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);
            obj.objGrade.grade = objSingleSelection.Sngl_GradeName;

            if (SaveData(sp, obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                obj.objSingleSelection.Sngl_GradeID = objSingleSelection.Sngl_GradeID;
                FillSumCodes(obj.SumCode, true);
                FillGroupBasedOn(obj.GroupSum);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 61)]
        public ActionResult Details(string sumCode, int gradeId)
        {
            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, gradeId, ref errMsg))
            {
                objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
                objSemiColonMast = objSemiColonMastManager.GetItem(sumCode, gradeId);
                FillSumCodes(objSemiColonMast.SumCode, true);
                FillGroupBasedOn(objSemiColonMast.GroupSum);
                objSemiColonMast.objSingleSelection.Sngl_GradeID = objSemiColonMast.objGrade.GradeId.ToString();

                // Details uses the Add view with the same data and lists that Edit prepares.
                return View("Add", objSemiColonMast);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [MenuWelvoVoter(UserAction.Delete, 61)]
        public ActionResult Delete(List<SemiColonMast> SumVariableList)
        {
            string msg = string.Empty;
            errMsg = string.Empty;
            List<string> oMessageLst = new List<string>();

            objSemiColonMastManager = new SemiColonMastManager(objDalriTra);

            // Grade access is checked per item, so a refused item is skipped and its errMsg is
            // logged while the other items are still deleted.
            foreach (SemiColonMast sumVriableObj in SumVariableList)
            {
                if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, sumVriableObj.objGrade.GradeId, ref errMsg))
                {
                    // A null result from Delete becomes "" before trimming, so LogDeleteMsg always
                    // receives a string.
                    msg = Convert.ToString(objSemiColonMastManager.Delete(sumVriableObj) ?? "").Trim();
                }
                else
                {
                    msg = errMsg;
                }

                CommonController.LogDeleteMsg(msg, oMessageLst);

            }
            // All collected messages are shown together after the loop.
            CommonController.ToastDeleteMsg(oMessageLst, this);

            return Json(JsonRequestBehavior.AllowGet);
        }

        #region Copy 
        [MenuWelvoVoter(UserAction.Add, 61)]
        public ActionResult Copy()
        {
            return View();
        }

        [MenuWelvoVoter(UserAction.Add, 61)]
        [HttpPost]
        public ActionResult Copy(SingleSelection objSingleSelection, StandardFilters objStandardFilters, string deleteExisting)
        {
            string msg = string.Empty;
            objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
            // Only the exact string "True" enables deletion of existing records; "true" or null
            // both give false.
            bool deleteExists = (deleteExisting == "True" ? true : false);
            msg = objSemiColonMastManager.CopySumVariable(objSingleSelection, objStandardFilters, deleteExists);
            // CopySumVariable returns an empty string on success; any other text is sent back as
            // the failure message with success false.
            if (msg == string.Empty)
            {
                return Json(new { success = true, Message = "Successfully copied." }, JsonRequestBehavior.AllowGet);
            }
            else return Json(new { success = false, Message = msg }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Upload & Export

        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Import()
        {
            ViewBag.IsImport = true;
            return View("ImportExport");
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 60)]
        public ActionResult Import([MvcSpread(true)] FpSpread sp, StandardFilters objStandardFilters, FileUploder objFileUploder, string deleteExisting)
        {
            string msg = string.Empty;

            ViewBag.IsImport = true;

            // The grade is checked first, then the saved file name; the file must already be on
            // the server under ImportedPath, because only its saved name is posted.
            if (!string.IsNullOrEmpty(objStandardFilters.GradeID))
            {
                if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
                {
                    bool existing = (deleteExisting == "True" ? true : false);
                    if (ImportSemiColonMast(sp, objStandardFilters, objFileUploder.savedFileName, existing))
                    {
                        this.AddToastMessage("Success", SylaTec.Properties.Resources.ImportSuccess, ToastType.Success);
                    }
                    else if (msg != string.Empty)
                    {
                        this.AddToastMessage("Error", msg, ToastType.Error);
                    }
                    else
                    {
                        this.AddToastMessage("Error", SylaTec.Properties.Resources.ImportFailed, ToastType.Error);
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

            // Filters and file names go back into ViewBag so the form shows them again after the
            // post.
            ViewBag.StandardFilters = objStandardFilters;
            ViewBag.UserFileName = objFileUploder.userFileName;
            ViewBag.savedFileName = objFileUploder.savedFileName;
            return View("ImportExport");
        }

        [MenuWelvoVoter(UserAction.Add, 61)]
        public ActionResult Export()
        {
            ViewBag.IsImport = false;
            return View("ImportExport");
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [MenuWelvoVoter(UserAction.Add, 61)]
        public ActionResult Export(SingleSelection objSingleSelection)
        {
            ViewBag.IsImport = false;
            if (!string.IsNullOrEmpty(objSingleSelection.Sngl_GradeID))
            {
                int gradeId = Convert.ToInt32(objSingleSelection.Sngl_GradeID);
                // The grade name becomes the export file name, with ".txt" appended inside
                // ExportSemiColonMast.
                var fileResult = ExportSemiColonMast(gradeId, objSingleSelection.Sngl_GradeName);
                // A null result comes from a caught exception or a path outside the export folder;
                // the view is then shown again with no toast.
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
        #endregion

        #region Js Call
        public JsonResult GetVariables()
        {
            // Gets the pay-days columns the script side can pick as variables.
            SpineSalary.BLL.SalaryProcessManager objSalaryProcessManager = new SpineSalary.BLL.SalaryProcessManager(objDalriTra);
            List<SalaryColumn> Lst = objSalaryProcessManager.GetAtPayDaysColumns();
            // The "empinfo." prefix is removed before filtering, so a column "empinfo.X" is
            // matched and sent as "X"; every code listed in the Where clause is dropped.
            List<SalaryColumn> Lstcolumn = Lst?.Select(a => new SalaryColumn
            {
                col_code = a.col_code.Replace("empinfo.", ""),
                col_name = a.col_name,
            }).ToList().Where(a => a.col_code != "emp_code" && a.col_code != "emp_t_code" && a.col_code != "GradeId" && a.col_code != "mnth_year" && a.col_code != "RedProc" && a.col_code != "emp_name" && a.col_code != "month_daily" && a.col_code != "not_hours" && a.col_code != "shift_1" && a.col_code != "shift_2" && a.col_code != "shift_3" && a.col_code != "L1" && a.col_code != "L2" && a.col_code != "L3" && a.col_code != "L4" && a.col_code != "L5" && a.col_code != "L1_increm" && a.col_code != "L2_increm" && a.col_code != "L3_increm" && a.col_code != "L4_increm" && a.col_code != "L5_increm" && a.col_code != "L1_ench" && a.col_code != "L2_ench" && a.col_code != "L3_ench" && a.col_code != "L4_ench" && a.col_code != "L5_ench").ToList();

            // OrderList is the same list object as Lstcolumn, so the six fixed entries are
            // appended after the filtered columns.
            List<SalaryColumn> OrderList = Lstcolumn;
            OrderList.Add(new SalaryColumn { col_code = "basic", col_name = "Basic" });
            OrderList.Add(new SalaryColumn { col_code = "net_sal", col_name = "Net Salary" });
            OrderList.Add(new SalaryColumn { col_code = "tot_day", col_name = "Total Days" });
            OrderList.Add(new SalaryColumn { col_code = "ot_amount", col_name = "O.T.Amount" });
            OrderList.Add(new SalaryColumn { col_code = "new_basic", col_name = "Earned Basic" });
            OrderList.Add(new SalaryColumn { col_code = "NetPaid", col_name = "Net Paid" });

            return Json(new { Items = OrderList }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Static and public, so it is shared by all instances and assigned again by each
        /// constructor that finds the session entry.
        /// </summary>
        public static string ImportedPath = CommonController.sumVariableImportPath;
        
        /// <summary>
        /// Reads the page-field definitions for "SemiCol_Mast"; SaveData and ImportSemiColonMast
        /// pass them to the manager's Save.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            var list = objPageFieldManager.GetList("SemiCol_Mast", false, false);

            return list;
        }

        private void SetTitle(string moduleName, string actionName)
        {
            // "Index" and an empty action get the bare module name, and Copy, Import and Export
            // get a prefix; with module name M, action "Copy" gives "Copy M". Any other action
            // goes to General.SetTitle.
            if (actionName == "Index" || actionName == "")
                ViewBag.Title = SemiColonMastManager.MODULENAME;
            else if (actionName == "Copy")
                ViewBag.Title = "Copy " + SemiColonMastManager.MODULENAME;
            else if (actionName == "Import")
                ViewBag.Title = "Import " + SemiColonMastManager.MODULENAME;
            else if (actionName == "Export")
                ViewBag.Title = "Export " + SemiColonMastManager.MODULENAME;
            else
                ViewBag.Title = General.SetTitle(SemiColonMastManager.MODULENAME, actionName);
        }

        private List<string> GetSavedCodesList(int gradeId)
        {
            objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
            // The full records for the grade are reduced to their SumCode values.
            List<string> sumcodes = objSemiColonMastManager.GetList(gradeId)?.Select(a => a.SumCode).ToList();

            return sumcodes;
        }

        private List<SemiColonMastListView> GetList()
        {
            objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
            var list = objSemiColonMastManager.GetListData();

            return list;
        }

        private bool SaveData(FpSpread sp, SemiColonMast obj)
        {
            try
            {
                List<PageField> ctrlList = GethdnCtrlsList();
                objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
                // Save returns an empty string on success and error text otherwise; the text is
                // kept in the static field result, declared at the end of the class.
                result = objSemiColonMastManager.Save(sp, obj, ctrlList);
                if (result == string.Empty)
                {
                    this.AddToastMessage("Success", SylaTec.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }
            catch (Exception e)
            {
                // An exception becomes an error toast and a false return, so the calling action
                // shows the form again with the posted data.
                this.AddToastMessage("Error", e.Message, ToastType.Error);
                return false;
            }
        }

        private void FillSumCodes(string sumCode = "", bool isEdit = false)
        {
            List<SelectListItem> items = new List<SelectListItem>();
            // Builds the 200 codes "s1" to "s200", each with the same text and value; for example
            // i = 7 gives "s7".
            for (int i = 1; i <= 200; i++)
            {
                items.Add(new SelectListItem
                {
                    Text = string.Format("s{0}", i),
                    Value = string.Format("s{0}", i)
                });
            }

            // The same items are given twice: as JSON for script use, and as a SelectList with
            // sumCode preselected.
            ViewBag.lstSumCodes = JsonConvert.SerializeObject(items);
            ViewBag.SumCode = new SelectList(items, "Value", "Text", sumCode);
        }

        private void FillGroupBasedOn(string groupBasedOn = "")
        {
            SemiColonMastManager objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
            // Each of the eight options is labelled with the caption found for a field name and
            // carries an id or column name as its value; for example the caption for "emp_name"
            // labels the option "emp_code".
            List<PageField> captions = objSemiColonMastManager.GetFieldCaption();
            List<SelectListItem> items = new List<SelectListItem>();
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "emp_name"), Value = "emp_code" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "grade"), Value = "gradeId" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "branch"), Value = "branchId" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "dept"), Value = "deptId" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "DivisionName"), Value = "divisionid" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "CategoryName"), Value = "categoryid" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "UnitName"), Value = "unitid" });
            items.Add(new SelectListItem { Text = objSemiColonMastManager.FieldCaption(captions, "GroupName"), Value = "groupid" });
            ViewBag.GroupSum = new SelectList(items, "Value", "Text", groupBasedOn);
        }

        private FileResult ExportSemiColonMast(int gradeId, string fileName)
        {
            try
            {
                objSemiColonMastManager = new SemiColonMastManager(objDalriTra);
                // All records of the grade are written as indented JSON, one array per file.
                List<SemiColonMast> Lst = objSemiColonMastManager.GetList(gradeId);
                string json = JsonConvert.SerializeObject(Lst, Formatting.Indented);

                string serverpath = CommonController.GetServerMapPath(ExportPath);
                if (!Directory.Exists(serverpath))
                    Directory.CreateDirectory(serverpath);

                fileName = fileName + ".txt";
                // The combined path must resolve inside serverpath; for a grade name such as
                // "..\x" the resolved path leaves the folder, so null is returned and nothing is
                // written.
                if (!IsUnderFolder(serverpath, serverpath + fileName))
                    return null;
                System.IO.File.WriteAllText(serverpath + fileName, json);
                byte[] fileBytes = System.IO.File.ReadAllBytes(serverpath + fileName);
                // The file is removed right after reading, so only the byte array is sent, as an
                // octet stream under the ".txt" name.
                System.IO.File.Delete(serverpath + fileName);  // If Export File delete after download
                return File(fileBytes, System.Net.Mime.MediaTypeNames.Application.Octet, fileName);
            }
            catch (Exception)
            {
                return null;
            }
        }

        private bool ImportSemiColonMast(FpSpread sp, StandardFilters objStandardFilters, string fileName, bool deleteExist)
        {
            try
            {
                string msg = string.Empty;
                List<PageField> ctrlList = GethdnCtrlsList();

                List<int> IntGradeID = null;
                List<string> StrGradeName = null;
                // Ids and names are parsed from the filter strings, and names are matched to ids
                // by position through itemcount, so the i-th name labels the i-th grade.
                IntGradeID = SpineCommonLib.CsharpHelper.ConvertToListInt(objStandardFilters.GradeID);
                StrGradeName = SpineCommonLib.CsharpHelper.ConvertToListString(objStandardFilters.GradeName);

                string serverpath = CommonController.GetServerMapPath(ImportedPath);
                List<SemiColonMast> LstsemiColonMasts = new List<SemiColonMast>();
                // When the import folder does not exist, nothing is read and the method still
                // returns true.
                if (Directory.Exists(serverpath))
                {
                    if (!IsUnderFolder(serverpath, serverpath + fileName))
                        return false;
                    string FileData = System.IO.File.ReadAllText(serverpath + fileName);
                    // An empty file leaves the list empty, so no records are saved.
                    if (FileData != "")
                        LstsemiColonMasts = JsonConvert.DeserializeObject<List<SemiColonMast>>(FileData);

                    objSemiColonMastManager = new SemiColonMastManager(objDalriTra);

                    if (IntGradeID != null)
                    {
                        int itemcount = 0;
                        foreach (int gradId in IntGradeID)
                        {
                            string deleteResult = string.Empty;
                            // With deleteExist, a record carrying only the grade id is passed to
                            // Delete, and its returned text decides whether the second Save below
                            // runs.
                            if (deleteExist)
                            {
                                SemiColonMast del = new SemiColonMast();
                                del.objGrade.GradeId = gradId;
                                deleteResult = objSemiColonMastManager.Delete(del);
                            }

                            foreach (SemiColonMast importeditem in LstsemiColonMasts)
                            {
                                importeditem.objGrade.GradeId = gradId;
                                importeditem.objGrade.grade = StrGradeName[itemcount];
                                // A code already saved for the grade is skipped here; new codes
                                // are saved with the grade id and name from the selection.
                                if (!objSemiColonMastManager.IsSemiColonMastExist(gradId, importeditem.SumCode))
                                {
                                    msg = objSemiColonMastManager.Save(sp, importeditem, ctrlList, true);
                                    if (msg != string.Empty)
                                    {
                                        // Periods are stripped before the code is added; "Invalid
                                        // value." for s3 becomes "Invalid value for Sum Code:
                                        // s3.". The method returns false at once, and later items
                                        // and grades are not processed.
                                        msg = msg.Replace(".", "");
                                        msg = string.Format("{0} for Sum Code: {1}.", msg, importeditem.SumCode);
                                        return false;
                                    }
                                }

                                // When Delete returned any text, Save is also called for the item,
                                // whether or not the block above saved it.
                                if (deleteResult != string.Empty)
                                {
                                    msg = objSemiColonMastManager.Save(sp, importeditem, ctrlList, true);
                                    if (msg != string.Empty)
                                    {
                                        msg = msg.Replace(".", "");
                                        msg = string.Format("{0} for Sum Code: {1}.", msg, importeditem.SumCode);
                                        return false;
                                    }
                                }
                            }

                            itemcount++;
                        }
                    }
                    else
                    {
                        // With no grade ids parsed, each record keeps the grade from the file, and
                        // Delete is called with the first record; an empty list throws here, which
                        // is caught and returns false.
                        if (deleteExist)
                        {
                            objSemiColonMastManager.Delete(LstsemiColonMasts[0]);
                        }

                        foreach (SemiColonMast importeditem in LstsemiColonMasts)
                        {
                            if (!objSemiColonMastManager.IsSemiColonMastExist(importeditem.objGrade.GradeId, importeditem.SumCode))
                            {
                                msg = objSemiColonMastManager.Save(sp, importeditem, ctrlList, true);
                                if (msg != string.Empty)
                                {
                                    msg = msg.Replace(".", "");
                                    msg = string.Format("{0} for Sum Code: {1}.", msg, importeditem.SumCode);
                                    return false;
                                }
                            }
                        }
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Appending "_" and taking the directory name keeps a folder given with a trailing
        /// separator: "C:\exp\" becomes "C:\exp\_" and then "C:\exp". The separator is then added
        /// back, and the resolved target must start with that root, ignoring case. For example,
        /// "C:\exp\..\a.txt" resolves to "C:\a.txt" and fails.
        /// </summary>
        private static bool IsUnderFolder(string folder, string filePath)
        {
            string root = Path.GetDirectoryName(Path.GetFullPath(folder + "_"));
            root = root.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
        /// <summary>
        /// Static, so the value SaveData writes here is shared by every instance of the controller.
        /// </summary>
        static string result = "";
    }
}
