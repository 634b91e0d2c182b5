/*
 * Serves the web pages and JSON calls for statutory tracking records: adding, editing, deleting,
 * listing with filters, and downloading each record's attached documents. The constructor restores
 * a session object, and every action hands it to a freshly built manager, so all data access
 * depends on that session entry. The page-field list from GethdnCtrlsList drives two things:
 * blanking inactive fields before a save, and the captions used in filter validation messages.
 * GetList turns up to five stored document names per record into links that call DownLoadFile in
 * the browser. DownloadFile and DeleteAttachements resolve those names under the shared document
 * folder and check the result with IsInsideFolder before touching the file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.IO;
using SoldaFen.BO;
using SoldaFen.BLL;
using SpineSalary.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using DraroTro.BLL;
using System.Text;
using Microsoft.VisualBasic;
using SpineCommonLib;
using AlreRex.Models;
using AlreRex.Areas.GeneralUtility.Controllers;

namespace AlreRex.Areas.PaySalary.Controllers
{
    public class StatutoryTrackingController : Controller
    {
        #region Variables
        /// <summary>
        /// Per-request working fields; each action reassigns the ones it uses rather than relying
        /// on values left by another action.
        /// </summary>
        StatutoryTracking objStatutoryTracking = null;
        StatutoryTrackingManager objStatutoryTrackingManager = null;
        PageFieldManager objPageFieldManager = null;
        DalriTra objDalriTra = null;
        List<PageField> lstPageField = null;
        /// <summary>
        /// Base document folder, taken from CommonController and combined by plain string
        /// concatenation with stored document names in DownloadFile and DeleteAttachements; GetList
        /// overwrites it for the rest of this instance's life.
        /// </summary>
        string StatutoryTrackingDocumnetPath = CommonController.StatutoryTrackingPath;
        #endregion

        #region Constructor

        public StatutoryTrackingController()
        {
            // The session key is "DalriTra" followed by the session id; when it is absent,
            // objDalriTra stays null and every manager below is built with null.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so the page header is stored on the
                // manager type rather than on this controller instance.
                StatutoryTrackingManager.MODULENAME = objUserPageManager.GetPageHeader("StatutoryTracking");
                // The title combines the module header with the current route's action name, so it
                // differs between Add, Edit and List.
                ViewBag.Title = General.SetTitle(StatutoryTrackingManager.MODULENAME, System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action"));
            }

        }
        #endregion

        #region JSon Result
        /// <summary>
        /// Returns the page-field list as JSON for client scripts, with blError set to true on
        /// every call.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                blError = true,
                lstPageField = GethdnCtrlsList()

            }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region Actions
        [MenuWelvoVoter(UserAction.Add, 150)]
        public ActionResult Add()
        {
            // A new empty record is both the form model and the source of the dropdown selections,
            // so the dropdowns start with nothing selected.
            objStatutoryTracking = new StatutoryTracking();
            FillDropDown(objStatutoryTracking);
            return View(objStatutoryTracking);
        }

        [MenuWelvoVoter(UserAction.Add, 150)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Add(StatutoryTracking obj)
        {
            // On success the user lands on List, where the success toast added by SaveData is
            // shown.
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                obj.SrNo = 0;//change value only for display
                // The dropdowns must be rebuilt because ViewBag does not survive the post, and
                // FillDropDown uses the posted values as the selections.
                FillDropDown(obj);
                return View("Add", obj);
            }
        }

        [MenuWelvoVoter(UserAction.Edit, 150)]
        public ActionResult Edit(int SrNo)
        {
            // Edit shares the Add view; the loaded SrNo is kept so the save is treated as an
            // update of that record.
            objStatutoryTracking = GetDetails(SrNo);
            FillDropDown(objStatutoryTracking);
            return View("Add", objStatutoryTracking);
        }

        [MenuWelvoVoter(UserAction.Edit, 150)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult Edit(StatutoryTracking obj)
        {
            if (SaveData(obj))
            {
                return RedirectToAction("List");
            }
            else
            {
                FillDropDown(obj);
                return View("Add", obj);
            }
        }

        /// <summary>
        /// Deletes each posted record by SrNo, reloading it first so its stored document names are
        /// known, and collects one message per record before a single toast summary.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete, 150)]
        public ActionResult Delete(List<StatutoryTracking> StatutoryTrackingList)
        {
            string resp = string.Empty;
            List<string> lstStr = new List<string>();
            objStatutoryTrackingManager = new StatutoryTrackingManager(objDalriTra);
            foreach (StatutoryTracking statutoryTracking in StatutoryTrackingList)
            {
                objStatutoryTracking = objStatutoryTrackingManager.GetItem(statutoryTracking.SrNo);
                // A null or whitespace reply from the manager counts as a successful delete.
                resp = Convert.ToString(objStatutoryTrackingManager.Delete(objStatutoryTracking) ?? "").Trim();
                if (resp == string.Empty)
                {
                    // Attachments are removed only after the record delete succeeds; if removing
                    // them throws, the record is still gone but its entry is logged with the
                    // generic delete error.
                    if (!DeleteAttachements(objStatutoryTracking))
                    {
                        resp = SpineCommonLib.Properties.Resources.DeleteError;
                    }
                }
                CommonController.LogDeleteMsg(resp, lstStr);
            }
            CommonController.ToastDeleteMsg(lstStr,this);
            return Json(JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 150)]
        public ActionResult List()
        {
            // The empty record gives the filter panel default selections; the list itself is
            // unfiltered.
            FillDropDown(new StatutoryTracking());       
            return View(this.GetList());
        }

        [MenuWelvoVoter(UserAction.View, 150)]
        [HttpPost]
        public ActionResult List(List<StatutoryTracking> obj)
        {
            string ErrMsg = string.Empty;
            if (obj != null)
            {
                // FillDropDown runs first because it resets IsValidateError and StatutoryTrackObj;
                // the error branch overwrites both afterwards so the view can show the rejected
                // filter.
                FillDropDown(obj[0]);
                if (ValidateData(obj[0], ref ErrMsg))
                {
                    return View(this.GetList(obj[0]));
                }
                else
                {
                    ViewBag.IsValidateError = "Error";
                    this.AddToastMessage("Error", ErrMsg, ToastType.Error);
                    ViewBag.StatutoryTrackObj = obj[0];
                    // When validation fails, the unfiltered list is shown together with the error
                    // toast.
                    return View("List", GetList());
                }
            }
            else
            {
                this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.NoDetails, ToastType.Error);
                return View("List", this.GetList());
            }
        }

        [MenuWelvoVoter(UserAction.View, 150)]
        public JsonResult GetEmployeeName()
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);
            List<Employee> lstEmp = objEmployeeManager.GetList(new StandardFilters());
            List<StatutoryTracking> lstStatutory = this.GetList();
            List<string> lstAllEmpNames = new List<string>();

            List<string>  lstRespPerName = lstEmp?.Select(x => x.emp_name).ToList();
            List<string> lstrespPerName1 = GetList()?.Select(x => x.RespPer).ToList();
            if (lstRespPerName != null)
            {
                lstAllEmpNames.AddRange(lstRespPerName);
            }
            if (lstrespPerName1 != null)
            {
                lstAllEmpNames.AddRange(lstrespPerName1);
            }
            // Distinct keeps the first occurrence of each name and compares case-sensitively, so
            // "Asha" and "asha" both remain.
            var variable = lstAllEmpNames.Distinct().ToArray();
            return Json(new
            {
                blError = variable == null ? false : true,
                lstEmpNames = variable

            }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 150)]
        public JsonResult GetDelayDays(DateTime FromDate, DateTime ToDate)
        {
            int result = 0;
            try
            {
                if (FromDate < ToDate)
                {
                    TimeSpan ts = new TimeSpan();
                    ts = ToDate.Subtract(FromDate);
                    // TotalDays can be fractional, and Convert.ToInt32 rounds to the nearest even
                    // integer: 1 Jan 00:00 to 3 Jan 12:00 gives 2.5, which becomes 2, while 3.5
                    // days becomes 4.
                    result = Convert.ToInt32(Conversion.Val(ts.TotalDays + ""));
                }
                else
                {
                    result = 0;
                }
                return Json(new
                {
                    blError = true,
                    Delaydays = result
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    blError = false,
                    Delaydays = result
                }, JsonRequestBehavior.AllowGet);
            }

        }
        #endregion

        #region Custom Methods

        #region GethdnCtrlsList
        private List<PageField> GethdnCtrlsList()
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            // Fetches the page-field definitions for the "StatutoryTracking" page; SaveData reads
            // FieldName and IsActive from them, and FieldCaption reads the captions.
            return objPageFieldManager.GetList("StatutoryTracking", false, false);
        }
        #endregion

        #region GetDetails
        private StatutoryTracking GetDetails(int id)
        {
            objStatutoryTrackingManager = new StatutoryTrackingManager(objDalriTra);
            return objStatutoryTrackingManager.GetItem(id);
        }
        #endregion

        #region GetList
        /// <summary>
        /// A null filter asks the manager for all records; a filter object comes from the List
        /// post.
        /// </summary>
        private List<StatutoryTracking> GetList(StatutoryTracking obj = null)
        {
            objStatutoryTrackingManager = new StatutoryTrackingManager(objDalriTra);
            List<StatutoryTracking> lstStatutoryTracking = objStatutoryTrackingManager.GetList(obj);
            if (lstStatutoryTracking != null)
            {
                // The "~" to ".." replacement writes back into the field, so any later use in the
                // same controller instance sees the ".." form.
                StatutoryTrackingDocumnetPath = StatutoryTrackingDocumnetPath.Replace("~", "..");
                string url = StatutoryTrackingDocumnetPath;
                StringBuilder sb = null;
                // Each record gets a DocumentAttachments HTML string holding one numbered "View"
                // link per non-empty document name; the stored name goes into the anchor's value
                // attribute for the client DownLoadFile handler.
                foreach (StatutoryTracking item in lstStatutoryTracking)
                {
                    sb = new StringBuilder();
                    if(!string.IsNullOrEmpty(item.Doc1)) { 
                    sb.Append("<a value='");
                    sb.Append(item.Doc1);
                    sb.Append("' onclick=\"DownLoadFile(this)\">");
                    sb.Append("<u>1)&nbsp;View</u></a>");
                    // A record with no documents at all keeps whatever DocumentAttachments value
                    // the manager returned.
                    item.DocumentAttachments = sb.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Doc2))
                    {
                        sb.Clear();
                        sb.Append("<a value='");
                        sb.Append(item.Doc2);
                        sb.Append("' onclick=\"DownLoadFile(this)\">");
                        sb.Append("<u>2)&nbsp;View</u></a>");
                        // Links are joined with a non-breaking space; if Doc1 is empty but Doc2 is
                        // set, the result starts with "&nbsp;" because null concatenates as an
                        // empty string.
                        item.DocumentAttachments = item.DocumentAttachments + "&nbsp;" + sb.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Doc3))
                    {
                        sb.Clear();
                        sb.Append("<a value='");
                        sb.Append(item.Doc3);
                        sb.Append("' onclick=\"DownLoadFile(this)\">");
                        sb.Append("<u>3)&nbsp;View</u></a>");
                        item.DocumentAttachments = item.DocumentAttachments + "&nbsp;" + sb.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Doc4))
                    {
                        sb.Clear();
                        sb.Append("<a value='");
                        sb.Append(item.Doc4);
                        sb.Append("' onclick=\"DownLoadFile(this)\">");
                        sb.Append("<u>4)&nbsp;View</u></a>");
                        item.DocumentAttachments = item.DocumentAttachments + "&nbsp;" + sb.ToString();
                    }
                    if (!string.IsNullOrEmpty(item.Doc5))
                    {
                        sb.Clear();
                        sb.Append("<a value='");
                        sb.Append(item.Doc5);
                        sb.Append("' onclick=\"DownLoadFile(this)\">");
                        sb.Append("<u>5)&nbsp;View</u></a>");
                        item.DocumentAttachments = item.DocumentAttachments + "&nbsp;" + sb.ToString();
                    }
                }
            }
            return lstStatutoryTracking;
        }
        #endregion

        #region DownloadFile
        [MenuWelvoVoter(UserAction.View, 150)]
        [SkipDecryptActionParam]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult DownloadFile(string fileUrl)
        {
            try
            {
                string localfilename = string.Empty;
                string filename = "View";
                string errmsg = string.Empty;
                string virtualPath = CommonController.GetServerMapPath((StatutoryTrackingDocumnetPath + fileUrl));
                // The combined path is normalised and compared against the folder root; a name
                // such as "..\web.config" resolves outside the folder and is refused with a toast
                // and a null result.
                if (!IsInsideFolder(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath), virtualPath))
                {
                    this.AddToastMessage("Error", "File can not download", ToastType.Error);
                    return null;
                }
                byte[] buffer1 = System.IO.File.ReadAllBytes(virtualPath);
                string s1 = Convert.ToString(buffer1);
                errmsg = string.Empty;
                filename = Path.GetFileName(fileUrl);
                // The file is streamed from its resolved path, and the name sent to the browser is
                // the posted fileUrl.
                return File(virtualPath, "text/plain", fileUrl);

            }
            catch (Exception ex)
            {
                // A missing or unreadable file ends here, with the same toast and a null result as
                // a refused path.
                this.AddToastMessage("Error", "File can not download", ToastType.Error);
                return null;
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and checks that the file path begins with the
        /// folder path plus exactly one trailing separator, ignoring case. Example: root
        /// "C:\app\Docs\" accepts "C:\app\Docs\a.pdf", rejects "C:\app\Docs2\a.pdf" because the
        /// separator is part of the prefix, and rejects "C:\app\Docs\..\x" because it normalises to
        /// "C:\app\x".
        /// </summary>
        private static bool IsInsideFolder(string folderPath, string filePath)
        {
            string root = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        #region Save
        /// <summary>
        /// save data
        /// </summary>
        private bool SaveData(StatutoryTracking obj)
        {
            try
            {
                // The saving user's id comes from the session object, not from the posted form.
                obj.UserId = objDalriTra.UserId;
                System.Reflection.PropertyInfo pi = null;
                string resp = string.Empty;
                
                lstPageField =  GethdnCtrlsList();
                // Any property whose page field is marked inactive (IsActive 0) is set to null by
                // reflection, so a value posted for a hidden field is not stored; field names with
                // no matching property are skipped.
                foreach (PageField pf in lstPageField)
                {
                    if (pf.IsActive==0)
                    {
                        pi = obj.GetType().GetProperty(pf.FieldName);
                        if (pi != null)
                        {
                            pi.SetValue(obj, null);
                        }
                    }
                }
                objStatutoryTrackingManager = new StatutoryTrackingManager(objDalriTra);
                // The manager also receives the page fields; an empty reply means success, and any
                // other text is shown to the user as the error.
                resp = objStatutoryTrackingManager.Save(obj, lstPageField);
                if (resp == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", resp, ToastType.Error);
                    return false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions become an error toast with their message and a false result, so Add
                // and Edit show the form again.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion

        #region "FillDropDown"
        /// <summary>
        /// Fills every ViewBag list the Add and List views use, with the record's current values as
        /// the selections; it also resets IsValidateError to "NoError" and StatutoryTrackObj to the
        /// given record.
        /// </summary>
        private void FillDropDown(StatutoryTracking obj)
        {
            ViewBag.PayType = CommonController.FillConstMasterDropDown("StatutoryTracking", "PayType", obj.PayType);
            ViewBag.AppStatus = CommonController.FillConstMasterDropDown("StatutoryTracking", "AppStatus", obj.AppStatus);
            ViewBag.GovDept = CommonController.FillConstMasterDropDown("StatutoryTracking", "GovDept", obj.GovDept);
            ViewBag.UploadDocumentPath = StatutoryTrackingDocumnetPath;
            ViewBag.AccesptedExt = ".txt,.csv,.pdf,.jpg,.png";
            ViewBag.IsValidateError = "NoError";
            ViewBag.StatutoryTrackObj = obj;
            // The comparison operators for the amount filter; the chosen one arrives as AmtCond,
            // which ValidateData pairs with AmtDue.
            List<SelectListItem> oplist = new List<SelectListItem>();
            oplist.Add(new SelectListItem { Text = "=", Value = "=" });
            oplist.Add(new SelectListItem { Text = ">", Value = ">" });
            oplist.Add(new SelectListItem { Text = ">=", Value = ">=" });
            oplist.Add(new SelectListItem { Text = "<", Value = "<" });
            oplist.Add(new SelectListItem { Text = "<=", Value = "<=" });
            oplist.Add(new SelectListItem { Text = "!=", Value = "!=" });
            ViewBag.AmtDue = oplist;

            SoldaFen.BLL.UserSpineManager objUserSpineManager = new SoldaFen.BLL.UserSpineManager(objDalriTra);
            List<SoldaFen.BO.UserSpine> lstUserSpine = objUserSpineManager.GetList();
            objStatutoryTrackingManager = new StatutoryTrackingManager(objDalriTra);
            // The responsible-person choices are the distinct RespPer values across all stored
            // records, so a name appears only after some record uses it.
            List<StatutoryTracking> lstStatutoryTracking = objStatutoryTrackingManager.GetList(null);
            List<string> lstRespPersonName = lstStatutoryTracking?.Select(x => x.RespPer).Distinct().ToList();
            if (lstRespPersonName != null)
            {
                List<SelectListItem> emplist = new List<SelectListItem>();
                foreach (var item in lstRespPersonName)
                {
                    emplist.Add(new SelectListItem { Text = item, Value = item });
                }
                ViewBag.RespPer = new SelectList(emplist, "RespPer", "RespPer", "");
            }
            else
            {
                ViewBag.RespPer = new SelectList(new List<string>(), "RespPer", "RespPer", "");
            }
            if (lstUserSpine != null && lstUserSpine.Count > 0)
            {
                ViewBag.UserId = new SelectList(lstUserSpine, "UserId", "UserName");
            }
            else
            {
                // With no users, an empty list keeps the view's UserId dropdown bound to a valid
                // SelectList.
                ViewBag.UserId = new SelectList(string.Empty, "UserId", "UserName");
            }
        }
        #endregion

        #region DeleteAttachements
        /// <summary>
        /// DeleteAttachements() : deletes the documents attached to a record
        /// </summary>
        /// <param name="obj"></param>
        private bool DeleteAttachements(StatutoryTracking obj)
        {
            try
            {
                string docFolder = CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath);
                if (System.IO.Directory.Exists(docFolder))
                {
                    // Each name is deleted only if it resolves inside the folder and names an
                    // existing file; an empty Doc value resolves to the folder itself, which
                    // File.Exists reports as false, so nothing is deleted for it.
                    if (IsInsideFolder(docFolder, CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc1)) && System.IO.File.Exists(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc1)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc1));
                    }
                    if (IsInsideFolder(docFolder, CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc2)) && System.IO.File.Exists(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc2)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc2));
                    }
                    if (IsInsideFolder(docFolder, CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc3)) && System.IO.File.Exists(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc3)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc3));
                    }
                    if (IsInsideFolder(docFolder, CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc4)) && System.IO.File.Exists(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc4)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc4));
                    }
                    if (IsInsideFolder(docFolder, CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc5)) && System.IO.File.Exists(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc5)))
                    {
                        System.IO.File.Delete(CommonController.GetServerMapPath(StatutoryTrackingDocumnetPath + obj.Doc5));
                    }
                }
                return true;

            }
            catch (Exception ex)
            {
                // Any I/O failure stops further deletions for this record; the caller turns false
                // into a delete error message.
                return false;
            }
        }
	#endregion

	#region Validatedata
        /// <summary>
        /// validatedata() : To validate data
        /// </summary>
        /// <returns></returns>
        private bool ValidateData(StatutoryTracking obj, ref string ErrMsg)
        {
            try
            {
                lstPageField = GethdnCtrlsList();
                bool result = true;

                // Validate fills ErrMsg with the reason, and the field caption is then put in
                // front of it.
                if (!Validate.InputDouble(obj.AmtDue, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "AmtDue") + ErrMsg;
                }
                
                else if (!string.IsNullOrEmpty(obj.AmtCond) && obj.AmtDue <= 0)
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "AmtDue") +SpineCommonLib.Properties.Resources.CannotBeZero;
                }
                else if (string.IsNullOrEmpty(obj.AmtCond) && obj.AmtDue > 0)
                {
                    result = false;
                    ErrMsg = $"please select {FieldCaption(lstPageField, "AmtDue")}'s option";
                }
                else if (!Validate.InputDate(obj.FrmDueDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "DueDt") + ErrMsg;
                }
                else if (!Validate.InputDate(obj.ToDueDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "ExecDt") + ErrMsg;
                }
                else if ((obj.FrmDueDt != null && obj.ToDueDt != null) && (obj.FrmDueDt > obj.ToDueDt))
                {
                    result = false;
                    ErrMsg = $"{FieldCaption(lstPageField, "DueDt")}'s {FieldCaption(lstPageField, "FrmDueDt")} can not be greater than {FieldCaption(lstPageField, "ExecDt")}";
                }
                else if (!Validate.InputDate(obj.FrmExeDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "FrmExeDt") + ErrMsg;
                }
                else if (!Validate.InputDate(obj.ToExeDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "ToExeDt") + ErrMsg;
                }
                else if ((obj.FrmExeDt != null && obj.ToExeDt != null) && (obj.FrmExeDt > obj.ToExeDt))
                {
                    result = false;
                    ErrMsg = $"{FieldCaption(lstPageField, "ExecDt")}'s {FieldCaption(lstPageField, "FrmExeDt")} can not be greater than {FieldCaption(lstPageField, "ToExeDt")}";
                }

                else if (!Validate.InputDate(obj.FrmCreatedDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "FrmCreatedDt") + ErrMsg;
                }
                else if (!Validate.InputDate(obj.ToCreatedDt, ref ErrMsg))
                {
                    result = false;
                    ErrMsg = FieldCaption(lstPageField, "ToCreatedDt") + ErrMsg;
                }
                else if ((obj.FrmCreatedDt != null && obj.ToCreatedDt != null) && (obj.FrmCreatedDt > obj.ToCreatedDt))
                {
                    result = false;
                    ErrMsg = $"{FieldCaption(lstPageField, "CreatedDt")}'s {FieldCaption(lstPageField, "FrmCreatedDt")} can not be greater than {FieldCaption(lstPageField, "ToCreatedDt")}";
                }
                return result;
            }
            catch (Exception ex)
            {
                // An exception is reported through a toast and the filter is treated as invalid;
                // ErrMsg then holds only what was set before the exception.
                this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }
        #endregion
        #region "FieldCaption"
        /// <summary>
        /// Returns the caption of the first page field whose FieldName matches exactly, or null
        /// when none does, in which case the messages above show only the validation text.
        /// </summary>
        private string FieldCaption(List<PageField> lstPageField, string FieldName)
        {
            return lstPageField.Where(a => a.FieldName == FieldName).FirstOrDefault()?.FieldCaption;
        }
        #endregion

        #endregion
    }
}
