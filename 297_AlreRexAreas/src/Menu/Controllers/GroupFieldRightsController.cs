/*
 * Lets a user group's per-field edit and visibility restrictions be set for one page, and logs
 * each change. The constructor reads the session identity into objDalriTra, which every manager
 * and the log writer then use. The Add form posts one packed string of field entries. The POST
 * action unpacks it into rows, saves them through GroupFieldRightsManager, logs added rows and
 * removed field ids, and then redirects to Success, which shows a blank form. ShowList fills the
 * same Add view with the rights already stored for a chosen group and page.
 */
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.BLL;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.Menu.Controllers
{
    public class GroupFieldRightsController : Controller
    {
       
        GroupFieldRights objGroupFieldsRights = null;
        GroupFieldRightsManager objGroupFieldRightsManager = null;
        /// <summary>
        /// Set only in the constructor and passed to every manager created in this controller;
        /// AddLog also reads its UserId.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Rebuilt from scratch for each log entry in CompareData and DeleteData, so text never
        /// carries over between entries.
        /// </summary>
        System.Text.StringBuilder  msg =null;


        #region Constructor

        /// <summary>
        /// Initialize
        /// </summary>
        public GroupFieldRightsController()
        {
            // Session data is looked up under a key made from "DalriTra" plus the session
            // id. If that entry is missing, objDalriTra stays null, and the managers and
            // AddLog below are then given or use a null identity.
            if (System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID] != null)
            {
                // The session holds the identity in encrypted, serialized form; it is decrypted
                // here once per controller instance.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session["DalriTra" + System.Web.HttpContext.Current.Session.SessionID]);
                UserPageManager PageRightsMan = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so this header is shared and not held
                // per instance; the view title then copies it.
                GroupFieldRightsManager.MODULENAME = PageRightsMan.GetPageHeader("UA_GroupFieldRights");
                this.ViewBag.Title = GroupFieldRightsManager.MODULENAME;
            }

        }
        #endregion
        // GET: Menu/GroupFieldRights
        /// <summary>
        /// Load Add Page
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 16)]
        public ActionResult Add()
        {
            // IsList is a string flag, not a bool; it becomes "true" only in ShowList when stored
            // rows were found.
            this.ViewBag.IsList = "false";
            objGroupFieldsRights = new GroupFieldRights();
            GetDropDown(objGroupFieldsRights);
            return View(objGroupFieldsRights);
        }


        /// <summary>
        /// Save on Add Page
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Add, 16)]
        [HttpPost]
        public ActionResult Add(GroupFieldRights obj)
        {
            this.ViewBag.IsList = "false";
            // A fresh header object is built that keeps only the group and page ids and names from
            // the post; the saved rows are attached to it below.
            GroupFieldRights detailObj = new GroupFieldRights();
            detailObj.objUserGroup = new UserGroup();
            detailObj.objControl = new MenuWiseFieldControl();
            detailObj.objControl.objUserPage = new UserPage();
            detailObj.objUserGroup.UserGroupId = obj.objUserGroup.UserGroupId;
            detailObj.objUserGroup.UserGroupName = obj.objUserGroup.UserGroupName;
            detailObj.objControl.objUserPage.PageId = obj.objControl.objUserPage.PageId;
            detailObj.objControl.objUserPage.PageName = obj.objControl.objUserPage.PageName;
            List<int> DeletedIds = new List<int>();
            List<string> DeletedNames = new List<string>();
            // multiplevalues is comma-separated entries of the form
            // fieldId|restrictEdit|restrictVisible|deletedId|deletedName. For example, "12|1|0|0|"
            // adds a row for field 12 with only edit restricted, while "7|0|0|7|Email" adds no row
            // and records field 7 as deleted.
            if (obj.multiplevalues.Length > 0)
            {
                // The row list is created only when entries were posted.
                detailObj.lstGroupFieldRights = new List<GroupFieldRights>();
                string[] multivalues = obj.multiplevalues.Split(',');
                foreach (string values in multivalues)
                { 
                    string[] field = values.Split('|');
                    // An entry with both restrictions at 0 produces no row, so clearing both flags
                    // removes the field from what is saved.
                    if (Convert.ToInt32(field[1])!= 0 || Convert.ToInt32(field[2]) != 0)
                    {
                        GroupFieldRights DetailObj = new GroupFieldRights();
                        DetailObj.objUserGroup = new UserGroup();
                        DetailObj.objControl = new MenuWiseFieldControl();
                        DetailObj.objControl.objUserPage = new UserPage();
                        DetailObj.objUserGroup.UserGroupId = obj.objUserGroup.UserGroupId;
                        DetailObj.objControl.objUserPage.PageId = obj.objControl.objUserPage.PageId;
                        DetailObj.objControl.objPageField.FieldId = Convert.ToInt32(field[0]);
                        DetailObj.RestrictEdit = Convert.ToInt32(field[1]);
                        DetailObj.RestrictVisible = Convert.ToInt32(field[2]);
                        detailObj.lstGroupFieldRights.Add(DetailObj);
                    }
                    // This check is independent of the one above, so a single entry can both add a
                    // row and record a deletion. Its id and name are appended together, keeping
                    // the two lists index-aligned for DeleteData.
                    if (Convert.ToInt32(field[3]) != 0)
                    {
                        DeletedIds.Add(Convert.ToInt32(field[3]));
                        DeletedNames.Add(Convert.ToString(field[4]));
                    }



                }

            }
            // SaveData reports failure by putting the manager's message into ModelState, and no
            // log is written in that case.
            if (SaveData(detailObj) == true)
            {
                //Add Log

                CompareData(detailObj);
                // DeletedIds is always created above, so DeleteData always runs; with an empty
                // list it writes no entries.
                if (DeletedIds != null)
                {
                    DeleteData(detailObj, DeletedIds, DeletedNames);
                }

                // Redirecting after a successful post means a browser refresh reloads the blank
                // Success form instead of posting again.
                return RedirectToAction("Success");
            }
            else
            {
                // The dropdowns are refilled because ViewBag does not survive the post; the
                // submitted object is shown again with the error from ModelState.
                GetDropDown(obj);
                return View(obj);
            }
        }


        /// <summary>
        /// Show List of Data
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 16)]
        public ActionResult ShowList(int usergroupid, int pageid, int RestrictEdit, int RestrictVisible, string  userGroupName)
        {
            // The query parameters become a filter object; GetListData receives it, and the view
            // reuses it to preselect the group and page.
            objGroupFieldsRights = new GroupFieldRights();
            objGroupFieldsRights.objUserGroup.UserGroupName=userGroupName;
            objGroupFieldsRights.objUserGroup.UserGroupId = usergroupid;
            objGroupFieldsRights.objControl.objUserPage.PageId = pageid;
            objGroupFieldsRights.RestrictEdit = RestrictEdit;
            objGroupFieldsRights.RestrictVisible = RestrictVisible;
            GetDropDown(objGroupFieldsRights);
            objGroupFieldRightsManager = new GroupFieldRightsManager(objDalriTra);
            this.ViewBag.lstGroupPageField = objGroupFieldRightsManager.GetListData(objGroupFieldsRights);
            // If GetListData returns null, IsList is not set in this action.
            if (this.ViewBag.lstGroupPageField != null)
            {
                if (this.ViewBag.lstGroupPageField.Count > 0)
                {
                    this.ViewBag.IsList = "true";
                }
                else
                {
                    this.ViewBag.IsList = "false";
                }
            }
            // Renders the Add view so the stored rights appear in the same form used for editing.
            return View("Add", objGroupFieldsRights);

        }


        /// <summary>
        /// Load Success Page
        /// </summary>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, 16)]
        public ActionResult Success()
        {
            this.ViewBag.IsList = "false";
            objGroupFieldsRights = new GroupFieldRights();
            GetDropDown(objGroupFieldsRights);
            return View("Add", objGroupFieldsRights);
        }



        #region AddMethods

        /// <summary>
        /// User Group
        /// </summary>
        /// <param name="UserGroupId">User Group Id</param>
        /// <returns></returns>
        [NonAction]
        public SelectList FillUserGroupDropDown(int UserGroupId)
        {
            // Any exception from the manager yields a null SelectList instead of an error page.
            // Each option uses UserGroupId as its value and UserGroupName as its text, with the
            // given id preselected.
            try
            {
                UserGroupManager objUserGroupManager = new UserGroupManager(objDalriTra);
                List<UserGroup> lstUserGroup = objUserGroupManager.GetList();
                return new SelectList(lstUserGroup, "UserGroupId", "UserGroupName", UserGroupId);
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// User Menu
        /// </summary>
        /// <param name="UserPageId">User Page Id</param>
        /// <returns></returns>
        [NonAction]
        public SelectList FillUserPageDropDown(int UserPageId)
        {
            // Same pattern as the group list: PageId is the value, PageName is the text, and any
            // exception returns null.
            try
            {

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                List<UserPage> lstUserPageId = objUserPageManager.GetList();
                return new SelectList(lstUserPageId, "PageId", "PageName", UserPageId);
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Get Details of Group Field Rights
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        private GroupFieldRights GetDetails(int id)
        {

            objGroupFieldRightsManager = new GroupFieldRightsManager(objDalriTra);
            return objGroupFieldRightsManager.GetItem(id);

        }

        /// <summary>
        /// Method of Inserting/Updating Data
        /// </summary>
        /// <param name="obj"></param>
        private bool SaveData(GroupFieldRights obj)
        {
            // Save signals success with an empty string and failure with a message, which is added
            // under the "ErrMsg" key.
            string ret = string.Empty;

            try
            {

                objGroupFieldRightsManager = new GroupFieldRightsManager(objDalriTra);
                ret = objGroupFieldRightsManager.Save(obj);


                if (ret == string.Empty)
                {
                    return true;
                }
                else
                {
                    ModelState.AddModelError("ErrMsg", ret);
                    return false;
                }



            }
            catch (Exception)
            {
                // If Save threw, ret still holds whatever it had when the exception occurred
                // before the model error is added.
                ModelState.AddModelError("ErrMsg", ret);
                return false;
            }

        }

        /// <summary>
        /// Get All DropDown Values
        /// </summary>
        /// <param name="obj"></param>
        private void GetDropDown(GroupFieldRights obj)
        {
            // Each list is built with its current selection taken from obj, so a redisplayed form
            // keeps the user's choices.
            this.ViewBag.UserGroupId = FillUserGroupDropDown(obj.objUserGroup.UserGroupId);
            this.ViewBag.PageId = FillUserPageDropDown(obj.objControl.objUserPage.PageId);
        }
        #endregion

        #region Logs


        /// <summary>
        /// Log for Added Objects
        /// </summary>
        public void CompareData(GroupFieldRights obj)
        {
           
            // Writes one log entry with action 1 per saved row. Example: RestrictEdit 1 and
            // RestrictVisible 0 gives "... with Field 12 (...) with Restrict Edit :Added". With
            // both equal to 1, both labels are joined by a comma. If neither equals 1, no label is
            // added before " :Added".
            foreach (GroupFieldRights pageobj in obj.lstGroupFieldRights)
            {
                msg = new System.Text.StringBuilder();
                msg.Append("User group " + obj.objUserGroup.UserGroupId + " (" + obj.objUserGroup.UserGroupName + ") with ");
                msg.Append("Page " + obj.objControl.objUserPage.PageId + " (" + obj.objControl.objUserPage.PageName + ") with ");
                msg.Append("Field " + pageobj.objControl.objPageField.FieldId + " (" + pageobj.objControl.objPageField.FieldName + ") with ");
                if (pageobj.RestrictEdit == 1 && pageobj.RestrictVisible == 1)
                {
                    msg.Append("Restrict Edit,Restrict Visible");
                }
                else
                {
                    if (pageobj.RestrictEdit == 1)
                    {
                        msg.Append("Restrict Edit");
                    }
                    else if (pageobj.RestrictVisible == 1)
                    {
                        msg.Append("Restrict Visible");
                    }
                }
                msg.Append(" :Added");
                AddLog(1, msg.ToString());

            }
        }

        /// <summary>
        /// Log for Deleted Objects
        /// </summary>
        public void DeleteData(GroupFieldRights obj, List<int> DeletedIds, List<string> DeletedNames)
        {

            // Walks DeletedIds by index and reads the matching name at the same index, which
            // relies on Add filling both lists together. Each deletion is logged with action 3.
            for (int i = 0; i < DeletedIds.Count; i++)
            {
                msg = new System.Text.StringBuilder();
                msg.Append("User group ");
                msg.Append(obj.objUserGroup.UserGroupId);
                msg.Append(" (");
                msg.Append(obj.objUserGroup.UserGroupName);
                msg.Append(") ");
                msg.Append("with Page ");
                msg.Append(obj.objControl.objUserPage.PageId);
                msg.Append(" (");
                msg.Append(obj.objControl.objUserPage.PageName);
                msg.Append(") ");
                msg.Append("with Field ");
                msg.Append(DeletedIds[i]);
                msg.Append(" (");
                msg.Append(DeletedNames[i]);
                msg.Append(") :Deleted");
                AddLog(3, msg.ToString());
            }
            
        }


        /// <summary>
        /// Generate customized Logs
        /// </summary>
        /// <param name="pAction"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        private bool AddLog(byte pAction, string msg)
        {

            UserLog uobj = new UserLog();
            // Convert.ToByte throws for values outside 0 to 255, so the user id must fit a byte
            // for a log entry to be written.
            uobj.UserId = Convert.ToByte(objDalriTra.UserId);
            uobj.EntryTime = DateTime.Now;
            uobj.ModuleId = "Group Fields Rights";
            uobj.ActionId = pAction;
            // The module name is prefixed to the message, giving remarks such as "Group Fields
            // Rights User group 4 (...) with Page ...".
            uobj.Remarks = string.Format("{0} {1}", uobj.ModuleId, msg);
            UserLogManager objUsergroup = new UserLogManager(objDalriTra);
            // As with the rights save, an empty string from the log manager means the entry was
            // stored.
            if (objUsergroup.Save(uobj) == string.Empty)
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
