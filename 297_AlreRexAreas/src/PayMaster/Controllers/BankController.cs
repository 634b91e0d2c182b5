/*
 * Handles adding, editing, viewing, listing and deleting bank records through BankManager, plus
 * two JSON helpers: an IFSC code check and UpdateICICIInternalRecords. Add, Edit and Details all
 * render the Add view. Saving first reads the BankMaster page-field settings and clears the fields
 * switched off there on the posted Bank. It then calls BankManager.Save and reports the outcome as
 * a toast message, and the bool result decides between redirecting to List and redisplaying the
 * form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Web.Mvc;
using DraroTro.BLL;
using AlreRex.Models;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BO;
using SoldaFen.BO.Helpers;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PayMaster.Controllers
{
    [ExceptionLog]
    [VisitLog]
    public class BankController : Controller
    {
        #region CONSTRUCTOR
        /// <summary>
        /// Restores objDalriTra from the per-session encrypted entry. It also writes the BankMaster
        /// page header into the static BankManager.MODULENAME, which every request shares, and
        /// builds the title from that header and the current route's action name.
        /// </summary>
        public BankController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objPageManager = new UserPageManager(objDalriTra);
                BankManager.MODULENAME = objPageManager.GetPageHeader("BankMaster");
                ViewBag.Title = Models.General.SetTitle(BankManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }
        #endregion

        #region PRIVATE MEMBERS

        Bank objBank = null;
        BankManager objBankManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;

        #endregion

        #region CONFIGURATION

        /// <summary>
        /// It gets list of fields to be validated at server side if it is exist in db.
        /// </summary>
        public static List<ValidateFields> lstSessFields = new List<ValidateFields>()
        {
            new ValidateFields
            {
                // Bankid is the only entry in the list and is flagged IsSessCheckReq.
                FieldName="Bankid",
                IsSessCheckReq=true
            }
        };
        #endregion

        #region COMMON FUNCTION
        /// <summary>
        /// It gets the hidden control.
        /// </summary>
        /// <returns></returns>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region ACTION METHODS

        /// <summary>
        /// Starts the Add view from a new, empty Bank; Edit and Details later reuse the same view
        /// with a loaded record.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 34)]
        public ActionResult Add()
        {
            objBank = new Bank();
            return View(objBank);
        }

        [MenuWelvoVoter(UserAction.Add, 34)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(Bank obj)
        {
            // SaveData has already queued the toast, so this branch only chooses between
            // redirecting and redisplaying.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                // Zeroes Bankid before redisplaying, so the failed form goes back without an id.
                obj.Bankid = 0;
                return View(obj);
            }
        }

        [StoreFieldsSess]
        [MenuWelvoVoter(UserAction.Edit, 34)]
        public ActionResult Edit(int Bankid)
        {
            objBank = GetDetails(Bankid);
            return View("Add", objBank);
        }

        /// <summary>
        /// Unlike a failed Add, a failed Edit keeps the posted Bankid when it redisplays the Add
        /// view.
        /// </summary>
        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(UserAction.Edit, 34)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(Bank obj)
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

        [MenuWelvoVoter(UserAction.View, 34)]
        public ActionResult Details(int Bankid)
        {
            objBank = GetDetails(Bankid);
            return View("Add", objBank);
        }

        /// <summary>
        /// Banks are deleted one at a time; a null result becomes an empty string before trimming.
        /// Messages are gathered in ls and toasted together after the loop, so a returned message
        /// does not stop the remaining deletes.
        /// </summary>
        [ValidateDeleteSess("BankList", "Bankid", ValidateDeleteSess.ListBoType._BoClass, ValidateDeleteSess.ListBoType._BoClass)]
        [MenuWelvoVoter(UserAction.Delete, 34)]
        public ActionResult Delete(List<Bank> BankList)
        {
            string strMsg = string.Empty;
            List<string> ls = new List<string>();
            objBankManager = new BankManager(objDalriTra);

            foreach (Bank s in BankList)
            {
                strMsg = Convert.ToString(objBankManager.Delete(s) ?? "").Trim();
                GeneralUtility.Controllers.CommonController.LogDeleteMsg(strMsg, ls);
            }
            GeneralUtility.Controllers.CommonController.ToastDeleteMsg(ls, this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [StoreDeleteSess("data")]
        [MenuWelvoVoter(UserAction.View, 34)]
        public ActionResult List()
        {
            return View(GetList());
        }

        [HttpPost]
        public JsonResult ValidateIFSCCode(string ifscCode)
        {
            objBankManager = new BankManager(objDalriTra);
            // success is always true here; the result of the check travels in isValid.
            bool isValid = objBankManager.IsValidIFSCCode(ifscCode);
            return Json(new { success = true, isValid = isValid }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult UpdateICICIInternalRecords(int BankId, int ICICTransferValue)
        {
            objBankManager = new BankManager(objDalriTra);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // The manager writes its messages into sb through the ref parameter; on failure the
            // generic text is appended after whatever it wrote.
            bool success = objBankManager.UpdateICICIInternalRecords(BankId, ICICTransferValue, ref sb);
            if (!success)
            {
                sb.Append("Error occured while update records");
            }

            return Json(new { success = success, message = sb }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region PRIVATE FUNCTIONS

        /// <summary>
        /// It gets all the details by id.
        /// </summary>
        /// <param name="Bankid">Id of Bank</param>
        /// <returns></returns>
        private Bank GetDetails(int Bankid)
        {
            objBankManager = new BankManager(objDalriTra);
            return objBankManager.GetItem(Bankid);
        }

        /// <summary>
        /// It gets the hidden control.
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("BankMaster");
        }

        /// <summary>
        /// It gets all the bank.
        /// </summary>
        /// <returns></returns>
        private List<Bank> GetList()
        {
            objBankManager = new BankManager(objDalriTra);
            return objBankManager.GetList();
        }

        /// <summary>
        /// It saves the data submitted by the user.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool SaveData(Bank obj)
        {
            try
            {
                PropertyInfo pInfo = null;
                string strMsg = string.Empty;

                // Fields with IsActive equal to 0 are cleared on the bound Bank by matching
                // property name. Save then receives the object together with the same field list.
                lstPageField = GethdnCtrlsList();
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive == 0)//non mandatory
                    {
                        pInfo = obj.GetType().GetProperty(pf.FieldName); //set to null to stop UPDATE the fields which is not in the aspx page.
                        if (pInfo != null)
                        {
                            pInfo.SetValue(obj, null);
                        }
                    }
                }

                objBankManager = new BankManager(objDalriTra);
                strMsg = objBankManager.Save(obj, lstPageField);

                // An empty message from Save means success. The toast is queued on this
                // controller, and the bool tells Add or Edit whether to redirect.
                if (strMsg == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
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
                // Any exception becomes an error toast and false, so Add and Edit redisplay the
                // form instead of letting the exception propagate.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        #endregion
    }
}
