/*
 * Handles listing, adding, editing, viewing and deleting loan types, with Add, Edit and Details
 * all sharing the Add view. The constructor restores the DalriTra object from session and sets the
 * page title, and every helper builds a fresh LoanTypeManager from that object. Posted saves go
 * through SaveData, which turns the manager's reply into a toast plus a true or false result. On
 * true the action redirects to List; otherwise the form is shown again with its dropdowns
 * refilled. Deletes run item by item and gather their messages through CommonController helpers.
 */
#region namespace
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO.Loan;
using DraroTro.BLL.Loan;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Reflection;
#endregion
namespace AlreRex.Areas.LoanManager.Controllers
{
    public class LoanTypeController : Controller
    {
        #region Declaration
        LoanType objLoanType = null;
        LoanTypeManager objLoanTypeManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// Declares LoanTypeId as a field flagged for a session check.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
            new ValidateFields(){ FieldName = "LoanTypeId", IsSessCheckReq = true }
        };
        #endregion

        #region Constructor

        public LoanTypeController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                DraroTro.BLL.Loan.LoanTypeManager.MODULENAME = objUserPageManager.GetPageHeader("LoanType");
                // The title combines the module name with the action taken from the current route;
                // GetRequiredString throws if the route has no action value.
                ViewBag.Title = AlreRex.Models.General.SetTitle(LoanTypeManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        #endregion

        #region Page Events
        #region GethdnCtrls
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnList = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Add
        [MenuWelvoVoter(UserAction.Add, 111)]
        public ActionResult Add()
        {
            objLoanType = new LoanType();
            FillDropDown(objLoanType);
            return View(objLoanType);
        }

        [MenuWelvoVoter(UserAction.Add, 111)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(LoanType obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown(obj);
                // The id is reset to 0 before the form is shown again, so the redisplayed add form
                // carries no id from the failed save.
                obj.LoanTypeId = 0;
                return View("Add", obj);
            }
        }
        #endregion

        #region Edit
        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 111)]
        public ActionResult Edit(int LoanTypeId)
        {
            // FillDropDown reads properties of the model, so the id must match an existing loan
            // type.
            objLoanType = GetDetails(LoanTypeId);
            FillDropDown(objLoanType);
            return View("Add", objLoanType);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 111)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(LoanType obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown(obj);
                // Unlike Add, the id is kept here, so a retry still targets the same loan type.
                return View("Add", obj);
            }
        }
        #endregion

        #region Details
        [MenuWelvoVoter(UserAction.View, 111)]
        public ActionResult Details(int LoanTypeId)
        {
            // Details loads the record the same way as Edit and renders it through the Add view.
            objLoanType = GetDetails(LoanTypeId);
            FillDropDown(objLoanType);
            return View("Add", objLoanType);
        }
        #endregion

        #region Delete
        [ValidateDeleteSess("LoanTypeList", "LoanTypeId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 111)]
        public ActionResult Delete(List<DraroTro.BO.Loan.LoanType> LoanTypeList)
        {
            string Result = string.Empty;
            List<string> lstResult = new List<string>();
            objLoanTypeManager = new LoanTypeManager(objDalriTra);
            foreach (DraroTro.BO.Loan.LoanType obj in LoanTypeList)
            {
                // Each result goes to LogDeleteMsg along with the shared lstResult, and a single
                // toast summary is built from that list after the loop.
                Result = objLoanTypeManager.Delete(obj);
                CommonController.LogDeleteMsg(Result, lstResult);
            }
            CommonController.ToastDeleteMsg(lstResult, this);
            return Json(JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region List
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 111)]
        public ActionResult List()
        {
            // The list comes straight from the manager, with no filtering in this action.
            return View(GetList());
        }
        #endregion
        #endregion

        #region Methods

        #region GethdnCtrlsList
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("LoanType", false, false);
        }
        #endregion

        #region GetDetails
        private LoanType GetDetails(int id)
        {
            objLoanTypeManager = new LoanTypeManager(objDalriTra);
            return objLoanTypeManager.GetItem(id);
        }
        #endregion
        #region GetList
        private List<LoanType> GetList()
        {
            objLoanTypeManager = new LoanTypeManager(objDalriTra);
            return objLoanTypeManager.GetList();
        }
        #endregion
        #region SaveData
        /// <summary>
        /// An empty reply from Save means success and adds a success toast, any other text becomes
        /// an error toast, and an exception adds the shared SaveError toast. Callers use the result
        /// to choose between redirecting and redisplaying.
        /// </summary>
        private bool SaveData(LoanType obj)
        {
            try
            {
                PropertyInfo p = null;
                string IdName = string.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (PageField dr in lstPageField)
                {
                    if (dr.IsActive == 0)
                    {
                        if (p != null)
                        {
                            p.SetValue(obj, null);
                        }
                    }
                }
                objLoanTypeManager = new LoanTypeManager(objDalriTra);
                // The page-field list is passed to the manager along with the model.
                IdName = objLoanTypeManager.Save(obj, lstPageField);
                if (IdName == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", IdName, ToastType.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.SaveError, ToastType.Error);
                return false;
            }
        }
        #endregion

        #region FillDropDown
        private void FillDropDown(LoanType objLoanType)
        {
            // Each dropdown is built from its constant group and given the model's current value
            // for that field.
            ViewBag.subtype = CommonController.FillConstMasterDropDown("LoanType", "subtype", objLoanType.subtype);
            ViewBag.IntMode = CommonController.FillConstMasterDropDown("LOANTYPE", "INTMODE", objLoanType.IntMode);
        }
        #endregion
        #endregion

    }
}
