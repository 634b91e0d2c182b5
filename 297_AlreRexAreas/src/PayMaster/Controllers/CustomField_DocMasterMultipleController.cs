/*
 * Lets a user view, save and delete one milestone's entries for many employees on a single page.
 * The constructor restores the user object from session, and the actions build each manager from
 * it. Saving posts the checked rows, deletes removed documents only after the save succeeds, and
 * redirects to Success with the filters and document flag in TempData. Each action that shows a
 * list puts the milestone id, filters and document flag on the first row for the view to post
 * back. GetDropDown builds the shared milestone manager and resets the view flags, so actions call
 * it before using the manager or setting those flags.
 */
#region Using

using SoldaFen.BLL;
using SoldaFen.BO;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DraroTro.BO.ListView;
using System.IO;

#endregion

namespace AlreRex.Areas.PayMaster.Controllers
{
    public class CustomField_DocMasterMultipleController : Controller
    {
        #region Instance Variable
        /// <summary>
        /// Stays null until FillCustomField, GetList or SaveData assigns it. ShowList and Refresh
        /// call GetItem on it right after GetDropDown, which creates it through FillCustomField.
        /// </summary>
        DraroTro.BLL.MileStoneManager objMilestoneManager = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        List<DraroTro.BO.ListView.MileStoneListView> lstMileStoneList = null;
        /// <summary>
        /// Root for milestone documents. GetFileUploaderList appends the milestone name to it, and
        /// IsInsideUploadFolder maps it to a disk path to limit where files may be deleted.
        /// </summary>
        string UploadDocumentPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.MileStonePath;
        /// <summary>
        /// Shared by the Delete and Refresh loops. An empty string means the last manager call
        /// succeeded.
        /// </summary>
        string result = string.Empty;
        #endregion
        #region Constructor

        /// <summary>
        /// Gets/SETS User information to Session "DalriTra" 
        /// </summary>
        public CustomField_DocMasterMultipleController()
        {
            // The session key is "DalriTra" followed by the session id. If that entry is missing,
            // objDalriTra stays null and every manager is created with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objuserpage = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is set on the type, so the header text applies beyond this instance.
                DraroTro.BLL.MileStoneManager.MODULENAME = objuserpage.GetPageHeader("MILESTONEMAST");
                ViewBag.Title = DraroTro.BLL.MileStoneManager.MODULENAME + " - Multiple";
            }
        }
        #endregion

        #region Action
        /// <summary>
        /// Retrieving the List Data
        /// </summary>
        /// <param name="obj"> Model Details</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, SpineCommonLib.SpineConstants.ModuleCode.MILESTONE)]
        public ActionResult Add(List<MileStoneListView> obj = null)
        {
            // A single empty row gives the view an element at index 0 before any milestone is
            // chosen.
            lstMileStoneList = new List<MileStoneListView>();
            lstMileStoneList.Add(new MileStoneListView());
            ViewBag.CustomField = FillCustomField(null);
            this.ViewBag.ListView = false;
            this.ViewBag.NoRecords = false;
            return View(lstMileStoneList);
        }

