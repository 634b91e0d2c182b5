/*
 * An MVC controller manages standard reimbursement rows per grade: it shows, saves, edits, lists
 * and deletes them. The constructor restores a session object, and every manager created
 * afterwards receives that object. GET actions call FillGrade, directly or through
 * FillStandReimListGradeWise, to fill ViewBag lookups and choose the salary columns shown. POST
 * actions pass the posted rows to SaveData. On failure they rebuild the same ViewBag entries from
 * the first row's grade and show the "Add" view again. The errMsg field is cleared before grade
 * access checks because ValidateGradeAccess writes it by reference.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL.Reim;
using DraroTro.BO.Reim.ListView;
using DraroTro.BO.Reim;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Reim.Controllers
{
    public class GradeWiseController : Controller
    {
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Restored from session in the constructor and handed to every manager. If the session
        /// entry is missing, it stays null.
        /// </summary>
        DalriTra objDalriTra = null;
        StandardReimbursement objStandardReimbursement = null;
        StandardReimManager objStandardReimManager = null;
        /// <summary>
        /// Receives the denial text from GroupEntityDataFilterManager.ValidateGradeAccess through
        /// its ref parameter, so callers clear it before each check sequence.
        /// </summary>
        string errMsg = string.Empty;
        public GradeWiseController()
        {
            // The session key joins "DalriTra" with the current SessionID, so each session reads
            // only its own encrypted entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is static, so this page header is shared by every controller instance
                // in the process, not just this request.
                DraroTro.BLL.Reim.StandardReimManager.MODULENAME = objUserPageManager.GetPageHeader("stdreim");
                // The title combines the module name with the action taken from the current route
                // data.
                ViewBag.Title = AlreRex.Models.General.SetTitle(DraroTro.BLL.Reim.StandardReimManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the "stdreim" page field list as JSON, and GET requests are allowed.
            return Json(new { success = true, controls = GethdnCtrlsList() } , JsonRequestBehavior.AllowGet);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 52)]
        public ActionResult Add(int GradeId)
        {
            List<StandardReimbursement> lstStanReim = new List<StandardReimbursement>();
            // Passing false makes FillGrade leave out columns that already have a saved row for
            // this grade.
            FillStandReimListGradeWise(GradeId, lstStanReim, false);
            return View(lstStanReim);
        }

        [HttpPost]
        [ValidateAntiForgeryToken]
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 52)]
        public ActionResult Add(List<StandardReimbursement> lstStanReim)
        {
            // Any save error or exception has already produced an error toast inside SaveData, so
            // this branch only has to re-render.
            if (SaveData(lstStanReim))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Reads the grade from the first posted row, so the posted list must not be empty
                // on this path.
                FillGrade(lstStanReim[0].objGrade.GradeId);
                ViewBag.lstVariables = GetVariableColumns(lstStanReim[0].objGrade.GradeId);
                return View(lstStanReim);
            }
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 52)]
        public ActionResult Edit(int GradeId)
        {
            // Cleared here so a message left over from an earlier check on this instance cannot
            // appear on a successful path.
            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, GradeId, ref errMsg))
            {
                List<StandardReimbursement> lstStanReim = new List<StandardReimbursement>();
                // Passing true makes FillGrade show only the columns that already have a saved row
                // for this grade.
                FillStandReimListGradeWise(GradeId, lstStanReim, true);
                return View("Add", lstStanReim);
            }
            else
            {
                // A denied grade returns an inline red message instead of a view.
                return Content(string.Format("<div style='color:red;text-align:center;margin:10px;'>{0}</div>",errMsg));
            }
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Edit, 52)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(List<StandardReimbursement> lstStanReim)
        {
            if (SaveData(lstStanReim))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillGrade(lstStanReim[0].objGrade.GradeId);
                ViewBag.lstVariables = GetVariableColumns(lstStanReim[0].objGrade.GradeId);
                return View("Add", lstStanReim);
            }
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 52)]
        public ActionResult Details(int sr_no)
        {
            objStandardReimbursement = GetDetails(sr_no);
            // The single record's grade is loaded in edit mode, so only columns already configured
            // for that grade are listed.
            FillGrade(objStandardReimbursement.objGrade.GradeId, true);
            return View("Add", objStandardReimbursement);
        }

        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Delete, 52)]
        public ActionResult Delete(List<StandardReimbursement> lstStanReim)
        {
            string ERROR = string.Empty;
            errMsg = string.Empty;

            List<string> lstMsg=new List<string>();
            objStandardReimManager = new StandardReimManager(objDalriTra);
            List<PageField> lstControls = GethdnCtrlsList();
            // Each row is checked for grade access on its own. A denied row contributes its access
            // message in place of a delete result, and the loop moves on to the next row.
            foreach (StandardReimbursement item in lstStanReim)
            {
                if (GroupEntityDataFilterManager.ValidateGradeAccess(objDalriTra, item.objGrade.GradeId, ref errMsg))
                {
                    ERROR = Convert.ToString(objStandardReimManager.Delete(item, lstControls)).Trim();
                }
                else
                {
                    ERROR = errMsg;
                }
                // Collects one message per row, which are then shown together in a single toast.
                GeneralUtility.Controllers.CommonController.LogDeleteMsg(ERROR, lstMsg);
            }
            GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        public ActionResult DeleteBySrNo(string srNoList, int gradeId)
        {
            string ERROR = string.Empty;
            errMsg = string.Empty;

            List<string> lstMsg = new List<string>();
            objStandardReimManager = new StandardReimManager(objDalriTra);
            List<PageField> lstControls = GethdnCtrlsList();
            // Turns the srNoList string into integer serial numbers. Each number is loaded with
            // GetItem and then deleted with the extra true argument.
            List<int> lstSrNo = SpineCommonLib.CsharpHelper.ConvertToListInt(srNoList);
            foreach (int item in lstSrNo)
            {
                StandardReimbursement objStandReim = objStandardReimManager.GetItem(item);
                // A null result from Delete becomes an empty string, so Trim never runs on null.
                ERROR = Convert.ToString(objStandardReimManager.Delete(objStandReim, lstControls, true) ?? "").Trim();
                GeneralUtility.Controllers.CommonController.LogDeleteMsg(ERROR, lstMsg);
            }
            GeneralUtility.Controllers.CommonController.ToastDeleteMsg(lstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }


        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 52)]
        public ActionResult List()
        {
            return View(GetList());
        }

        /// <summary>
        /// Fills ViewBag with the CAL and ALLOWCF constants from group STDREIM, a grade select list
        /// and isDisabled, and returns the salary columns to show. If GetSalaryColumnList returns
        /// null, the method skips all column filtering and returns null.
        /// </summary>
        private List<SalaryColumn> FillGrade(int gradeid = 0, bool isEdit = false)
        {
            EntityConstantManager objEntityConstantManager = new EntityConstantManager(objDalriTra);
            ViewBag.cal = objEntityConstantManager.GetList("STDREIM", "CAL");
            ViewBag.AllowCF = objEntityConstantManager.GetList("STDREIM", "ALLOWCF");
            List<SalaryColumn> lstVariables = GetSalaryColumnList(gradeid);

            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            // Lists the columns for grade 0, keeps the first entry for each GradeId and takes its
            // Grade, which gives one entry per distinct grade.
            List<DraroTro.BO.Grade> lstGrade = objSalaryColumnManager.GetList(0)
                .GroupBy(a => a.objGrade.GradeId)
                .Select(b => b.First())
                .Select(c => c.objGrade).ToList();
            ViewBag.grade = new SelectList(lstGrade, "GradeId", "grade", gradeid);
            if (lstVariables != null)
            {
                objStandardReimManager = new StandardReimManager(objDalriTra);
                // Empty by default. It is set to "disabledCheckbox" only in the add path, when the
                // grade has both saved columns and columns still unconfigured.
                ViewBag.isDisabled = "";
                if (isEdit)
                {
                    lstVariables = new List<SalaryColumn>();
                    // List view rows carry the grade name and not its id, so the id is first
                    // mapped to its name through lstGrade.
                    List<StandardReimListView> lstStandReim = GetList().Where(a => a.grade == lstGrade.Where(b => b.GradeId == gradeid).Select(b => b.grade).FirstOrDefault()).ToList();
                    foreach (StandardReimListView item in lstStandReim)
                    {
                        SalaryColumn objSalaryColumn = objSalaryColumnManager.GetItem(gradeid, item.col_code);
                        lstVariables.Add(objSalaryColumn);
                    }
                }
                else
                {
                    if (gradeid != 0)
                    {
                        // If GetList returns null, lstColCode stays null and the full column list
                        // from GetSalaryColumnList is returned unchanged.
                        List<string> lstColCode = GetList()?.Where(a => a.grade == lstGrade.Where(b => b.GradeId == gradeid).Select(b => b.grade).FirstOrDefault())?.Select(a => a.col_code).ToList();
                        if (lstColCode != null)
                        {
                            // Keeps only the columns that have no saved row yet. For example, with
                            // columns A, B and C where A is already saved, lstDefault is B and C.
                            List<string> lstDefault = lstVariables.Select(a => a.col_code).Except(lstColCode).ToList();
                            lstVariables = new List<SalaryColumn>();
                            foreach (string item in lstDefault)
                            {
                                SalaryColumn objSalaryColumn = objSalaryColumnManager.GetItem(gradeid, item);

                                lstVariables.Add(objSalaryColumn);
                            }
                            // With B and C still open and A saved, both counts are positive, so
                            // isDisabled becomes "disabledCheckbox".
                            if (lstVariables.Count > 0 && lstColCode.Count > 0)
                            {
                                ViewBag.isDisabled = "disabledCheckbox";
                            }
                        }
                    }
                }
            }
            return lstVariables;
        }

        /// <summary>
        /// For GradeId 0 only the ViewBag lookups are filled, and the list passed in is returned
        /// untouched. For a positive id, the manager fills rows for the chosen columns and
        /// ViewBag.lstVariables is set.
        /// </summary>
        private List<StandardReimbursement> FillStandReimListGradeWise(int GradeId, List<StandardReimbursement> lstStanReim, bool isEdit)
        {
            List<SalaryColumn> lstVariables = FillGrade(GradeId, isEdit);
            if (GradeId > 0)
            {
                objStandardReimManager = new StandardReimManager(objDalriTra);
                lstStanReim = objStandardReimManager.FillStandReimListGradeWise(GradeId, lstStanReim, lstVariables, isEdit);
                ViewBag.lstVariables = GetVariableColumns(GradeId);
            }
            return lstStanReim;
        }

        /// <summary>
        /// Only Integer, Amount and Master column types are requested, so columns of any other type
        /// never appear as reimbursement columns.
        /// </summary>
        private List<SalaryColumn> GetSalaryColumnList(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SalaryColumnManager(objDalriTra);
            List<object> lstColType = new List<object>();
            lstColType.Add(SalaryColumn.SalaryColumnType.Integer);
            lstColType.Add(SalaryColumn.SalaryColumnType.Amount);
            lstColType.Add(SalaryColumn.SalaryColumnType.Master);
            return objSalaryColumnManager.GetList(GradeId, lstColType);
        }

        private StandardReimbursement GetDetails(int sr_no)
        {
            objStandardReimManager = new StandardReimManager(objDalriTra);
            return objStandardReimManager.GetItem(sr_no);
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("stdreim", false, false);
        }

        private List<StandardReimListView> GetList()
        {
            objStandardReimManager = new StandardReimManager(objDalriTra);
            return objStandardReimManager.GetListView();
        }

        /// <summary>
        /// Saves the rows one at a time, then adds a single success or error toast to the
        /// controller. Exceptions are caught and turned into an error toast, and the method returns
        /// false.
        /// </summary>
        private bool SaveData(List<StandardReimbursement> lstStandReim)
        {
            try
            {
                string ERROR = string.Empty;
                PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
                List<PageField> lstControls = objPageFieldManager.GetList("stdreim", false, false);
                // The grade comes from the first distinct GradeId. Rows for grade 5 and 5 give 5,
                // and an empty list gives 0.
                int GradeId = lstStandReim.Select(a => a.objGrade.GradeId).Distinct().FirstOrDefault();
                List<SalaryColumn> lstVariables = GetVariableColumns(GradeId);
                objStandardReimManager = new StandardReimManager(objDalriTra);
                foreach (StandardReimbursement item in lstStandReim)
                {
                    // Copies the first row's showIncOpt onto every row, so the posted rows are
                    // saved with one shared value.
                    item.showIncOpt = lstStandReim[0].showIncOpt;
                    ERROR = objStandardReimManager.Save(item, lstControls, lstVariables);   // this function use for update also...
                    // Saving stops at the first non-empty error. Rows saved before that point are
                    // not undone here.
                    if (ERROR != string.Empty)
                    {
                        break;
                    }
                }
                if (ERROR == string.Empty)
                {
                    AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Success", SpineCommonLib.Properties.Resources.SaveSuccess, AlreRex.Models.ToastType.Success);
                    return true;
                }
                else
                {
                    AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Error", ERROR, AlreRex.Models.ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                AlreRex.Models.ControllerExtensions.AddToastMessage(this, "Error", ex.Message, AlreRex.Models.ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Fetches the variable columns for a grade. It fills ViewBag.lstVariables for the views
        /// and supplies the column list that SaveData hands to each Save call.
        /// </summary>
        private List<SalaryColumn> GetVariableColumns(int GradeId)
        {
            SalaryColumnManager objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            return objSalaryColumnManager.GetVariables(GradeId);
        }
    }
}
