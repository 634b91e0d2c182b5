/*
 * Serves an admin page that stores allow/deny rows for each user group against three kinds of
 * master records: grades, branches and companies. The constructor decrypts a session object into
 * objDalriTra, and every manager the actions create receives it. GetGRBRList merges the saved rows
 * of one entity and group into that entity's full master list and returns them as a checkbox table
 * in HTML. SaveGRBR writes the submitted lists one entity at a time, compares the old and new
 * MasterIds to build audit log entries, and writes those entries only if every step succeeded.
 * CopyGroupEntityDataFilter saves one group's rows again under another group, and the private
 * helpers build the select lists, table markup, field captions and log rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using System.Data;
using System.Data.SqlClient;
using DraroTro.BLL;

namespace AlreRex.Areas.PayMaster.Controllers
{
    /// <summary>
    /// The actions return JSON or a view, and each one creates fresh managers from the session
    /// object that the constructor loaded.
    /// </summary>
    public class GroupEntityDataFilterController : Controller
    {
        /// <summary>
        /// Used only by RemoveGRBR as the key for deletion, and it carries nothing but a group id
        /// and an entity id.
        /// </summary>
        private GroupEntityDataFilter objGroupEntityDataFilter = null;
        /// <summary>
        /// Reassigned to a new manager in almost every action, so no state carries over between
        /// calls.
        /// </summary>
        private GroupEntityDataFilterManager objGroupEntityDataFilterManger = null;
        /// <summary>
        /// Set by the constructor from the session. It stays null when the session entry is
        /// missing, and every manager and AddLog then receive null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Holds the page field captions from GethdnCtrlsList, which FieldCaption reads to build
        /// display names and messages.
        /// </summary>
        private List<PageField> lstPageField = null;
        /// <summary>
        /// Assigned in RemoveGRBR. AddLog builds and saves its own local UserLog instead of this
        /// one.
        /// </summary>
        UserLog objUserLog = null;
        /// <summary>
        /// Holds the audit text built just before AddLog is called.
        /// </summary>
        private string remark = string.Empty;

        public GroupEntityDataFilterController()
        {
            // The session key is "DalriTra" with the session id appended, so session id "x1" reads
            // the key "DalriTrax1".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The stored value is encrypted and serialized, so Decrypt_Deserialize_Object
                // turns it back into the object before it can be used.
                objDalriTra = (DalriTra)SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is assigned through the class name, so the header is stored on the
                // type and shared by every instance, not kept per request.
                GroupEntityDataFilterManager.MODULENAME = objUserPageManager.GetPageHeader("UA_GroupEntityDatafilter");
                ViewBag.Title = GroupEntityDataFilterManager.MODULENAME;
            }
        }


        /// <summary>
        /// Returns the page field list as JSON and allows GET, so client script can read the
        /// captions.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, hdnCtrls = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 18)]
        public ActionResult GRBR()
        {
            // FillDropDown must run before View() so that the view finds the drpGroup, frmGroup
            // and toGroup select lists in ViewBag.
            FillDropDown();
            return View();
        }

        [MenuWelvoVoter(UserAction.View, 18)]
        public JsonResult GetGRBRList(string EntityName, int UserGroupId)
        {
            // Stays null when the entity id matches no case or the chosen master list comes back
            // null, and the method then returns failure.
            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> dt = null;
            string DisplayName = string.Empty;
            // Enum.Parse throws ArgumentException when EntityName is not a member name, so a bad
            // name fails before any data is read. The enum's integer value chooses the case below.
            int EntityId = (int)((GroupEntityDataFilter.GRBREntity)System.Enum.Parse(typeof(GroupEntityDataFilter.GRBREntity), EntityName));
            objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
            // These saved rows decide each master's AllowDeny value in the list view. A master
            // with no saved row shows 0.
            List<SoldaFen.BO.GroupEntityDataFilter> lstGrpEntityData = objGroupEntityDataFilterManger.GetList(EntityId, UserGroupId);
            lstPageField = GethdnCtrlsList();
            // The caption of the field named after the entity becomes both the column header and
            // part of the table id.
            DisplayName = FieldCaption(lstPageField, EntityName);
            // Id 1 builds the grade list, 2 the branch list and 3 the company list. Any other
            // value falls through and leaves dt null.
            switch (EntityId)
            {
                case 1:
                    dt = GetGradeListView(EntityId, UserGroupId, lstGrpEntityData);
                    break;
                case 2:
                    dt = GetBranchListView(EntityId, UserGroupId, lstGrpEntityData);
                    break;
                case 3:
                    dt = GetCompanyListView(EntityId, UserGroupId, lstGrpEntityData);
                    break;
            }
            if (dt != null)
            {
                // Whitespace is stripped so the caption can sit inside an HTML id. For example,
                // "Pay Grade" gives the table id "tblGRBR_PayGrade".
                DisplayName = System.Text.RegularExpressions.Regex.Replace(DisplayName, @"\s+", "");
                // Rows with AllowDeny 1 sort ahead of rows with 0. LINQ ordering is stable, so
                // master order is kept within each group.
                dt = dt.OrderByDescending(x => x.AllowDeny).ToList() ;
                return Json(new { success = true, HTML = CreateTable(dt, string.Format("tblGRBR_{0}", DisplayName), DisplayName) }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // list is always null in this branch, so the client only gets the NoDetails
                // message.
                return Json(new { success = false, list = dt, message = SpineCommonLib.Properties.Resources.NoDetails }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.Delete, 18)]
        [AcceptVerbs(HttpVerbs.Post), System.Web.Mvc.ValidateAntiForgeryToken]
        public JsonResult RemoveGRBR(int UserGroup, string Entity, string GrBr, string GroupFor)
        {
            // Delete receives only the user group and entity id, so it targets every row for that
            // pair and not any single master.
            objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
            // Throws ArgumentException for an Entity name that is not an enum member, so nothing
            // is deleted for a bad name.
            int Entityid = (int)((GroupEntityDataFilter.GRBREntity)System.Enum.Parse(typeof(GroupEntityDataFilter.GRBREntity), Entity));
            objGroupEntityDataFilter = new GroupEntityDataFilter() { objUserGroup = new UserGroup() { UserGroupId = UserGroup }, objEntity = new EntityDataFilter() { EntityId = Entityid } };
            string msg = objGroupEntityDataFilterManger.Delete(objGroupEntityDataFilter);
            // A log entry is written only when Delete returns an empty string. GroupFor and GrBr
            // serve only as text in that entry.
            if (msg == string.Empty)
            {
                objUserLog = new UserLog();
                remark = string.Format("{0} , {1} rights deleted", GroupFor, GrBr);
                AddLog(UserLog.UserLogMode.Delete, remark);
            }

            if (msg == string.Empty)
            {
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // Delete's message goes back to the client as it is.
                return Json(new { success = false, message = msg }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.Add, 18)]
        [AcceptVerbs(HttpVerbs.Post), System.Web.Mvc.ValidateAntiForgeryToken]
        public JsonResult SaveGRBR(List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> gradelst, List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> branchlst, List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> companylst, List<SoldaFen.BO.UserLog> userLog)
        {
            // Stays true for lists that are null. Each entity section overwrites it with the
            // result of its delete or save.
            bool IsSuccess = true;
            GroupEntityDataFilter item = null;
            string msg = string.Empty;
            string Groupname = string.Empty;
            // Any entries the client posted are discarded, so only entries built here get logged.
            // Clear() needs a non-null list.
            userLog.Clear();
            objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
            List<GroupEntityDataFilter> lstNewAdd = null;
            List<GroupEntityDataFilter> lstRemove = null;
            // Each entity list is optional. A null list leaves that entity's stored rows
            // untouched.
            if (gradelst != null)
            {
                List<GroupEntityDataFilter> lstGrpEntityData_CommonGrade = new List<GroupEntityDataFilter>();
                List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> newGradelst = null;
                // This is the full grade list with an empty filter list, so every AllowDeny is 0.
                // It serves only to look up grade names for log text. Indexing [0] throws on an
                // empty non-null list.
                newGradelst = GetGradeListView(gradelst[0].EntityId, gradelst[0].UserGroupId, new List<GroupEntityDataFilter>());
                // One element with MasterId 0 means "clear all grades for this group". It deletes
                // every row for the entity and group and saves nothing.
                if (gradelst.Count == 1 && gradelst.Where(x => x.MasterId == 0).ToList().Count > 0)
                {
                    item = new SoldaFen.BO.GroupEntityDataFilter { objEntity = new EntityDataFilter { EntityId = gradelst.FirstOrDefault().EntityId }, objUserGroup = new UserGroup { UserGroupId = gradelst.FirstOrDefault().UserGroupId } };
                    msg = objGroupEntityDataFilterManger.Delete(item);
                    // NoRecordsForDelete still counts as success, because a group with no rows
                    // already matches the request.
                    IsSuccess = (msg == string.Empty || msg == SpineCommonLib.Properties.Resources.NoRecordsForDelete) ? true : false;
                }
                else
                {
                    // The group name from the first element goes into every remark in this
                    // section.
                    Groupname = gradelst[0].UserGroupName;
                    foreach (var data in gradelst)
                    {
                        // Turns each view row into a stored row. All rows are expected to share
                        // the first element's entity and group, because the reads and comparisons
                        // below use only index 0.
                        lstGrpEntityData_CommonGrade.Add(new GroupEntityDataFilter() { objEntity = new EntityDataFilter() { EntityId = data.EntityId }, objUserGroup = new UserGroup() { UserGroupId = data.UserGroupId }, MasterId = data.MasterId, AllowDeny = data.AllowDeny });
                    }
                    // Both lists are reset before the comparison. If no prior rows exist they stay
                    // null, and the logging below depends on that.
                    lstNewAdd = null;
                    lstRemove = null;

                    // The old rows are read before SaveData runs, so the comparison sees the state
                    // before this save.
                    List<GroupEntityDataFilter> oldgroupEntityDataFilterslst = objGroupEntityDataFilterManger.GetList(lstGrpEntityData_CommonGrade[0].objEntity.EntityId, lstGrpEntityData_CommonGrade[0].objUserGroup.UserGroupId);

                    // With no prior rows, lstNewAdd stays null and every submitted grade is logged
                    // as newly added.
                    if (oldgroupEntityDataFilterslst.Count() > 0)
                    {
                        List<int> lstMasterID = oldgroupEntityDataFilterslst.Select(a => a.MasterId).ToList();
                        // Submitted rows whose MasterId is not among the old ones. For example,
                        // old {1,2,3} and submitted {2,3,4} give {4}.
                        lstNewAdd = lstGrpEntityData_CommonGrade.Where(a => a.objUserGroup.UserGroupId == oldgroupEntityDataFilterslst[0].objUserGroup.UserGroupId && a.objEntity.EntityId == oldgroupEntityDataFilterslst[0].objEntity.EntityId && !lstMasterID.Contains(a.MasterId)).ToList();

                        List<int> lstNewMasterID = lstGrpEntityData_CommonGrade.Select(a => a.MasterId).ToList();
                        // Old rows whose MasterId is missing from the submission. In the same
                        // example, old {1,2,3} and submitted {2,3,4} give {1}.
                        lstRemove = oldgroupEntityDataFilterslst.Where(a => a.objUserGroup.UserGroupId == lstGrpEntityData_CommonGrade[0].objUserGroup.UserGroupId && a.objEntity.EntityId == lstGrpEntityData_CommonGrade[0].objEntity.EntityId && !lstNewMasterID.Contains(a.MasterId)).ToList();
                    }
                    //Save Data.
                    IsSuccess = SaveData(lstGrpEntityData_CommonGrade);
                    //Prepared Log
                    if (IsSuccess && lstNewAdd == null)
                    {
                        List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> addGradelst = null;
                        List<int> lstMasterIDNew = lstGrpEntityData_CommonGrade.Select(a => a.MasterId).ToList();
                        // Names are resolved by matching MasterIds against the full grade list. An
                        // id that is no longer in that list produces no log entry.
                        addGradelst = newGradelst.Where(a => a.UserGroupId == lstGrpEntityData_CommonGrade[0].objUserGroup.UserGroupId && a.EntityId == lstGrpEntityData_CommonGrade[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                        foreach (var data in addGradelst)
                        {
                            userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Grade Added :  " + data.MasterName + "." });
                        }

                    }
                    else if (IsSuccess && lstNewAdd != null && lstNewAdd.Count() > 0)
                    {
                        List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> addGradelst = null;
                        List<int> lstMasterIDNew = lstNewAdd.Select(a => a.MasterId).ToList();
                        addGradelst = newGradelst.Where(a => a.UserGroupId == lstNewAdd[0].objUserGroup.UserGroupId && a.EntityId == lstNewAdd[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                        foreach (var data in addGradelst)
                        {
                            userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Grade Added :  " + data.MasterName + "." });
                        }
                    }
                    // Checked separately from the add branches, so one save can log both additions
                    // and removals.
                    if (IsSuccess && lstRemove != null && lstRemove.Count() > 0)
                    {
                        List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstRemoveGrade = null;
                        List<int> lstMasterIDNew = lstRemove.Select(a => a.MasterId).ToList();
                        // Removed ids are matched against the current grade list. A grade deleted
                        // from the master table produces no removal entry.
                        lstRemoveGrade = newGradelst.Where(a => a.UserGroupId == lstRemove[0].objUserGroup.UserGroupId && a.EntityId == lstRemove[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();
                        foreach (var data in lstRemoveGrade)
                        {
                            userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Delete, Remarks = "For User Group Name :" + Groupname + ", Remove Grade : " + data.MasterName + "." });
                        }
                    }
                }
            }
            // The branch and company sections start only if the grade section succeeded or was
            // skipped.
            if (IsSuccess)
            {
                if (branchlst != null)
                {
                    //Branch
                    List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> newBranchlst = null;
                    // Follows the same steps as the grade section, with the branch master list and
                    // "Branch" in the remarks.
                    newBranchlst = GetBranchListView(branchlst[0].EntityId, branchlst[0].UserGroupId, new List<GroupEntityDataFilter>());
                    List<GroupEntityDataFilter> lstGrpEntityData_CommonBranch = new List<GroupEntityDataFilter>();
                    // The sentinel works the same as for grades: one element with MasterId 0
                    // clears all branch rows for the group.
                    if (branchlst.Count == 1 && branchlst.Where(x => x.MasterId == 0).ToList().Count > 0)
                    {
                        item = new SoldaFen.BO.GroupEntityDataFilter { objEntity = new EntityDataFilter { EntityId = branchlst.FirstOrDefault().EntityId }, objUserGroup = new UserGroup { UserGroupId = branchlst.FirstOrDefault().UserGroupId } };
                        msg = objGroupEntityDataFilterManger.Delete(item);
                        IsSuccess = (msg == string.Empty || msg == SpineCommonLib.Properties.Resources.NoRecordsForDelete) ? true : false;
                    }
                    else
                    {
                        Groupname = branchlst[0].UserGroupName;
                        foreach (var data in branchlst)
                        {
                            lstGrpEntityData_CommonBranch.Add(new GroupEntityDataFilter() { objEntity = new EntityDataFilter() { EntityId = data.EntityId }, objUserGroup = new UserGroup() { UserGroupId = data.UserGroupId }, MasterId = data.MasterId, AllowDeny = data.AllowDeny });
                        }
                        // This reset matters because the grade section may have filled these
                        // lists. Without it, a branch list with no prior rows would reuse the
                        // grade differences.
                        lstNewAdd = null;
                        lstRemove = null;

                        // Reads the old branch rows before saving, for the add and remove
                        // comparison.
                        List<GroupEntityDataFilter> oldgroupEntityDataFilterslst = objGroupEntityDataFilterManger.GetList(lstGrpEntityData_CommonBranch[0].objEntity.EntityId, lstGrpEntityData_CommonBranch[0].objUserGroup.UserGroupId);

                        if (oldgroupEntityDataFilterslst.Count() > 0)
                        {
                            List<int> lstMasterID = oldgroupEntityDataFilterslst.Select(a => a.MasterId).ToList();
                            lstNewAdd = lstGrpEntityData_CommonBranch.Where(a => a.objUserGroup.UserGroupId == oldgroupEntityDataFilterslst[0].objUserGroup.UserGroupId && a.objEntity.EntityId == oldgroupEntityDataFilterslst[0].objEntity.EntityId && !lstMasterID.Contains(a.MasterId)).ToList();

                            List<int> lstNewMasterID = lstGrpEntityData_CommonBranch.Select(a => a.MasterId).ToList();
                            lstRemove = oldgroupEntityDataFilterslst.Where(a => a.objUserGroup.UserGroupId == lstGrpEntityData_CommonBranch[0].objUserGroup.UserGroupId && a.objEntity.EntityId == lstGrpEntityData_CommonBranch[0].objEntity.EntityId && !lstNewMasterID.Contains(a.MasterId)).ToList();
                        }
                        //Save Data.
                        IsSuccess = SaveData(lstGrpEntityData_CommonBranch);
                        //Prepared Log
                        if (IsSuccess && lstNewAdd == null)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstNewBranch = null;
                            List<int> lstMasterIDNew = lstGrpEntityData_CommonBranch.Select(a => a.MasterId).ToList();
                            lstNewBranch = newBranchlst.Where(a => a.UserGroupId == lstGrpEntityData_CommonBranch[0].objUserGroup.UserGroupId && a.EntityId == lstGrpEntityData_CommonBranch[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                            foreach (var data in lstNewBranch)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Branch Added :  " + data.MasterName + "." });
                            }
                        }
                        else if (IsSuccess && lstNewAdd != null && lstNewAdd.Count() > 0)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> addBranchlst = null;
                            List<int> lstMasterIDNew = lstNewAdd.Select(a => a.MasterId).ToList();
                            addBranchlst = newBranchlst.Where(a => a.UserGroupId == lstNewAdd[0].objUserGroup.UserGroupId && a.EntityId == lstNewAdd[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                            foreach (var data in addBranchlst)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Branch Added :  " + data.MasterName + "." });
                            }
                        }
                        if (IsSuccess && lstRemove != null && lstRemove.Count() > 0)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstRemoveBranch = null;
                            List<int> lstMasterIDNew = lstRemove.Select(a => a.MasterId).ToList();
                            lstRemoveBranch = newBranchlst.Where(a => a.UserGroupId == lstRemove[0].objUserGroup.UserGroupId && a.EntityId == lstRemove[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                            foreach (var data in lstRemoveBranch)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Delete, Remarks = "For User Group Name :" + Groupname + ", Remove Branch : " + data.MasterName + "." });
                            }
                        }
                    }
                }
                // Sits in the same block as the branch section, so its only condition is the
                // result the grade section left.
                if (companylst != null)
                {
                    //Company
                    List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> newCompanylst = null;
                    // Full company list with AllowDeny 0, used only to name the companies in the
                    // log text.
                    newCompanylst = GetCompanyListView(companylst[0].EntityId, companylst[0].UserGroupId, new List<GroupEntityDataFilter>());
                    List<GroupEntityDataFilter> lstGrpEntityData_CommonCompany = new List<GroupEntityDataFilter>();
                    // One element with MasterId 0 clears every company row for the group.
                    if (companylst.Count == 1 && companylst.Where(x => x.MasterId == 0).ToList().Count > 0)
                    {
                        item = new SoldaFen.BO.GroupEntityDataFilter { objEntity = new EntityDataFilter { EntityId = companylst.FirstOrDefault().EntityId }, objUserGroup = new UserGroup { UserGroupId = companylst.FirstOrDefault().UserGroupId } };
                        msg = objGroupEntityDataFilterManger.Delete(item);
                        IsSuccess = (msg == string.Empty || msg == SpineCommonLib.Properties.Resources.NoRecordsForDelete) ? true : false;
                    }
                    else
                    {
                        Groupname = companylst[0].UserGroupName;
                        foreach (var data in companylst)
                        {
                            lstGrpEntityData_CommonCompany.Add(new GroupEntityDataFilter() { objEntity = new EntityDataFilter() { EntityId = data.EntityId }, objUserGroup = new UserGroup() { UserGroupId = data.UserGroupId }, MasterId = data.MasterId, AllowDeny = data.AllowDeny });
                        }
                        // Reset for the same reason as in the branch section, so the earlier
                        // sections' differences are not reused.
                        lstNewAdd = null;
                        lstRemove = null;

                        // Old company rows, read before the save.
                        List<GroupEntityDataFilter> oldgroupEntityDataFilterslst = objGroupEntityDataFilterManger.GetList(lstGrpEntityData_CommonCompany[0].objEntity.EntityId, lstGrpEntityData_CommonCompany[0].objUserGroup.UserGroupId);

                        if (oldgroupEntityDataFilterslst.Count() > 0)
                        {
                            List<int> lstMasterID = oldgroupEntityDataFilterslst.Select(a => a.MasterId).ToList();
                            lstNewAdd = lstGrpEntityData_CommonCompany.Where(a => a.objUserGroup.UserGroupId == oldgroupEntityDataFilterslst[0].objUserGroup.UserGroupId && a.objEntity.EntityId == oldgroupEntityDataFilterslst[0].objEntity.EntityId && !lstMasterID.Contains(a.MasterId)).ToList();

                            List<int> lstNewMasterID = lstGrpEntityData_CommonCompany.Select(a => a.MasterId).ToList();
                            lstRemove = oldgroupEntityDataFilterslst.Where(a => a.objUserGroup.UserGroupId == lstGrpEntityData_CommonCompany[0].objUserGroup.UserGroupId && a.objEntity.EntityId == lstGrpEntityData_CommonCompany[0].objEntity.EntityId && !lstNewMasterID.Contains(a.MasterId)).ToList();
                        }
                        //Save Data.
                        IsSuccess = SaveData(lstGrpEntityData_CommonCompany);
                        //Prepared Log
                        if (IsSuccess && lstNewAdd == null)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstnewCompany = null;
                            List<int> lstMasterIDNew = lstGrpEntityData_CommonCompany.Select(a => a.MasterId).ToList();
                            lstnewCompany = newCompanylst.Where(a => a.UserGroupId == lstGrpEntityData_CommonCompany[0].objUserGroup.UserGroupId && a.EntityId == lstGrpEntityData_CommonCompany[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                            foreach (var data in lstnewCompany)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Company Added :  " + data.MasterName + "." });
                            }
                        }
                        else if (IsSuccess && lstNewAdd != null && lstNewAdd.Count() > 0)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> addCompanylst = null;
                            List<int> lstMasterIDNew = lstNewAdd.Select(a => a.MasterId).ToList();
                            addCompanylst = newCompanylst.Where(a => a.UserGroupId == lstNewAdd[0].objUserGroup.UserGroupId && a.EntityId == lstNewAdd[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();

                            foreach (var data in addCompanylst)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Save, Remarks = "For User Group Name :" + Groupname + ", New Company Added :  " + data.MasterName + "." });
                            }
                        }
                        if (IsSuccess && lstRemove != null && lstRemove.Count() > 0)
                        {
                            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstRemoveCompany = null;
                            List<int> lstMasterIDNew = lstRemove.Select(a => a.MasterId).ToList();
                            lstRemoveCompany = newCompanylst.Where(a => a.UserGroupId == lstRemove[0].objUserGroup.UserGroupId && a.EntityId == lstRemove[0].objEntity.EntityId && lstMasterIDNew.Contains(a.MasterId)).ToList();
                            foreach (var data in lstRemoveCompany)
                            {
                                userLog.Add(new UserLog { ActionId = (byte)UserLog.UserLogMode.Delete, Remarks = "For User Group Name :" + Groupname + ", Remove Company : " + data.MasterName + "." });
                            }
                        }
                    }
                }
            }
            //Add All Logs
            if (IsSuccess)
            {

                // The audit rows are written through AddLog below, not through this manager.
                UserLogManager oManager = new UserLogManager(objDalriTra);
                // AddLog builds a new UserLog with its own time, so only ActionId and Remarks from
                // these entries are used.
                userLog.ForEach(x => { x.EntryTime = System.DateTime.Now; });
                foreach (var log in userLog)
                {
                    // Entries are replayed through AddLog according to their numeric ActionId. An
                    // entry whose id is not 1, 2 or 3 is not logged.
                    if (log.ActionId == 1) //Save
                    {
                        AddLog(UserLog.UserLogMode.Save, log.Remarks);
                    }
                    else if (log.ActionId == 2) //Update
                    {
                        AddLog(UserLog.UserLogMode.Update, log.Remarks);
                    }
                    else if (log.ActionId == 3) //Delete
                    {
                        AddLog(UserLog.UserLogMode.Delete, log.Remarks);
                    }
                }
            }
            if (IsSuccess)
            {
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                // Only a generic error goes back here. SaveData has already shown the specific
                // message as a toast.
                return Json(new { success = false, message = SpineCommonLib.Properties.Resources.SaveError }, JsonRequestBehavior.AllowGet);
            }
        }
        [MenuWelvoVoter(UserAction.Add, 18)]
        [AcceptVerbs(HttpVerbs.Post), System.Web.Mvc.ValidateAntiForgeryToken]
        public JsonResult CopyGroupEntityDataFilter(int frmGroup, int toGroup)
        {
            // Captions are loaded first, because every validation message uses the UserGroupName
            // caption.
            lstPageField = GethdnCtrlsList();
            // A group id of 0 means no group was selected, so no data is read.
            if (frmGroup == 0 || toGroup == 0)
            {
                return Json(new { success = false, message = string.Format("!Invalid {0}", FieldCaption(lstPageField, "UserGroupName")) }, JsonRequestBehavior.AllowGet);
            }
            else if (frmGroup == toGroup)
            {
                return Json(new { success = false, message = string.Format("From {0} and To {1} Can not be same", FieldCaption(lstPageField, "UserGroupName"), FieldCaption(lstPageField, "UserGroupName")) }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                bool IsSuccess = true;
                objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
                // Rows are read for the source group with entity id 0, then grouped by EntityId
                // below, and each group is saved as its own batch.
                List<GroupEntityDataFilter> lstEntity = objGroupEntityDataFilterManger.GetList(0, frmGroup);
                if (lstEntity != null)
                {
                    // Distinct entity ids. For example, rows with entities 1,1,2,3 give three
                    // batches.
                    List<int> lstEntityId = lstEntity.Select(x => x.objEntity.EntityId).Distinct().ToList();
                    if (lstEntityId != null)
                    {
                        foreach (var entityId in lstEntityId)
                        {
                            List<GroupEntityDataFilter> Items = lstEntity.Where(x => x.objEntity.EntityId == entityId).ToList();
                            if (Items != null)
                            {
                                foreach (var grp in Items)
                                {
                                    // The fetched objects are changed in place, so the same
                                    // MasterId and AllowDeny values are saved under toGroup.
                                    grp.objUserGroup = new UserGroup { UserGroupId = toGroup };
                                }
                                IsSuccess = SaveData(Items);
                                if (!IsSuccess)
                                {
                                    // Stops at the first failed batch. Batches saved before it are
                                    // not undone here.
                                    break;
                                }
                            }
                        }

                    }
                    else
                    {
                        IsSuccess = false;
                    }
                    if (IsSuccess)
                    {
                        // Both group names are looked up only to build the copy remark.
                        UserGroupManager objUserGroupManager = new UserGroupManager(objDalriTra);
                        string fname = objUserGroupManager.GetItem(frmGroup).UserGroupName;
                        string tname = objUserGroupManager.GetItem(toGroup).UserGroupName;
                        remark = string.Format("From {0} {1} are copied into to {2} {3}", FieldCaption(lstPageField, "UserGroupName"), fname, FieldCaption(lstPageField, "UserGroupName"), tname);
                        AddLog(UserLog.UserLogMode.Copy, remark);
                        return Json(new { success = true }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        return Json(new { success = false, message = "Records not copied." }, JsonRequestBehavior.AllowGet);
                    }
                }
                else
                {
                    // A null source list produces a "not found" message that uses the user group
                    // master page header.
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    string modulename = objUserPageManager.GetPageHeader("UA_UserGroupMaster");
                    return Json(new { success = false, message = string.Format("{0} Data not found.", modulename) }, JsonRequestBehavior.AllowGet);
                }
            }
        }

        /// <summary>
        /// NonAction keeps this public helper from being routed as an action. It returns all
        /// entities with the given id preselected.
        /// </summary>
        [NonAction]
        public SelectList FillEntityDropDown(int entityid)
        {
            EntityDataFilterManager entityManger = new EntityDataFilterManager(objDalriTra);
            List<EntityDataFilter> entities = entityManger.GetList();
            return new SelectList(entities, "EntityId", "EntityName", entityid);
        }

        /// <summary>
        /// NonAction as well. It lists every user group with usergroupid preselected and does not
        /// filter out admin groups.
        /// </summary>
        [NonAction]
        public SelectList FillUserGroupDropDown(int usergroupid)
        {
            UserGroupManager usergroupManger = new UserGroupManager(objDalriTra);
            List<UserGroup> usergroups = usergroupManger.GetList();
            return new SelectList(usergroups, "UserGroupId", "UserGroupName", usergroupid);
        }

        /// <summary>
        /// Saves one list through a new manager. Save's message, or an exception's message, is
        /// shown as an error toast, and the method returns false.
        /// </summary>
        private bool SaveData(List<SoldaFen.BO.GroupEntityDataFilter> lst)
        {
            try
            {
                string msg = string.Empty;
                objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
                msg = objGroupEntityDataFilterManger.Save(lst);
                // An empty string from Save is the only result treated as success.
                if (msg == string.Empty)
                {
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", msg, ToastType.Error);
                    return false;
                }
            }
            catch (Exception Ex)
            {
                this.AddToastMessage("Error", Ex.Message, ToastType.Error);
                return false;
            }
        }
        /// <summary>
        /// Fills the entity and group select lists with the filter's entity and group preselected,
        /// and marks the list as not available.
        /// </summary>
        private void GetDropDown(GroupEntityDataFilter groupentitydatafilter)
        {
            ViewBag.EntityId = FillEntityDropDown(groupentitydatafilter.objEntity.EntityId);
            ViewBag.UserGroupId = FillUserGroupDropDown(groupentitydatafilter.objUserGroup.UserGroupId);
            ViewBag.IsListAvailable = false;
        }

        /// <summary>
        /// Builds three select lists: drpGroup and toGroup hold all non-admin groups, and frmGroup
        /// holds only groups that already have saved rows.
        /// </summary>
        private void FillDropDown()
        {
            UserGroupManager objUserGroupManager = new UserGroupManager(objDalriTra);
            List<UserGroup> lstUserGroup = objUserGroupManager.GetList();
            if (lstUserGroup != null)
            {
                // A group is dropped when its id, turned into a string, is contained in
                // AdminGroupId.
                lstUserGroup = lstUserGroup.Where(x => !SpineDBHelper.SpinePayFilters.AdminGroupId.Contains(Convert.ToString(x.UserGroupId))).ToList();
            }
            ViewBag.drpGroup = new SelectList(lstUserGroup, "UserGroupId", "UserGroupName");
            objGroupEntityDataFilterManger = new GroupEntityDataFilterManager(objDalriTra);
            // Ids 0 and 0 are used only to find which groups have saved rows.
            List<GroupEntityDataFilter> lstGroupEntityDataFilter = objGroupEntityDataFilterManger.GetList(0, 0);
            if (lstGroupEntityDataFilter != null)
            {

                // The join yields one result per saved row. Anonymous types compare by value, so
                // Distinct reduces them to one entry per group.
                var result = lstUserGroup.Join(lstGroupEntityDataFilter, g => g.UserGroupId, ged => ged.objUserGroup.UserGroupId, (g, ged) => new { UserGroupId = g.UserGroupId, UserGroupName = g.UserGroupName }).Distinct().ToList();
                ViewBag.frmGroup = new SelectList(result, "UserGroupId", "UserGroupName");
            }
            else
            {
                // With no saved rows, the copy source list is empty.
                ViewBag.frmGroup = new SelectList(new List<GroupEntityDataFilter>(), "UserGroupId", "UserGroupName");
            }
            ViewBag.toGroup = new SelectList(lstUserGroup, "UserGroupId", "UserGroupName");
        }

        /// <summary>
        /// Builds the table: a header with a select-all checkbox and the caption, then one row per
        /// item with its checkbox and the encoded master name. A null list returns an empty string.
        /// </summary>
        private string CreateTable(List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lst, string tabName, string MasterName)
        {
            if (lst != null)
            {
                StringBuilder sb = new StringBuilder();
                TagBuilder tb = new TagBuilder("table");
                sb.AppendLine("\t<thead>");
                sb.AppendLine("\t<tr>");
                // Encoded once and used in the header checkbox's id, name and label.
                string encodedTabName = HttpUtility.HtmlEncode(tabName);
                sb.AppendFormat("\t\t<th>{0}</th>\n", string.Format("<div class='checkbox checkbox-success checkbox-inline'><input data-headerchk data-check='True' data-uncheck='False' id='chkAllowHeader{0}' name='chkAllowHeader{1}' type='checkbox'><label for='chkAllowHeader{2}'></label></div>", encodedTabName, encodedTabName, encodedTabName));
                sb.AppendFormat("\t\t<th>{0}</th>\n", HttpUtility.HtmlEncode(MasterName));
                sb.AppendLine("\t</tr>");
                sb.AppendLine("\t</thead>");
                for (var i = 0; i < lst.Count; i++)
                {
                    sb.AppendLine("\t<tr>");
                    // Checkbox ids join the row index with the first two characters of the
                    // caption, so row 3 under "Branch" gets "chkAllow3Br". The caption needs at
                    // least two characters, or Substring throws ArgumentOutOfRangeException.
                    sb.AppendFormat("\t\t<td>{0}</td>\n", GetAllowCheckBox(string.Format("{0}{1}", i, MasterName.Substring(0, 2)), lst[i].AllowDeny, lst[i].EntityId, lst[i].MasterId));
                    sb.AppendFormat("\t\t<td>{0}</td>\n", HttpUtility.HtmlEncode(lst[i].MasterName));
                    sb.AppendLine("\t</tr>");
                }
                // TagBuilder.MergeAttribute encodes attribute values. InnerHtml takes the row
                // markup as it is, so that markup depends on the HtmlEncode calls above.
                tb.MergeAttribute("name", tabName);
                tb.MergeAttribute("id", tabName);
                tb.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable");
                tb.InnerHtml = sb.ToString();
                return tb.ToString(TagRenderMode.Normal);
            }
            else
            {
                return string.Empty;
            }
        }
        /// <summary>
        /// Builds one row's checkbox. data-Master and data-Entity carry the ids the client sends
        /// back when saving.
        /// </summary>
        private string GetAllowCheckBox(string uniqindex, int AllowDeny, int EntityId, int MasterId)
        {
            uniqindex = HttpUtility.HtmlEncode(uniqindex);
            StringBuilder sb = new StringBuilder();
            sb.Append("<div class='checkbox checkbox-success checkbox-inline'>");
            sb.Append("<input data-childchk ");
            sb.Append(" data-Master='");
            sb.Append(MasterId);
            sb.Append("' ");
            sb.Append(" data-Entity='");
            sb.Append(EntityId);
            sb.Append("' ");
            // Only AllowDeny 1 renders as checked with value True. Any other value leaves the box
            // unchecked with no value attribute.
            if (AllowDeny == 1)
            {
                sb.Append(" checked='checked' value='True' ");
            }
            sb.Append(" data-check='True' data-uncheck='False' id='chkAllow");
            sb.Append(uniqindex);
            sb.Append("' name='chkAllow");
            sb.Append(uniqindex);
            sb.Append("' type='checkbox'>");
            sb.Append(" <label for='chkAllow");
            sb.Append(uniqindex);
            sb.Append("'></label>");
            sb.Append("</div>");
            return sb.ToString();
        }
        /// <summary>
        /// Loads this page's field list from PageFieldManager for the page key
        /// "UA_GroupEntityDataFilter".
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("UA_GroupEntityDataFilter", false, false);
        }

        /// <summary>
        /// Looks up the caption for FieldName in the given page field list.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return PageFieldManager.FieldCaption(lstPageField, FieldName, "");
        }

        /// <summary>
        /// Writes one audit row for the current user and this page. It returns true only when Save
        /// returns an empty string, and callers in this controller ignore that result.
        /// </summary>
        private bool AddLog(UserLog.UserLogMode pAction, string pRemark)
        {
            UserLog objUserLog = new UserLog();
            UserLogManager objManager = new UserLogManager(objDalriTra);
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            // Convert.ToByte throws OverflowException for a UserId outside 0–255.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = System.DateTime.Now;
            // ModuleId takes the page header text, not a numeric id.
            objUserLog.ModuleId = objUserPageManager.GetPageHeader("UA_GroupEntityDataFilter");
            objUserLog.ActionId = (byte)pAction;
            objUserLog.Remarks = pRemark;
            string msg = objManager.Save(objUserLog);
            if (msg == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns one row per grade. AllowDeny comes from the first saved row that matches the
        /// entity, group and GradeId, or 0 when none matches. The method returns null when the
        /// grade list is null.
        /// </summary>
        private List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> GetGradeListView(int EntityId, int UserGroupId, List<SoldaFen.BO.GroupEntityDataFilter> lstGroupEntityDataFilter)
        {
            GradeManager objGradeManager = new GradeManager(objDalriTra);
            List<DraroTro.BO.Grade> lstGrade = objGradeManager.GetList();
            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstDataList = null;
            if (lstGrade != null)
            {
                // The saved list is scanned once per grade, so the cost is grades × saved rows.
                lstDataList = lstGrade.Select(g => new SoldaFen.BO.ListView.GroupEntityDatafilterListView
                {
                    EntityId = EntityId,
                    UserGroupId = UserGroupId,
                    MasterId = g.GradeId,
                    AllowDeny = lstGroupEntityDataFilter == null ? 0 : lstGroupEntityDataFilter.Where(x => x.objEntity.EntityId == EntityId && x.objUserGroup.UserGroupId == UserGroupId && x.MasterId == g.GradeId).Select(x => x.AllowDeny).FirstOrDefault(),
                    MasterName = g.grade,
                }).ToList();
            }
            return lstDataList;
        }
        /// <summary>
        /// Works like the grade version, with BranchId as MasterId and the branch name as
        /// MasterName.
        /// </summary>
        private List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> GetBranchListView(int EntityId, int UserGroupId, List<SoldaFen.BO.GroupEntityDataFilter> lstGroupEntityDataFilter)
        {
            BranchManager objBranchManager = new BranchManager(objDalriTra);
            List<DraroTro.BO.Branch> lstBranch = objBranchManager.GetList();
            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstDataList = null;
            if (lstBranch != null)
            {
                // FirstOrDefault on the int selection gives 0 when no saved row matches a branch.
                lstDataList = lstBranch.Select(b => new SoldaFen.BO.ListView.GroupEntityDatafilterListView
                {
                    EntityId = EntityId,
                    UserGroupId = UserGroupId,
                    MasterId = b.BranchId,
                    AllowDeny = lstGroupEntityDataFilter == null ? 0 : lstGroupEntityDataFilter.Where(x => x.objEntity.EntityId == EntityId && x.objUserGroup.UserGroupId == UserGroupId && x.MasterId == b.BranchId).Select(x => x.AllowDeny).FirstOrDefault(),
                    MasterName = b.branch,
                }).ToList();
            }
            return lstDataList;
        }
        /// <summary>
        /// Works like the grade version, with CompId as MasterId and com_name as MasterName. It
        /// returns null when the company list is null.
        /// </summary>
        private List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> GetCompanyListView(int EntityId, int UserGroupId, List<SoldaFen.BO.GroupEntityDataFilter> lstGroupEntityDataFilter)
        {
            CompanyManager objCompanyManager = new CompanyManager(objDalriTra);
            List<DraroTro.BO.Company> lstCompany = objCompanyManager.GetList();
            List<SoldaFen.BO.ListView.GroupEntityDatafilterListView> lstDataList = null;
            if (lstCompany != null)
            {
                // A null filter list gives AllowDeny 0 for every company.
                lstDataList = lstCompany.Select(cmpny => new SoldaFen.BO.ListView.GroupEntityDatafilterListView
                {
                    EntityId = EntityId,
                    UserGroupId = UserGroupId,
                    MasterId = cmpny.CompId,
                    AllowDeny = lstGroupEntityDataFilter == null ? 0 : lstGroupEntityDataFilter.Where(x => x.objEntity.EntityId == EntityId && x.objUserGroup.UserGroupId == UserGroupId && x.MasterId == cmpny.CompId).Select(x => x.AllowDeny).FirstOrDefault(),
                    MasterName = cmpny.com_name,
                }).ToList();
            }
            return lstDataList;
        }
    }
}
