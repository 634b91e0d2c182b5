/*
 * An MVC controller for sponsor master records that adds, edits, shows, lists and deletes them,
 * each action guarded by MenuWelvoVoter for the SponsorMaster page. The constructor restores
 * DalriTra from session and sets the module name and page title. Every helper then builds a new
 * SponsorManager or PageFieldManager with that DalriTra. Edit posts pass through
 * ValidateFieldsSess, which compares SponsorId_UAE, flagged in lstSessFields, with the copy kept
 * in session. Delete posts pass through ValidateDeleteSess, which checks posted rows against the
 * stored list. SaveData clears properties of disabled page fields, saves, and reports the outcome
 * as a toast.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.BO.Helpers;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;
using System.Reflection;

namespace AlreRex.Areas.UAE.Controllers
{
    //Dynamic page - to do changes in the master under control, [1] DropDownLoad, [2] Add, Edit, Delete, List, [3] Add & Edit pages
    public class SponsorController : Controller
    {
        DraroTro.BO.Sponsor objSponsor = null;
        DraroTro.BLL.SponsorManager objSponsorManager = null;
        SoldaFen.BLL.PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Stays null when the session has no DalriTra entry, and is then passed as it is to every
        /// manager.
        /// </summary>
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;

        //Dynamic page - to add additional fields in the list, which is to be validated before saving
        public List<ValidateFields> lstSessFields = new List<ValidateFields>()
       {
            new ValidateFields()
           { FieldName = "SponsorId_UAE", IsSessCheckReq = true }
       };
        /// <summary>
        /// The document folder is copied from CommonController when the controller is constructed
        /// and is later given to the file uploader.
        /// </summary>
        string Sponsor_DocPath = CommonController.Sponsor_DocPath;

        /// <summary>
        /// The DalriTra is read from the session key "DalriTra" plus the session id, the same key
        /// the validation filters use.
        /// </summary>
        public SponsorController()
        {
            //to find the module related info "for example MODULENAME"
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                SoldaFen.BLL.UserPageManager objUserBLL = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is assigned through the type name, so the header is held on the type
                // and shared by all requests rather than by this instance.
                DraroTro.BLL.SponsorManager.MODULENAME = objUserBLL.GetPageHeader("SponsorMaster");

                // The title combines the module header with the action name taken from the current
                // route.
                ViewBag.Title = Models.General.SetTitle(DraroTro.BLL.SponsorManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the SponsorMaster page field settings as JSON, and GET is allowed.
            return Json(new { success = true, pageFields = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.Add, (int)AspxPageName.SponsorMaster)]
        public ActionResult Add()
        {
            objSponsor = new DraroTro.BO.Sponsor();
            FillDropDown(objSponsor);
            return View(objSponsor);
        }

        [MenuWelvoVoter(UserAction.Add, (int)AspxPageName.SponsorMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(DraroTro.BO.Sponsor obj)
        {
            // A successful save returns to List. On failure, SponsorId_UAE is reset to 0 before
            // the Add view is shown again, so a retry is still treated as a new record.
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                //Dynamic page - to track the saving record
                obj.SponsorId_UAE = 0;
                //Dynamic page - to track the saving record
                FillDropDown(obj);
                return View("Add", obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, (int)AspxPageName.SponsorMaster)]
        public ActionResult Edit(int SponsorId_UAE)
        {
            // The same "Add" view serves add, edit and details; the loaded record and the uploader
            // settings fill it.
            objSponsor = GetDetails(SponsorId_UAE);
            FillDropDown(objSponsor);
            return View("Add", objSponsor);
        }

        /// <summary>
        /// Runs before the action, so a post whose SponsorId_UAE differs from the session copy
        /// never reaches SaveData.
        /// </summary>
        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, (int)AspxPageName.SponsorMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(DraroTro.BO.Sponsor obj)
        {
            if (SaveData(obj))
                return RedirectToAction("List");
            else
            {
                FillDropDown(obj);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.View, (int)AspxPageName.SponsorMaster)]
        public ActionResult Details(int SponsorId_UAE)
        {
            objSponsor = GetDetails(SponsorId_UAE);
            FillDropDown(objSponsor);
            return View("Add", objSponsor);
        }

        /// <summary>
        /// The filter compares each posted SponsorList[i] row's SponsorId_UAE with the stored list
        /// before any record is deleted.
        /// </summary>
        [ValidateDeleteSess("SponsorList", "SponsorId_UAE", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, (int)AspxPageName.SponsorMaster)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Delete(List<DraroTro.BO.Sponsor> SponsorList)
        {
            string statusmsg = string.Empty;
            List<string> lstDeleteMsg = new List<string>();
            objSponsorManager = new DraroTro.BLL.SponsorManager(objDalriTra);
            foreach (DraroTro.BO.Sponsor objSponsor in SponsorList)
            {
                // A null status becomes "" and is trimmed. Each message is collected by
                // LogDeleteMsg, and all of them are shown together in one toast call after the
                // loop.
                statusmsg = Convert.ToString(objSponsorManager.Delete(objSponsor) ?? "").Trim();
                CommonController.LogDeleteMsg(statusmsg, lstDeleteMsg);
            }
            CommonController.ToastDeleteMsg(lstDeleteMsg, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        //Dynamic page - to store the list, there can be more than 1 session variable to track the lists in the div
        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, (int)AspxPageName.SponsorMaster)]
        public ActionResult List()
        {
            return View(GetList());
        }

        //Dynamic page - to populate the dropdown in the add & edit page
        private void FillDropDown(DraroTro.BO.Sponsor objSponsor)
        {
            //Dynamic page - dropdown for file uploder control sample
            DraroTro.BO.FileUploder objFileUploder = new DraroTro.BO.FileUploder();
            objFileUploder.uploadPath = Sponsor_DocPath;
            // The uploader is limited to .txt, .pdf and .doc files.
            objFileUploder.AcceptedExtensions = ".txt,.pdf,.doc";
            // The stored document name serves as both the saved file name and the name shown to
            // the user.
            objFileUploder.savedFileName = objSponsor.Sponsor_Doc;
            objFileUploder.userFileName = objSponsor.Sponsor_Doc;
            objFileUploder.fileDispTxt = "Download";
            ViewBag.Sponsor_Doc = objFileUploder;
            //Dynamic page - dropdown for file uploder control sample
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            // Fetches the page field settings for "SponsorMaster". SaveData uses the same list
            // both to blank out disabled fields and to pass to Save.
            return objPageFieldManager.GetList("SponsorMaster", false, false);
        }

        private DraroTro.BO.Sponsor GetDetails(int id)
        {
            objSponsorManager = new DraroTro.BLL.SponsorManager(objDalriTra);
            return objSponsorManager.GetItem(id);
        }

        //Dynamic page - if parameter required, it can be included in the list
        private List<DraroTro.BO.Sponsor> GetList()
        {
            objSponsorManager = new DraroTro.BLL.SponsorManager(objDalriTra);
            return objSponsorManager.GetList();
        }

        private bool SaveData(DraroTro.BO.Sponsor obj)
        {
            try
            {
                //Dynamic page - to set the null values if textbox is disabled
                System.Reflection.PropertyInfo objprop = null;
                string statusmsg = string.Empty;
                lstPageField = GethdnCtrlsList();
                foreach (var objField in lstPageField)
                {
                    // Only an explicit IsActive of 0 counts as disabled; a null IsActive leaves
                    // the property untouched. For example, IsActive 0 on "Sponsor_Doc" sets
                    // obj.Sponsor_Doc to null.
                    if ((objField.IsActive ?? 0) == 0 && objField.IsActive != null)
                    {
                        // A page field with no matching property on Sponsor is skipped.
                        objprop = obj.GetType().GetProperty(objField.FieldName);
                        if ((objprop != null))
                            objprop.SetValue(obj, null);
                    }
                }
                //Dynamic page - to set the null values if textbox is disabled

                objSponsorManager = new DraroTro.BLL.SponsorManager(objDalriTra);
                // An empty status string means success; any other text is shown as the error.
                statusmsg = objSponsorManager.Save(obj, lstPageField);
                if (statusmsg == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", statusmsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Any exception becomes an error toast and a false result, so the caller shows the
                // form again instead of failing the request.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
    }
}
