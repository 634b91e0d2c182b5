/*
 * Handles add, edit, view, list and delete pages for skill records. The constructor decrypts the
 * session user and sets the shared module title. Every data call then creates a fresh skills
 * manager from that user. Saving first clears the properties of fields that the "SkillMast" page
 * configuration marks inactive. It then treats an empty message from the manager as success and
 * any other text as an error toast.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.Helpers;
using DraroTro.BO;
using DraroTro.BLL;
using SpineCommonLib;
using System.Reflection;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class SkillController : Controller
    {
        /// <summary>
        /// Static and shared by all requests; it lists SkillId as the one field that needs a
        /// session check.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
            new ValidateFields(){ FieldName="SkillId", IsSessCheckReq=true},
        };

        Skills objSkill = null;
        SkillsManager objSkillManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;

        public SkillController()
        {
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>((System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]));

                //TITLE
                SoldaFen.BLL.UserPageManager objPageHeader = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static, so this assignment changes the title source for every
                // request, not just this one.
                SkillsManager.MODULENAME = objPageHeader.GetPageHeader("skillmast");
                // The title joins the module name with the current route's action name, read as a
                // required route value.
                ViewBag.Title = General.SetTitle(SkillsManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

       public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCollection = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, 36)]
        public ActionResult Add()
        {

            objSkill = new Skills();
            return View(objSkill);
        }

        [MenuWelvoVoter(UserAction.Add, 36)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Add(Skills obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // When a save fails, the Add view is shown again with SkillId set to 0.
                obj.SkillId = 0;
                return View("Add", obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 36)]
        public ActionResult Edit(int SkillId)
        {

            objSkill = GetDetails(SkillId);
            return View("Add", objSkill);
        }

        [ValidateFieldsSess("List")]
        [MenuWelvoVoter(UserAction.Edit, 36)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Edit(Skills obj)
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

        [MenuWelvoVoter(UserAction.View, 36)]
        public ActionResult Details(int SkillId)
        {

            objSkill = GetDetails(SkillId);
            return View("Add", objSkill);
        }

        [ValidateDeleteSess("SkillList", "SkillId", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 36)]
        public ActionResult Delete(List<Skills> SkillList)
        {
            string strDeleteMsg = string.Empty;
            List<string> lstToastErrMsg = new List<string>();
            objSkillManager = new SkillsManager(objDalriTra);
            // Each skill is deleted separately, and a failing item does not stop the loop. A null
            // result becomes an empty trimmed string before it is logged. All collected errors are
            // shown together as toasts after the loop.
            foreach (Skills obj in SkillList)
            {
                strDeleteMsg = Convert.ToString(objSkillManager.Delete(obj) ?? "").Trim();
                CommonController.LogDeleteMsg(strDeleteMsg, lstToastErrMsg);
            }
            CommonController.ToastDeleteMsg(lstToastErrMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        //METHODS
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 36)]
        public ActionResult List()
        {
            return View();
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("SkillMast");
        }

        private Skills GetDetails(int id)
        {
            objSkillManager = new SkillsManager(objDalriTra);
            return objSkillManager.GetItem(id);
        }

        private List<Skills> GetList()
        {
            objSkillManager = new SkillsManager(objDalriTra);
            return objSkillManager.GetList();
        }


        private bool SaveData(Skills obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                String strMsg = string.Empty;
                lstPageField = GethdnCtrlsList();
                // Any field the page configuration marks inactive (IsActive 0) is cleared on the
                // posted object. It is set to null only when Skills has a public property of
                // exactly that name; otherwise it is skipped.
                foreach (PageField objPage in lstPageField)
                {
                    if (objPage.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(objPage.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(obj, null);
                        }

                    }
                }
                objSkillManager = new SkillsManager(objDalriTra);
                // The same field list goes to Save. An empty returned string means success; any
                // other text is shown to the user as the error.
                strMsg = objSkillManager.Save(obj, lstPageField);
                if (strMsg == String.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", strMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown as an error toast, and false is returned so the caller
                // shows the form again.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }


    }
}
