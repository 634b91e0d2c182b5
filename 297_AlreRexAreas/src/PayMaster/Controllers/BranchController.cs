/*
 * Handles adding, editing, viewing, deleting and listing branch records. The constructor loads an
 * encrypted object from the session, and every manager the actions create takes it as their
 * context. Edit, Details and Delete first run a branch-access check; a refusal shows an error
 * toast and sends the user back to List. Add, Edit and Details all render the "Add" view, so each
 * fills the ViewBag dropdowns through GetDropDown beforehand. On save, SaveData nulls the
 * properties of inactive page fields and passes the branch to BranchManager, which returns an
 * empty string on success.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
namespace AlreRex.Areas.PayMaster.Controllers
{
    public class BranchController : Controller
    {
        /// <summary>
        /// Field rules read by the session and validation attributes on the actions. The list is
        /// static, so one copy is shared by every request; GetDropDown overwrites the allowed
        /// values of the ColCodeFlagVal entry each time it runs.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>{ new ValidateFields { FieldName = "BranchId", IsSessCheckReq = true }, new ValidateFields { FieldName = "ColCodeFlagVal", TabName = "empbranch", IsConstant = true, IsConstReq = false }, new ValidateFields { FieldName = "esic_flag", TabName = "empbranch", IsConstant = true } };
        Branch objBranch = null;
        BranchManager objBranchManager = null;
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Session context given to every manager and access check. It stays null when the session
        /// holds no entry under the expected key.
        /// </summary>
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        public List<string> lstColCodeFlagVal = new List<string>();
        /// <summary>
        /// Filled by reference by ValidateBranchAccess with the reason for a refusal, so it is
        /// cleared before each check.
        /// </summary>
        private string errMsg = string.Empty;
        public BranchController()
        {
            // The session key is "DalriTra" followed by the session ID. Without that entry,
            // neither the module name nor the title is set.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager userpggem = new UserPageManager(objDalriTra);
                // MODULENAME is static on BranchManager, so each new controller resets it for all
                // users of that class.
                BranchManager.MODULENAME = userpggem.GetPageHeader("EmpBranch");
                ViewBag.Title = General.SetTitle(BranchManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        public JsonResult GethdnCtrls()
        {
            // Returns the page-field settings for "empbranch" as JSON, with GET allowed.
            return Json(new { IsSuccess = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        [MenuWelvoVoter(UserAction.Add, 27)]
        public ActionResult Add()
        {
            // A new branch starts with zero state, bank and flag values and with esic_flag set to
            // 1.
            objBranch = new Branch();
            objBranch.BrFlagVal = 0;
            objBranch.State_ID = 0;
            objBranch.BankID = 0;
            objBranch.esic_flag = (byte)1;
            GetDropDown(0, 0, "");
            return View(objBranch);
        }
        [HttpPost]
        [ValidateAntiForgeryToken()]
        [MenuWelvoVoter(UserAction.Add, 27)]
        public ActionResult Add(Branch obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // ViewBag does not survive the post, so the dropdowns are rebuilt before the form
                // is shown again; BranchId is zeroed so the redisplayed form has no id.
                GetDropDown(0, 0, "");
                obj.BranchId = 0;
                return View("Add", obj);
            }
        }

        [StoreFieldsSess()]
        [MenuWelvoVoter(UserAction.Edit, 27)]
        public ActionResult Edit(int BranchId)
        {
            errMsg = string.Empty;
            // Checks that the session user may reach this branch; on refusal errMsg holds the
            // reason for the toast.
            if (GroupEntityDataFilterManager.ValidateBranchAccess(objDalriTra, BranchId, ref errMsg))
            {
                objBranch = GetDetails(BranchId);
                // Calling .Value here needs the loaded branch to have both State_ID and BankID
                // set.
                GetDropDown(objBranch.State_ID.Value, objBranch.BankID.Value, "");
                return View("Add", objBranch);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [HttpPost]
        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 27)]
        [ValidateAntiForgeryToken()]
        public ActionResult Edit(Branch obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Posted IDs can be null, and .Value below would throw on null, so both default to
                // 0.
                if (obj.BankID == null)
                {
                    obj.BankID = 0;
                }
                if (obj.State_ID == null)
                {
                    obj.State_ID = 0;
                }
                GetDropDown(obj.State_ID.Value, obj.BankID.Value, "");
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, 27)]
        public ActionResult Details(int BranchId)
        {
            errMsg = string.Empty;
            if (GroupEntityDataFilterManager.ValidateBranchAccess(objDalriTra, BranchId, ref errMsg))
            {
                objBranch = GetDetails(BranchId);
                GetDropDown(objBranch.State_ID.Value, objBranch.BankID.Value, "");
                // Uses the same "Add" view as Edit.
                return View("Add", objBranch);
            }
            else
            {
                this.AddToastMessage("Error", errMsg, ToastType.Error);
                return RedirectToAction("List");
            }
        }

        [ValidateDeleteSess("BranchList", "BranchId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 27)]
        public ActionResult Delete(List<Branch> BranchList)
        {
            // Holds the text for the current item: either the manager's delete result or the
            // access error.
            var i = string.Empty;
            errMsg = string.Empty;
            List<string> lstMsg = new List<string>();
            objBranchManager = new BranchManager(objDalriTra);
            foreach (var item in BranchList)
            {
                // Each branch is checked on its own, so a refused item does not stop the rest. For
                // example, with one refused and one allowed branch, lstMsg gets the access error
                // for the first and the delete result for the second.
                if (GroupEntityDataFilterManager.ValidateBranchAccess(objDalriTra, item.BranchId, ref errMsg))
                {
                    i = Convert.ToString(objBranchManager.Delete(item));
                }
                else
                {
                    i = errMsg;
                }
                CommonController.LogDeleteMsg(i, lstMsg);
            }
            // Shows all collected messages together after the loop.
            CommonController.ToastDeleteMsg(lstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 27)]
        public ActionResult List()
        {
            return View(GetList());
        }
        [NonAction()]
        public SelectList FillStateDropDown(int StateId)
        {
            try
            {
                var objManager = new StateManager(objDalriTra);
                // Lists states that are not retired, plus the currently selected state even if it
                // is retired, so a stored record keeps its value. For example, a retired state 5
                // still appears when StateId is 5.
                var lstState = objManager.GetList().Where(x => x.IsRetire == 0 || x.State_ID == StateId).ToList();
                return new SelectList(lstState, "State_ID", "State_name", StateId);
            }
            catch (Exception ex)
            {
                // Any failure while building the list yields a null dropdown instead of an error.
                return null;
            }
        }
        [NonAction()]
        public SelectList FillBankDropDown(int BankId)
        {
            try
            {
                var objBankManager = new BankManager(objDalriTra);
                var lstBank = objBankManager.GetList();
                return new SelectList(lstBank, "Bankid", "BankName", BankId);
            }
            catch (Exception ex)
            {
                return null;
            }
        }
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("empbranch", false, false);
        }
        List<Branch> GetList()
        {
            objBranchManager = new BranchManager(objDalriTra);
            return objBranchManager.GetList();
        }
        Branch GetDetails(int id)
        {
            objBranchManager = new BranchManager(objDalriTra);
            return objBranchManager.GetItem(id);
        }
        public void GetDropDown(int stateid = 0, int bankid = 0, string ColCodeFlagVal = "", byte esic_flag = 1)
        {
            var budgetManager = new BudgetManager(objDalriTra);
            // Whether the budget manager reports a "branchid" field; if it does not, both budget
            // flags below are false.
            var blnFlag = budgetManager.IsFieldExists("branchid", 0);

            var AppsetupManager = new AppSetUpManager(objDalriTra);
            var appset = AppsetupManager.GetItem("Budget", "BudgWorkForceCount");
            // The flag is true only if the setting exists, its value is not "0", and blnFlag is
            // true.
            if (appset == null || appset?.SetupValue == "0" || blnFlag == false)
            {
                ViewBag.BudgWorkForceCount = false;
            }
            else
            {
                ViewBag.BudgWorkForceCount = true;
            }
            appset = AppsetupManager.GetItem("Budget", "BudgExpenditure");
            if (appset == null || appset?.SetupValue == "0" || blnFlag == false)
            {
                ViewBag.BudgExpenditure = false;
            }
            else
            {
                ViewBag.BudgExpenditure = true;
            }

            ViewBag.State_ID = FillStateDropDown(stateid);
            ViewBag.BankID = FillBankDropDown(bankid);
            ViewBag.ColCodeFlagVal = CommonController.FillConstMasterDropDown("empbranch", "ColCodeFlagVal", ColCodeFlagVal);

            //Fill column code 
            SalaryColumnManager _salColMngr = new SalaryColumnManager(objDalriTra);
            List<object> objColType = new List<object>();
            objColType.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.generic);
            objColType.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.net);

            // Fetches salary columns of the generic and net types to build the column-code
            // choices.
            List<SalaryColumn> lstColumn = _salColMngr.GetList<object>(null, null, null, 0, objColType, "v");
            Dictionary<string, string> objLst = new Dictionary<string, string>();
            if (lstColumn != null)
            {
                // Takes each distinct code once and pairs it with the trimmed name of its first
                // matching row. Codes whose first name is blank are left out. For example, rows
                // (A,"Basic "), (A,"X"), (B,"") give only A → "Basic".
                var lstCode = lstColumn.Select(x => x.col_code).Distinct().ToList();
                string col_name = string.Empty;
                foreach (string col_code in lstCode)
                {
                    col_name = Convert.ToString(lstColumn.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();
                    if (col_name != string.Empty && !objLst.Keys.Contains(col_code))
                    {
                        objLst.Add(col_code, col_name);
                    }
                }
            }
            // The column-code dropdown offers the codes collected above as keys, with their names
            // as the display text.
            ViewBag.ColCodeFlagVal = new SelectList(objLst, "key", "value");
            // Stores the same codes as the allowed values of the static ColCodeFlagVal rule.
            // FirstOrDefault finds the entry because the static list declares it.
            lstSessFields.Where(x => x.FieldName == "ColCodeFlagVal").FirstOrDefault().lstConstValues = objLst.Select(x => x.Key).ToList();
            objBranchManager = new BranchManager(objDalriTra);
            // The esic_flag options are sorted by value in descending order.
            ViewBag.esic_flag = CommonController.FillConstMasterDropDown("empbranch", "esic_flag", esic_flag).OrderByDescending(a => a.Value);
        }

        private bool SaveData(Branch obj)
        {
            try
            {
                System.Reflection.PropertyInfo info = null;
                string message = string.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (PageField objfield in lstPageField)
                {
                    // Fields marked inactive for "empbranch" are set to null through reflection,
                    // so posted values for them are not saved. Names with no matching property on
                    // Branch are skipped.
                    if (objfield.IsActive == 0)
                    {
                        info = obj.GetType().GetProperty(objfield.FieldName);
                        if (info != null)
                        {
                            info.SetValue(obj, null, null);
                        }
                    }
                }
                objBranchManager = new BranchManager(objDalriTra);
                // The manager gets the same page-field list, and an empty returned message means
                // the save succeeded; any other text is shown as the error.
                message = objBranchManager.Save(obj, lstPageField);
                if (message == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", message, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception during clearing or saving becomes an error toast, and the action
                // redisplays the form.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
