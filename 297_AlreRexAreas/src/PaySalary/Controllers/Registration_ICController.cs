/*
 * An MVC controller for a salary area that creates, edits, views, lists and deregisters
 * registration records, and also reads and stores a transaction token for a record. The
 * constructor restores the signed-in user's context from session, and every manager object the
 * actions create is built with that context. Add, Edit, Deregistered and UpdateToken all go
 * through SaveData. SaveData loads the page's field list, sets the aggregator values, nulls
 * properties whose field is inactive and then calls the manager's Save or UpdateToken, treating an
 * empty result string as success. SendEnquiry is separate and only sends an email built from the
 * posted enquiry.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BO.BankAPI;
using SpineSalary.BLL.BankAPI;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Security;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class Registration_ICController : Controller
    {
        #region Declaration Section

        /// <summary>
        /// Action names passed to the manager's Save to pick the operation; SaveData calls
        /// UpdateToken instead when it receives an empty action.
        /// </summary>
        private const string apiRegistrationAction = "Registration";
        private const string apiDergistrationAction = "Deregistration";
        /// <summary>
        /// Written onto every record in SaveData before it is saved, whatever the form posted.
        /// </summary>
        private const string apiAggregatorId = "YOUR_AGGREGATOR_ID";
        private const string apiAggregatorName = "PELBELIO";

        private Registration_IC objRegistration_IC = null;
        private Registration_ICManager objRegistration_ICManager = null;
        private PageFieldManager objPageFieldManager = null;

        /// <summary>
        /// User context read from session in the constructor; it stays null when the session entry
        /// is missing, and every manager is then built with null.
        /// </summary>
        private DalriTra objDalriTra = null;
        private List<PageField> lstPageField = null;
        /// <summary>
        /// Filled by the manager through ref in SaveData, or by UpdateToken's own checks, and
        /// returned as the JSON message by UpdateToken.
        /// </summary>
        private string errMsg = string.Empty;

        #endregion Declaration Section

        #region Constructor

        public Registration_ICController()
        {
            // The session key includes the session id, so for session "abc" the key is
            // "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // Sets a static on the manager type, so the value is shared by every request, not
                // just this controller instance.
                Registration_ICManager.MODULENAME = objUserPageManager.GetPageHeader("Registration_IC");
                // Removes every occurrence of "Bank", so a header "Bank Registration" becomes "
                // Registration", keeping the leading space.
                ViewBag.Title = Registration_ICManager.MODULENAME.Replace("Bank", "");
            }
        }

        #endregion Constructor

        #region Serialization

        /// <summary>
        /// Returns the page's field list as JSON so the client can know which controls are
        /// configured for this page.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnlst = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #endregion Serialization

        #region Action Sections

        [MenuWelvoVoter(UserAction.Add, (int)ProductMaster.Salary)]
        public ActionResult Add()
        {
            objRegistration_IC = new Registration_IC();
            // The URN is the new GUID's 32 hex digits in upper case with the dashes stripped, for
            // example 1b4e28ba-2fa1-… becomes 1B4E28BA2FA1….
            objRegistration_IC.URN = Guid.NewGuid().ToString().Replace("-", "").ToUpper();
            return View(objRegistration_IC);
        }

        [MenuWelvoVoter(UserAction.Add, (int)ProductMaster.Salary)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Add(Registration_IC objRegistration_IC)
        {
            if (SaveData(objRegistration_IC, apiRegistrationAction))
            {
                return RedirectToAction("List");
            }
            else
            {
                // The ID is reset to 0 before the form is redisplayed, so no ID posted or assigned
                // during the failed save is carried back into the add form.
                objRegistration_IC.ID = 0;
                return View("Add", objRegistration_IC);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, (int)ProductMaster.Salary)]
        public ActionResult Edit(int Id)
        {
            objRegistration_IC = GetDetails(Id);
            // Exact, case-sensitive match; any other status, including a null one, may be edited.
            if (objRegistration_IC.STATUS == "Registered")
            {
                this.AddToastMessage("Error", "Registered record can not be edited.", ToastType.Error);
                return RedirectToAction("List");
            }

            // Edit and Details reuse the Add view with the loaded record.
            return View("Add", objRegistration_IC);
        }

        [MenuWelvoVoter(UserAction.Edit, (int)ProductMaster.Salary)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(Registration_IC objRegistration_IC)
        {
            if (SaveData(objRegistration_IC, apiRegistrationAction))
            {
                return RedirectToAction("List");
            }
            else
            {
                return View("Add", objRegistration_IC);
            }
        }

        [MenuWelvoVoter(UserAction.View, (int)ProductMaster.Salary)]
        public ActionResult Details(int Id)
        {
            objRegistration_IC = GetDetails(Id);

            return View("Add", objRegistration_IC);
        }

        [MenuWelvoVoter(UserAction.View, (int)ProductMaster.Salary)]
        public ActionResult List()
        {
            // Puts the user's button rights in ViewBag for the list view before the list is
            // loaded.
            GetAccessRights();

            return View(GetList());
        }

        [MenuWelvoVoter(UserAction.View, (int)ProductMaster.Salary)]
        public ActionResult Deregistered(int Id)
        {
            objRegistration_IC = GetDetails(Id);
            // The save result is not checked here; SaveData has already added a success or error
            // toast, and the list is rendered directly instead of by redirect.
            SaveData(objRegistration_IC, apiDergistrationAction);

            GetAccessRights();

            return View("List", GetList());
        }

        [HttpPost]
        public ActionResult SendEnquiry(RegistrationEnquiry objRegistrationEnquiry)
        {
            try
            {
                SpineEmail spineEmail = new SpineEmail();

                StringBuilder message = new StringBuilder();
                // AppendLine writes the label followed by a line break, then Append adds the
                // value, so each label and its value end up on different lines.
                message.AppendLine("Company Name   : "); message.Append(objRegistrationEnquiry.CompanyName);
                message.AppendLine("Contact Person : "); message.Append(objRegistrationEnquiry.ContactPerson);
                message.AppendLine("City           : "); message.Append(objRegistrationEnquiry.City);
                message.AppendLine("Email          : "); message.Append(objRegistrationEnquiry.EmailAddress);
                message.AppendLine("Mobile         : "); message.Append(objRegistrationEnquiry.Mobile);
                message.AppendLine("Remark         : "); message.Append(objRegistrationEnquiry.Remark);

                string subject = "Enquiry for ICICI CIB registration.";
                // The sender is read from the FromAddress app setting, while subject and recipient
                // are fixed.
                string fromMail = ConfigurationManager.AppSettings["FromAddress"];
                string toMail = "info@company.example";

                var result = spineEmail.SendEmail(fromMail, toMail, subject, message.ToString(), true);

                // Only the Result flag of the returned object decides the reply; any exception
                // becomes a failure reply carrying its message.
                if (result.Result)
                {
                    return Json(new { success = true, msg = "Enquiry send successfully" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { success = false, msg = "Failed to send enquiry" }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [HttpPost]
        public ActionResult GetTokenNumber(string Id)
        {
            try
            {
                int intId = 0;

                if (!string.IsNullOrWhiteSpace(Id))
                {
                    // The posted Id arrives encrypted; if decryption yields text that is not a
                    // number, TryParse leaves intId at 0 and the failure reply is sent.
                    int.TryParse(GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), Id), out intId);
                    if (intId > 0)
                    {
                        objRegistration_IC = GetDetails(intId);

                        return Json(new { success = true, tokenNo = objRegistration_IC.TransToken }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false, msg = "Failed to get token number." }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    string msg = "Something went wrong while fetching token number.";
                    return Json(new { success = false, msg = msg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { success = false, msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Stores a token on an existing record, identified by an encrypted id, through SaveData's
        /// token path.
        /// </summary>
        [HttpPost]
        public ActionResult UpdateToken(string Id, string tokenNumber)
        {
            try
            {
                bool result = false;
                int intId = 0;

                if (!string.IsNullOrWhiteSpace(Id) && !string.IsNullOrWhiteSpace(tokenNumber))
                {
                    int.TryParse(GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), Id), out intId);
                    if (intId > 0)
                    {
                        objRegistration_IC = GetDetails(intId);
                        objRegistration_IC.TransToken = tokenNumber;

                        // An empty action makes SaveData call the manager's UpdateToken rather
                        // than Save.
                        result = SaveData(objRegistration_IC, "");
                    }
                    // When the id does not decode to a positive number, result stays false and
                    // errMsg is returned without having been set by this method.
                    if (result)
                    {
                        return Json(new { success = true, msg = "Token Save Successfully." }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false, msg = errMsg }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    // A missing Id yields "Something went wrong."; an Id with a blank token yields
                    // "Missing required field."
                    errMsg = string.IsNullOrWhiteSpace(Id) ? "Something went wrong." : "Missing required field.";
                    return Json(new { success = false, msg = errMsg }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                errMsg = ex.Message;
                return Json(new { success = false, msg = errMsg }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion Action Sections

        #region Methods

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Looks up the field configuration stored for the "Registration_IC" page; the two
            // false flags are passed through to the manager unchanged.
            return objPageFieldManager.GetList("Registration_IC", false, false);
        }

        private Registration_IC GetDetails(int id)
        {
            objRegistration_ICManager = new Registration_ICManager(objDalriTra);

            return objRegistration_ICManager.GetItem(id);
        }

        private List<Registration_IC> GetList()
        {
            objRegistration_ICManager = new Registration_ICManager(objDalriTra);

            return objRegistration_ICManager.GetList();
        }

        /// <summary>
        /// Shared save path for all writes: it returns true and adds a success toast when the
        /// manager returns an empty string, otherwise it adds an error toast holding the returned
        /// text or the exception message.
        /// </summary>
        private bool SaveData(Registration_IC objRegistration_IC, string actionUrl)
        {
            try
            {
                System.Reflection.PropertyInfo propertyInfo = null;
                string result = string.Empty;

                // Also kept in lstPageField because the same list is passed on to the manager call
                // below.
                lstPageField = GethdnCtrlsList();

                // The blanking loop runs after these assignments, so an inactive page field named
                // AGGRID or AGGRNAME would clear them again.
                objRegistration_IC.AGGRID = apiAggregatorId;
                objRegistration_IC.AGGRNAME = apiAggregatorName;

                foreach (PageField item in lstPageField)
                {
                    if (item.IsActive == 0)
                    {
                        // Field names are matched to public properties by exact name; fields with
                        // no matching property are skipped.
                        propertyInfo = objRegistration_IC.GetType().GetProperty(item.FieldName);
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(objRegistration_IC, null);
                        }
                    }
                }

                objRegistration_ICManager = new Registration_ICManager(objDalriTra);

                if (!string.IsNullOrWhiteSpace(actionUrl))
                {
                    result = objRegistration_ICManager.Save(objRegistration_IC, lstPageField, actionUrl, ref errMsg);
                }
                else
                {
                    result = objRegistration_ICManager.UpdateToken(objRegistration_IC, lstPageField, ref errMsg);
                }

                // The manager signals success with an empty string; any other text is shown to the
                // user as the error.
                if (result == string.Empty)
                {
                    this.AddToastMessage("Message", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", string.Format("{0}", result), ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // The object created on the line above is replaced at once by the rights fetched for
            // the "Registration_IC" menu.
            objGroupMenuRights = DraroTro.BLL.EmployeeManager.GetUserCRUDButtonRights("Registration_IC", true);

            ViewBag.MenuRights = objGroupMenuRights;
        }

        #endregion Methods
    }
}