        /// <summary>
        /// Showing the List Data
        /// </summary>
        /// <param name="obj"> Model Details</param>
        /// <param name="objStandardFilters">StandardFilters Object</param>
        /// <param name="objMileStone">Model Master Details</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, SpineCommonLib.SpineConstants.ModuleCode.MILESTONE)]
        public ActionResult ShowList(MileStoneListView obj, StandardFilters objStandardFilters, MileStone objMileStone)
        {
            // Must run before GetItem, because GetDropDown creates objMilestoneManager and also
            // resets ListView and NoRecords, which are set again below.
            GetDropDown(objMileStone.MM_ID);
            // Replaces the posted milestone with the stored record, so MM_DOCFLAG below comes from
            // storage and not from the form.
            objMileStone = objMilestoneManager.GetItem(objMileStone.MM_ID);
            lstMileStoneList = GetList(objStandardFilters, objMileStone.MM_ID);
            //Code for Show List (in Employee List)
            DraroTro.BLL.EmployeeManager empmgr = new DraroTro.BLL.EmployeeManager(objDalriTra);
            // The employee count shown with the list uses the same filters as the milestone rows.
            System.Data.DataTable dt = empmgr.GetList(objStandardFilters, new Dictionary<string, string> { { "emp_code", "empinfo" } }, 0);
            ViewBag.EmpCount = (dt.Rows.Count);
            this.ViewBag.ListView = true;
            // With no rows, a placeholder row still carries the document flag so the view can
            // render its upload columns.
            if (lstMileStoneList == null || lstMileStoneList.Count == 0)
            {
                this.ViewBag.NoRecords = true;
                lstMileStoneList = new List<MileStoneListView>();
                lstMileStoneList.Add(new MileStoneListView());
                lstMileStoneList[0].MM_DOCFLAG = objMileStone.MM_DOCFLAG;
            }
            else
            {
                this.ViewBag.NoRecords = false;
                // The first row's flag decides whether every row gets file-uploader details.
                if (lstMileStoneList[0].MM_DOCFLAG == "Y")
                {
                    lstMileStoneList = GetFileUploaderList(lstMileStoneList);
                }
            }
            // The first row carries the filters and milestone id that the view posts back on the
            // next action.
            lstMileStoneList[0].objStandardFilters = objStandardFilters;
            lstMileStoneList[0].MM_ID = objMileStone.MM_ID;
            return View("Add", lstMileStoneList);
        }
        /// <summary>
        /// Saves the checked records
        /// </summary>
        /// <param name="obj"> Checkbox Ischecked Details</param>
        /// <param name="objStandardFilters">StandardFilters Object</param>
        /// <param name="objMileStone">Model Master Details</param>
        /// <returns></returns>
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Add(List<MileStoneListView> obj, StandardFilters objStandardFilters, MileStone objMileStone)
        {
            lstMileStoneList = new List<MileStoneListView>();
            List<FileUploder> lstUploader = new List<FileUploder>();
            if (obj != null)
            {
                // Only rows with IsChecked equal to 1 are saved. Unchecked rows are dropped from
                // the save.
                List<MileStoneListView> lstMileList = obj.Where(a => a.IsChecked == 1).ToList<DraroTro.BO.ListView.MileStoneListView>();
                foreach (var item in lstMileList)
                {
                    // A row flagged for file removal with a stored name is queued for deletion,
                    // and its name is blanked so the save clears it. The file stays on disk if the
                    // save fails.
                    if (item.DeleteFileFromPath == true)//When they delete already uploaded file
                    {
                        if (!string.IsNullOrEmpty(item.ME_DOCNAME))
                        {
                            item.objFileUploder.savedFileName = item.ME_DOCNAME;
                            lstUploader.Add(item.objFileUploder);
                            item.ME_DOCNAME = string.Empty;
                        }
                    }
                    lstMileStoneList.Add(item);
                }
            }
            if (SaveData(lstMileStoneList))
            {
                if (lstUploader.Count > 0)//ToDelete File From Path...
                {
                    foreach (FileUploder objUploader in lstUploader)
                    {
                        // The path is uploadPath plus the saved name, mapped to disk. It is
                        // deleted only if it resolves inside the upload root and exists.
                        string deletePath = CommonController.GetServerMapPath(objUploader.uploadPath + objUploader.savedFileName);
                        if (IsInsideUploadFolder(deletePath) && System.IO.File.Exists(deletePath)) System.IO.File.Delete(deletePath);
                    }
                }
                // TempData carries these values across the redirect to Success, which reads them
                // back by the same keys.
                TempData["StandardFilters"] = objStandardFilters;
                TempData["MileStoneListView"] = lstMileStoneList;
                TempData["DocumentFlagVal"] = objMileStone.MM_DOCFLAG;
                return RedirectToAction("Success", new { MM_ID = SpineCommonLib.GlobalFunctions.SpineEncryptURL(objMileStone.MM_ID.ToString()) });
            }
            else
            {
                // On failure, SaveData has already added the error toast. The posted rows,
                // including unchecked ones, are shown again with the results area hidden.
                GetDropDown(objMileStone.MM_ID);
                this.ViewBag.ListView = true;
                this.ViewBag.Display = "hidden";
                if (objMileStone.MM_DOCFLAG == "Y")
                {
                    obj = GetFileUploaderList(obj);
                }
                obj[0].objStandardFilters = objStandardFilters;
                obj[0].MM_ID = objMileStone.MM_ID;
                obj[0].MM_DOCFLAG = objMileStone.MM_DOCFLAG;
                return View("Add", obj);
            }
        }
        /// <summary>
        /// Delete Selected Record From The List View  
        /// </summary>
        /// <param name="obj"> Checkbox Ischecked Details</param>
        /// <param name="objMileStone">Milestone Model Master Details</param>
        /// <param name="objStandardFilters">StandardFilters Object</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.Delete, SpineCommonLib.SpineConstants.ModuleCode.MILESTONE)]
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Delete(List<MileStoneListView> obj, StandardFilters objStandardFilters, MileStone objMileStone)
        {
            GetDropDown(objMileStone.MM_ID);
            // Only checked rows whose ME_COMPLETED is "N" are deleted. Completed rows are skipped
            // without a message.
            List<MileStoneListView> item = obj.Where(a => a.IsChecked == 1 && a.ME_COMPLETED == "N").ToList();
            foreach (MileStoneListView objMileStoneListView in item)
            {
                // A new manager is created for each row, and result is overwritten each time, so
                // only the last row's outcome reaches the check below.
                objMilestoneManager = new MileStoneManager(objDalriTra);
                result = objMilestoneManager.DeleteMilestoneMultipleView(objMileStoneListView);
            }
            // When no row qualifies, result keeps its starting empty value and the success toast
            // is shown.
            if (result != string.Empty)
            {
                this.ViewBag.ListView = true;
                this.ViewBag.NoRecords = false;
                this.ViewBag.Display = "hidden";
                this.AddToastMessage("Error", result, ToastType.Error);
                if (objMileStone.MM_DOCFLAG == "Y")
                {
                    obj = GetFileUploaderList(obj);
                }
            }
            else
            {
                this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.DeleteSuccess, ToastType.Success);
            }
            // The view gets the posted list back, not a reloaded one, so deleted rows remain
            // visible until the next ShowList.
            obj[0].MM_ID = objMileStone.MM_ID;
            obj[0].objStandardFilters = objStandardFilters;
            obj[0].MM_DOCFLAG = objMileStone.MM_DOCFLAG;
            return View("Add", obj);
        }
        /// <summary>
        /// Adds missing employees to the selected milestone and reloads the list
        /// </summary>
        /// <param name="objStandardFilters">StandardFilters Object</param>
        /// <param name="objMileStone">Model Master Details</param>
        /// <returns></returns>
        [ValidateAntiForgeryToken]
        [HttpPost]
        public ActionResult Refresh(StandardFilters objStandardFilters, MileStone objMileStone)
        {
            GetDropDown(objMileStone.MM_ID);
            objMileStone = objMilestoneManager.GetItem(objMileStone.MM_ID);
            // Fetches the employees who match the filters but have no entry for this milestone
            // yet. Each one is saved with the milestone id.
            lstMileStoneList = objMilestoneManager.GetListMM_IDNotInEmpMileStone(objMileStone.MM_ID, objStandardFilters);
            if (lstMileStoneList != null && lstMileStoneList.Count != 0)//Save Not Existing Emp In Selected Mile Stone
            {
                foreach (DraroTro.BO.ListView.MileStoneListView item in lstMileStoneList)//Save EmpMileStone...
                {
                    objMilestoneManager = new MileStoneManager(objDalriTra);
                    item.MM_ID = objMileStone.MM_ID;
                    result = objMilestoneManager.SaveEmpMileStone(item);
                    // Stops at the first failed save. Rows saved before it are kept.
                    if (result != string.Empty)
                    {
                        break;
                    }
                }
                // On error, the view gets a single placeholder row with Error set and the results
                // area visible.
                if (result != string.Empty)
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                    this.ViewBag.ListView = true;
                    this.ViewBag.NoRecords = true;
                    this.ViewBag.Display = "visible";
                    this.ViewBag.Error = true;
                    lstMileStoneList = new List<MileStoneListView>();
                    lstMileStoneList.Add(new MileStoneListView());
                    lstMileStoneList[0].objStandardFilters = objStandardFilters;
                    lstMileStoneList[0].MM_ID = objMileStone.MM_ID;
                    lstMileStoneList[0].MM_DOCFLAG = objMileStone.MM_DOCFLAG;
                    return View("Add", lstMileStoneList);
                }
            }
            // Reloads the full list after the inserts so the new entries appear.
            lstMileStoneList = GetList(objStandardFilters, objMileStone.MM_ID);
            this.ViewBag.ListView = true;
            if (lstMileStoneList == null || lstMileStoneList.Count == 0)
            {
                this.ViewBag.NoRecords = true;
                lstMileStoneList = new List<MileStoneListView>();
                lstMileStoneList.Add(new MileStoneListView());
            }
            else
            {
                if (lstMileStoneList[0].MM_DOCFLAG == "Y")
                {
                    lstMileStoneList = GetFileUploaderList(lstMileStoneList);
                }
            }
            lstMileStoneList[0].objStandardFilters = objStandardFilters;
            lstMileStoneList[0].MM_ID = objMileStone.MM_ID;
            lstMileStoneList[0].MM_DOCFLAG = objMileStone.MM_DOCFLAG;
            return View("Add", lstMileStoneList);
        }
        /// <summary>
        /// Shows the page after a successful save
        /// </summary>
        /// <param name="MM_ID">Model Master Details</param>
        /// <returns></returns>
        [MenuWelvoVoter(UserAction.View, SpineCommonLib.SpineConstants.ModuleCode.MILESTONE)]
        public ActionResult Success(int MM_ID)
        {
            // If Success is reached without the redirect from Add, these TempData entries are
            // null, and the casts yield null values.
            var objStandardFilters = (StandardFilters)TempData["StandardFilters"];
            var mObj = (List<MileStoneListView>)TempData["MileStoneListView"];
            var dFLAG = (string)TempData["DocumentFlagVal"];
            // Preselects the saved milestone in the drop-down.
            GetDropDown(MM_ID);
            lstMileStoneList = new List<MileStoneListView>();
            lstMileStoneList.Add(new MileStoneListView());

            // Only the filters, id and flag are shown again. The saved rows are not reloaded here.
            lstMileStoneList[0].objStandardFilters = objStandardFilters;
            lstMileStoneList[0].MM_ID = MM_ID;
            lstMileStoneList[0].MM_DOCFLAG = dFLAG;

            this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);

            return View("Add", lstMileStoneList);
        }
        #endregion
        #region Function

        /// <summary>
        /// Fills the milestone drop down
        /// </summary>
        /// <param name="MM_ID">Model Master Details</param>
        /// <returns></returns>
        [NonAction]
        public SelectList FillCustomField(int? MM_ID)
        {
            objMilestoneManager = new DraroTro.BLL.MileStoneManager(objDalriTra);
            List<DraroTro.BO.MileStone> lstMileStone = objMilestoneManager.GetList();
            // Value field MM_ID, text field MM_NAME. A null MM_ID leaves nothing preselected.
            return new SelectList(lstMileStone, "MM_ID", "MM_NAME", MM_ID);
        }
        /// <summary>
        /// Retrieving the List Data
        /// </summary>
        /// <param name="objStd"> objStandardObject</param>
        /// <param name="MM_ID">Model Master Details</param>
        /// <returns></returns>
        private List<MileStoneListView> GetList(StandardFilters objStd, int MM_ID)
        {
            objMilestoneManager = new DraroTro.BLL.MileStoneManager(objDalriTra);
            return objMilestoneManager.GetListData(objStd, MM_ID);
        }
        /// <summary>
        /// Fill All DropDown data.
        /// </summary>
        /// <param name="MM_ID">Model Master ID</param>
        private void GetDropDown(int MM_ID = 0)
        {
            ViewBag.MM_DOCFLAG = CommonController.FillConstMasterDropDown("MILESTONEMAST", "MM_DOCFLAG", string.Empty);
            ViewBag.ME_COMPLETED = CommonController.FillConstMasterDropDown("MilestoneInfo", "ME_COMPLETED", "N");
            ViewBag.ME_FLAG = CommonController.FillConstMasterDropDown("MilestoneInfo", "ME_FLAG", null);
            ViewBag.MM_ID = FillCustomField(MM_ID);
            // Resets the view flags, so callers set ListView, NoRecords and Display after this
            // call and not before.
            this.ViewBag.ListView = false;
            this.ViewBag.NoRecords = false;
            this.ViewBag.Display = "visible";
        }
        /// <summary>
        /// Save Data
        /// </summary>
        /// <param name="obj">Model Master Details</param>
        /// <returns></returns>
        private bool SaveData(List<DraroTro.BO.ListView.MileStoneListView> obj)
        {
            // Local result hides the instance field of the same name, so saves do not affect the
            // Delete and Refresh checks.
            string result = string.Empty;
            objMilestoneManager = new DraroTro.BLL.MileStoneManager(objDalriTra);
            result = objMilestoneManager.SaveMileStoneMultipleView(obj);
            // The manager returns an empty string on success. Any other text is treated as an
            // error and shown as a toast.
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

        private bool IsInsideUploadFolder(string filePath)
        {
            try
            {
                // A separator is appended so that a root such as ".../Docs" gives ".../Docs/".
                // That way ".../DocsOld/a.pdf" does not match, while ".../Docs/x/a.pdf" does.
                string basePath = Path.GetFullPath(CommonController.GetServerMapPath(UploadDocumentPath));
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                // Both paths are made absolute first, so segments such as "..\" are resolved
                // before the case-insensitive prefix test.
                return Path.GetFullPath(filePath).StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the same row objects, each given a new uploader. A null or empty input returns
        /// an empty list.
        /// </summary>
        private List<MileStoneListView> GetFileUploaderList(List<MileStoneListView> lstMileStoneList)
        {
            List<MileStoneListView> lst = new List<MileStoneListView>();
            if (lstMileStoneList != null && lstMileStoneList.Count > 0)
            {
                foreach (var item in lstMileStoneList)
                {
                    MileStoneListView obj = item;
                    FileUploder fileUploder = new FileUploder();
                    fileUploder.savedFileName = item.ME_DOCNAME;
                    // Each milestone has its own folder. A root "Docs/" and MM_NAME "Joining" give
                    // "Docs/Joining/", which Add later combines with savedFileName.
                    fileUploder.uploadPath = UploadDocumentPath + item.MM_NAME + "/";
                    // The fixed link text "View" is shown in place of the user's original file
                    // name.
                    fileUploder.userFileName = "View";
                    obj.objFileUploder = fileUploder;
                    lst.Add(item);
                }
            }
            return lst;
        }
        #endregion
    }
}
