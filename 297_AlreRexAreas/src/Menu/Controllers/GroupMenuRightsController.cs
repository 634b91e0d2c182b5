/*
 * Serves the screen where a user group's Add, Edit, Delete, Active (View) and Print rights are set
 * per menu, copied to another group or removed. The GetMenus endpoints turn the flat list from
 * GroupMenuRightsManager into an HTML table of checkboxes. MenuId and TopMenuId place each menu at
 * one of three levels, and data attributes on each checkbox name its ancestors.
 * SaveGroupMenuRights reads the group's stored rights, saves a posted list with SaveMulti, rereads
 * the rights and passes both lists to CompareGroupMenuRightsData, which writes one audit entry per
 * changed right through AddLog. The constructor restores an identity from session, and it is
 * handed to every manager the methods create.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.Mvc;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using System.Text;
using SpineCommonLib;
using System.Text.RegularExpressions;
using FarPoint.Web.Spread;
using SpineDBHelper;
using DraroTro.BLL;
using DraroTro.BO;
using Microsoft.VisualBasic;

namespace AlreRex.Areas.Menu.Controllers
{
    /// <summary>
    /// Screen for granting a user group Add, Edit, Delete, Active (View) and Print rights on a menu
    /// tree up to three levels deep. It can also copy one group's rights to another group or remove
    /// them, and it writes an audit log entry for every change. Every action is gated by
    /// MenuWelvoVoter with the same code 15 and only the required UserAction differs.
    /// </summary>
    public class GroupMenuRightsController : Controller
    {
        #region Local variable

        /// <summary>
        /// Scratch fields shared by the methods below; each method that reads one of them assigns
        /// it first, so they carry no values from one method into another.
        /// </summary>
        GroupMenuRights objGroupMenuRights = null;
        GroupMenuRightsManager objGroupMenuRightsManager = null;
        /// <summary>
        /// Identity restored from session in the constructor. It is passed to every manager created
        /// in this class, and AddLog reads its UserId for each audit entry.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Reused by CompareGroupMenuRightsData, CopyGroupMenuRights, RemoveGroupMenuRights and
        /// DeleteData to assemble log texts; each of them creates or clears it before appending.
        /// </summary>
        StringBuilder sb = null;
        UserGroupManager objUserGroupManager = null;
        UserGroup objUserGroup = null;
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// Page field list for UA_GroupMenuRights, loaded by GethdnCtrlsList and used only to look
        /// up captions through FieldCaption.
        /// </summary>
        List<PageField> lstPageField = null;

        #endregion

        #region Constructor

        public GroupMenuRightsController()
        {
            // The session key is the SessionID appended to the fixed prefix, so an identity stored
            // under another session's key is not picked up. If the key is absent,
            // objDalriTra stays null and every manager below is built with a null
            // identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The stored session value is passed through
                // SpineCommonLib.Validate.Decrypt_Deserialize_Object to rebuild the identity
                // object before any manager is created with it.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                UserPageManager objUserPageManager = new UserPageManager(this.objDalriTra);
                // MODULENAME is a static member of GroupMenuRightsManager, so the page header
                // fetched here is set for the type as a whole and not only for this controller
                // instance.
                GroupMenuRightsManager.MODULENAME = objUserPageManager.GetPageHeader("UA_GroupMenuRights");
                ViewBag.Title = GroupMenuRightsManager.MODULENAME;
            }
        }

        #endregion

        /// <summary>
        /// Returns the UA_GroupMenuRights page field list as JSON. GET is allowed, so the list can
        /// be loaded with a plain request.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            // isSuccess is always true here; a null field list is sent as is.
            return Json(new { isSuccess = true, lstPageField = this.GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }
        #region Action

        /// <summary>
        /// Shows the empty Add form: a blank model with an empty UserGroup, the three ViewBag flags
        /// reset to their defaults and the user group drop-down filled.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Add, 15)]
        public ActionResult Add()
        {
            DispalyViewBagSection();
            // The view needs objUserGroup to be non-null, because it binds the group id and name
            // through it.
            objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights.objUserGroup = new UserGroup();
            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            GetDropDown();
            return View(objGroupMenuRights);
        }

        /// <summary>
        /// Parses MultipleValues into one rights row per menu and saves them through SaveData. On
        /// success it runs DeleteData over the ids listed after the colon and redirects to Success;
        /// on failure it shows the form again.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Add, 15)]
        [HttpPost]
        public ActionResult Add(GroupMenuRights obj)
        {
            // Ids and names of the menus listed for deletion, filled from the second part of
            // MultipleValues and kept index for index.
            List<int> lstArray = new List<int>();
            List<string> lstStrArray = new List<string>();
            objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights.objMenuInfo = new MenuInfo();
            objGroupMenuRights.objUserGroup = new UserGroup();
            // Only the group id and name are copied from the posted model; the rights rows are
            // rebuilt from MultipleValues below.
            objGroupMenuRights.objUserGroup.UserGroupId = obj.objUserGroup.UserGroupId;
            objGroupMenuRights.objUserGroup.UserGroupName = obj.objUserGroup.UserGroupName;
            // MultipleValues has the shape rows:ids|names. For example,
            // "5|Sales|1|0|0|1|0,7|Stock|1|1|1|1|1:9,12|Old A,Old B" gives two rows to save and
            // the menus 9 and 12 to delete.
            if (obj.MultipleValues.Length > 0)
            {
                obj.lstGroupMenuRights = new List<GroupMenuRights>();
                // strary[0] holds the comma-separated rows. strary[1] holds the deletion part, so
                // the string must contain a colon or indexing strary[1] throws.
                string[] strary = obj.MultipleValues.Split(':');
                string[] values = strary[0].Split(',');
                // The deletion part splits on '|' into a comma list of ids and a comma list of
                // names, and both halves must be present.
                string[] IdnameArray = strary[1].Split('|');
                string[] ID = IdnameArray[0].Split(',');
                string[] names = IdnameArray[1].Split(',');
                foreach (string val in values)
                {
                    GroupMenuRights objGMR = new GroupMenuRights();
                    // Each row splits on '|' into seven fields in a fixed order: MenuId, title,
                    // Add, Edit, Delete, View and Print. For example, "5|Sales|1|0|0|1|0" grants
                    // Add and View on menu 5.
                    string[] valArr = val.Split('|');
                    objGMR.objMenuInfo = new MenuInfo()
                    {
                        MenuId = Convert.ToInt32(valArr[0]),
                        menu_title = Convert.ToString(valArr[1])
                    };
                    // The flags go through Convert.ToInt32, so a non-numeric field throws
                    // FormatException instead of being read as zero.
                    objGMR.AllowAdd = Convert.ToInt32(valArr[2]);
                    objGMR.AllowEdit = Convert.ToInt32(valArr[3]);
                    objGMR.AllowDel = Convert.ToInt32(valArr[4]);
                    objGMR.AllowView = Convert.ToInt32(valArr[5]);
                    objGMR.AllowPrint = Convert.ToInt32(valArr[6]);
                    objGroupMenuRights.lstGroupMenuRights.Add(objGMR);
                }

                // An empty id list arrives as an empty string before the '|'. Split turns it into
                // one empty element, and this check keeps Convert.ToInt32 from failing on it.
                if (ID[0] != "")
                {
                    // names is read with the same index j, so the names half must have at least as
                    // many entries as the ids half.
                    for (int j = 0; j < ID.Length; j++)
                    {
                        lstArray.Add(Convert.ToInt32(ID[j]));
                        lstStrArray.Add(Convert.ToString(names[j]));
                    }
                }

            }
            // Resets GroupName, IsSelectAll and IsGetMenuListAvailable so that both the redirect
            // and the redisplay start from default flags.
            DispalyViewBagSection();
            // SaveData turns any failure, returned or thrown, into an ErrMsg model error and
            // reports false.
            bool isSaved = SaveData(objGroupMenuRights);

            if (isSaved)
            {
                // lstArray is created at the top of the method, so this branch runs after every
                // successful save, with an empty list when no ids were posted.
                if (lstArray != null)
                {
                    DeleteData(objGroupMenuRights, lstArray, lstStrArray);
                }
                // The redirect sends the browser to Success, so refreshing the page afterwards
                // repeats only that GET and not this post.
                return RedirectToAction("Success");
            }
            else
            {
                // A fresh empty model is returned instead of the posted one. The form is drawn
                // blank, while the ErrMsg error added by SaveData stays in ModelState for display.
                GetDropDown();
                objGroupMenuRights = new GroupMenuRights();
                objGroupMenuRights.objUserGroup = new UserGroup();
                return View(objGroupMenuRights);
            }
        }

        /// <summary>
        /// Shows the Add view again for a chosen group, keeping the five column flags on the model.
        /// IsSelectAll becomes "true" only when all five are 1; for example, 1,1,1,1,0 leaves it
        /// "false".
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public ActionResult ShowList(int usergroupid, int allowadd, int allowedit, int allowdel, int allowview, int allowprint, string groupname)
        {

            GetDropDown();
            // DispalyViewBagSection resets GroupName and both flags, so it must run before they
            // are set below or it would overwrite them.
            DispalyViewBagSection();
            ViewBag.GroupName = groupname;
            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            // The menu list for the group is put in ViewBag, and the availability flag below is
            // set only when the manager returned a non-null result.
            ViewBag.GetMenuList = objGroupMenuRightsManager.GetMenuForGroupMEnuRights(usergroupid);
            if (ViewBag.GetMenuList != null)
            {
                ViewBag.IsGetMenuListAvailable = "true";
            }
            if (allowadd == 1 && allowedit == 1 && allowdel == 1 && allowview == 1 && allowprint == 1)
            {
                ViewBag.IsSelectAll = "true";
            }
            objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights.objUserGroup = new UserGroup();
            objGroupMenuRights.objUserGroup.UserGroupId = usergroupid;
            objGroupMenuRights.AllowAdd = allowadd;
            objGroupMenuRights.AllowEdit = allowedit;
            objGroupMenuRights.AllowDel = allowdel;
            objGroupMenuRights.AllowView = allowview;
            objGroupMenuRights.AllowPrint = allowprint;
            // The Add view is reused, so this screen and the Add screen share one template and one
            // ViewBag contract.
            return View("Add", objGroupMenuRights);
        }

        /// <summary>
        /// Target of the redirect after a successful Add post; it shows the Add view again with a
        /// blank model and default flags.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public ActionResult Success()
        {
            DispalyViewBagSection();
            objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights.objUserGroup = new UserGroup();
            GetDropDown();
            return View("Add", objGroupMenuRights);
        }


        /// <summary>
        /// Shows the copy screen; FillDropDown puts the drpGroups, frmGroup and toGroup lists into
        /// ViewBag.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public ActionResult AssignMulti()
        {
            FillDropDown();
            return View();
        }


        #endregion

        #region Json

        /// <summary>
        /// Builds the rights table in the order the manager returns the rows and picks each row's
        /// level from the list itself. A row whose own MenuId is self-parented is first level, a
        /// row that other rows name as TopMenuId is second level, and any other row is third level.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public JsonResult GetMenus_OLD(int GroupId, bool AllowAdd, bool AllowEdit, bool AllowDelete, bool AllowView, bool AllowPrint)
        {
            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView> lstMenuInfo = objGroupMenuRightsManager.GetGroupMenuRightsList(GroupId);
            StringBuilder sb = new StringBuilder();
            System.Web.Mvc.TagBuilder objTblBuilder = new System.Web.Mvc.TagBuilder("table");
            if (lstMenuInfo != null)
            {
                // The level ids carry over between iterations. A row therefore inherits the most
                // recent first-level and second-level ids above it, and the list order must put
                // each child after its parent.
                int firstLevelId = 0, secondLevelId = 0, thirdLevelId = 0;

                // Generate Table Header
                sb.AppendLine("	<thead>");
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th>{0}</th>\n", "");
                sb.AppendFormat("		<th>{0}</th>\n", "Menu");
                if (AllowAdd) { sb.AppendFormat("		<th>{0}</th>\n", "Add"); }
                if (AllowEdit) { sb.AppendFormat("		<th>{0}</th>\n", "Edit"); }
                if (AllowDelete) { sb.AppendFormat("		<th>{0}</th>\n", "Delete"); }
                if (AllowView) { sb.AppendFormat("		<th>{0}</th>\n", "View"); }
                if (AllowPrint) { sb.AppendFormat("		<th>{0}</th>\n", "Print"); }
                sb.AppendLine("	</tr>");
                sb.AppendLine("	</thead>");

                for (int i = 0; i < lstMenuInfo.Count; i++)
                {
                    // Check Current Item have or not any child
                    int isFirstLevelItem = lstMenuInfo.Where(x => x.TopMenuId == lstMenuInfo[i].MenuId && x.MenuId == x.TopMenuId).Count();
                    // This counts other rows that name this row as their TopMenuId. A row with
                    // children that is not top level is treated as second level.
                    int isSecondLevelItem = lstMenuInfo.Where(x => x.TopMenuId == lstMenuInfo[i].MenuId && x.MenuId != x.TopMenuId).Count();

                    string crLevelClass = string.Empty;
                    // Only thirdLevelId is cleared for each row. A second-level row therefore
                    // keeps the inherited first-level id and gets no leaf id.
                    thirdLevelId = 0;

                    if (isFirstLevelItem > 0)
                    {
                        crLevelClass = "cFirstLevel";
                        firstLevelId = lstMenuInfo[i].MenuId;
                        secondLevelId = 0;
                        // If the only row pointing at this menu is the menu itself, the menu has
                        // no children. All three ids take its own id, and its checkboxes behave as
                        // leaves.
                        if (lstMenuInfo.Where(x => x.TopMenuId == firstLevelId).Count() == 1)
                        {
                            secondLevelId = firstLevelId;
                            thirdLevelId = firstLevelId;
                        }
                    }
                    else if (isSecondLevelItem > 0)
                    {
                        crLevelClass = "cSecondLevel";
                        secondLevelId = lstMenuInfo[i].MenuId;
                    }
                    else
                    {
                        // Any row that is not a top menu and has no children is a leaf, even when
                        // its parent is top level; for example, menu 8 under top menu 4 becomes
                        // third level.
                        crLevelClass = "cThirdLevel";
                        thirdLevelId = lstMenuInfo[i].MenuId;
                    }


                    sb.AppendLine("	<tr class='");
                    sb.Append(crLevelClass);
                    sb.Append("'");
                    // Only leaf rows get data-checktr, carrying their own id, for example
                    // data-Group-9.
                    if (thirdLevelId > 0) { sb.Append(" data-checktr='data-Group-" + thirdLevelId + "' "); }
                    sb.Append(">");
                    sb.AppendFormat("		<td>{0}</td>\n", lstMenuInfo[i].menu_order);
                    sb.AppendFormat("		<td>{0}</td>\n", lstMenuInfo[i].menu_title);
                    // Checkbox ids are built from the column letter and the list position, for
                    // example A3. A null multi-action list means none of the multi-action markup
                    // is added.
                    if (AllowAdd) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("A{0}", i), Convert.ToString(lstMenuInfo[i].AllowAdd ?? "") == "1", "A", null)); }
                    if (AllowEdit) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("E{0}", i), Convert.ToString(lstMenuInfo[i].AllowEdit ?? "") == "1", "E", null)); }
                    if (AllowDelete) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("D{0}", i), Convert.ToString(lstMenuInfo[i].AllowDel ?? "") == "1", "D", null)); }
                    if (AllowView) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("V{0}", i), Convert.ToString(lstMenuInfo[i].AllowView ?? "") == "1", "V", null)); }
                    if (AllowPrint) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("P{0}", i), Convert.ToString(lstMenuInfo[i].AllowPrint ?? "") == "1", "P", null)); }
                    sb.AppendLine("	</tr>");
                }

                objTblBuilder.MergeAttribute("name", "tblGroupMenuRights");
                objTblBuilder.MergeAttribute("id", "tblGroupMenuRights");
                objTblBuilder.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable");
                objTblBuilder.InnerHtml = sb.ToString();
            }

            // The table HTML is returned in the errorMessage property. When the manager returns
            // null, an empty table element is sent with isSuccess still true.
            return Json(new { isSuccess = true, errorMessage = objTblBuilder.ToString(TagRenderMode.Normal) }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Builds the rights table by walking the tree. It takes top-level menus by MenuOrder, then
        /// each one's children by MenuOrder, then each child's children, so rows come out in tree
        /// order whatever order the manager returns. Deeper levels are not drawn.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public JsonResult GetMenus(int GroupId, bool AllowAdd, bool AllowEdit, bool AllowDelete, bool AllowView, bool AllowPrint)
        {
            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView> lstMenuInfo = objGroupMenuRightsManager.GetGroupMenuRightsList(GroupId);
            StringBuilder sb = new StringBuilder();
            System.Web.Mvc.TagBuilder objTblBuilder = new System.Web.Mvc.TagBuilder("table");
            if (lstMenuInfo != null)
            {
                // PrintChkBoxIndex counts rows across all levels, starting at 1, so every row's
                // checkboxes get distinct ids such as V1, A1, V2 and A2.
                int firstLevelId = 0, secondLevelId = 0, thirdLevelId = 0, PrintChkBoxIndex = 0;

                #region Generate Table Header
                sb.AppendLine("	<thead>");
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th>{0}</th>\n", "");
                sb.AppendFormat("		<th>{0}</th>\n", "Menu");
                // In this table the View flag is labelled Active and comes first, ahead of Add,
                // Edit, Delete and Print.
                if (AllowView) { sb.AppendFormat("		<th>{0}</th>\n", "Active"); }
                if (AllowAdd) { sb.AppendFormat("		<th>{0}</th>\n", "Add"); }
                if (AllowEdit) { sb.AppendFormat("		<th>{0}</th>\n", "Edit"); }
                if (AllowDelete) { sb.AppendFormat("		<th>{0}</th>\n", "Delete"); }
                if (AllowPrint) { sb.AppendFormat("		<th>{0}</th>\n", "Print"); }
                sb.AppendLine("	</tr>");
                // The second header row holds one select-all checkbox per shown column, with ids
                // chkHeaderV, chkHeaderA and so on, under the matching column.
                sb.AppendLine("	<tr>");
                sb.AppendFormat("		<th>{0}</th>\n", "");
                sb.AppendFormat("		<th>{0}</th>\n", "");
                if (AllowView) { sb.AppendFormat("		<th>{0}</th>\n", GetHeaderCheckBox("V")); }
                if (AllowAdd) { sb.AppendFormat("		<th>{0}</th>\n", GetHeaderCheckBox("A")); }
                if (AllowEdit) { sb.AppendFormat("		<th>{0}</th>\n", GetHeaderCheckBox("E")); }
                if (AllowDelete) { sb.AppendFormat("		<th>{0}</th>\n", GetHeaderCheckBox("D")); }
                if (AllowPrint) { sb.AppendFormat("		<th>{0}</th>\n", GetHeaderCheckBox("P")); }
                sb.AppendLine("	</tr>");
                sb.AppendLine("	</thead>");

                #endregion

                // Top-level menus are the rows that are their own TopMenuId, sorted by MenuOrder.
                var lstFirstLevel = lstMenuInfo.Where(x => x.MenuId == x.TopMenuId).OrderBy(x => x.MenuOrder).ToList();
                var lstSecondLevel = lstMenuInfo;
                var lstThirdLevel = lstMenuInfo;

                // Multi-action menu settings, loaded once and passed to every checkbox so that
                // GetGroupAccessCheckBox can disable or mark boxes for those menus.
                List<GroupMenuRights> lstMultiActionMenus = objGroupMenuRightsManager.GetMultiActionMenus();

                #region Generate Table Record

                if (lstFirstLevel != null)
                {
                    for (int iFirstLevel = 0; iFirstLevel < lstFirstLevel.Count; iFirstLevel++)
                    {
                        PrintChkBoxIndex++;

                        // All three ids are cleared for each top-level row so that nothing carries
                        // over from the previous subtree.
                        firstLevelId = 0;
                        secondLevelId = 0;
                        thirdLevelId = 0;

                        #region Generate First level items

                        firstLevelId = lstFirstLevel[iFirstLevel].MenuId;

                        // A count of 1 means the only row pointing at this menu is the menu
                        // itself. For example, menu 4 with TopMenuId 4 and no children gets ids 4,
                        // 4, 4 and is treated as a leaf.
                        if (lstMenuInfo.Where(x => x.TopMenuId == firstLevelId).Count() == 1)
                        {
                            secondLevelId = firstLevelId;
                            thirdLevelId = firstLevelId;
                        }

                        sb.AppendLine("	<tr class='cFirstLevel' ");
                        if (thirdLevelId > 0) { sb.Append(" data-checktr='data-Group-" + thirdLevelId + "' "); }
                        sb.Append(">");
                        sb.AppendFormat("		<td>{0}</td>\n", lstFirstLevel[iFirstLevel].menu_order);

                        // A collapse toggle is drawn only when the menu has at least one child,
                        // that is, more than the one row that points at itself.
                        if (lstMenuInfo.Where(x => x.TopMenuId == firstLevelId).Count() > 1)
                        {
                            sb.AppendFormat("		<td>{0}</td>\n", GetCollapseLink(firstLevelId, secondLevelId, thirdLevelId) + " " + lstFirstLevel[iFirstLevel].menu_title);
                        }
                        else
                        {
                            sb.AppendFormat("		<td>{0}</td>\n", lstFirstLevel[iFirstLevel].menu_title);
                        }
                        if (AllowView) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("V{0}", PrintChkBoxIndex), Convert.ToString(lstFirstLevel[iFirstLevel].AllowView ?? "") == "1", "V", lstMultiActionMenus)); }
                        if (AllowAdd) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("A{0}", PrintChkBoxIndex), Convert.ToString(lstFirstLevel[iFirstLevel].AllowAdd ?? "") == "1", "A", lstMultiActionMenus)); }
                        if (AllowEdit) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("E{0}", PrintChkBoxIndex), Convert.ToString(lstFirstLevel[iFirstLevel].AllowEdit ?? "") == "1", "E", lstMultiActionMenus)); }
                        if (AllowDelete) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("D{0}", PrintChkBoxIndex), Convert.ToString(lstFirstLevel[iFirstLevel].AllowDel ?? "") == "1", "D", lstMultiActionMenus)); }
                        if (AllowPrint) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("P{0}", PrintChkBoxIndex), Convert.ToString(lstFirstLevel[iFirstLevel].AllowPrint ?? "") == "1", "P", lstMultiActionMenus)); }
                        sb.AppendLine("	</tr>");

                        #endregion

                        #region Generate 2nd level items and 3rd if exist.

                        lstSecondLevel = null;
                        // Children of the top-level menu, excluding the menu's own self-parented
                        // row, sorted by MenuOrder.
                        lstSecondLevel = lstMenuInfo.Where(x => x.TopMenuId == firstLevelId && x.MenuId != x.TopMenuId).OrderBy(x => x.MenuOrder).ToList();
                        if (lstSecondLevel != null)
                        {
                            for (int iSecondLevel = 0; iSecondLevel < lstSecondLevel.Count; iSecondLevel++)
                            {
                                PrintChkBoxIndex++;
                                secondLevelId = 0;
                                thirdLevelId = 0;
                                // The first-level id stays from the outer loop, so each
                                // second-level checkbox names its top-level parent.
                                secondLevelId = lstSecondLevel[iSecondLevel].MenuId;
                                // A second-level menu with no children is a leaf, so its own id
                                // also becomes thirdLevelId and its checkboxes can be rendered
                                // checked.
                                if (lstMenuInfo.Where(x => x.TopMenuId == secondLevelId).Count() == 0)
                                {
                                    thirdLevelId = secondLevelId;
                                }
                                sb.AppendLine("	<tr class='cSecondLevel' ");
                                if (thirdLevelId > 0) { sb.Append(" data-checktr='data-Group-" + thirdLevelId + "' "); }
                                sb.Append(">");
                                sb.AppendFormat("		<td>{0}</td>\n", lstSecondLevel[iSecondLevel].menu_order);

                                // Only a second-level menu with children gets a collapse toggle;
                                // thirdLevelId is 0 on such a row, so the toggle is marked as a
                                // second-level one.
                                if (lstMenuInfo.Where(x => x.TopMenuId == secondLevelId).Count() > 0)
                                {
                                    sb.AppendFormat("		<td>{0}</td>\n", GetCollapseLink(firstLevelId, secondLevelId, thirdLevelId) + " " + lstSecondLevel[iSecondLevel].menu_title);
                                }
                                else
                                {
                                    sb.AppendFormat("		<td>{0}</td>\n", lstSecondLevel[iSecondLevel].menu_title);
                                }
                                if (AllowView) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("V{0}", PrintChkBoxIndex), Convert.ToString(lstSecondLevel[iSecondLevel].AllowView ?? "") == "1", "V", lstMultiActionMenus)); }
                                if (AllowAdd) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("A{0}", PrintChkBoxIndex), Convert.ToString(lstSecondLevel[iSecondLevel].AllowAdd ?? "") == "1", "A", lstMultiActionMenus)); }
                                if (AllowEdit) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("E{0}", PrintChkBoxIndex), Convert.ToString(lstSecondLevel[iSecondLevel].AllowEdit ?? "") == "1", "E", lstMultiActionMenus)); }
                                if (AllowDelete) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("D{0}", PrintChkBoxIndex), Convert.ToString(lstSecondLevel[iSecondLevel].AllowDel ?? "") == "1", "D", lstMultiActionMenus)); }
                                if (AllowPrint) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("P{0}", PrintChkBoxIndex), Convert.ToString(lstSecondLevel[iSecondLevel].AllowPrint ?? "") == "1", "P", lstMultiActionMenus)); }
                                sb.AppendLine("	</tr>");


                                #region Print 3rd level items

                                lstThirdLevel = null;
                                // Children of the current second-level menu, sorted by MenuOrder;
                                // any children below these are not drawn.
                                lstThirdLevel = lstMenuInfo.Where(x => x.TopMenuId == secondLevelId && x.MenuId != x.TopMenuId).OrderBy(x => x.MenuOrder).ToList();
                                if (lstThirdLevel != null)
                                {
                                    for (int iThirdLevel = 0; iThirdLevel < lstThirdLevel.Count; iThirdLevel++)
                                    {
                                        PrintChkBoxIndex++;
                                        thirdLevelId = 0;
                                        thirdLevelId = lstThirdLevel[iThirdLevel].MenuId;
                                        // Third-level rows are always leaves, so data-checktr is
                                        // written without the check the other levels use.
                                        sb.AppendLine("	<tr class='cThirdLevel' data-checktr='data-Group-" + lstThirdLevel[iThirdLevel].MenuId + "'>");
                                        sb.AppendFormat("		<td>{0}</td>\n", lstThirdLevel[iThirdLevel].menu_order);
                                        sb.AppendFormat("		<td>{0}</td>\n", lstThirdLevel[iThirdLevel].menu_title);
                                        if (AllowView) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("V{0}", PrintChkBoxIndex), Convert.ToString(lstThirdLevel[iThirdLevel].AllowView ?? "") == "1", "V", lstMultiActionMenus)); }
                                        if (AllowAdd) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("A{0}", PrintChkBoxIndex), Convert.ToString(lstThirdLevel[iThirdLevel].AllowAdd ?? "") == "1", "A", lstMultiActionMenus)); }
                                        if (AllowEdit) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("E{0}", PrintChkBoxIndex), Convert.ToString(lstThirdLevel[iThirdLevel].AllowEdit ?? "") == "1", "E", lstMultiActionMenus)); }
                                        if (AllowDelete) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("D{0}", PrintChkBoxIndex), Convert.ToString(lstThirdLevel[iThirdLevel].AllowDel ?? "") == "1", "D", lstMultiActionMenus)); }
                                        if (AllowPrint) { sb.AppendFormat("		<td>{0}</td>\n", GetGroupAccessCheckBox(firstLevelId, secondLevelId, thirdLevelId, string.Format("P{0}", PrintChkBoxIndex), Convert.ToString(lstThirdLevel[iThirdLevel].AllowPrint ?? "") == "1", "P", lstMultiActionMenus)); }
                                        sb.AppendLine("	</tr>");
                                    }
                                }
                                #endregion
                            }
                        }
                        #endregion
                    }
                }
                #endregion

                objTblBuilder.MergeAttribute("name", "tblGroupMenuRights");
                objTblBuilder.MergeAttribute("id", "tblGroupMenuRights");
                // These table classes differ from the set used by GetMenus_OLD.
                objTblBuilder.MergeAttribute("class", "table compact nowrap dataTable");
                objTblBuilder.InnerHtml = sb.ToString();
            }

            // As in GetMenus_OLD, the HTML travels in errorMessage; with a null menu list an empty
            // table is sent.
            return Json(new { isSuccess = true, errorMessage = objTblBuilder.ToString(TagRenderMode.Normal) }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Looks up the RoleNames value of one group in the full group list and returns it in
        /// errorMessage when found.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        public JsonResult GetGroupAssignRoles(int GroupId)
        {
            UserGroupManager objUserGroupManager = new UserGroupManager(this.objDalriTra);
            List<SoldaFen.BO.ListView.UserGroupListView> lstUserGroup = objUserGroupManager.GetListData();
            string RoleName = string.Empty;
            if (lstUserGroup != null)
            {
                // FirstOrDefault yields null when no group has this id or its RoleNames is null.
                RoleName = lstUserGroup.Where(x => x.UserGroupId == GroupId).Select(x => x.RoleNames).FirstOrDefault();
            }
            // Only an empty string takes the failure branch. A null RoleName, as when no group
            // matches, is returned with isSuccess true.
            if (RoleName != string.Empty)
            {
                return Json(new { isSuccess = true, errorMessage = RoleName }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                lstPageField = this.GethdnCtrlsList();
                // The message uses the page's caption for the RoleName field, giving "No {caption}
                // found."
                return Json(new { isSuccess = false, errorMessage = "", msg = string.Format("No {0} found.", this.FieldCaption(lstPageField, "RoleName")) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Copies every rights row of frmGroup onto toGroup through SaveMulti and writes one Copied
        /// log entry naming both groups.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Add, 15)]
        [HttpPost, ValidateAntiForgeryToken]
        public JsonResult CopyGroupMenuRights(int frmGroup, int toGroup)
        {
            lstPageField = this.GethdnCtrlsList();
            objUserGroupManager = new UserGroupManager(this.objDalriTra);
            // Both groups are fetched before the id checks below, so their names are ready for the
            // log text.
            objUserGroup = objUserGroupManager.GetItem(frmGroup);
            string strFromUserGroupName = objUserGroup.UserGroupName;

            objUserGroup = objUserGroupManager.GetItem(toGroup);
            string strToUserGroupName = objUserGroup.UserGroupName;

            // Zero ids are rejected first, then equal ids; both failures come back as JSON with
            // isSuccess false and a caption-based message.
            if (frmGroup == 0 || toGroup == 0)
            {
                return Json(new { isSuccess = false, errorMessage = string.Format("!Invalid {0}", this.FieldCaption(lstPageField, "UserGroupName")) }, JsonRequestBehavior.AllowGet);
            }
            if (frmGroup == toGroup)
            {
                return Json(new { isSuccess = false, errorMessage = string.Format("From {0} and To {1} Can not be same", this.FieldCaption(lstPageField, "UserGroupName"), this.FieldCaption(lstPageField, "UserGroupName")) }, JsonRequestBehavior.AllowGet);
            }


            List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView> lstGroupMenuRights = new List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView>();
            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            // The source group's stored rights are the rows that get copied.
            List<GroupMenuRights> lstOldGroupMenuRights = objGroupMenuRightsManager.GetList(frmGroup);
            if (lstOldGroupMenuRights != null)
            {
                foreach (GroupMenuRights gr in lstOldGroupMenuRights)
                {
                    // The integer flags become strings because the list-view type holds them as
                    // text; for example, AllowAdd 1 becomes "1". UserGroupId is replaced by
                    // toGroup, so every row targets the destination group.
                    lstGroupMenuRights.Add(new SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView()
                    {
                        MenuId = gr.objMenuInfo.MenuId,
                        AllowAdd = Convert.ToString(gr.AllowAdd),
                        AllowEdit = Convert.ToString(gr.AllowEdit),
                        AllowDel = Convert.ToString(gr.AllowDel),
                        AllowView = Convert.ToString(gr.AllowView),
                        AllowPrint = Convert.ToString(gr.AllowPrint),
                        UserGroupId = toGroup,
                    });
                }
                // SaveMulti returns an empty string on success; any other text is an error message
                // and is returned to the client unchanged.
                string strIsDataSaved = objGroupMenuRightsManager.SaveMulti(lstGroupMenuRights, toGroup);
                if (strIsDataSaved == string.Empty)
                {
                    sb = new StringBuilder();
                    // The log text reads "are copied From {caption} {source} To {caption}
                    // {target}", and AddLog prefixes it with the module header.
                    sb.Append(Convert.ToString("are copied From "));
                    sb.Append(this.FieldCaption(lstPageField, "UserGroupName"));
                    sb.Append(" ");
                    sb.Append(strFromUserGroupName);
                    sb.Append(" To ");
                    sb.Append(this.FieldCaption(lstPageField, "UserGroupName"));
                    sb.Append(" ");
                    sb.Append(strToUserGroupName);
                    AddLog(UserLog.UserLogMode.Copied, sb.ToString());
                    return Json(new { isSuccess = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { isSuccess = false, errorMessage = strIsDataSaved }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // A null list from GetList ends here; an empty but non-null list still goes to
                // SaveMulti with no rows.
                return Json(new { isSuccess = false, errorMessage = "Rights not provided to any Menu." }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Deletes every rights row of one group and writes a Removed log entry with the group's
        /// name.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Delete, 15)]
        [HttpPost, ValidateAntiForgeryToken]
        public JsonResult RemoveGroupMenuRights(int Group)
        {
            lstPageField = this.GethdnCtrlsList();
            objUserGroupManager = new UserGroupManager(this.objDalriTra);
            // The group is fetched before the id check so that its name can appear in the log
            // entry after deletion.
            objUserGroup = objUserGroupManager.GetItem(Group);
            // Ids of zero or less are answered with a "{caption} not found." message and nothing
            // is deleted.
            if (Group > 0)
            {
                objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
                string strIsRemoved = objGroupMenuRightsManager.DeleteGroupMenuRights(Group);
                if (strIsRemoved == string.Empty)
                {
                    sb = new StringBuilder();
                    // The log text reads "Removed for {caption} {group name}", and AddLog adds the
                    // module header in front.
                    sb.Append(Convert.ToString("Removed for "));
                    sb.Append(this.FieldCaption(lstPageField, "UserGroupName"));
                    sb.Append(" ");
                    sb.Append(objUserGroup.UserGroupName);
                    AddLog(UserLog.UserLogMode.Removed, sb.ToString());
                    return Json(new { isSuccess = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { isSuccess = false, errorMessage = strIsRemoved }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { isSuccess = false, errorMessage = string.Format("{0} not found.", this.FieldCaption(lstPageField, "UserGroupName")) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Saves the posted rows for the group named by the first row, then logs every difference
        /// between the group's rights before and after the save.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.Add, 15)]
        [HttpPost, ValidateAntiForgeryToken]
        public JsonResult SaveGroupMenuRights(List<SoldaFen.BO.ListView.MenuInfoForGroupMenuRightsListView> lst)
        {
            if (lst != null)
            {
                // The group id is read from lst[0] only, so the list must hold at least one row,
                // and all rows are saved under that group.
                int crUserGroup = lst[0].UserGroupId;
                objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
                objUserGroupManager = new UserGroupManager(this.objDalriTra);
                // The stored rights must be read before SaveMulti runs, because they are the old
                // side of the comparison logged below.
                List<GroupMenuRights> lstOldGroupMenuRights = objGroupMenuRightsManager.GetList(crUserGroup);

                objUserGroup = objUserGroupManager.GetItem(crUserGroup);
                objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
                string strIsDataSaved = objGroupMenuRightsManager.SaveMulti(lst, crUserGroup);
                if (strIsDataSaved == string.Empty)
                {
                    // The rights are read again after the save so that the log compares what was
                    // stored, not what was posted.
                    List<GroupMenuRights> lstCurrentMenuRights = objGroupMenuRightsManager.GetList(crUserGroup);
                    #region Log generate

                    CompareGroupMenuRightsData(lstOldGroupMenuRights, lstCurrentMenuRights, objUserGroup.UserGroupName);

                    #endregion
                    return Json(new { isSuccess = true }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { isSuccess = false, errorMessage = strIsDataSaved }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { isSuccess = false, errorMessage = "Rights not provided to any Menu." }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the groups other than userGroupId whose assigned roles include every role of
        /// userGroupId. For example, if group 3 has roles 2 and 5, group 4 with roles 2, 5 and 7 is
        /// returned and group 6 with only role 2 is not.
        /// </summary>
        [MenuWelvoVoter(Models.UserAction.View, 15)]
        [HttpPost, ValidateAntiForgeryToken]
        public JsonResult GetUserGroups(int userGroupId)
        {
            GroupAssignRoleManager objGroupAssignRoleManager = new GroupAssignRoleManager(objDalriTra);
            UserGroupManager objUserGroupManager = new UserGroupManager(objDalriTra);
            List<GroupAssignRole> lstGroupRoles = objGroupAssignRoleManager.GetList();
            List<UserGroup> lstUserGroup = objUserGroupManager.GetList();
            // Role ids assigned to the given group; stays null when the role assignment list is
            // null.
            List<int> lstRoleIds = lstGroupRoles != null ? lstGroupRoles.Where(x => x.objUserGroup.UserGroupId == userGroupId).Select(y => y.objRoleSpine.RoleId).ToList() : null;
            // Other groups that have at least one role assignment. Groups with no assignments
            // never appear in the result.
            List<int> lstUserGroupId = lstGroupRoles != null ? lstGroupRoles.Where(x => x.objUserGroup.UserGroupId != userGroupId).Select(y => y.objUserGroup.UserGroupId).Distinct().ToList() : null;
            List<int> matchedGroupIds = null;
            List<int> lstRoles = null;
            List<int> lstMatchedGroupIds = null;

            //First to all the given group and extract the roles given for the group.
            //second get that role so that we can select all the userGroups which has the matched roles alone.
            if (lstUserGroupId != null && lstUserGroupId != null)
            {
                matchedGroupIds = null;
                lstMatchedGroupIds = new List<int>();
                foreach (int objUserGroupId in lstUserGroupId)
                {
                    lstRoles = lstGroupRoles.Where(x => x.objUserGroup.UserGroupId == objUserGroupId).Select(z => z.objRoleSpine.RoleId).ToList();
                    // This keeps the given group's roles that this group also has, so equal counts
                    // mean every role of the given group is present. When the given group has no
                    // roles, 0 equals 0 and every listed group matches.
                    matchedGroupIds = lstRoleIds.Where(x => lstRoles.Any(y => y.Equals(x))).ToList();
                    if (matchedGroupIds.Count == lstRoleIds.Count)
                    {
                        lstMatchedGroupIds.Add(objUserGroupId);
                    }
                }
            }

            // The full group list is filtered down to the matched ids, so the JSON carries
            // complete UserGroup objects.
            lstUserGroup = lstUserGroup != null ? lstUserGroup.Where(x => lstMatchedGroupIds.Any(y => y.Equals(x.UserGroupId))).ToList() : null;

            // isSuccess is false only when the group list itself is null; an empty match list
            // still reports success.
            return Json(new { isSuccess = lstUserGroup == null ? false : true, userGroups = lstUserGroup }, JsonRequestBehavior.AllowGet);
        }

        #endregion

        #region Non Action

        /// <summary>
        /// Marked NonAction so MVC does not route requests to it even though it is public.
        /// </summary>
        [NonAction]
        public SelectList FillUserGroupDropDown()
        {
            try
            {
                UserGroupManager objUserGroupManager = new UserGroupManager(this.objDalriTra);
                List<UserGroup> lstUserGroup = objUserGroupManager.GetList();
                // The drop-down binds UserGroupId as the value and UserGroupName as the text.
                return new SelectList(lstUserGroup, "UserGroupId", "UserGroupName");

            }
            catch (Exception)
            {
                // Any exception from loading the groups yields a null drop-down instead of an
                // error page.
                return null;
            }
        }

        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(this.objDalriTra);
            // The page key UA_GroupMenuRights matches the one used for the page header in the
            // constructor and in AddLog.
            return objPageFieldManager.GetList("UA_GroupMenuRights", false, false);
        }

        /// <summary>
        /// Returns true when the manager's Save returns an empty string. Otherwise it records the
        /// returned message, or the exception message, under the ErrMsg model key and returns
        /// false.
        /// </summary>
        private bool SaveData(GroupMenuRights obj)
        {
            try
            {
                string strErr = string.Empty;
                objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
                strErr = objGroupMenuRightsManager.Save(obj);
                if (strErr == string.Empty)
                {
                    return true;
                }
                else
                {
                    ModelState.AddModelError("ErrMsg", strErr);
                    return false;
                }
            }
            catch (Exception ex)
            {
                ModelState.AddModelError("ErrMsg", ex.Message);
                return false;
            }
        }

        private void GetDropDown()
        {
            // ViewBag.UserGroupId may be null when FillUserGroupDropDown caught an exception.
            ViewBag.UserGroupId = FillUserGroupDropDown();
        }

        private void DispalyViewBagSection()
        {
            // The flags are stored as the strings "false" and "true", matching the "true" values
            // that ShowList sets.
            ViewBag.IsGetMenuListAvailable = "false";
            ViewBag.IsSelectAll = "false";
            ViewBag.GroupName = "";
        }

        /// <summary>
        /// To Compare Rights data after edit and save.
        /// </summary>
        /// <param name="lstOldGroupMenuRights"></param>
        /// <param name="lstNewGroupMenuRights"></param>
        /// <param name="UserGroupName"></param>
        private void CompareGroupMenuRightsData(List<GroupMenuRights> lstOldGroupMenuRights, List<GroupMenuRights> lstNewGroupMenuRights, string UserGroupName)
        {
            // For each menu in the new list, it logs every right whose value differs from the old
            // row, treating a missing old row as all zero. It then logs every set right of menus
            // that appear only in the old list. With no old rows at all, it logs all five rights
            // of each new row.
            try
            {
                // A null new list writes no log entries at all.
                if (lstNewGroupMenuRights != null)
                {
                    int secondLevelId = 0, thirdLevelId = 0;
                    string CurrentMenu = string.Empty;

                    lstPageField = this.GethdnCtrlsList();
                    // UserName holds the caption of the UserGroupName field, which is placed
                    // before the group's name in every message.
                    string UserName = this.FieldCaption(lstPageField, "UserGroupName");

                    sb = new StringBuilder();


                    #region  Generate New Menu With Access Right list

                    MenuInfoManager objMenuInfoManager = new MenuInfoManager(this.objDalriTra);
                    // The full menu list is used only to look up parent and grandparent titles for
                    // the path shown in each log entry.
                    List<MenuInfo> lstMenuLog = objMenuInfoManager.GetList(true);

                    GroupMenuRights objOld = null;
                    #endregion

                    List<int> lst1 = lstNewGroupMenuRights.Select(x => x.objMenuInfo.MenuId).ToList();
                    // These are old rows whose menu is missing from the new list, that is, rights
                    // removed entirely by the save.
                    List<GroupMenuRights> lst2 = lstOldGroupMenuRights != null ? lstOldGroupMenuRights.Where(m => !lst1.Contains(m.objMenuInfo.MenuId)).ToList() : null;

                    #region FOR ONE BY ONE ROWS FOR COMPARISON



                    foreach (GroupMenuRights objNewGroupMenuRights in lstNewGroupMenuRights)
                    {
                        CurrentMenu = string.Empty;
                        // A top-level menu, whose MenuId equals its TopMenuId, is named by its own
                        // title alone.
                        if (objNewGroupMenuRights.objMenuInfo.MenuId == objNewGroupMenuRights.objMenuInfo.TopMenuId)
                        {
                            //First Level Title
                            CurrentMenu = objNewGroupMenuRights.objMenuInfo.menu_title;
                        }
                        else
                        {
                            secondLevelId = objNewGroupMenuRights.objMenuInfo.TopMenuId;
                            // The grandparent id is the TopMenuId of the parent menu;
                            // FirstOrDefault gives 0 when the parent is not in the menu list.
                            thirdLevelId = Convert.ToInt32(Conversion.Val(lstMenuLog != null ? (int?)lstMenuLog.Where(x => x.MenuId == secondLevelId).Select(x => x.TopMenuId).FirstOrDefault() : null));
                            // A grandparent equal to the parent means the parent is top level. For
                            // example, if item 30 has parent 12 and menu 12 has TopMenuId 4, the
                            // path is "title4 > title12 > title30"; if menu 12 is its own top, it
                            // is "title12 > title30".
                            if (thirdLevelId > 0 && !(secondLevelId == thirdLevelId))
                            {
                                //Three Level Title
                                CurrentMenu = this.returnMenuTitle(lstMenuLog, thirdLevelId) + " > ";
                            }
                            //Second Level Title
                            CurrentMenu = CurrentMenu + this.returnMenuTitle(lstMenuLog, secondLevelId) + " > ";
                            //Current Level Title
                            CurrentMenu = CurrentMenu + objNewGroupMenuRights.objMenuInfo.menu_title;
                        }

                        // Old rows exist, so each right is compared; a menu newly added to the
                        // group is compared against an all-zero row, so every right now set is
                        // logged as a change.
                        if (lstOldGroupMenuRights != null && lstOldGroupMenuRights.Count > 0)
                        {
                            objOld = lstOldGroupMenuRights.Where(x => x.objMenuInfo.MenuId == objNewGroupMenuRights.objMenuInfo.MenuId).FirstOrDefault();
                            if (objOld == null)
                            {
                                objOld = new GroupMenuRights()
                                {
                                    AllowAdd = 0,
                                    AllowEdit = 0,
                                    AllowDel = 0,
                                    AllowPrint = 0,
                                    AllowView = 0,
                                };
                            }

                            // Any nonzero value counts as checked. A text might read "Sales >
                            // Daily Add rights changed from  Unchecked  to  checked for {caption}
                            // {group}".
                            if (objOld.AllowAdd != objNewGroupMenuRights.AllowAdd)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Add rights changed from ");
                                sb.Append(objOld.AllowAdd == 0 ? " Unchecked " : " checked");
                                sb.Append(" to ");
                                sb.Append(objNewGroupMenuRights.AllowAdd == 0 ? " Unchecked" : " checked");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }

                            if (objOld.AllowEdit != objNewGroupMenuRights.AllowEdit)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Edit rights changed from ");
                                sb.Append(objOld.AllowEdit == 0 ? " Unchecked " : " checked");
                                sb.Append(" to ");
                                sb.Append(objNewGroupMenuRights.AllowEdit == 0 ? " Unchecked" : " checked");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }

                            if (objOld.AllowDel != objNewGroupMenuRights.AllowDel)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Delete rights changed from ");
                                sb.Append(objOld.AllowDel == 0 ? " Unchecked " : " checked");
                                sb.Append(" to ");
                                sb.Append(objNewGroupMenuRights.AllowDel == 0 ? " Unchecked" : " checked");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }

                            if (objOld.AllowPrint != objNewGroupMenuRights.AllowPrint)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Print rights changed from ");
                                sb.Append(objOld.AllowPrint == 0 ? " Unchecked " : " checked");
                                sb.Append(" to ");
                                sb.Append(objNewGroupMenuRights.AllowPrint == 0 ? " Unchecked" : " checked");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }

                            // The View flag is reported as "Active" here, matching the column
                            // heading in GetMenus.
                            if (objOld.AllowView != objNewGroupMenuRights.AllowView)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Active rights changed from ");
                                sb.Append(objOld.AllowView == 0 ? " Unchecked " : " checked");
                                sb.Append(" to ");
                                sb.Append(objNewGroupMenuRights.AllowView == 0 ? " Unchecked" : " checked");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                        }
                        else
                        {
                            // With no stored rights before the save, all five rights are logged
                            // whatever their value; only the Add entry uses the Added mode and the
                            // other four use Updated.
                            sb.Clear();
                            sb.Append(CurrentMenu);
                            sb.Append(" Add rights are ");
                            sb.Append(objNewGroupMenuRights.AllowAdd == 0 ? "Unchecked" : "checked");
                            sb.Append(" for ");
                            sb.Append(UserName);
                            sb.Append(" ");
                            sb.Append(UserGroupName);
                            AddLog(UserLog.UserLogMode.Added, sb.ToString());

                            sb.Clear();
                            sb.Append(CurrentMenu);
                            sb.Append(" Edit rights are ");
                            sb.Append(objNewGroupMenuRights.AllowEdit == 0 ? "Unchecked" : "checked");
                            sb.Append(" for ");
                            sb.Append(UserName);
                            sb.Append(" ");
                            sb.Append(UserGroupName);
                            AddLog(UserLog.UserLogMode.Updated, sb.ToString());

                            sb.Clear();
                            sb.Append(CurrentMenu);
                            sb.Append(" Delete rights are ");
                            sb.Append(objNewGroupMenuRights.AllowDel == 0 ? "Unchecked" : "checked");
                            sb.Append(" for ");
                            sb.Append(UserName);
                            sb.Append(" ");
                            sb.Append(UserGroupName);
                            AddLog(UserLog.UserLogMode.Updated, sb.ToString());

                            sb.Clear();
                            sb.Append(CurrentMenu);
                            sb.Append(" Print rights are ");
                            sb.Append(objNewGroupMenuRights.AllowPrint == 0 ? "Unchecked" : "checked");
                            sb.Append(" for ");
                            sb.Append(UserName);
                            sb.Append(" ");
                            sb.Append(UserGroupName);
                            AddLog(UserLog.UserLogMode.Updated, sb.ToString());

                            sb.Clear();
                            sb.Append(CurrentMenu);
                            sb.Append(" Active rights are ");
                            sb.Append(objNewGroupMenuRights.AllowView == 0 ? "Unchecked" : "checked");
                            sb.Append(" for ");
                            sb.Append(UserName);
                            sb.Append(" ");
                            sb.Append(UserGroupName);
                            AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                        }

                    }

                    #endregion

                    // Menus dropped from the group entirely are logged only for the rights they
                    // had set, each as a change from Checked to Unchecked.
                    if (lst2 != null && lst2.Count > 0)
                    {
                        foreach (GroupMenuRights mr in lst2)
                        {
                            CurrentMenu = string.Empty;
                            // The menu path is built the same way as in the first loop, from the
                            // row's own menu data plus the full menu list.
                            if (mr.objMenuInfo.MenuId == mr.objMenuInfo.TopMenuId)
                            {
                                //First Level Title
                                CurrentMenu = mr.objMenuInfo.menu_title;
                            }
                            else
                            {
                                secondLevelId = mr.objMenuInfo.TopMenuId;
                                thirdLevelId = Convert.ToInt32(Conversion.Val(lstMenuLog != null ? (int?)lstMenuLog.Where(x => x.MenuId == secondLevelId).Select(x => x.TopMenuId).FirstOrDefault() : null));
                                if (thirdLevelId > 0 && !(secondLevelId == thirdLevelId))
                                {
                                    //Three Level Title
                                    CurrentMenu = this.returnMenuTitle(lstMenuLog, thirdLevelId) + " > ";
                                }
                                //Second Level Title
                                CurrentMenu = CurrentMenu + this.returnMenuTitle(lstMenuLog, secondLevelId) + " > ";
                                //Current Level Title
                                CurrentMenu = CurrentMenu + mr.objMenuInfo.menu_title;
                            }
                            if (mr.AllowAdd != 0)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Add rights changed from Checked to Unchecked ");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                            if (mr.AllowEdit != 0)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Edit rights changed from Checked to Unchecked ");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                            if (mr.AllowDel != 0)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Delete rights changed from Checked to Unchecked ");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                            if (mr.AllowView != 0)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                // In this loop the View flag is reported as "View" rather than
                                // "Active".
                                sb.Append(" View rights changed from Checked to Unchecked ");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                            if (mr.AllowPrint != 0)
                            {
                                sb.Clear();
                                sb.Append(CurrentMenu);
                                sb.Append(" Print rights changed from Checked to Unchecked ");
                                sb.Append(" for ");
                                sb.Append(UserName);
                                sb.Append(" ");
                                sb.Append(UserGroupName);
                                AddLog(UserLog.UserLogMode.Updated, sb.ToString());
                            }
                        }
                    }
                }
            }
            catch (Exception)
            { throw; }
        }

        /// <summary>
        /// Returns the title of the menu with the given id, or null when the list is null or has no
        /// match; the callers' string concatenation treats null as empty, giving for example " &gt;
        /// Daily".
        /// </summary>
        private string returnMenuTitle(List<MenuInfo> lstMenuInfo, int topMenuId)
        {
            return Convert.ToString(lstMenuInfo != null ? lstMenuInfo.Where(x => x.MenuId == topMenuId).Select(y => y.menu_title).FirstOrDefault() : null);
        }

        /// <summary>
        /// Builds a text for each deleted menu id, such as "User Group 3 (Sales) With Menu 9( Old A
        /// ) :deleted". DeletedMenuName is read with the same index, so it must be at least as long
        /// as DeletedIds.
        /// </summary>
        public void DeleteData(GroupMenuRights obj, List<int> DeletedIds, List<string> DeletedMenuName)
        {
            for (int i = 0; i < DeletedIds.Count; i++)
            {
                // A new builder is created on every pass, so after the loop sb holds only the text
                // for the last id.
                sb = new StringBuilder();
                sb.Append("User Group ");
                sb.Append(obj.objUserGroup.UserGroupId);
                sb.Append(" (");
                sb.Append(obj.objUserGroup.UserGroupName);
                sb.Append(") With Menu ");
                sb.Append(DeletedIds[i]);
                sb.Append("( ");
                sb.Append(DeletedMenuName[i]);
                sb.Append(" ) :deleted");
            }
        }

        /// <summary>
        /// Writes one audit row for the current user and returns true when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(UserLog.UserLogMode pAction, string msg)
        {
            UserLog objUserLog = new UserLog();
            UserPageManager objUserPageManager = new UserPageManager(this.objDalriTra);
            // Convert.ToByte throws OverflowException when UserId is above 255, so the log entry
            // cannot be written for such a user.
            objUserLog.UserId = Convert.ToByte(this.objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            objUserLog.ModuleId = objUserPageManager.GetPageHeader("UA_GroupMenuRights");
            // The enum value is cast to byte, so the UserLogMode values must fit in 0 to 255.
            objUserLog.ActionId = (byte)pAction;
            // The module header is put in front of the message; for example, the copy text becomes
            // "{header} are copied From ...".
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, msg);
            UserLogManager objUserLogManager = new UserLogManager(this.objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            { return true; }
            else
            { return false; }
        }

        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            // The lookup is delegated to the static PageFieldManager.FieldCaption, with an empty
            // string as the third argument.
            string strFieldCaption = PageFieldManager.FieldCaption(lstPageField, FieldName, "");
            return strFieldCaption;
        }

        /// <summary>
        /// Fills three ViewBag lists for the copy screen: all non-admin groups, the non-admin
        /// groups that have rights rows (source) and all non-admin groups (target).
        /// </summary>
        private void FillDropDown()
        {
            UserGroupManager objUserGroupManager = new UserGroupManager(this.objDalriTra);
            List<UserGroup> lstUserGroup = objUserGroupManager.GetList();
            // Groups whose id, turned into a string, passes AdminGroupId.Contains are removed
            // before any of the lists is built.
            lstUserGroup = lstUserGroup.Where(x => !SpineDBHelper.SpinePayFilters.AdminGroupId.Contains(Convert.ToString(x.UserGroupId))).ToList();
            SelectList objUserGroupList = new SelectList(lstUserGroup, "UserGroupId", "UserGroupName");
            ViewBag.drpGroups = objUserGroupList;

            objGroupMenuRightsManager = new GroupMenuRightsManager(this.objDalriTra);
            List<GroupMenuRights> lstGMRights = objGroupMenuRightsManager.GetList(0);
            if (lstGMRights != null)
            {
                // The join keeps only groups that appear in the rights rows from GetList(0).
                // Distinct removes repeats because anonymous types compare by value, so each group
                // is listed once.
                var lstUGNames = lstUserGroup.Join(lstGMRights, g => g.UserGroupId, gmr => gmr.objUserGroup.UserGroupId, (g, gmr) => new { g.UserGroupId, g.UserGroupName }).Distinct().ToList();
                ViewBag.frmGroup = new SelectList(lstUGNames, "UserGroupId", "UserGroupName");
            }
            else
            {
                // A null result from GetList leaves the source drop-down null, while the target
                // list is still set below.
                ViewBag.frmGroup = null;
            }
            ViewBag.toGroup = new SelectList(lstUserGroup, "UserGroupId", "UserGroupName");
        }

        /// <summary>
        /// Returns the HTML for one checkbox. Data attributes name the first-, second- and
        /// third-level ids under the action letter, so the page can find boxes by subtree and
        /// column. The multi-action list can disable the box or add flags for it.
        /// </summary>
        private string GetGroupAccessCheckBox(int firstLevelId, int secondLevelId, int thirdLevelId, string index, bool isChecked, string forAction, List<GroupMenuRights> lstMultiActionMenus)
        {
            // A row with first-level and third-level ids but no second-level id has the
            // third-level id copied into the second. For example, (4, 0, 9) becomes (4, 9, 9), so
            // the box still gets a data-secondLvl attribute.
            if (secondLevelId == 0 && thirdLevelId > 0)
            {
                secondLevelId = thirdLevelId;
            }

            StringBuilder sb = new StringBuilder();
            sb.Append("<div class='checkbox checkbox-inline'>");
            sb.Append("<input ");
            // The attribute name carries the action letter, for example
            // data-firstLvl-A='data-Group-4', so each column's boxes form separate groups.
            sb.Append(string.Format(" data-firstLvl-{0}='data-Group-", forAction) + firstLevelId + "' ");
            if (secondLevelId > 0)
            {
                sb.Append(string.Format(" data-secondLvl-{0}='data-Group-", forAction) + secondLevelId + "' ");
            }
            if (thirdLevelId > 0)
            {
                sb.Append(string.Format(" data-thirdLvl-{0}='data-Group-", forAction) + thirdLevelId + "' ");
            }

            // data-select1 marks a top-level parent box, which has no second-level or third-level
            // id, and data-select2 marks a second-level parent box; leaf boxes get neither.
            if (secondLevelId == 0 && thirdLevelId == 0)
            {
                sb.Append(string.Format(" data-select1-{0} ", forAction));
            }
            if (secondLevelId > 0 && thirdLevelId == 0)
            {
                sb.Append(string.Format(" data-select2-{0} ", forAction));
            }

            // Only leaf boxes, those with a third-level id, are rendered checked; parent boxes
            // always start unchecked whatever the stored value.
            if (isChecked && thirdLevelId > 0)
            {
                sb.Append(" checked='checked' value='True' ");
            }

            // Only GetMenus passes a multi-action list; GetMenus_OLD passes null and skips this
            // block.
            if (lstMultiActionMenus != null)
            {
                int chkMenuId = 0;
                bool isFound = false;
                // The most specific nonzero id decides which menu's multi-action settings apply:
                // third-level, then second-level, then first-level.
                if (thirdLevelId > 0)
                {
                    chkMenuId = thirdLevelId;
                }
                else if (secondLevelId > 0)
                {
                    chkMenuId = secondLevelId;
                }
                else if (firstLevelId > 0)
                {
                    chkMenuId = firstLevelId;
                }
                if (chkMenuId > 0)
                {
                    // For a multi-group menu, the Active box gets the multiActMenu class. Every
                    // other box is disabled and gets data-multimenu 'Y' when the matching Allow
                    // flag is 1 in the list, or 'N' otherwise.
                    if (lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.IsMultiGroup == true))
                    {
                        if (forAction == "V")
                        {
                            sb.Append(" class='multiActMenu' ");
                        }
                        else
                        {
                            sb.Append(" disabled = true ");
                            if (forAction == "A" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowAdd == 1))
                            {
                                isFound = true;
                            }
                            else if (forAction == "E" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowEdit == 1))
                            {
                                isFound = true;
                            }
                            else if (forAction == "D" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowDel == 1))
                            {
                                isFound = true;
                            }
                            else if (forAction == "P" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowPrint == 1))
                            {
                                isFound = true;
                            }
                            if (isFound)
                            {
                                sb.Append(" data-multimenu = 'Y' ");
                            }
                            else
                            {
                                sb.Append(" data-multimenu = 'N' ");
                            }
                        }
                    }
                    else
                    {
                        // For a menu listed as not multi-group, a box whose matching Allow flag is
                        // 0 is disabled and given the removeCheck class. A flag of 1 adds nothing,
                        // and the Active box is never changed here.
                        if (lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.IsMultiGroup == false))
                        {
                            if (forAction == "A" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowAdd == 0))
                            {
                                isFound = true;
                                sb.Append(" disabled = true class = 'removeCheck'");
                            }
                            else if (forAction == "E" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowEdit == 0))
                            {
                                isFound = true;
                                sb.Append(" disabled = true class = 'removeCheck'");
                            }
                            else if (forAction == "D" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowDel == 0))
                            {
                                isFound = true;
                                sb.Append(" disabled = true class = 'removeCheck'");
                            }
                            else if (forAction == "P" && lstMultiActionMenus.Any(x => x.objMenuInfo.MenuId == chkMenuId && x.AllowPrint == 0))
                            {
                                isFound = true;
                                sb.Append(" disabled = true class = 'removeCheck'");
                            }
                        }
                    }
                }
            }

            // id and name are chkRole followed by the index, for example chkRoleA7, and the
            // label's for attribute uses the same value so the two stay paired.
            sb.Append(" data-check='True' data-uncheck='False' id='chkRole" + index + "' name='chkRole" + index + "' type='checkbox'>");
            sb.Append(" <label for='chkRole" + index + "'></label>");
            sb.Append("</div>");

            return sb.ToString();
        }

        /// <summary>
        /// Returns the collapse toggle placed before a parent menu's title. It uses the same level
        /// attributes as the checkboxes, always under the V action letter.
        /// </summary>
        private string GetCollapseLink(int firstLevelId, int secondLevelId, int thirdLevelId)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<span data-collapse='y' ");
            sb.Append(" data-firstLvl-V='data-Group-" + firstLevelId + "' ");
            if (secondLevelId > 0)
            {
                sb.Append(" data-secondLvl-V='data-Group-" + secondLevelId + "' ");
            }
            if (thirdLevelId > 0)
            {
                sb.Append(" data-thirdLvl-V='data-Group-" + thirdLevelId + "' ");
            }
            // In GetMenus a top-level parent has second-level and third-level ids of 0 and so gets
            // data-collapse1. A second-level parent has only its third-level id at 0 and gets
            // data-collapse2.
            if (secondLevelId == 0 && thirdLevelId == 0)
            {
                sb.Append(" data-collapse1 ");
            }
            if (secondLevelId > 0 && thirdLevelId == 0)
            {
                sb.Append(" data-collapse2 ");
            }
            sb.Append("><i class='fa fa-minus'></i></span>");
            return sb.ToString();
        }

        /// <summary>
        /// Returns one header checkbox per column, with id and name chkHeader plus the action
        /// letter, for example chkHeaderP. It starts with value False and unchecked.
        /// </summary>
        private string GetHeaderCheckBox(string prefix)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<div class='checkbox checkbox-success checkbox-inline'>");
            sb.Append("<input value='False' data-check='True' data-uncheck='False' id='chkHeader" + prefix + "' name='chkHeader" + prefix + "' type='checkbox'>");
            sb.Append("<label for='chkHeader" + prefix + "'></label>");
            sb.Append("</div>");
            return sb.ToString();
        }

        #endregion

    }
}
