/*
 * Manages user pages: add, edit, list and delete, with each page tied to a menu through
 * objMenuInfo.MenuId. The constructor restores DalriTra from the session, and all manager calls
 * are built from it. The GET Add and Edit actions store the page in TempData, and CompareData
 * compares the posted page against that snapshot after a successful save. Each add, edit and
 * delete is written as a UserLog row by AddLog, using fixed action codes.
 */
using SoldaFen.BLL;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SpineCommonLib.Properties;
using AlreRex.Models;
using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Menu.Controllers
{
    public class UserPageController : Controller
    {
        UserPage objUserPage = null;
        UserPageManager objUserPageManager = null;
        DalriTra objDalriTra = null;
        StringBuilder msg = null;

        public UserPageController()
        {
            // Reads the session entry keyed by "DalriTra" plus the session id. The title is left
            // unset when that entry is absent.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUPM = new UserPageManager(objDalriTra);
                UserPageManager.MODULENAME = objUPM.GetPageHeader("UA_UserPageMaster");
                ViewBag.Title = General.SetTitle(UserPageManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }
        }

        // GET: Page/Add
        public ActionResult Add()
        {
            objUserPage = new UserPage();
            objUserPage.objMenuInfo = new MenuInfo();
            // A new page has MenuId 0, so the menu dropdown starts with no matching selection
            // unless a menu has id 0.
            GetDropDown(objUserPage.objMenuInfo.MenuId);
            // PageId 0 in this snapshot makes CompareData log an add.
            TempData["UserPage"] = objUserPage;
            return View(objUserPage);
        }

        // POST: Page/Add
        [HttpPost]
        public ActionResult Add(UserPage obj)
        {
            
                if (SaveData(obj))
                {
                    CompareData(obj);
                    return RedirectToAction("List");
                }
                else
                {
                    // After a failed save the id is cleared before redisplay. The Edit POST does
                    // not clear it.
                    obj.PageId = 0;
                    GetDropDown(obj.objMenuInfo.MenuId);
                    return View(obj);
                }
        }

        // GET: Page/Edit
        public ActionResult Edit(int PageId)
        {
            objUserPage = GetDetails(PageId);
            GetDropDown(objUserPage.objMenuInfo.MenuId);
            // The loaded page is kept so that CompareData can report name and menu changes.
            TempData["UserPage"] = objUserPage;
            return View("Add", objUserPage);
        }

        // POST: Page/Edit
        [HttpPost]
        public ActionResult Edit(UserPage obj)
        {
            if (SaveData(obj))
            {
                // A successful save only toasts when something fails, so this path redirects
                // without a success message.
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj.objMenuInfo.MenuId);
                return View("Add", obj);
            }
           
        }

        // GET: Page/Delete
        public ActionResult Delete(string Pageids, string name)
        {
            string errmsg = string.Empty;
            // Both the id list and the name list must be non-empty after trimming. Otherwise the
            // SelectError message is used and nothing is deleted.
            if (Convert.ToString(Pageids ?? "").Trim() != string.Empty && Convert.ToString(name ?? "").Trim() != string.Empty)
            {
                objUserPageManager = new UserPageManager(objDalriTra);
                //Split the page ids and their names.
                string[] arrIds = Pageids.Split(',');
                string[] arrname = name.Split(',');
                // Names are matched to ids by position, so there must be at least as many names as
                // ids. For example, "3,5" with "Home,About" deletes page 3 named Home and then
                // page 5 named About.
                for (int i = 0; i < arrIds.Length; i++)
                {
                    objUserPage = new UserPage
                    {
                        PageId = Convert.ToInt32(arrIds[i]),
                        PageName = arrname[i]
                    };
                    errmsg = Convert.ToString(objUserPageManager.Delete(objUserPage) ?? "").Trim();
                    // Stops at the first failed delete. Pages removed before it stay removed and
                    // are already logged.
                    if (errmsg != string.Empty) { break; }
                    msg = new StringBuilder();
                    msg.Append("Page " + objUserPage.PageId + "(" + objUserPage.PageName + ")" + " :Deleted");
                    AddLog(3, msg.ToString());
                }
            }
            else
            {
                errmsg = Resources.SelectError;
            }

            if (errmsg == string.Empty)
            {
                this.AddToastMessage("Success", Resources.DeleteSuccess, ToastType.Success);
                return Json(null);
            }
            else
            {
                // An unfiltered selection is reported as a warning, and delete failures as errors.
                // Either way the response body is null JSON.
                if (errmsg == Resources.SelectError)
                { this.AddToastMessage("Warning", errmsg, ToastType.Warning); }
                else
                { this.AddToastMessage("Error", errmsg, ToastType.Error); }
                return Json(null);
            }
        }

        // GET: Page/List
        public ActionResult List()
        {
            return View(GetList());
        }

        #region PrivateExtraMethods
        /// <summary>
        /// Fill Menu Dropdown
        /// </summary>
        [NonAction]
        public SelectList FillMenuDropDown(int menuid)
        {
            // Any exception while loading menus yields null, so ViewBag.MenuId can be null.
            try
            {
                MenuInfoManager objMIM = new MenuInfoManager(objDalriTra);
                List<MenuInfo> lstMenu = objMIM.GetList();
                // The list shows menu_title and uses MenuId as the value, with the given id
                // selected.
                return new SelectList(lstMenu, "MenuId", "menu_title", menuid);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// Return UserPage obj
        /// </summary>
        /// <param name="id">UserPage Id</param>
        /// <returns>UserPage oj</returns>
        private UserPage GetDetails(int id)
        {
            objUserPageManager = new UserPageManager(objDalriTra);
            return objUserPageManager.GetItem(id);
        }

        /// <summary>
        /// Return UserPage List
        /// </summary>
        /// <returns>List of UserPage</returns>
        private IList<UserPageListView> GetList()
        {
            objUserPageManager = new UserPageManager(objDalriTra);
            List<UserPageListView> result = objUserPageManager.GetListData();
            // The list data may contain several rows per PageId. Only the first row of each group
            // is kept, in first-seen order.
            result = result.GroupBy(x => x.PageId)
                    .Select(y => y.First())
                    .ToList();
            return result;
        }
        /// <summary>
        /// Save
        /// </summary>
        /// <param name="obj">UserPage obj</param>
        /// <returns>Return true or false</returns>
        private bool SaveData(UserPage obj)
        {
            try
            {
                string errMsg = string.Empty;
                objUserPageManager = new UserPageManager(objDalriTra);
                errMsg = objUserPageManager.Save(obj);
                // No success toast is added here, unlike the user group save.
                if (errMsg == string.Empty)
                {
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", errMsg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }

        private void GetDropDown(int menuid = 0)
        {
            MenuInfoManager objMenuInfoManager = new MenuInfoManager(objDalriTra);
            ViewBag.MenuId = FillMenuDropDown(menuid);
        }
        #endregion

        /// <summary>
        /// CompareData
        /// </summary>
        /// <param name="obj">Current Object</param>
        public void CompareData(UserPage obj)
        {
            // Chooses edit or add from the TempData snapshot's PageId, where 0 means add.
            msg = new StringBuilder();
            byte action = 0;
            //Get Prev Object
            UserPage prevObj = new UserPage();
            // The snapshot must have been stored by the Add or Edit GET, since the rest of the
            // method reads its PageId and MenuId.
            prevObj = (UserPage)TempData["UserPage"];
            if (prevObj.PageId != 0)
            {
                if (obj.PageName != prevObj.PageName)
                {
                    msg.Append("Page name " + prevObj.PageName + " changed to " + obj.PageName);
                }

                // The name and menu changes are appended one after another. If neither changed,
                // the remark holds only the module name.
                if (obj.objMenuInfo.MenuId != prevObj.objMenuInfo.MenuId)
                {
                    msg.Append(" Menu Id ");
                    msg.Append(prevObj.objMenuInfo.MenuId + " changed to " + obj.objMenuInfo.MenuId);
                }

                action = 2;//Edit Action
            }
            else
            {
                // The add remark records the new name and its menu id under action 1.
                msg.Append("Page name " + obj.PageName + " With Menu Id " + obj.objMenuInfo.MenuId + " :Added");
                action = 1;//Add Action
            }

            AddLog(action, msg.ToString());
        }

        /// <summary>
        /// Save User Log
        /// </summary>
        /// <param name="pAction">1-Add / 2-Edit /3-Delete</param>
        /// <param name="msg">Remark</param>
        /// <returns>Return true or false</returns>
        private bool AddLog(byte pAction, string msg)
        {
            UserLog objUserLog = new UserLog();

            // User ids above 255 make Convert.ToByte throw OverflowException.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            // Unlike the user group log, the module id here is a fixed text rather than a page
            // header lookup.
            objUserLog.ModuleId = "User Page Master";
            objUserLog.ActionId = pAction;
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, msg);
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            // An empty string from Save means the log row was stored. Callers ignore the bool.
            if (objUserLogManager.Save(objUserLog) ==
                string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }
}
