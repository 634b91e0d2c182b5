/*
 * Lets users assign menus to roles, either one menu at a time or as a whole menu tree per role,
 * and logs each change. The constructor reads the user context from session and passes it to every
 * manager the actions create. In the single-menu flow, the GET action builds a model and keeps a
 * copy in TempData; the POST turns the posted role ids into a list, saves it, and then CompareData
 * compares it with that copy to write the log line. In the multi-role flow, AssignMulti fills the
 * role lists and GetMenus returns a three-level HTML checkbox tree. The save, remove and copy
 * actions then write role assignments in bulk through SaveMulti, DeleteMenuWiseRole and SaveLog.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using SoldaFen.BO;
using SoldaFen.BO.ListView;
using SoldaFen.BLL;
using AlreRex.Models;
using SpineCommonLib.Properties;

namespace AlreRex.Areas.Menu.Controllers
{
    /// <summary>
    /// The fields hold per-request working state that the actions and private helpers overwrite
    /// freely, so no value in them lasts past the call that set it.
    /// </summary>
    public class MenuWiseRoleController : Controller
    {
        /// <summary>
        /// Scratch model for the current action; Delete reassigns it once per id in its loop.
        /// </summary>
        private MenuWiseRole objMenuWiseRole = null;
        private MenuWiseRoleManager objMenuWiseRoleManager = null;
        /// <summary>
        /// User context restored from session in the constructor; it stays null when the session
        /// entry is absent, and every manager is still built with it.
        /// </summary>
        private DalriTra objDalriTra = null;
        /// <summary>
        /// Log text builder shared by Delete and CompareData; each of them replaces it before
        /// appending.
        /// </summary>
        private StringBuilder msg = null;

        /// <summary>
        /// Page field settings used to look up the caption for "RoleName" in JSON messages.
        /// </summary>
        private List<PageField> lstPageField = null;

        /// <summary>
        /// Runs on every request to this controller, before any action.
        /// </summary>
        public MenuWiseRoleController()
        {
            // The session key is "DalriTra" followed by the session id, so each session reads only
            // its own encrypted entry.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);

                var objUserPageManager = new UserPageManager(objDalriTra);

                // MODULENAME is set through the type name, so it is a static value shared by all
                // requests, and each construction overwrites it with the page header.
                MenuWiseRoleManager.MODULENAME = objUserPageManager.GetPageHeader("UA_MenuWiseRole");

                ViewBag.Title = MenuWiseRoleManager.MODULENAME;
            }
        }

        /// <summary>
        /// Returns the page field settings as JSON so the client can read the field captions and
        /// settings.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { ret = true, msg = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        #region "Action Methods"
        /// <summary>
        /// Prepares an empty model for the add form.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 17)]
        public ActionResult Add()
        {
            // The nested objects are created here so GetDropDown and the view can read
            // objMenuInfo.MenuId and lstRoleSpine without null checks.
            objMenuWiseRole = new MenuWiseRole();
            objMenuWiseRole.objMenuInfo = new MenuInfo();
            objMenuWiseRole.objRoleSpine = new RoleSpine();
            objMenuWiseRole.lstRoleSpine = new List<RoleSpine>();

            GetDropDown(objMenuWiseRole);

            // CompareData reads this copy after the POST; MenuId is 0 here, which is how it tells
            // an add from an edit.
            TempData["MenuWiseRole"] = objMenuWiseRole;

            return View(objMenuWiseRole);
        }

        /// <summary>
        /// Saves the posted menu with the selected roles.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, 17)]
        [ValidateAntiForgeryToken]
        public ActionResult Add(MenuWiseRole obj, int[] RoleId)
        {
            // When no role was posted, RoleId is null and lstRoleSpine keeps whatever model
            // binding put there.
            if (RoleId != null)
            {
                obj.lstRoleSpine = new List<RoleSpine>();

                // Each posted id becomes one RoleSpine in order; for example, RoleId [3, 5] gives
                // two entries, and objRoleSpine is left pointing at the one for 5.
                for (int iRId = 0; iRId < RoleId.Length; iRId++)
                {
                    obj.objRoleSpine = new RoleSpine { RoleId = Convert.ToInt32(RoleId[iRId]) };
                    obj.lstRoleSpine.Add(obj.objRoleSpine);
                }
            }

            // Logging happens only after a successful save, so a failed save writes no log entry.
            if (SaveData(obj))
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                GetDropDown(obj);
                // GetDropDown has just set this flag to true, so it is set back to false
                // afterwards so that the menu stays selectable when an add is shown again.
                ViewBag.IsDisableMenu = false;
                return View(obj);
            }
        }

        /// <summary>
        /// Loads the existing assignment for MenuId and shows it in the shared "Add" view.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, 17)]
        public ActionResult Edit(int MenuId)
        {
            objMenuWiseRole = GetDetails(MenuId);
            GetDropDown(objMenuWiseRole);

            // The stored copy has a non-zero MenuId, so CompareData will log this change as an
            // edit.
            TempData["MenuWiseRole"] = objMenuWiseRole;
            return View("Add", objMenuWiseRole);
        }

        /// <summary>
        /// Same role-list building as the add POST, with the "Add" view shown again if the save
        /// fails.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Edit, 17)]
        [ValidateAntiForgeryToken]
        public ActionResult Edit(MenuWiseRole obj, int[] RoleId)
        {
            if (RoleId != null)
            {
                obj.lstRoleSpine = new List<RoleSpine>();

                for (int iRId = 0; iRId < RoleId.Length; iRId++)
                {
                    obj.objRoleSpine = new RoleSpine { RoleId = Convert.ToInt32(RoleId[iRId]) };
                    obj.lstRoleSpine.Add(obj.objRoleSpine);
                }
            }

            if (SaveData(obj))
            {
                CompareData(obj);
                return RedirectToAction("List");
            }
            else
            {
                // Unlike the add path, the menu flag stays as GetDropDown set it, which is true.
                GetDropDown(obj);
                return View("Add", obj);
            }
        }

        /// <summary>
        /// For View/Edit/Delete link in grid -> GetList() Grid Action Command -> Delete
        /// </summary>
        /// <param name="Menuids"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Delete, 17)]
        public ActionResult Delete(string Menuids, string name)
        {
            // An empty str means every delete so far has succeeded; any other value is a message
            // from the manager or the selection warning.
            string str = string.Empty;
            if (Convert.ToString(Menuids ?? "").Trim() != string.Empty && Convert.ToString(name ?? "").Trim() != string.Empty)
            {
                objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);

                // The two comma-separated strings are paired by position; for example, Menuids
                // "4,7" with name "Home,Reports" deletes 4 (Home) and then 7 (Reports).
                string[] MenuidLst = Menuids.Split(',');
                string[] menuTitleLst = name.Split(',');

                for (int iMenuid = 0; iMenuid < MenuidLst.Length; iMenuid++)
                {
                    objMenuWiseRole = new MenuWiseRole { objMenuInfo = new MenuInfo { MenuId = Convert.ToInt32(MenuidLst[iMenuid]), menu_title = menuTitleLst[iMenuid] } };
                    
                    // The loop stops at the first delete that returns text, so menus deleted
                    // earlier in the loop stay deleted and stay logged.
                    str = Convert.ToString(objMenuWiseRoleManager.Delete(objMenuWiseRole) ?? "").Trim();
                    if (str != string.Empty) { break; }

                    msg = new StringBuilder();
                    // For the example above, this gives "Menu 4(Home) :Deleted".
                    msg.Append("Menu " + objMenuWiseRole.objMenuInfo.MenuId + "(" + objMenuWiseRole.objMenuInfo.menu_title + ") :Deleted");
                    AddLog((byte)UserLog.UserLogMode.Delete, msg.ToString());
                }
            }
            else
            {
                str = Resources.SelectError;
            }

            // The result goes to the user as a toast, and the JSON body carries no status, so the
            // client must rely on the toast.
            if (str == string.Empty)
            {
                this.AddToastMessage("Success", Resources.DeleteSuccess, ToastType.Success);
                return Json(JsonRequestBehavior.AllowGet);
            }
            else
            {
                // Missing input shows as a warning; a failure message from the manager shows as an
                // error.
                if (str == Resources.SelectError)
                    this.AddToastMessage("Warning", str, ToastType.Warning);
                else
                    this.AddToastMessage("Error", str, ToastType.Error);

                return Json(JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Shows the grid of menus, with one row per menu.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 17)]
        public ActionResult List()
        {
            return View(GetList());
        }

        #region For Multiple Role Combination.

        /// <summary>
        /// Opens the multi-role screen with the role lists filled in; the tree itself is loaded
        /// later through GetMenus.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 17)]
        public ActionResult AssignMulti()
        {
            FillDropDown();

            return View();
        }

        /// <summary>
        /// Builds the menu tree in one pass over the rows in the order the manager returns them, so
        /// the level ids of a row depend on the rows before it.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 17)]
        public JsonResult GetMenus_OLD(int RoleId)
        {
                objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
                List<MenuWiseRoleListView> lst = objMenuWiseRoleManager.GetMenuWiseRoleLst(RoleId);

                var sb = new StringBuilder();
                TagBuilder tbl = new TagBuilder("table");

                // When the manager returns null, the table has no content or attributes and only
                // the empty tag is returned.
                if (lst != null)
                {
                    int firstLevelId = 0, secondLevelId = 0, thirdLevelId = 0;

                    sb.AppendLine("\t<thead>");

                    sb.AppendLine("\t<tr>");
                    sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                    sb.AppendFormat("\t\t<th>{0}</th>\n", "Menu");
                    sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                    sb.AppendLine("\t</tr>");

                    sb.AppendLine("\t</thead>");

                    for (int i = 0; i < lst.Count; i++)
                    {
                        // A row counts as first level when some row that is its own top (MenuId ==
                        // TopMenuId) has this row's MenuId as its top, which in practice is the
                        // row itself.
                        int firstLevelMenu = lst.Where(x => x.TopMenuId == lst[i].MenuId && x.MenuId == x.TopMenuId).Count();
                        // A row counts as second level when it has child rows, that is, other rows
                        // whose TopMenuId is this row's MenuId.
                        int secondLevelMenu = lst.Where(x => x.TopMenuId == lst[i].MenuId && x.MenuId != x.TopMenuId).Count();

                        string trClass = string.Empty;
                        thirdLevelId = 0;

                        if (firstLevelMenu > 0)
                        {
                            trClass = "cFirstLevel";
                            firstLevelId = lst[i].MenuId;

                            secondLevelId = 0;

                            // If only one (1) Menu need for firstLevel.
                            if (lst.Where(x => x.TopMenuId == firstLevelId).Count() == 1)
                            {
                                // A top menu whose only row is itself has no children, so all
                                // three ids are the same and its checkbox acts as a leaf.
                                secondLevelId = firstLevelId;
                                thirdLevelId = firstLevelId;
                            }
                        }
                        else if (secondLevelMenu > 0)
                        {
                            trClass = "cSecondLevel";
                            secondLevelId = lst[i].MenuId;
                        }
                        else
                        {
                            trClass = "cThirdLevel";
                            thirdLevelId = lst[i].MenuId;
                        }

                        // A leaf met before any second-level row uses its own id as its
                        // second-level id, so it still gets a data-secondLvl attribute.
                        if (secondLevelId == 0 && thirdLevelId > 0)
                        {
                            secondLevelId = thirdLevelId;
                        }

                        sb.AppendLine("\t<tr class='" + trClass + "'>");
                        sb.AppendFormat("\t\t<td>{0}</td>\n", lst[i].Menu_Order);
                        sb.AppendFormat("\t\t<td>{0}</td>\n", lst[i].menu_title);
                        sb.AppendFormat("\t\t<td>{0}</td>\n", GetRoleCheckBox(firstLevelId, secondLevelId, thirdLevelId, i, lst[i].RoleId));
                        sb.AppendLine("\t</tr>");
                    }

                    tbl.MergeAttribute("name", "tblMenuWiseRole");
                    tbl.MergeAttribute("id", "tblMenuWiseRole");
                    tbl.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable");
                    tbl.InnerHtml = sb.ToString();
                }

            return Json(new { ret = true, tabledata = tbl.ToString(TagRenderMode.Normal) }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 17)]
        public JsonResult GetMenus(int RoleId)
        {
            // Builds the tree by nesting: top menus, then their children, then the grandchildren,
            // each level sorted by Menu_Order, so the output does not depend on the order of rows
            // from the manager.
            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            List<MenuWiseRoleListView> lst = objMenuWiseRoleManager.GetMenuWiseRoleLst(RoleId);

            var sb = new StringBuilder();
            TagBuilder tbl = new TagBuilder("table");

            if (lst != null)
            {
                int firstLevelId = 0, secondLevelId = 0, thirdLevelId = 0;
                // Shared row counter, incremented before every row, so the checkbox ids chkRole1,
                // chkRole2, … are unique across all levels.
                int i = 0;

                sb.AppendLine("\t<thead>");
                sb.AppendLine("\t<tr>");
                sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                sb.AppendFormat("\t\t<th>{0}</th>\n", "Menu");
                sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                sb.AppendLine("\t</tr>");
                // The second header row carries the select-all checkbox above the checkbox column.
                sb.AppendLine("\t<tr>");
                sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                sb.AppendFormat("\t\t<th>{0}</th>\n", "");
                sb.AppendFormat("\t\t<th>{0}</th>\n", GetHeaderCheckBox());
                sb.AppendLine("\t</tr>");
                sb.AppendLine("\t</thead>");


                // Arrange FirstLevel

                var F1 = lst.Where(x => x.MenuId == x.TopMenuId).OrderBy(x => x.Menu_Order).ToList();

                List<MenuWiseRoleListView> F2 = lst;
                List<MenuWiseRoleListView> T3 = lst;

                // F1 holds the top menus, that is, the rows with MenuId == TopMenuId; the tree is
                // then built under each of them.
                if (F1 != null)
                {
                    for (int iF1Lvl = 0; iF1Lvl < F1.Count; iF1Lvl++)
                    {
                        i++;

                        // All three ids are reset for each top menu so no id from the previous
                        // branch carries into this one.
                        firstLevelId = 0; secondLevelId = 0; thirdLevelId = 0;
                        
                        firstLevelId = F1[iF1Lvl].MenuId;

                        // A count of 1 means only the top menu itself points to this id, so it has
                        // no children and acts as a leaf (all three ids equal); for example, a top
                        // menu 20 with no children gets first, second and third ids of 20, 20 and
                        // 20.
                        if (lst.Where(x => x.TopMenuId == firstLevelId).Count() == 1)
                        {
                            secondLevelId = firstLevelId;
                            thirdLevelId = firstLevelId;
                        }

                        sb.AppendLine("\t<tr class='" + "cFirstLevel" + "'>");
                        sb.AppendFormat("\t\t<td>{0}</td>\n", F1[iF1Lvl].Menu_Order);
                        // The collapse toggle is added only when the top menu has children.
                        if (lst.Where(x => x.TopMenuId == firstLevelId).Count() > 1)
                        {
                            sb.AppendFormat("\t\t<td>{0}</td>\n", GetCollapseLink(firstLevelId, secondLevelId, thirdLevelId) + " " + F1[iF1Lvl].menu_title);
                        }
                        else
                        {
                            sb.AppendFormat("\t\t<td>{0}</td>\n", F1[iF1Lvl].menu_title);
                        }

                        sb.AppendFormat("\t\t<td>{0}</td>\n", GetRoleCheckBox(firstLevelId, secondLevelId, thirdLevelId, i, F1[iF1Lvl].RoleId));
                        sb.AppendLine("\t</tr>");


                        // Arrange SecondLevel

                        F2 = null;
                        // Children of this top menu, excluding the top menu's own row.
                        F2 = lst.Where(x => x.TopMenuId == firstLevelId && x.MenuId != x.TopMenuId).OrderBy(x => x.Menu_Order).ToList();

                        if (F2 != null)
                        {
                            for (int iF2Lvl = 0; iF2Lvl < F2.Count; iF2Lvl++)
                            {
                                i++;

                                secondLevelId = 0; thirdLevelId = 0;
                                
                                secondLevelId = F2[iF2Lvl].MenuId;

                                // A child that no row points to has no children of its own, so it
                                // becomes a leaf by setting thirdLevelId to its own id.
                                if (lst.Where(x => x.TopMenuId == secondLevelId).Count() == 0)
                                {
                                    thirdLevelId = secondLevelId;
                                }

                                sb.AppendLine("\t<tr class='" + "cSecondLevel" + "'>");
                                sb.AppendFormat("\t\t<td>{0}</td>\n", F2[iF2Lvl].Menu_Order);
                                // For example, with top menu 10, children 11 and 12, and 13 under
                                // 12: row 11 is a leaf (ids 10, 11, 11) and gets no toggle, while
                                // row 12 (ids 10, 12, 0) gets a toggle and the data-select2
                                // marker.
                                if (lst.Where(x => x.TopMenuId == secondLevelId).Count() > 0)
                                {
                                    sb.AppendFormat("\t\t<td>{0}</td>\n", GetCollapseLink(firstLevelId, secondLevelId, thirdLevelId) + " " + F2[iF2Lvl].menu_title);
                                }
                                else
                                {
                                    sb.AppendFormat("\t\t<td>{0}</td>\n", F2[iF2Lvl].menu_title);
                                }

                                sb.AppendFormat("\t\t<td>{0}</td>\n", GetRoleCheckBox(firstLevelId, secondLevelId, thirdLevelId, i, F2[iF2Lvl].RoleId));
                                sb.AppendLine("\t</tr>");


                                // Arrange ThirdLevel
                                
                                T3 = null;
                                // Grandchildren of the current child; in the example, this gives
                                // row 13 with ids 10, 12 and 13.
                                T3 = lst.Where(x => x.TopMenuId == secondLevelId && x.MenuId != x.TopMenuId).OrderBy(x => x.Menu_Order).ToList();

                                if (T3 != null)
                                {
                                    for (int iT3Lvl = 0; iT3Lvl < T3.Count; iT3Lvl++)
                                    {
                                        i++;

                                        // Only the third-level id changes per grandchild; the
                                        // first- and second-level ids are those of the enclosing
                                        // branch.
                                        thirdLevelId = 0;

                                        thirdLevelId = T3[iT3Lvl].MenuId;

                                        sb.AppendLine("\t<tr class='" + "cThirdLevel" + "'>");
                                        sb.AppendFormat("\t\t<td>{0}</td>\n", T3[iT3Lvl].Menu_Order);
                                        sb.AppendFormat("\t\t<td>{0}</td>\n", T3[iT3Lvl].menu_title);
                                        sb.AppendFormat("\t\t<td>{0}</td>\n", GetRoleCheckBox(firstLevelId, secondLevelId, thirdLevelId, i, T3[iT3Lvl].RoleId));
                                        sb.AppendLine("\t</tr>");
                                    }
                                } // case 3
                            }
                        } // case 2
                    }
                } // case 1

                tbl.MergeAttribute("name", "tblMenuWiseRole");
                tbl.MergeAttribute("id", "tblMenuWiseRole");
                tbl.MergeAttribute("class", "table compact nowrap dataTable");
                tbl.InnerHtml = sb.ToString();
            }

            return Json(new { ret = true, tabledata = tbl.ToString(TagRenderMode.Normal) }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Saves the set of checked rows for one role in a single call.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, 17)]
        [ValidateAntiForgeryToken]
        public JsonResult SaveMenuWiseRole(List<MenuWiseRoleListView> lst, string roleName)
        {
            if (lst != null)
            {
                // The role is taken from the first row; every row is treated as belonging to that
                // role.
                int RoleId = lst[0].RoleId;
                List<MenuWiseRole> oLftMenuWiseRole = null;

                objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);

                // For User Action Log During Adding Menu purpose.
                oLftMenuWiseRole = objMenuWiseRoleManager.GetList(Convert.ToString(RoleId));

                // The saved set is the distinct union of the first-, second- and third-level ids,
                // so every ancestor of a checked leaf is saved along with it.
                List<MenuWiseRole> _lstMenuWiseRole = new List<MenuWiseRole>();
                List<int> _lstFirstLevel_MenuId = lst.Select(x => x.FirstLevel_MenuId).ToList().Distinct().ToList();
                // Distinct keeps the first occurrence of each id; ToList already returns a new
                // list, so the extra ToList only copies it again.
                List<int> _lstSecondLevel_MenuId = lst.Select(x => x.SecondLevel_MenuId).ToList().Distinct().ToList();
                List<int> _lstThirdLevel_MenuId = lst.Select(x => x.ThirdLevel_MenuId).ToList().Distinct().ToList();
                List<int> lstMenu = new List<int>();

                lstMenu.AddRange(_lstFirstLevel_MenuId);

                // Second-level ids already taken from the first level are skipped; for example,
                // rows (10,12,13) and (10,11,11) give first [10], second [12,11] and third
                // [13,11], so lstMenu becomes 10, 12, 11, 13.
                lstMenu.AddRange(
                    (from x in _lstSecondLevel_MenuId
                     where lstMenu.Any(x2 => x2 == x) == false
                     select x).ToList()
                    );
                lstMenu.AddRange(
                    (from x in _lstThirdLevel_MenuId
                     where lstMenu.Any(x3 => x3 == x) == false
                     select x).ToList()
                    );


                // Each id becomes one assignment for the same role.
                foreach (int MenuId in lstMenu)
                {
                    _lstMenuWiseRole.Add(new MenuWiseRole { objMenuInfo = new MenuInfo { MenuId = MenuId }, objRoleSpine = new RoleSpine { RoleId = RoleId } });
                }

                #region "For New Method - DoAdd"
                // An empty result means success, and only then is the log written, comparing the
                // assignments read before the save with the new set.
                string strResult = objMenuWiseRoleManager.SaveMulti(_lstMenuWiseRole, RoleId);
                if (strResult == string.Empty)
                {
                    objMenuWiseRoleManager.SaveLog(oLftMenuWiseRole, _lstMenuWiseRole, roleName);

                    return Json(new { ret = true }, JsonRequestBehavior.AllowGet);
                }
                else
                    return Json(new { ret = false, msg = strResult }, JsonRequestBehavior.AllowGet);
                #endregion "For New Method - DoAdd"
            }
            else
            {
                return Json(new { ret = false, msg = "Menu List Not found." }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Removes every menu assignment of one role and logs a single remark.
        /// </summary>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Delete, 17)]
        [ValidateAntiForgeryToken]
        public JsonResult RemoveMenuWiseRole(int Role, string roleName)
        {
            // The captions are loaded first so both the success remark and the error message can
            // use the label for "RoleName".
            lstPageField = GethdnCtrlsList();

            // Role ids of 0 or below are rejected without calling the manager.
            if (Role > 0)
            {
                objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
                string strResult = objMenuWiseRoleManager.DeleteMenuWiseRole(Role);
                if (strResult == string.Empty)
                {
                    string remarks = string.Format("For {0} ({1}) all Menus has been deleted.", FieldCaption(lstPageField, "RoleName"), roleName);
                    objMenuWiseRoleManager.SaveLog(remarks, UserLog.UserLogMode.Delete);

                    return Json(new { ret = true }, JsonRequestBehavior.AllowGet);
                }
                else
                    return Json(new { ret = false, msg = strResult }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { ret = false, msg = string.Format("{0} not found.", FieldCaption(lstPageField, "RoleName")) }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Copy Menus from "From Role to To Role". Note:- To Role already present Menus will be Forcefully Overwrite with From Role Menus.
        /// </summary>
        /// <param name="frmRole"></param>
        /// <param name="toRole"></param>
        /// <param name="frmRoleName"></param>
        /// <param name="toRoleName"></param>
        /// <returns></returns>
        [HttpPost]
        [MenuWelvoVoter(UserAction.Add, 17)]
        [ValidateAntiForgeryToken]
        public JsonResult CopyMenuWiseRole(int frmRole, int toRole, string frmRoleName, string toRoleName)
        {
            // The page field settings are loaded here for the same reason as in
            // RemoveMenuWiseRole: every message below uses the "RoleName" caption.
            lstPageField = GethdnCtrlsList();

            // The checks are ordered: a zero id is reported before equal ids, so copying from role
            // 0 to role 0 gives the invalid message.
            if (frmRole == 0 || toRole == 0)
            {
                return Json(new { ret = false, msg = string.Format("!Invalid {0}", FieldCaption(lstPageField, "RoleName")) }, JsonRequestBehavior.AllowGet);
            }
            else if(frmRole == toRole)
            {
                return Json(new { ret = false, msg = string.Format("From {0} and To {1} Can not be same", FieldCaption(lstPageField, "RoleName"), FieldCaption(lstPageField, "RoleName")) }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                List<MenuWiseRole> lstMenuWiseRole = null;
                objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);

                // The source role's assignments are read and then changed in place to point at the
                // target role before being saved.
                lstMenuWiseRole = objMenuWiseRoleManager.GetList(Convert.ToString(frmRole));

                // A null list gives the "not found" message and saves nothing.
                if (lstMenuWiseRole != null)
                {
                    foreach (MenuWiseRole oMenuWiseRole in lstMenuWiseRole)
                    {
                        oMenuWiseRole.objRoleSpine = new RoleSpine { RoleId = toRole };
                    }

                    // SaveMulti receives the target role id along with the list, as in
                    // SaveMenuWiseRole.
                    string strResult = objMenuWiseRoleManager.SaveMulti(lstMenuWiseRole, toRole);
                    if (strResult == string.Empty)
                    {
                        string remarks = string.Format("Data copied from {0} ({1}) to {2} ({3}).", FieldCaption(lstPageField, "RoleName"), frmRoleName, FieldCaption(lstPageField, "RoleName"), toRoleName);
                        objMenuWiseRoleManager.SaveLog(remarks, UserLog.UserLogMode.Add);

                        return Json(new { ret = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                        return Json(new { ret = false, msg = strResult }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { ret = false, msg = "Menu List Not found." }, JsonRequestBehavior.AllowGet);
                }
            }
        }

        #endregion "For Multiple Role Combination."

        /// <summary>
        /// Builds the menu list for the single-menu form with menuid preselected; any exception
        /// while loading gives null instead of an error page.
        /// </summary>
        [NonAction]
        public SelectList FillMenuDropDown(int menuid)
        {
            try
            {
                var objMenuInfoManager = new MenuInfoManager(objDalriTra);
                // The true argument is passed as is to the menu manager's GetList.
                var MenuInfoLst = objMenuInfoManager.GetList(true);

                SelectList sl = new SelectList(MenuInfoLst, "MenuId", "menu_title", menuid);

                return sl;
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion "Action Methods"

        #region "Local Methods"

        /// <summary>
        /// For PageField control Settings
        /// </summary>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList()
        {
            // Page field settings for "UA_MenuWiseRole"; both flags are passed as false.
            var obj = new PageFieldManager(objDalriTra);
            return obj.GetList("UA_MenuWiseRole", false, false);
        }

        /// <summary>
        /// Saves through the manager, where an empty string means success; any other text is shown
        /// as an error toast, and false tells the caller to show the form again.
        /// </summary>
        private bool SaveData(MenuWiseRole obj)
        {
            string strResult = string.Empty;

            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            strResult = objMenuWiseRoleManager.Save(obj);

            if (strResult == string.Empty)
            {
                return true;
            }
            else
            {
                this.AddToastMessage("Error", strResult, ToastType.Error);
                return false;
            }
        }

        /// <summary>
        /// Loads the grid rows and keeps only the first row for each MenuId, so a menu with several
        /// rows appears once.
        /// </summary>
        private List<MenuWiseRoleListView> GetList()
        {
            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            var lstMenuWiseRole = objMenuWiseRoleManager.GetListData();

            lstMenuWiseRole = lstMenuWiseRole.GroupBy(x => x.MenuId).Select(y => y.First()).ToList();

            return lstMenuWiseRole;
        }

        private MenuWiseRole GetDetails(int id)
        {
            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            return objMenuWiseRoleManager.GetEditItem(id);
        }

        /// <summary>
        /// Fills ViewBag with the menu list (current menu preselected) and the role multi-select
        /// (the model's roles preselected), and sets the menu flag to true.
        /// </summary>
        private void GetDropDown(MenuWiseRole menuwiserole)
        {
            var objRoleManager = new RoleSpineManager(objDalriTra);

            ViewBag.MenuId = FillMenuDropDown(menuwiserole.objMenuInfo.MenuId);

            var selectedRoles = new List<int>();

            // A null or empty role list leaves nothing preselected.
            if (menuwiserole.lstRoleSpine != null)
            {
                if (menuwiserole.lstRoleSpine.Count > 0)
                {
                    for (Int32 i = 0; i < menuwiserole.lstRoleSpine.Count; i++)
                    {
                        selectedRoles.Add(menuwiserole.lstRoleSpine[i].RoleId);
                    }
                }
            }

            List<RoleSpine> lstRole = objRoleManager.GetList();

            ViewBag.RoleId = new MultiSelectList(lstRole, "RoleId", "RoleName", selectedRoles.ToArray());
            ViewBag.IsDisableMenu = true;
        }

        /// <summary>
        /// Writes one log line after a successful save, comparing the posted model with the copy
        /// the GET action put in TempData, so it relies on that GET having run first.
        /// </summary>
        public void CompareData(MenuWiseRole obj)
        {
            msg = new StringBuilder();
            Byte ActionId = 0;
            MenuWiseRole OldMenuWiseRole = new MenuWiseRole();

            OldMenuWiseRole = (MenuWiseRole)TempData["MenuWiseRole"];

            // A stored MenuId other than 0 means an edit and logs the old and new RoleIds; 0 means
            // the GET came from Add, so the line is logged as an add.
            if (OldMenuWiseRole.objMenuInfo.MenuId != 0)
            {
                msg.Append("MenuId " + OldMenuWiseRole.objMenuInfo.MenuId + " having Role Id ");
                msg.Append(OldMenuWiseRole.RoleIds + " changed to " + obj.RoleIds + " :Edited");
                ActionId = (Byte)UserLog.UserLogMode.Edit;
            }
            else
            {
                msg.Append("MenuId " + obj.objMenuInfo.MenuId + " With Role Id " + obj.RoleIds + " :Added");
                ActionId = (Byte)UserLog.UserLogMode.Add;
            }

            AddLog(ActionId, msg.ToString());
        }

        /// <summary>
        /// Writes one user log entry for this page and returns whether the log manager reported
        /// success (an empty string).
        /// </summary>
        private bool AddLog(byte pAction, string msg)
        {
            UserLog objUserLog = new UserLog();
            var objUserPageManager = new UserPageManager(objDalriTra);

            // The user id must fit in a byte (0 to 255); Convert.ToByte throws an
            // OverflowException for larger values.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = objUserPageManager.GetPageHeader("UA_MenuWiseRole");
            objUserLog.ActionId = pAction;
            // The remark starts with the module header so log entries can be read without the
            // module lookup.
            objUserLog.Remarks = string.Format("{0} {1}", objUserLog.ModuleId, msg);

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);

            if (objUserLogManager.Save(objUserLog) == string.Empty)
                return true;
            else
                return false;
        }

        #region "For Tree--like Purpose"
        /// <summary>
        /// Builds the HTML for one row's checkbox; its data attributes link it to its first-,
        /// second- and third-level ancestors so the client script can select or clear whole
        /// branches.
        /// </summary>
        private string GetRoleCheckBox(int firstLevelId, int secondLevelId, int thirdLevelId, int index, int RoleId)
        {
            StringBuilder str = new StringBuilder();
            
            str.Append("<div class='checkbox checkbox-success checkbox-inline'>");
            str.Append("<input ");
            str.Append(" data-firstLvl='data-Role-");
            str.Append(firstLevelId);
            str.Append("' ");
            // The second- and third-level attributes are left out when their id is 0, so a top
            // menu with children has only data-firstLvl.
            if (secondLevelId > 0)
            {
                str.Append(" data-secondLvl='data-Role-");
                str.Append(secondLevelId);
                str.Append("' ");
            }
            if (thirdLevelId > 0)
            {
                str.Append(" data-thirdLvl='data-Role-");
                str.Append(thirdLevelId);
                str.Append("' ");
            }
            // data-select1 marks a top menu with children, and data-select2 marks a second-level
            // menu with children.
            if (secondLevelId == 0 && thirdLevelId == 0)
            {
                str.Append(" data-select1 ");
            }
            if (secondLevelId > 0 && thirdLevelId == 0)
            {
                str.Append(" data-select2 ");
            }
            // Only leaf rows (third-level id above 0) can render checked, and only when the row
            // carries a role id above 0; in the tree example, row 13 with RoleId 5 is checked,
            // while row 12 never is.
            if (RoleId > 0 && thirdLevelId > 0)
            {
                str.Append(" checked='checked' value='True' ");
            }
            // The index makes the id and name unique, and the label's for attribute points to the
            // same id.
            str.Append(" data-check='True' data-uncheck='False' id='chkRole");
            str.Append(index);
            str.Append("' name='chkRole");
            str.Append(index);
            str.Append("' type='checkbox'>");
            str.Append(" <label for='chkRole");
            str.Append(index);
            str.Append("'></label>");
            str.Append("</div>");
            
            return str.ToString();
        }

        /// <summary>
        /// Fills three role lists for the multi-role screen: all roles, roles that have menus to
        /// copy from, and roles to copy to.
        /// </summary>
        private void FillDropDown()
        {
            List<MenuWiseRole> MenuWiseRoleLst = null;

            RoleSpineManager objRoleSpineManager = null;
            List<RoleSpine> lstRole = null;

            objRoleSpineManager = new RoleSpineManager(objDalriTra);
            lstRole = objRoleSpineManager.GetList();

            // Drops every role whose id, as text, is contained in
            // SpineDBHelper.SpinePayFilters.AdminRoleId, so those roles appear in none of the
            // lists.
            lstRole = lstRole.Where(x => !SpineDBHelper.SpinePayFilters.AdminRoleId.Contains(Convert.ToString(x.RoleId))).ToList();

            SelectList oSelectList = new SelectList(lstRole, "RoleId", "RoleName");
            ViewBag.drpRoles = oSelectList;

            objMenuWiseRoleManager = new MenuWiseRoleManager(objDalriTra);
            MenuWiseRoleLst = objMenuWiseRoleManager.GetList();

            // The source list is limited to roles with at least one menu assignment; Distinct on
            // the anonymous pairs removes duplicates when a role has several menus.
            if (lstRole != null && MenuWiseRoleLst != null)
            {
                var lstRoleMenu = lstRole.Join(MenuWiseRoleLst, r => r.RoleId, mr => mr.objRoleSpine.RoleId
                                                    , (r, mr) => new { r.RoleId, r.RoleName })
                                                    .Distinct().ToList();

                ViewBag.FromRoles = new SelectList(lstRoleMenu, "RoleId", "RoleName");
            }
            else
            {
                ViewBag.FromRoles = null;
            }

            // Any non-admin role can be a copy target, including one that has no menus yet.
            ViewBag.ToRoles = new SelectList(lstRole, "RoleId", "RoleName");
        }

        /// <summary>
        /// Builds the expand/collapse toggle for a branch row, with the same level attributes as
        /// its checkbox; data-collapse1 marks a top-level branch and data-collapse2 a second-level
        /// branch.
        /// </summary>
        private string GetCollapseLink(int firstLevelId, int secondLevelId, int thirdLevelId)
        {
            StringBuilder str = new StringBuilder();
            str.Append("<span data-collapse='y' ");
            str.Append(" data-firstLvl='data-Role-");
            str.Append(firstLevelId);
            str.Append("' ");
            if (secondLevelId > 0)
            {
                str.Append(" data-secondLvl='data-Role-");
                str.Append(secondLevelId);
                str.Append("' ");
            }
            if (thirdLevelId > 0)
            {
                str.Append(" data-thirdLvl='data-Role-");
                str.Append(thirdLevelId);
                str.Append("' ");
            }
            if (secondLevelId == 0 && thirdLevelId == 0)
            {
                str.Append(" data-collapse1 ");
            }
            if (secondLevelId > 0 && thirdLevelId == 0)
            {
                str.Append(" data-collapse2 ");
            }
            // The toggle starts with the minus icon, matching a tree that is first drawn fully
            // expanded.
            str.Append("><i class='fa fa-minus'></i></span>");

            return str.ToString();
        }

        /// <summary>
        /// Select-all checkbox for the tree header; it starts unchecked and has a fixed id, so only
        /// one can exist per page.
        /// </summary>
        private string GetHeaderCheckBox()
        {
            StringBuilder str = new StringBuilder();
            str.Append("<div class='checkbox checkbox-success checkbox-inline'>");
            str.Append("<input value='False' data-check='True' data-uncheck='False' id='chkHeader' name='chkHeader' type='checkbox'>");
            str.Append("<label for='chkHeader'></label>");
            str.Append("</div>");

            return str.ToString();
        }

        /// <summary>
        /// Looks up a field's caption in the loaded page field settings, passing "" as the third
        /// argument.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }
        #endregion "For Tree--like Purpose"
        #endregion "Local Methods"
    }
}
