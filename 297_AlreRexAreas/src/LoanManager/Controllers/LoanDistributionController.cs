/*
 * Provides add, edit, list and delete screens for LoanDist records. The constructor restores the
 * session's DalriTra object, stores the page header in the static LoanDistMananger.MODULENAME, and
 * builds the title from that header and the current action. Add and Edit posts both go through
 * SaveData, which loads the LoanDist page fields, passes them with the record to
 * LoanDistMananger.Save and reports the outcome as a toast. On success the post redirects to List;
 * on failure it redisplays the shared "Add" view. Delete sends each record to the manager and
 * leaves message handling to CommonController helpers.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SpineCommonLib.Properties;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using SoldaFen.BLL;
using DraroTro.BLL.Loan;
using DraroTro.BO.Loan;
using AlreRex.Models;

namespace AlreRex.Areas.LoanManager.Controllers
{
    public class LoanDistributionController : Controller
    {
        LoanDist objLoanDist = null;
        LoanDistMananger objLoanDistMananger = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// A public list created per controller instance that names "Code" as a field with
        /// IsSessCheckReq set.
        /// </summary>
        public List<ValidateFields> lstSessFields = new List<ValidateFields>(){
            new ValidateFields()
            {
                FieldName = "Code",
                IsSessCheckReq = true
            }
        };

        public LoanDistributionController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objPageManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static, so its value is shared by all requests; each constructor
                // run overwrites it before reading it back for the title.
                LoanDistMananger.MODULENAME = objPageManager.GetPageHeader("LoanDist");
                // The title joins the module name with the route's "action" value;
                // GetRequiredString throws when the route has no action.
                ViewBag.Title = General.SetTitle(LoanDistMananger.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        #region action methods

        public JsonResult GethdnCtrls()
        {
            // Returns the LoanDist page field list as JSON, with status always true.
            return Json(new { status = true, PageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 110)]
        public ActionResult Add()
        {
            objLoanDist = new LoanDist();
            return View(objLoanDist);
        }

        [MenuWelvoVoter(UserAction.Add, 110)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(LoanDist obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Code is zeroed before a failed add is redisplayed, whereas the failed Edit path
                // keeps the posted Code.
                obj.Code = 0;
                return View("Add", obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 110)]
        public ActionResult Edit(int Code)
        {
            // Loads the record by Code and reuses the "Add" view for editing.
            objLoanDist = GetDetails(Code);
            return View("Add", objLoanDist);
        }

        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 110)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(LoanDist obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", obj);
            }
        }

        [ValidateDeleteSess("LoanDistList", "Code", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 110)]
        public ActionResult Delete(List<LoanDist> LoanDistList)
        {
            string result = string.Empty;
            List<string> LstMsg = new List<string>();
            objLoanDistMananger = new LoanDistMananger(objDalriTra);

            // Each record is deleted separately, and its result is handed with LstMsg to
            // CommonController.LogDeleteMsg. The accumulated list goes to ToastDeleteMsg once,
            // after the loop.
            foreach (LoanDist value in LoanDistList)
            {
                result = objLoanDistMananger.Delete(value);
                Areas.GeneralUtility.Controllers.CommonController.LogDeleteMsg(result, LstMsg);
            }

            Areas.GeneralUtility.Controllers.CommonController.ToastDeleteMsg(LstMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 110)]
        public ActionResult List()
        {
            // The view receives the manager's whole GetList result.
            return View(GetList());
        }
        #endregion

        #region methods

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // The page field list for "LoanDist" is shared by GethdnCtrls and by SaveData, which
            // forwards it to Save.
            return objPageFieldManager.GetList("LoanDist", false, false);
        }
        private LoanDist GetDetails(int id)
        {
            objLoanDistMananger = new LoanDistMananger(objDalriTra);
            return objLoanDistMananger.GetItem(id);
        }

        private List<LoanDist> GetList()
        {
            objLoanDistMananger = new LoanDistMananger(objDalriTra);
            return objLoanDistMananger.GetList();
        }

        private bool SaveData(LoanDist obj)
        {
            try
            {
                PropertyInfo propColumn = null;
                string error = string.Empty;
                // The fields are reloaded on every save, so Save receives the current page field
                // set.
                lstPageField = GethdnCtrlsList();

                foreach (var item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        if (propColumn != null)
                        {
                            propColumn.SetValue(obj, null);
                        }
                    }
                }

                objLoanDistMananger = new LoanDistMananger(objDalriTra);
                // Save returns an empty string on success; any other value, null included, becomes
                // an error toast and a false result.
                error = objLoanDistMananger.Save(obj, lstPageField);

                if (error == string.Empty)
                {
                    this.AddToastMessage("Success", Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", error, ToastType.Error);
                    return false;
                }
            }
            catch
            {
                // Any exception is reported with the generic SaveError resource rather than its
                // own message, and the caller treats it as a failed save.
                this.AddToastMessage("Error", Resources.SaveError, ToastType.Error);
                return false;
            }
        }


        #endregion
    }
}
