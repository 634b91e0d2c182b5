/*
 * Handles adding, editing, viewing, listing and deleting entity constant records, each keyed by
 * tab name, field name and item text, and passes the data work to EntityConstantManager. The
 * constructor restores a DalriTra object from session, and every manager here is built with it.
 * GET Add and Edit put the loaded record in TempData so that, after a successful POST save,
 * CompareData can compare old with new and write audit entries through AddLog. Before saving,
 * SaveData nulls the properties whose page fields are inactive. The tab and field drop-downs are
 * filled from page fields with KeyInfo "C", with duplicates removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using AlreRex.Models;
using System.Reflection;
using SpineCommonLib;
using AlreRex;
using SelectList = System.Web.Mvc.SelectList;
using SpineCommonLib.Properties;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class EntityConstantController : Controller
    {
        /// <summary>
        /// Each method assigns these fields before it reads them, so no call depends on a value
        /// left by an earlier call.
        /// </summary>
        private EntityConstant objEntityConstant = null;
        private EntityConstantManager objEntityConstantManager = null;
        private PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Stays null when the session entry is missing, and every manager is then built with that
        /// null.
        /// </summary>
        private DalriTra objDalriTra = null;
        private List<PageField> lstPageField = null;

        /// <summary>
        /// Shared builder for log text, used by Delete and CompareData.
        /// </summary>
        StringBuilder msg = null;
 
        public EntityConstantController()
        {
            // The session key is "DalriTra" followed by the session ID, so session "abc" reads
            // "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objregister = new UserPageManager(objDalriTra);
                // MODULENAME is static, so this value is shared by all requests and is reset on
                // each construction.
                EntityConstantManager.MODULENAME = objregister.GetPageHeader("ConstMast");
                // Builds the title from the module header and the routed action name, such as
                // "Edit".
                ViewBag.Title = General.SetTitle(EntityConstantManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        #region Business Functions

        public JsonResult GethdnCtrls()
        {
            // Sends the "ConstMast" page field list with rst set to true and allows GET requests.
            return Json(new { rst = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(Models.UserAction.Add, 19)]
        public ActionResult Add()
        {
            // A blank record is stored in TempData so the POST's CompareData sees an empty TabName
            // and logs "Added" entries.
            objEntityConstant = new EntityConstant();
            GetDropDown(objEntityConstant);
            TempData["EntityConstant"] = objEntityConstant;
            return View(objEntityConstant);
        }

        [MenuWelvoVoter(Models.UserAction.Add, 19)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(EntityConstant obj)
        {
            // Audit comparison runs only after a successful save, while TempData still holds the
            // snapshot taken by the GET.
            if (SaveData(obj))
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                // ViewBag does not survive between requests, so the drop-downs must be filled
                // again before the form is shown a second time.
                GetDropDown(obj);
                return View(obj);
            }
        }

        [MenuWelvoVoter(Models.UserAction.Edit, 19)]
        public ActionResult Edit(string TabName, string FieldName, string ItemText)
        {
            objEntityConstant = new EntityConstant();
            // Only the three key parts are set, and GetDetails returns the full stored record.
            objEntityConstant.FieldName = FieldName;
            objEntityConstant.TabName = TabName;
            objEntityConstant.ItemText = ItemText;
            objEntityConstant = GetDetails(objEntityConstant);
            GetDropDown(objEntityConstant);
            // This snapshot keeps the stored ItemVal so the POST can log a change to it.
            TempData["EntityConstant"] = objEntityConstant;
            return View("Add", objEntityConstant);
        }

        [MenuWelvoVoter(Models.UserAction.Edit, 19)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Edit(EntityConstant obj)
        {
            if (SaveData(obj))
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj);
                // Edit reuses the "Add" view as its form.
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(Models.UserAction.View, 19)]
        public ActionResult Details(string TabName, string FieldName, string ItemText)
        {
            // Details stores nothing in TempData because no save follows it.
            objEntityConstant = new EntityConstant();
            objEntityConstant.FieldName = FieldName;
            objEntityConstant.TabName = TabName;
            objEntityConstant.ItemText = ItemText;
            objEntityConstant = GetDetails(objEntityConstant);
            GetDropDown(objEntityConstant);
            return View("Add", objEntityConstant);
        }
        
        [MenuWelvoVoter(Models.UserAction.View, 19)]
        public ActionResult List()
        {
           return View("List",GetList());
        }

        [MenuWelvoVoter(Models.UserAction.Delete, 19)]
        public ActionResult Delete(string tabname, string fieldname, string itemtextdata)
        {
            string result = string.Empty;
            // A null or blank tabname skips the loop and gives SelectError.
            if (Convert.ToString(tabname ?? "").Trim() != string.Empty)
            {
                objEntityConstantManager = new EntityConstantManager(objDalriTra);
                // The three lists match by position: "A,B", "X,Y", "1,2" delete (A,X,1) and then
                // (B,Y,2).
                string[] tabnamecollection = tabname.Split(',');
                string[] fieldnamecollection = fieldname.Split(',');
                string[] itemtextdatacollection = itemtextdata.Split(',');
                for (int i = 0; i < tabnamecollection.Length; i++)
                {
                    objEntityConstant = new EntityConstant();
                    objEntityConstant.TabName = tabnamecollection[i];
                    objEntityConstant.FieldName = fieldnamecollection[i];
                    objEntityConstant.ItemText = itemtextdatacollection[i];

                    // An empty result means the delete succeeded; any other text stops the loop,
                    // and rows deleted earlier stay deleted and logged.
                    result = Convert.ToString(objEntityConstantManager.Delete(objEntityConstant) ?? "").Trim();
                    if (result != string.Empty)
                        break;
                    msg = new StringBuilder();
                    msg.Append(" with ");
                    msg.Append(objEntityConstant.TabName);
                    msg.Append(" , ");
                    msg.Append(objEntityConstant.FieldName);
                    msg.Append(" , ");
                    msg.Append(objEntityConstant.ItemText);
                    msg.Append(" :deleted ");
                    // For (A,X,1) the remark becomes "Entity Constant  with A , X , 1 :deleted ".
                    AddLog((byte)UserAction.Delete, msg.ToString());
                }
            }
            else
            {
                result = SpineCommonLib.Properties.Resources.SelectError;
            }

            if (result == string.Empty)
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.DeleteSuccess, ToastType.Success);
                // The JSON body carries no outcome, so the client learns the result only from the
                // toast message.
                return Json(JsonRequestBehavior.AllowGet);
            }
            else
            {
                // A missing selection is shown as a warning, and a manager failure is shown as an
                // error.
                if (result == SpineCommonLib.Properties.Resources.SelectError)
                {
                    this.AddToastMessage("Warning", result, ToastType.Warning);
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                }
                return Json(JsonRequestBehavior.AllowGet);
            }
        }

        #endregion

        #region Non Action

        /// <summary>
        /// NonAction keeps this public method from being reached as a route.
        /// </summary>
        [NonAction]
        public SelectList FillTabNameDropDown(string tabname)
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<PageField> lst = objPageFieldManager.GetList();
            // Keeps KeyInfo "C" rows and one row per TabName: rows (T1,F1), (T1,F2), (T2,F1) give
            // T1 and T2, with tabname preselected.
            lst = lst.Where(z => z.KeyInfo == "C")
                .GroupBy(x => x.TabName)
                .Select(y => y.First()).ToList();
            return new SelectList(lst, "TabName", "TabName", tabname);
        }

        [NonAction]
        public SelectList FillFieldNameDropDown(string fieldname)
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<PageField> lst = objPageFieldManager.GetList();
            // Deduplicated by FieldName over all "C" rows, so the field list does not depend on
            // the chosen tab.
            lst = lst.Where(z => z.KeyInfo == "C")
                .GroupBy(x => x.FieldName)
                .Select(y => y.First()).ToList();
            return new SelectList(lst, "FieldName", "FieldName", fieldname);
        }

        #endregion

        #region User Defined Functions
        
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Same page-field list that GethdnCtrls sends and SaveData uses to decide which
            // properties to clear.
            return objPageFieldManager.GetList("ConstMast", false, false);
        }

        private IList<EntityConstant> GetList()
        {
            objEntityConstantManager = new EntityConstantManager(objDalriTra);
            return objEntityConstantManager.GetList();
        }

        private EntityConstant GetDetails(EntityConstant obj)
        {
            objEntityConstantManager = new EntityConstantManager(objDalriTra);
            return objEntityConstantManager.GetItem(obj);
        }

        /// <summary>
        /// Returns true only when the manager's Save returns an empty string; a returned message or
        /// an exception's message is shown as an error toast and false is returned.
        /// </summary>
        private bool SaveData(EntityConstant obj)
        {
            try
            {
                PropertyInfo propertyInfo = null;
                string result;
                lstPageField = GethdnCtrlsList();
                foreach (PageField item in lstPageField)
                {
                    // A field with IsActive 0 has the property of the same name set to null, so
                    // posted values for disabled fields are not saved; names with no matching
                    // property are skipped.
                    if (item.IsActive == 0)
                    {
                        propertyInfo = obj.GetType().GetProperty(item.FieldName);
                        if (propertyInfo != null)
                        {
                            // If SetValue throws here, the catch below turns the error into a
                            // toast and a false result.
                            propertyInfo.SetValue(obj, null);
                        }
                    }
                }
                objEntityConstantManager = new EntityConstantManager(objDalriTra);

                result = objEntityConstantManager.Save(obj);
                if (result == string.Empty)
                {
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private void GetDropDown(EntityConstant entityconstant)
        {
            // Both lists preselect the record's current values.
            ViewBag.TabName = FillTabNameDropDown(entityconstant.TabName);
            ViewBag.FieldName = FillFieldNameDropDown(entityconstant.FieldName);
        }

        /// <summary>
        /// A non-empty old TabName marks an edit, where only an ItemVal change is logged; otherwise
        /// it is an add, with one Add entry for each non-empty key or value, up to four.
        /// </summary>
        private void CompareData(EntityConstant objnewEntityConstant)
        {
            msg = new StringBuilder();
            EntityConstant objoldEntityConstant = new EntityConstant();
            objoldEntityConstant = (EntityConstant)TempData["EntityConstant"];

            if (Convert.ToString(objoldEntityConstant.TabName ?? "").Trim() != string.Empty)
            {
                // When the old ItemVal was empty, no Modify entry is written even if a new value
                // was entered.
                if (Convert.ToString(objoldEntityConstant.ItemVal ?? "").Trim() != string.Empty)
                {
                    // Old "10" and new "12" give " Changed ItemVal From 10 to 12".
                    if (objoldEntityConstant.ItemVal != objnewEntityConstant.ItemVal)
                    {
                        msg.Clear();
                        msg.Append(" Changed ItemVal From ");
                        msg.Append(objoldEntityConstant.ItemVal);
                        msg.Append(" to ");
                        msg.Append(objnewEntityConstant.ItemVal);
                        AddLog((byte)UserAction.Modify, msg.ToString());
                    }
                }
            }
            else
            {
                // msg was just created, so this first entry needs no Clear; the later ones reset
                // the builder.
                if (Convert.ToString(objnewEntityConstant.TabName ?? "") != string.Empty)
                {
                    msg.Append(" with TabName ");
                    msg.Append(objnewEntityConstant.TabName);
                    msg.Append(" :Added");
                    AddLog((byte)UserAction.Add, msg.ToString());
                }
                if (Convert.ToString(objnewEntityConstant.FieldName ?? "") != string.Empty)
                {
                    msg.Clear();
                    msg.Append(" with FieldName ");
                    msg.Append(objnewEntityConstant.FieldName);
                    msg.Append(" :Added");
                    AddLog((byte)UserAction.Add, msg.ToString());
                }
                if (Convert.ToString(objnewEntityConstant.ItemText ?? "") != string.Empty)
                {
                    msg.Clear();
                    msg.Append(" with ItemText ");
                    msg.Append(objnewEntityConstant.ItemText);
                    msg.Append(" :Added");
                    AddLog((byte)UserAction.Add, msg.ToString());
                }
                if (Convert.ToString(objnewEntityConstant.ItemVal ?? "") != string.Empty)
                {
                    msg.Clear();
                    msg.Append(" with ItemVal ");
                    msg.Append(objnewEntityConstant.ItemVal);
                    msg.Append(" :Added");
                    AddLog((byte)UserAction.Add, msg.ToString());
                }
            }
        }

        /// <summary>
        /// Returns true when UserLogManager.Save returns an empty string, though the callers here
        /// ignore the result.
        /// </summary>
        private bool AddLog(byte pAction, string msg)
        {
            UserLog objUserLog = new UserLog();
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            // Uses local server time, not UTC.
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = "Entity Constant";
            objUserLog.ActionId = pAction;
            // The module name is put before the message, so " :Added" text reads "Entity Constant
            // with TabName T1 :Added".
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, msg);

            UserLogManager objlog = new UserLogManager(objDalriTra);

            if (objlog.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
