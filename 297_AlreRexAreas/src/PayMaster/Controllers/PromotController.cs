/*
 * Serves the pages that list, load, save and delete an employee's grade changes and seven other
 * kinds of transfer: branch, department, designation, division, unit, group and category. The
 * constructor rebuilds the session object from the current session, and every action hands it to a
 * fresh PromotManager, which does the data work. GetMasterListData picks one transfer kind by name
 * and flags all but each employee's newest row. The save, delete and edit-check actions report
 * success as Status plus a message, with an empty message meaning success. FillDropDown and
 * GetFieldCaptionList supply the view's select lists and the field captions that the save and
 * delete calls also receive.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.PayMaster.Controllers
{
    /// <summary>
    /// Per-action state lives in the instance fields below. Each action assigns the fields it uses
    /// before reading them, so no action depends on values left by another.
    /// </summary>
    public class PromotController : Controller
    {
        /// <summary>
        /// Each action replaces this with a new manager. The Save actions read BudgetExceededMsg
        /// from it after their helper runs, so the helper must create the instance that does the
        /// save.
        /// </summary>
        PromotManager objPromotManager = null;
        /// <summary>
        /// Filled only by the constructor, from the session entry. It stays null when that entry is
        /// missing, and every manager created here receives it as is.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// One list field per transfer kind. Each holds the result of the last list or save call
        /// for that kind and is returned as the JSON "List".
        /// </summary>
        List<GradeTransfer> lstGradeTransfer = null;
        List<BranchTransfer> lstBranchTransfer = null;
        List<DepartmentTransfer> lstDepartmentTransfer = null;
        List<DesignationTransfer> lstDesignationTransfer = null;
        List<DivisionTransfer> lstDivisionTransfer = null;
        List<UnitTransfer> lstUnitTransfer = null;
        List<GroupTransfer> lstGroupTransfer = null;
        List<CategoryTransfer> lstCategoryTransfer = null;
        /// <summary>
        /// Caption rows from GetFieldCaptionList, passed to the manager's save and delete calls.
        /// </summary>
        List<PageField> lstPageField = null;
        /// <summary>
        /// Holds the manager's message. An empty string is the only value the actions treat as
        /// success.
        /// </summary>
        string ErrorMsg = string.Empty;

        /// <summary>
        /// Runs before any action. When the session holds the encrypted entry, it restores
        /// objDalriTra, looks up the page header for "EmpTransfer" and builds ViewBag.Title from
        /// that header and the current route's action name.
        /// </summary>
        public PromotController()
        {
            // The session key is "DalriTra" followed by the session id, so an entry stored under
            // another session's id is not found here.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                // Validate.Decrypt_Deserialize_Object turns the stored session value back into the
                // object that the managers in this controller take.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is reached through the type name, so it is a static member: the value
                // assigned here is shared by every instance, not kept per request.
                DraroTro.BLL.PromotManager.MODULENAME = objUserPageManager.GetPageHeader("EmpTransfer");
                ViewBag.Title = Models.General.SetTitle(DraroTro.BLL.PromotManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        /// <summary>
        /// Returns the caption list from GetFieldCaptionList as JSON, with Status always true. GET
        /// is allowed through JsonRequestBehavior.AllowGet.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { Status = true, Captions = GetFieldCaptionList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns one kind of transfer list, chosen by masterName, which must be one of the Value
        /// strings that FillDropDown puts in ViewBag.MasterName. Each branch sorts by employee code
        /// with the newest row first. It then sets setDisable on every row except the newest for
        /// each employee who has more than one row. Status is false only when the manager returns
        /// null. An empty list still gives Status true.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetMasterListData(string masterName)
        {
            if (masterName == "Grade")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Sorting by emp_code and then effectdt descending puts each employee's latest
                // grade change first. The ?. leaves the field null when the manager returns null.
                lstGradeTransfer = objPromotManager.GetGradeTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.effectdt).ToList();
                // Collects the codes of employees with two or more grade rows. For example, rows
                // for codes 101, 101 and 205 give [101]. The sort before GroupBy only sets the
                // order of these keys, not which codes are chosen. A null or empty list gives an
                // empty list, so the loop below does not run.
                List<int> gradeTrf = lstGradeTransfer != null && lstGradeTransfer.Count() > 0 ? lstGradeTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.effectdt).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < gradeTrf.Count(); i++)
                {
                    // For one repeated employee, orders that employee's rows newest first and
                    // skips the first. The rest get setDisable = true. For example, effectdt
                    // values of Jan, Mar and Jun leave Jun unflagged and flag Mar and Jan. ToList
                    // is needed because ForEach is a List method.
                    lstGradeTransfer.Where(x=>x.objEmployee.emp_code == gradeTrf[i]).OrderByDescending(x=>x.effectdt).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                // Status reports only whether the manager returned a list at all, after the flags
                // above are set.
                if (lstGradeTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstGradeTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstGradeTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Branch")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // The branch case and all later cases order by TransferId instead of a date. The
                // highest TransferId per employee is the row left unflagged.
                lstBranchTransfer = objPromotManager.GetBranchTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> branchTrf = lstBranchTransfer != null && lstBranchTransfer.Count() > 0 ? lstBranchTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < branchTrf.Count(); i++)
                {
                    // Same rule as for grades, keyed on TransferId. For example, ids 7, 12 and 15
                    // for one employee leave 15 unflagged and flag 12 and 7.
                    lstBranchTransfer.Where(x => x.objEmployee.emp_code == branchTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstBranchTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstBranchTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstBranchTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Department")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Department rows follow the branch pattern: sort by code, then TransferId
                // descending, and later flag all but the highest id per employee.
                lstDepartmentTransfer = objPromotManager.GetDeptTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> deptTrf = lstDepartmentTransfer != null && lstDepartmentTransfer.Count() > 0 ? lstDepartmentTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < deptTrf.Count(); i++)
                {
                    lstDepartmentTransfer.Where(x => x.objEmployee.emp_code == deptTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstDepartmentTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstDepartmentTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstDepartmentTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Designation")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Designation rows use the same TransferId ordering and flagging as the branch
                // case.
                lstDesignationTransfer = objPromotManager.GetDesigTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> desigTrf = lstDesignationTransfer != null && lstDesignationTransfer.Count() > 0 ? lstDesignationTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < desigTrf.Count(); i++)
                {
                    lstDesignationTransfer.Where(x => x.objEmployee.emp_code == desigTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstDesignationTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstDesignationTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstDesignationTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Division")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Division rows use the same TransferId ordering and flagging as the branch case.
                lstDivisionTransfer = objPromotManager.GetDivisionTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> divTrf = lstDivisionTransfer != null && lstDivisionTransfer.Count() > 0 ? lstDivisionTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < divTrf.Count(); i++)
                {
                    lstDivisionTransfer.Where(x => x.objEmployee.emp_code == divTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstDivisionTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstDivisionTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstDivisionTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Unit")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Unit rows use the same TransferId ordering and flagging as the branch case.
                lstUnitTransfer = objPromotManager.GetUnitTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> unitTrf = lstUnitTransfer != null && lstUnitTransfer.Count() > 0 ? lstUnitTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < unitTrf.Count(); i++)
                {
                    lstUnitTransfer.Where(x => x.objEmployee.emp_code == unitTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstUnitTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstUnitTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstUnitTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Group")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Group rows use the same TransferId ordering and flagging as the branch case.
                lstGroupTransfer = objPromotManager.GetGroupTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> groupTrf = lstGroupTransfer != null && lstGroupTransfer.Count() > 0 ? lstGroupTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < groupTrf.Count(); i++)
                {
                    lstGroupTransfer.Where(x => x.objEmployee.emp_code == groupTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstGroupTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstGroupTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstGroupTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else if (masterName == "Category")
            {
                objPromotManager = new PromotManager(objDalriTra);
                // Category rows use the same TransferId ordering and flagging as the branch case.
                lstCategoryTransfer = objPromotManager.GetCategoryTransList()?.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferId).ToList();
                List<int> categoryTrf = lstCategoryTransfer != null && lstCategoryTransfer.Count() > 0 ? lstCategoryTransfer.OrderBy(x => x.objEmployee.emp_code).ThenBy(x => x.TransferId).GroupBy(x => x.objEmployee.emp_code).Where(grp => grp.Count() > 1).Select(grp => grp.Key).ToList() : new List<int>();
                for (int i = 0; i < categoryTrf.Count(); i++)
                {
                    lstCategoryTransfer.Where(x => x.objEmployee.emp_code == categoryTrf[i]).OrderByDescending(x => x.TransferId).Skip(1).ToList().ForEach(x => x.setDisable = true);
                }
                if (lstCategoryTransfer != null)
                {
                    return Json(new { Status = true, masterName = masterName, List = lstCategoryTransfer }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Status = false, masterName = masterName, List = lstCategoryTransfer }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // Any masterName other than the eight names above, including null, ends here with
                // Status false, an empty ID and "Invalid Request".
                return Json(new { Status = false, masterName = masterName, ID = "", Msg = "Invalid Request" }, JsonRequestBehavior.AllowGet);
            }          
        }

        /// <summary>
        /// Loads grade rows for the given filters and two dates through GetGradeTransListData.
        /// Unlike GetMasterListData, it applies no sorting or setDisable flags. Status is false
        /// only when the manager returns null.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetGradeTransList(StandardFilters objStandardFilters,DateTime pr_date,DateTime efffectdt)
        {
            ErrorMsg = string.Empty;
            objPromotManager = new PromotManager(objDalriTra);
            lstGradeTransfer = objPromotManager.GetGradeTransListData(objStandardFilters, pr_date, efffectdt);
            if (lstGradeTransfer != null)
            {
                return Json(new { Status = true, List = lstGradeTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstGradeTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Loads branch rows for the filters and one transfer date. The result is returned unsorted
        /// and unflagged, with Status false only on a null result.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetBranchTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstBranchTransfer = objPromotManager.GetBranchTransListData(objStandardFilters, transferdate);
            if (lstBranchTransfer != null)
            {
                return Json(new { Status = true, List = lstBranchTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstBranchTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// The department and later list actions also pass objDalriTra directly to the manager's
        /// ...ListData call, besides giving it to the constructor.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetDeptTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstDepartmentTransfer = objPromotManager.GetDeptTransListData(objStandardFilters, objDalriTra, transferdate);
            if (lstDepartmentTransfer != null)
            {
                return Json(new { Status = true, List = lstDepartmentTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstDepartmentTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Designation rows for the filters and transfer date. It follows the department action's
        /// shape.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetDesigTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstDesignationTransfer = objPromotManager.GetDesigTransListData(objStandardFilters, objDalriTra, transferdate);
            if (lstDesignationTransfer != null)
            {
                return Json(new { Status = true, List = lstDesignationTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstDesignationTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Division rows for the filters and transfer date. It follows the department action's
        /// shape.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetDivTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstDivisionTransfer = objPromotManager.GetDivisionTransListData(objStandardFilters, objDalriTra, transferdate);
            if (lstDivisionTransfer != null)
            {
                return Json(new { Status = true, List = lstDivisionTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstDivisionTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Unit rows for the filters and transfer date. It follows the department action's shape.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetUnitTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstUnitTransfer = objPromotManager.GetUnitTransListData(objStandardFilters, objDalriTra, transferdate);
            if (lstUnitTransfer != null)
            {
                return Json(new { Status = true, List = lstUnitTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstUnitTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Group rows for the filters and transfer date. It follows the department action's shape.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetGroupTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstGroupTransfer = objPromotManager.GetGroupTransListData(objStandardFilters, objDalriTra, transferdate);
            if (lstGroupTransfer != null)
            {
                return Json(new { Status = true, List = lstGroupTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstGroupTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Category rows for the filters and transfer date. It follows the department action's
        /// shape.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        [HttpPost]
        public JsonResult GetCategoryTransList(StandardFilters objStandardFilters, DateTime transferdate)
        {
            objPromotManager = new PromotManager(objDalriTra);
            lstCategoryTransfer = objPromotManager.GetCategoryTransListData(objStandardFilters, objDalriTra, transferdate);
            if(lstCategoryTransfer != null)
            {
                return Json(new { Status = true, List = lstCategoryTransfer }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Status = false, List = lstCategoryTransfer }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves posted grade rows. It needs Add or Edit rights and an anti-forgery token. SaveData
        /// runs the save and returns the manager's message. On success, msg carries the manager's
        /// BudgetExceededMsg, which may be empty. On failure, msg carries the error text and Status
        /// is false.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveGradeTrans(List<GradeTransfer> lstGradeTrans)
        {
            // SaveData must run first: it creates the objPromotManager instance whose
            // BudgetExceededMsg is read on the next lines.
            ErrorMsg = SaveData(lstGradeTrans);
            if (ErrorMsg == string.Empty)
            {
                // The message is read from the same manager that did the save, so success can
                // still carry text for the client to show.
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg});
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Branch version of the save flow: SaveBranchData, then BudgetExceededMsg on success or
        /// the error text on failure.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveBranchTrans(List<BranchTransfer> lstBranchTrans)
        {
            ErrorMsg = SaveBranchData(lstBranchTrans);
            if (ErrorMsg == string.Empty)
            {
                
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Department version of the save flow, through SaveDeptData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveDeptTrans(List<DepartmentTransfer> lstDeptTrans)
        {
            ErrorMsg = SaveDeptData(lstDeptTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Designation version of the save flow, through SaveDesigData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveDesigTrans(List<DesignationTransfer> lstDesigTrans)
        {
            ErrorMsg = SaveDesigData(lstDesigTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Division version of the save flow, through SaveDivData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveDivTrans(List<DivisionTransfer> lstDivTrans)
        {
            ErrorMsg = SaveDivData(lstDivTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Unit version of the save flow, through SaveUnitData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveUnitTrans(List<UnitTransfer> lstUnitTrans)
        {
            ErrorMsg = SaveUnitData(lstUnitTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Group version of the save flow, through SaveGroupData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveGroupTrans(List<GroupTransfer> lstGroupTrans)
        {
            ErrorMsg = SaveGroupData(lstGroupTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Category version of the save flow, through SaveCategoryData.
        /// </summary>
        [Models.MenuWelvoVoter(new Models.UserAction[] { Models.UserAction.Add, Models.UserAction.Edit }, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult SaveCategoryTrans(List<CategoryTransfer> lstCategoryTrans)
        {
            ErrorMsg = SaveCategoryData(lstCategoryTrans);
            if (ErrorMsg == string.Empty)
            {
                return Json(new { Status = true, msg = objPromotManager.BudgetExceededMsg });
            }
            else
            {
                return Json(new { Status = false, msg = ErrorMsg });
            }
        }

        /// <summary>
        /// Deletes the posted grade rows. It needs Delete rights and an anti-forgery token. A null
        /// or empty list skips the manager and returns the SelectError resource text as msg, with
        /// res left at its starting value of true. Otherwise Status follows whether the manager's
        /// message is empty.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult Delete(List<GradeTransfer> lstGradeTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstGradeTrans != null && lstGradeTrans.Count > 0)
            {
                // Captions are loaded before the delete because DeleteGradeTrans takes them along
                // with the rows.
                lstPageField = GetFieldCaptionList();
                objPromotManager = new PromotManager(objDalriTra);
                // Orders rows by employee, then pr_date and effectdt descending, so each
                // employee's newest entry reaches the manager first. For example, pr_date values
                // of Jun and Jan for code 101 are passed as Jun, then Jan.
                lstGradeTrans = lstGradeTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.pr_date).ThenByDescending(x => x.effectdt).ToList();
                ErrorMsg = objPromotManager.DeleteGradeTrans(lstGradeTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                // Reached when nothing was selected. The manager is never created on this path.
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Branch delete, with the same empty-list and Status rules as the grade delete.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteBranchTrans(List<BranchTransfer> lstBranchTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstBranchTrans != null && lstBranchTrans.Count > 0)
            {
                objPromotManager = new PromotManager(objDalriTra);
                lstPageField = GetFieldCaptionList();
                // Orders by employee, then TransferDate descending, then TransferId descending.
                // Two rows with the same date are passed highest id first.
                lstBranchTrans = lstBranchTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteBranchTrans(lstBranchTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Department delete. It sorts newest first by TransferDate and TransferId, as the branch
        /// delete does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteDeptTrans(List<DepartmentTransfer> lstDeptTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstDeptTrans != null && lstDeptTrans.Count > 0)
            {
                objPromotManager = new PromotManager(objDalriTra);
                lstPageField = GetFieldCaptionList();
                lstDeptTrans = lstDeptTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteDeptTrans(lstDeptTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Designation delete. It sorts newest first by TransferDate and TransferId, as the branch
        /// delete does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteDesigTrans(List<DesignationTransfer> lstDesigTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstDesigTrans != null && lstDesigTrans.Count > 0)
            {
                objPromotManager = new PromotManager(objDalriTra);
                lstPageField = GetFieldCaptionList();
                lstDesigTrans = lstDesigTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteDesigTrans(lstDesigTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Division delete. It sorts newest first by TransferDate and TransferId, as the branch
        /// delete does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteDivTrans(List<DivisionTransfer> lstDivTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstDivTrans != null && lstDivTrans.Count > 0)
            {
                lstPageField = GetFieldCaptionList();
                objPromotManager = new PromotManager(objDalriTra);
                lstDivTrans = lstDivTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteDivisionTrans(lstDivTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }

            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Unit delete. It sorts newest first by TransferDate and TransferId, as the branch delete
        /// does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteUnitTrans(List<UnitTransfer> lstUnitTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstUnitTrans != null && lstUnitTrans.Count > 0)
            {
                lstPageField = GetFieldCaptionList();
                objPromotManager = new PromotManager(objDalriTra);
                lstUnitTrans = lstUnitTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteUnitTrans(lstUnitTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }

            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Group delete. It sorts newest first by TransferDate and TransferId, as the branch delete
        /// does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteGroupTrans(List<GroupTransfer> lstGroupTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstGroupTrans != null && lstGroupTrans.Count > 0)
            {
                lstPageField = GetFieldCaptionList();
                objPromotManager = new PromotManager(objDalriTra);
                lstGroupTrans = lstGroupTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteGroupTrans(lstGroupTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Category delete. It sorts newest first by TransferDate and TransferId, as the branch
        /// delete does.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.Delete, (int)UserPages.EmpTransfers)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult DeleteCategoryTrans(List<CategoryTransfer> lstCategoryTrans)
        {
            ErrorMsg = string.Empty;
            bool res = true;
            if (lstCategoryTrans != null && lstCategoryTrans.Count > 0)
            {
                lstPageField = GetFieldCaptionList();
                objPromotManager = new PromotManager(objDalriTra);
                lstCategoryTrans = lstCategoryTrans.OrderBy(x => x.objEmployee.emp_code).ThenByDescending(x => x.TransferDate).ThenByDescending(x => x.TransferId).ToList();
                ErrorMsg = objPromotManager.DeleteCategoryTrans(lstCategoryTrans, lstPageField);
                if (ErrorMsg == string.Empty)
                {
                    res = true;
                }
                else
                {
                    res = false;
                }
            }
            else
            {
                ErrorMsg = SpineCommonLib.Properties.Resources.SelectError;
            }
            
            return Json(new { Status = res, msg = ErrorMsg });
        }

        /// <summary>
        /// Renders the list page. FillDropDown must run first so the ViewBag select lists and
        /// captions exist when the view reads them, and an empty StandardFilters is the model.
        /// </summary>
        [Models.MenuWelvoVoter(Models.UserAction.View, (int)UserPages.EmpTransfers)]
        public ActionResult List()
        {
            FillDropDown();
            return View(new StandardFilters());
        }

        /// <summary>
        /// Reports whether a row may be edited: Res is true only when the given date equals the
        /// employee's latest date in the named table. Status is always true, so the client must
        /// read Res.
        /// </summary>
        [HttpPost]
        [Models.MenuWelvoVoter(Models.UserAction.Edit, (int)UserPages.EmpTransfers)]
        public JsonResult IsEditableRecord(string tableName, DateTime date, int emp_code, string columnName="TransferDate")
        {
            objPromotManager = new PromotManager(objDalriTra);
            DateTime? maxDate = null;

            bool res = false;
            // The table name is compared in lower case, so "Promot" and "PROMOT" both take the
            // pr_date lookup. Any other name goes to GetMaxTransDate with the given column, which
            // defaults to "TransferDate".
            if(tableName.ToLower() == "promot")
            {
                maxDate = objPromotManager.GetMaxPr_dateOfEmployee(emp_code, null);
            }
            else
            {
                maxDate = objPromotManager.GetMaxTransDate(emp_code, tableName, columnName);
            }
            
            // Comparing a DateTime with a null DateTime? gives false, so an employee with no
            // stored date gets Res false. The match must be exact, time of day included.
            if(date == maxDate)
            {
                res = true;
            }
            return Json(new { Status = true, Res = res }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Serves server-side paging for a jQuery DataTables grid. It reads the paging, sort and
        /// search values from the posted form, copies them into filters with the column and search
        /// options, and lets the manager fill the page and the total count.
        /// </summary>
        [Models.StoreDeleteSess("data")]
        [HttpPost]
        public ActionResult GetTransferDataForJqueryDataTable(StandardFilters filters = null, List<PageField> lstPageField = null, bool forStandardFilter = true, string SelectColFilter = "", string searchOption = "")
        {
            objPromotManager = new PromotManager(objDalriTra);
            // The local named draw holds the form's "start" value, the offset of the first row
            // requested. It is used below only to work out the page index.
            string draw = Request.Form.GetValues("start").FirstOrDefault();

            string length = Request.Form.GetValues("length").FirstOrDefault();
            // DataTables posts the sorted column's index in order[0][column]. That index then
            // picks columns[i][data], the name of the sorted column.
            var sortColumn = Request.Form.GetValues("columns[" + Request.Form.GetValues("order[0][column]").FirstOrDefault() + "][data]").FirstOrDefault();
            var sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            var searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();

            // A missing "length" leaves PageSize at 0.
            filters.PageSize = length != null ? Convert.ToInt32(length) : 0;
            // The page index is the row offset divided by the page size. For example, start 20
            // with length 10 gives PageIndex 2, and start 25 with length 10 also gives 2 through
            // integer division.
            filters.PageIndex = draw != null ? (Convert.ToInt32(draw)) / filters.PageSize : 0;
            filters.SearchText = searchValue != null ? searchValue : "";
            // Grid column names are mapped to sort keys through GetSortByText before reaching the
            // manager.
            filters.orderByColumn = GetSortByText(sortColumn, filters.masterName);
            filters.orderByDirection = sortColumnDir;
            filters.SelectColumnFilter = SelectColFilter;
            filters.searchOption = searchOption;
            int totalCount = 0;

            // totalCount is passed by ref. The manager sets it, and both draw and recordsFiltered
            // in the response carry that number.
            var newList = objPromotManager.GetTransferDataForJqueryDataTable(filters, lstPageField, ref totalCount, forStandardFilter);

            // ViewName gets a new GUID on each call, so no two responses share that name.
            return Json(new { draw = totalCount, recordsFiltered = totalCount, data = newList, ViewName = "_Lst_" + System.Guid.NewGuid().ToString() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Maps a grid column name to the sort value the manager receives. "CheckBox" becomes "2",
        /// "ID" becomes "1" and "Name" becomes "emp_name". Any other name passes through unchanged,
        /// and null becomes an empty string. masterName is accepted but not used.
        /// </summary>
        public string GetSortByText(string sortColumn, string masterName)
        {
            if(sortColumn != null)
            {
                if (sortColumn == "CheckBox")
                    sortColumn = "2";
                else if (sortColumn == "ID")
                    sortColumn = "1";
                else if (sortColumn == "Name")
                {
                    sortColumn = "emp_name";
                }
                return sortColumn;
            }
            else
                return "";
            
        }
        
        /// <summary>
        /// Builds the grade select list, with GradeId as the selected value. When IsRetire is true,
        /// only grades whose IsRetire is 0 are kept. The ?. lets a null list from the manager pass
        /// through to the SelectList.
        /// </summary>
        [NonAction]
        public SelectList FillGradeDropDown(int? GradeId, bool IsRetire)
        {
            GradeManager objGradeManager = new GradeManager(objDalriTra);
            List<DraroTro.BO.Grade> lstGrade = objGradeManager.GetList();
            if (IsRetire)
                lstGrade = lstGrade?.Where(x => x.IsRetire == 0)?.ToList(); 
            return new SelectList(lstGrade, "GradeId", "Grade", GradeId);
        }

        /// <summary>
        /// Builds the branch select list. When checkIsRetire is true, it keeps IsRetire 0 rows and
        /// also sorts them by branch name. Without the flag, the manager's order is kept.
        /// </summary>
        [NonAction]
        public SelectList FillBranchDropDown(int? BranchId,bool checkIsRetire=false)
        {
            BranchManager objBranchManager = new BranchManager(objDalriTra);
            List<Branch> lstBranch = objBranchManager.GetList();
            if (checkIsRetire)
                lstBranch = lstBranch.Where(x => x.IsRetire == 0)?.OrderBy(x => x.branch)?.ToList();
            return new SelectList(lstBranch, "BranchId", "Branch", BranchId);
        }

        /// <summary>
        /// Builds the department select list. When IsRetireCheck is true, it keeps only IsRetire 0
        /// rows and does not re-sort them.
        /// </summary>
        [NonAction]
        public SelectList FillDepartmentDropDown(int? DeptId, bool IsRetireCheck = false)
        {
            DepartmentManager objDepartmentManager = new DepartmentManager(objDalriTra);
            List<Department> lstDepartment = objDepartmentManager.GetList();
            if (IsRetireCheck)
            {
                lstDepartment = lstDepartment.Where(a => a.IsRetire == 0).ToList();
            }
            return new SelectList(lstDepartment, "DeptId", "Dept", DeptId);
        }

        /// <summary>
        /// Builds the designation select list. When checkIsRetire is true, it keeps IsRetire 0 rows
        /// sorted by DesigName, as the branch list does.
        /// </summary>
        [NonAction]
        public SelectList FillDesignationDropDown(int? DesigId, bool checkIsRetire = false)
        {
            DesignationManager objDesigManager = new DesignationManager(objDalriTra);
            List<Designation> lstDesignation = objDesigManager.GetList();
            if (checkIsRetire)
                lstDesignation = lstDesignation.Where(x => x.IsRetire == 0)?.OrderBy(x => x.DesigName)?.ToList();
            return new SelectList(lstDesignation, "DesigId", "DesigName", DesigId);
        }

        /// <summary>
        /// Builds the division select list, optionally keeping only IsRetire 0 rows in the
        /// manager's order.
        /// </summary>
        [NonAction]
        public SelectList FillDivisionDropDown(int? DivisionId, bool IsRetireCheck = false)
        {
            DivisionManager objDivisionManager = new DivisionManager(objDalriTra);
            List<Division> lstDivision = objDivisionManager.GetList();
            if (IsRetireCheck)
            {
                lstDivision = lstDivision.Where(a => a.IsRetire == 0).ToList();
            }
            return new SelectList(lstDivision, "DivisionId", "DivisionName", DivisionId);
        }

        /// <summary>
        /// Builds the unit select list, optionally keeping only IsRetire 0 rows. The value field is
        /// "UnitID" and the text field is "UnitName".
        /// </summary>
        [NonAction]
        public SelectList FillUnitDropDown(int? UnitId, bool IsRetireCheck = false)
        {
            UnitManager objUnitManager = new UnitManager(objDalriTra);
            List<EmpUnit> lstUnit = objUnitManager.GetList();
            if (IsRetireCheck)
            {
                lstUnit = lstUnit.Where(a => a.IsRetire == 0).ToList();
            }
            return new SelectList(lstUnit, "UnitID", "UnitName", UnitId);
        }

        /// <summary>
        /// Builds the group select list, optionally keeping only IsRetire 0 rows.
        /// </summary>
        [NonAction]
        public SelectList FillGroupDropDown(int? GroupId, bool IsRetireCheck = false)
        {
            GroupManager objGroupManager = new GroupManager(objDalriTra);
            List<Group> lstGroup = objGroupManager.GetList();
            if (IsRetireCheck)
            {
                lstGroup = lstGroup.Where(a => a.IsRetire == 0).ToList();
            }
            return new SelectList(lstGroup, "GroupID", "GroupName", GroupId);
        }

        /// <summary>
        /// Builds the category select list, optionally keeping only IsRetire 0 rows.
        /// </summary>
        [NonAction]
        public SelectList FillCategoryDropDown(int? CategoryId, bool IsRetireCheck = false)
        {
            CategoryManager objCategoryManager = new CategoryManager(objDalriTra);
            List<Category> lstCategory = objCategoryManager.GetList();
            if (IsRetireCheck)
            {
                lstCategory = lstCategory.Where(a => a.IsRetire == 0).ToList();
            }
            return new SelectList(lstCategory, "CategoryID", "CategoryName", CategoryId);
        }

        /// <summary>
        /// Loads the captions, creates a new manager in the shared field and saves the grade rows.
        /// It returns the manager's message, where an empty string means success. The calling
        /// action later reads BudgetExceededMsg from this same manager.
        /// </summary>
        private string SaveData(List<GradeTransfer> lstGradeTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveGradeTrans(lstGradeTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Branch save helper, in the same order as SaveData: captions, new manager, then save.
        /// </summary>
        private string SaveBranchData(List<BranchTransfer> lstBranchTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveBranchTrans(lstBranchTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Department save helper, in the same order as SaveData.
        /// </summary>
        private string SaveDeptData(List<DepartmentTransfer> lstDeptTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveDeptTrans(lstDeptTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Designation save helper, in the same order as SaveData.
        /// </summary>
        private string SaveDesigData(List<DesignationTransfer> lstDesigTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveDesigTrans(lstDesigTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Division save helper, in the same order as SaveData.
        /// </summary>
        private string SaveDivData(List<DivisionTransfer> lstDivTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveDivisionTrans(lstDivTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Unit save helper, in the same order as SaveData.
        /// </summary>
        private string SaveUnitData(List<UnitTransfer> lstUnitTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveUnitTrans(lstUnitTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Group save helper, in the same order as SaveData.
        /// </summary>
        private string SaveGroupData(List<GroupTransfer> lstGroupTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveGroupTrans(lstGroupTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Category save helper, in the same order as SaveData.
        /// </summary>
        private string SaveCategoryData(List<CategoryTransfer> lstCategoryTrans)
        {
            string Message = string.Empty;
            lstPageField = GetFieldCaptionList();
            objPromotManager = new PromotManager(objDalriTra);
            Message = objPromotManager.SaveCategoryTrans(lstCategoryTrans, lstPageField);
            return Message;
        }

        /// <summary>
        /// Fetches the caption rows for the field names the transfer screens show. Each dictionary
        /// key is a field name and its value the table that field is read from, so "grade" is read
        /// from "empgrade".
        /// </summary>
        private List<PageField> GetFieldCaptionList()
        {
            PageFieldManager objManager = new PageFieldManager(objDalriTra);
            var Dict = new Dictionary<string, string>();
            Dict.Add("grade", "empgrade");
            Dict.Add("branch", "empbranch");
            Dict.Add("dept", "empdept");
            Dict.Add("designame", "desigmaster");
            Dict.Add("divisionName", "divisionmaster");
            Dict.Add("unitname", "empunit");
            Dict.Add("groupname", "empgroup");
            Dict.Add("categoryname", "empcategory");
            // Two fields share the table "empinfo". That is allowed because only the keys must be
            // unique, and Add would throw on a repeated key.
            Dict.Add("emp_t_code", "empinfo");
            Dict.Add("emp_name", "empinfo");
            // Dictionary.Values and Dictionary.Keys list their items in matching order, so the
            // i-th table lines up with the i-th field name in the two lists passed here.
            List<PageField> lstPageField = objManager.GetList(Dict.Values.ToList(), Dict.Keys.ToList());
            return lstPageField;

        }

        /// <summary>
        /// Fills every ViewBag entry the list view uses: a full and a filtered select list for each
        /// transfer kind, the master picker with captions, and the raw caption rows.
        /// </summary>
        private void FillDropDown()
        {
            // Each kind gets two lists. The old or Prev list holds every entry, and the new or
            // current list passes true so only IsRetire 0 entries are offered.
            ViewBag.old_GradeId = FillGradeDropDown(null, false);
            ViewBag.new_GradeId = FillGradeDropDown(null, true);
            ViewBag.PrevBranch = FillBranchDropDown(null);
            ViewBag.Branch = FillBranchDropDown(null,true);
            ViewBag.PrevDept = FillDepartmentDropDown(null);
            ViewBag.Dept = FillDepartmentDropDown(null,true);
            ViewBag.PrevDesigName = FillDesignationDropDown(null);
            ViewBag.DesigName = FillDesignationDropDown(null, true);
            ViewBag.PrevDivision = FillDivisionDropDown(null);
            ViewBag.Division = FillDivisionDropDown(null, true);
            ViewBag.PrevUnit = FillUnitDropDown(null);
            ViewBag.Unit = FillUnitDropDown(null, true);
            ViewBag.PrevGroup = FillGroupDropDown(null);
            ViewBag.Group = FillGroupDropDown(null, true);
            ViewBag.PrevCategory = FillCategoryDropDown(null);
            ViewBag.Category = FillCategoryDropDown(null, true);

            // The master picker's Values must match the names GetMasterListData tests, such as
            // "Department" and "Designation". Its Texts are the captions found below.
            List<PageField> lstPageField = GetFieldCaptionList();
            List<SelectListItem> lstMasters = new List<SelectListItem>();
            string Caption = string.Empty;
            // With no caption rows, the picker stays empty and ViewBag.PageList is set to null.
            if (lstPageField != null)
            {
                // The field and table names are compared in lower case, so the "divisionName" key
                // from GetFieldCaptionList is matched below as "divisionname".
                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "grade" && x.TabName.ToLower() == "empgrade").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Grade" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "branch" && x.TabName.ToLower() == "empbranch").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Branch" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "dept" && x.TabName.ToLower() == "empdept").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Department" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "designame" && x.TabName.ToLower() == "desigmaster").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Designation" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "divisionname" && x.TabName.ToLower() == "divisionmaster").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Division" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "unitname" && x.TabName.ToLower() == "empunit").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Unit" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "groupname" && x.TabName.ToLower() == "empgroup").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Group" });

                Caption = lstPageField.Where(x => x.FieldName.ToLower() == "categoryname" && x.TabName.ToLower() == "empcategory").Select(y => y.FieldCaption).FirstOrDefault().ToString();
                lstMasters.Add(new SelectListItem { Text = Caption, Value = "Category" });
            }

            // MasterName feeds the picker whose chosen Value is later sent to GetMasterListData.
            // PageList gives the view the same caption rows.
            ViewBag.MasterName = lstMasters;
            ViewBag.PageList = lstPageField;
        }
    }
}
