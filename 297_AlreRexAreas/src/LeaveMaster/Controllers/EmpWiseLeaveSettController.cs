/*
 * Serves the MVC screen for per-employee leave settings: it lists settings as JSON, saves edited
 * rows and their audit entries, and imports leave data from an uploaded file. The constructor
 * restores a DalriTra object from session, and every manager used later (leave master, page field,
 * app setup, user page, user log) is built from that object. Index prepares the upload widget, the
 * field list and the dropdowns. GetEmpWiseLeaveSettList checks the filter, then returns rows
 * together with a column map built from the chosen leave types. Index, the list action and
 * SaveEmpWiseLeaveSett call FillDropDown, which reads objAppSetUpManager, so they need the session
 * entry that the constructor looks for.
 */
using SpineDBHelper;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Data;
using System.IO;
using SoldaFen.BO;
using DraroTro.BLL;
using SoldaFen.BLL;
using DraroTro.BO;
using DraroTro.BO.Leave;
using DraroTro.BLL.Leave;

namespace AlreRex.Areas.LeaveMaster.Controllers
{
    /// <summary>
    /// ASP.NET MVC creates a new controller for each request, so the fields below only hold state
    /// for the current request.
    /// </summary>
    public class EmpWiseLeaveSettController : Controller
    {
        /// <summary>
        /// Restored from session in the constructor. It stays null when the session has no matching
        /// key, and every manager is then built with null.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Not built in the constructor; each action that needs it creates it from objDalriTra just
        /// before use.
        /// </summary>
        LeaveMasterManager objLeaveMasterManager = null;
        PageFieldManager objPageFieldManager = null;
        /// <summary>
        /// A relative upload folder. Index gives it to the uploader, and ImportLeave and
        /// IsInsideImportFolder map it to a server path to find and check the saved file.
        /// </summary>
        string sImportFileUploadPath = GeneralUtility.Controllers.CommonController.leaveImportFileUploadPath;
        /// <summary>
        /// Only assigned when the session entry exists. FillDropDown dereferences it with no null
        /// check.
        /// </summary>
        AppSetUpManager objAppSetUpManager = null;
        public EmpWiseLeaveSettController()
        {
            // The session key is "DalriTra" followed by the session ID, so session ID "abc" is
            // read from key "DalriTraabc".
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = (DalriTra)SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                // MODULENAME is set through the type name, so the value is shared by all instances
                // and rewritten on every construction.
                LeaveMasterManager.MODULENAME = objUserPageManager.GetPageHeader("leave_mast");
                ViewBag.Title = LeaveMasterManager.MODULENAME;
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
            }
        }
        [MenuWelvoVoter(UserAction.View, (byte)Selenium.SelModule.EmpWiseLeaveSett)]
        public ActionResult Index()
        {
            // The uploader only accepts .txt and .csv files, and its uploadPath is the same folder
            // that ImportLeave later resolves the saved file name against.
            FileUploder fileUploader = new FileUploder();
            fileUploader.uploadPath = sImportFileUploadPath;
            fileUploader.AcceptedExtensions = ".txt,.csv";
            ViewBag.fileUploader = fileUploader;

            objPageFieldManager = new PageFieldManager(objDalriTra);
            // "leave_mast" is the same page key that the constructor and SaveEmpWiseLeaveSettLog
            // pass to GetPageHeader.
            List<PageField> columnList = objPageFieldManager.GetList("leave_mast", false, true);

            // Renames attendance-related fields and inserts a "Month - Year" field at index 2 of
            // columnList, so the view receives the adjusted list.
            SetAttenFields(columnList);

            ViewBag.columnList = columnList;

            FillDropDown();

            return View(new StandardFilters());
        }

        /// <summary>
        /// Returns JSON with Iresult plus either data and columns or sReasonOfFailure. The leave
        /// types and the two column flags decide which editable columns the client gets.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, (byte)Selenium.SelModule.EmpWiseLeaveSett)]
        public ActionResult GetEmpWiseLeaveSettList(StandardFilters objStandardFilters, int forYear, int cal, List<string> leaveTypes, bool totalLeave, bool monthlyIncrement)
        {
            FillDropDown();

            bool Iresult = true;
            string sReasonOfFailure = string.Empty;

            // The checks run in order and only the first failure is reported; forYear 0 with no
            // leave types returns only the year message. A null list and an empty list give the
            // same message.
            if (forYear == 0)
            {
                Iresult = false;
                sReasonOfFailure = "For year can not be zero.";
            }
            else if (leaveTypes == null)
            {
                Iresult = false;
                sReasonOfFailure = "Please select altleast one Leave Type.";
            }
            else if (leaveTypes.Count == 0)
            {
                Iresult = false;
                sReasonOfFailure = "Please select altleast one Leave Type.";
            }
            else if (totalLeave == false && monthlyIncrement == false)
            {
                Iresult = false;
                sReasonOfFailure = "Please select altleast one Leaves Entry For Column.";
            }

            if (Iresult)
            {
                objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
                // Passes the year, the calendar and the standard filters to the leave manager,
                // which returns one list-view row per employee.
                List<DraroTro.BO.Leave.ListView.LeaveMasterListView> lst = objLeaveMasterManager.GetEmpWiseLeaveSettingList(0, forYear, cal, objStandardFilters);

                // Maps a column key to an anonymous descriptor with name, type, classname and, for
                // input columns, a group. Three label columns are always added first. Each
                // selected leave type then adds up to two input columns; leaveTypes ["sl","pl"]
                // with both flags adds sk_leave, y_sk_leave, priv_leave and y_priv_leave, for 7
                // entries.
                Dictionary<string, dynamic> dOrddic = new Dictionary<string, dynamic>();
                dOrddic.Add("emp_t_code", new { name = "Employee Code", type = "label", classname = "empcode" });
                dOrddic.Add("emp_name", new { name = "Employee Name", type = "label", classname = "empname" });
                dOrddic.Add("calendar", new { name = "Calendar", type = "label", classname = "calendar" });

                // Contains compares exact strings, so codes must be lower case like "sl". Codes
                // not tested below add no columns.
                if (leaveTypes.Contains("sl"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("sk_leave", new { name = "Total Leave", group = "Sick Leave (SL)", type = "input", classname = "sl" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_sk_leave", new { name = "Monthly Inc.", group = "Sick Leave (SL)", type = "input", classname = "y_sl" });
                    }
                }
                if (leaveTypes.Contains("cl"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("cas_leave", new { name = "Total Leave", group = "Casual Leave (CL)", type = "input", classname = "cl" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_cas_leave", new { name = "Monthly Inc.", group = "Casual Leave (CL)", type = "input", classname = "y_cl" });
                    }
                }
                if (leaveTypes.Contains("pl"))
                {

                    if (totalLeave)
                    {
                        dOrddic.Add("priv_leave", new { name = "Total Leave", group = "Privilege Leave (PL)", type = "input", classname = "pl" });
                    }

                    if (monthlyIncrement)
                    {
                        // Only this descriptor carries disabled = true, so the privilege-leave
                        // monthly increment is sent as a non-editable input.
                        dOrddic.Add("y_priv_leave", new { name = "Monthly Inc.", group = "Privilege Leave (PL)", type = "input", classname = "y_pl", disabled = true });
                    }
                }
                if (leaveTypes.Contains("co"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("compen_leave", new { name = "Total Leave", group = "Comp. Leave (CO)", type = "input", classname = "co" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_compen_leave", new { name = "Monthly Inc.", group = "Comp. Leave (CO)", type = "input", classname = "y_co" });
                    }
                }
                if (leaveTypes.Contains("ol"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("othleave", new { name = "Total Leave", group = "Other Leave (OL)", type = "input", classname = "ol" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_oth_leave", new { name = "Monthly Inc.", group = "Other Leave (OL)", type = "input", classname = "y_ol" });
                    }
                }
                if (leaveTypes.Contains("l1"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("l1_leave", new { name = "Total Leave", group = "L1 Leave (L1)", type = "input", classname = "l1" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_l1_leave", new { name = "Monthly Inc.", group = "L1 Leave (L1)", type = "input", classname = "y_l1" });
                    }
                }
                if (leaveTypes.Contains("l2"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("l2_leave", new { name = "Total Leave", group = "L2 Leave (L2)", type = "input", classname = "l2" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_l2_leave", new { name = "Monthly Inc.", group = "L2 Leave (L2)", type = "input", classname = "y_l2" });
                    }
                }
                if (leaveTypes.Contains("l3"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("l3_leave", new { name = "Total Leave", group = "L3 Leave (L3)", type = "input", classname = "l3" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_l3_leave", new { name = "Monthly Inc.", group = "L3 Leave (L3)", type = "input", classname = "y_l3" });
                    }
                }
                if (leaveTypes.Contains("l4"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("l4_leave", new { name = "Total Leave", group = "L4 Leave (L4)", type = "input", classname = "l4" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_l4_leave", new { name = "Monthly Inc.", group = "L4 Leave (L4)", type = "input", classname = "y_l4" });
                    }
                }
                if (leaveTypes.Contains("l5"))
                {
                    if (totalLeave)
                    {
                        dOrddic.Add("l5_leave", new { name = "Total Leave", group = "L5 Leave (L5)", type = "input", classname = "l5" });
                    }

                    if (monthlyIncrement)
                    {
                        dOrddic.Add("y_l5_leave", new { name = "Monthly Inc.", group = "L5 Leave (L5)", type = "input", classname = "y_l5" });
                    }
                }

                // Every leave field is copied whatever types were selected. The columns map sent
                // with the rows tells the client which ones to show.
                var viewdata = lst.Select(x => new 
                {
                    emp_code = x.emp_code,
                    emp_t_code = x.emp_t_code,
                    emp_name = x.emp_name,
                    grade = x.grade,
                    year1 = x.year1,
                    year2 = x.year2,
                    calendarDisp = x.calendarDisp,
                    sk_leave = x.sk_leave,
                    y_sk_leave = x.y_sk_leave,
                    cas_leave = x.cas_leave,
                    y_cas_leave = x.y_cas_leave,
                    priv_leave = x.priv_leave,
                    y_priv_leave = x.y_priv_leave,
                    pr01 = x.pr01,
                    pr02 = x.pr02,
                    pr03 = x.pr03,
                    pr04 = x.pr04,
                    pr05 = x.pr05,
                    pr06 = x.pr06,
                    pr07 = x.pr07,
                    pr08 = x.pr08,
                    pr09 = x.pr09,
                    pr10 = x.pr10,
                    pr11 = x.pr11,
                    pr12 = x.pr12,
                    compen_leave = x.compen_leave,
                    y_compen_leave = x.y_compen_leave,
                    othleave = x.othleave,
                    y_oth_leave = x.y_oth_leave,
                    l1_leave = x.l1_leave,
                    y_l1_leave = x.y_l1_leave,
                    l2_leave = x.l2_leave,
                    y_l2_leave = x.y_l2_leave,
                    l3_leave = x.l3_leave,
                    y_l3_leave = x.y_l3_leave,
                    l4_leave = x.l4_leave,
                    y_l4_leave = x.y_l4_leave,
                    l5_leave = x.l5_leave,
                    y_l5_leave = x.y_l5_leave
                }).ToList();

                if (viewdata != null)
                {
                    // An empty result is serialized as an empty object instead of an empty array,
                    // so the client sees {} when no employees match.
                    return Json(new { Iresult = true, data = viewdata.Count == 0 ? new object() : viewdata, columns = dOrddic }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Iresult = false, sReasonOfFailure = "No Leave Settings." }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                return Json(new { Iresult = false, sReasonOfFailure = sReasonOfFailure }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Edits require the Edit action on this module and a POST that carries a valid
        /// anti-forgery token.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, (byte)Selenium.SelModule.EmpWiseLeaveSett)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveEmpWiseLeaveSett(List<DraroTro.BO.Leave.LeaveMaster> lst, List<string> leaveTypes, bool totalLeave, bool monthlyIncrement)
        {
            FillDropDown();
            objLeaveMasterManager = new LeaveMasterManager(objDalriTra);

            // The same leaveTypes and flags used to build the grid go to the manager along with
            // the rows. The client only receives its boolean outcome.
            if (objLeaveMasterManager.SaveEmpWiseLeaveSetting(lst, leaveTypes, totalLeave, monthlyIncrement))
            {
                return Json(new { Iresult = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Iresult = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Writes one user-log entry per item and reports success only when every Save call returns
        /// empty or whitespace text.
        /// </summary>
        [MenuWelvoVoter(UserAction.Edit, (byte)Selenium.SelModule.EmpWiseLeaveSett)]
        [HttpPost, ValidateAntiForgeryToken]
        public ActionResult SaveEmpWiseLeaveSettLog(List<UserLog> objLst)
        {
            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            StringBuilder sbResult = new StringBuilder();
            foreach (var item in objLst)
            {
                // The user, module, action and time sent by the client are overwritten here with
                // server-side values. Convert.ToByte throws when UserId does not fit in a byte
                // (0–255).
                item.UserId = Convert.ToByte(objDalriTra.UserId);
                // Looked up once per item, using the same page key each time.
                item.ModuleId = objUserPageManager.GetPageHeader("leave_mast");
                item.ActionId = (byte)SpineCommonLib.SpineStdFunctions.UserAction.Update;
                item.EntryNo = 0;
                item.EntryTime = DateTime.Now;
                // The text of each Save result is appended, so one non-empty result anywhere in
                // the list turns the overall answer to false.
                sbResult.Append(objUserLogManager.Save(item));
            }
            // Trim makes whitespace-only output count as success; if all results were "" and " ",
            // Iresult is true.
            if (sbResult.ToString().Trim() == string.Empty)
            {
                return Json(new { Iresult = true }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { Iresult = false }, JsonRequestBehavior.AllowGet);
            }
        }

        #region "Import"
        /// <summary>
        /// Resolves the uploaded file inside the import folder and asks the leave manager to import
        /// it. Iresult is "Success", "Info" or "Error" as a string, except when no file was given,
        /// where it is the boolean false.
        /// </summary>
        [HttpPost]
        public ActionResult ImportLeave(FileUploder objFileUploder, List<string> leaveTypes, List<PageField> lstUserPageFields, List<PageField> lstPageFields, LeaveImportType importType)
        {
            string sResult = "";
            if (!string.IsNullOrEmpty(objFileUploder.savedFileName))
            {
                // savedFileName comes from the request and is joined directly to the folder path,
                // so a name with ".." segments could resolve outside the folder. The check below
                // rejects such paths before any file is read.
                string filepath = GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportFileUploadPath + objFileUploder.savedFileName);
                if (!IsInsideImportFolder(filepath))
                {
                    return Json(new { Iresult = "Error", Message = "Invalid file name." }, JsonRequestBehavior.AllowGet);
                }
                objLeaveMasterManager = new LeaveMasterManager(objDalriTra);
                // The manager returns "" on success, the NoEmployeeFound resource text when nobody
                // matched, or an error message. The three branches below depend on these exact
                // values.
                sResult = objLeaveMasterManager.ImportLeaveData(filepath, leaveTypes, lstUserPageFields, lstPageFields, importType);
                if (sResult == "")
                {
                    return Json(new { Iresult = "Success", Message = string.Format("Leave {0}", SpineCommonLib.Properties.Resources.ImportSuccess) }, JsonRequestBehavior.AllowGet);
                }
                else if (sResult == SpineCommonLib.Properties.Resources.NoEmployeeFound)
                {
                    return Json(new { Iresult = "Info", Message = "No employee(s) found to import data." }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new { Iresult = "Error", Message = sResult }, JsonRequestBehavior.AllowGet);
                }
            }
            else
            {
                // This branch uses a boolean Iresult and sReasonOfFailure instead of a string
                // Iresult and Message, so the client has to handle both shapes.
                return Json(new { Iresult = false, sReasonOfFailure = "Please upload the file" }, JsonRequestBehavior.AllowGet);
            }
        }

        #endregion
        
        #region "Local functions"
        /// <summary>
        /// GetFullPath resolves "." and ".." on both sides before the prefix test. For example,
        /// base D:\site\Import\ and file D:\site\Import\..\web.config becomes D:\site\web.config,
        /// which returns false. The comparison ignores case.
        /// </summary>
        private bool IsInsideImportFolder(string filepath)
        {
            string baseDir = Path.GetFullPath(GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportFileUploadPath));
            // The trailing separator keeps a sibling such as D:\site\Import2\a.csv from matching
            // the prefix D:\site\Import.
            if (!baseDir.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                baseDir += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(filepath);
            return fullPath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }

        private void FillDropDown()
        {
            // Builds one item for every YearPatternType value, taking its text from the
            // "empgrade"/"cal" const master by matching the enum's integer as a string. A value
            // with no master entry gets null text and is dropped on the next step.
            IEnumerable<object> vals = Enum.GetValues(typeof(SpineCommonLib.SpineStdFunctions.YearPatternType)).Cast<object>();
            var lstCal = GeneralUtility.Controllers.CommonController.FillConstMasterDropDown("empgrade", "cal");
            var bindvals = vals.Select(e => new SelectListItem {
                Text = lstCal.Where(x => x.Value == ((int)e).ToString()).Select(x => x.Text).FirstOrDefault(),
                Value = ((int)e).ToString()
            });
            // Items with blank text or value are dropped, so the calendar dropdown only shows enum
            // values that have a master caption.
            ViewBag.LeaveCalendar = bindvals.ToList().Where(a => !string.IsNullOrWhiteSpace(a.Text) && !string.IsNullOrWhiteSpace(a.Value)).ToList();

            List<SelectListItem> lstLeavesOpt = new List<SelectListItem>();
            // These are the two import modes shown to the user; "1" is preselected.
            lstLeavesOpt.Add(new SelectListItem() { Text = "Leave opening", Value = "1", Selected = true });
            lstLeavesOpt.Add(new SelectListItem() { Text = "Leave opening with leave utilization", Value = "2" });
            ViewBag.LeavesOption = lstLeavesOpt;

            int iRoundOff = 2;
            // Reads the Leave/LeaveRoundOff setup item. The ?. passes null to TryParse instead of
            // throwing when the item is missing.
            int.TryParse(objAppSetUpManager.GetItem(SpineCommonLib.SpineStdFunctions.AppSetUpType.Leave.ToString(), SpineCommonLib.SpineStdFunctions.LeaveSetup.LeaveRoundOff.ToString())?.SetupValue, out iRoundOff);
            ViewBag.LeaveRoundOff = iRoundOff;
        }

        /// <summary>
        /// Renames page fields for the attendance grid by matching their lower-cased caption, and
        /// sets TabName to "Atten" on each match. Fields whose caption contains "opening", and the
        /// year1, emp_code and emp_t_code fields, are excluded from renaming but remain in
        /// pageFields.
        /// </summary>
        private void SetAttenFields(List<SoldaFen.BO.PageField> pageFields)
        {
            // The Where/ToList only limits which items the loop visits; pageFields itself keeps
            // all of its entries.
            pageFields.Where(c => c.FieldCaption.ToLower().Contains("opening") == false && c.FieldName.ToLower() != "year1" && c.FieldName.ToLower() != "emp_code" && c.FieldName.ToLower() != "emp_t_code").ToList().ForEach(x =>
            {
                // Matching is on the whole lower-cased caption, so "PL Used" becomes "pl used" and
                // maps to priv_leave. A caption that matches no branch keeps its FieldName and
                // TabName.
                if(x.FieldCaption.ToLower() == "pl used")
                {
                    x.FieldName = "priv_leave";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "pl ench")
                {
                    x.FieldName = "plench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "pl inc.")
                {
                    x.FieldName = "priv_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "cl used")
                {
                    x.FieldName = "cas_leave";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "cl ench")
                {
                    x.FieldName = "clench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "cl inc.")
                {
                    x.FieldName = "cas_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "sl used")
                {
                    x.FieldName = "sk_leave";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "sl ench")
                {
                    x.FieldName = "skench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "sl inc.")
                {
                    x.FieldName = "sk_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "co used")
                {
                    x.FieldName = "compen_leave_enjoy";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "co ench")
                {
                    x.FieldName = "coench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "co inc.")
                {
                    x.FieldName = "compen_leave_accrued";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "co inc. monthly")
                {
                    x.FieldName = "compen_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "ol used")
                {
                    x.FieldName = "othleave";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "ol ench")
                {
                    x.FieldName = "otench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "ol inc.")
                {
                    x.FieldName = "OthIncrement";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l1 used")
                {
                    x.FieldName = "l1";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l1 ench")
                {
                    x.FieldName = "L1_ench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l1 inc.")
                {
                    x.FieldName = "L1_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l2 used")
                {
                    x.FieldName = "l2";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l2 ench")
                {
                    x.FieldName = "L2_ench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l2 inc.")
                {
                    x.FieldName = "L2_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l3 used")
                {
                    x.FieldName = "l3";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l3 ench")
                {
                    x.FieldName = "L3_ench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l3 inc.")
                {
                    x.FieldName = "L3_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l4 used")
                {
                    x.FieldName = "l4";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l4 ench")
                {
                    x.FieldName = "L4_ench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l4 inc.")
                {
                    x.FieldName = "L4_increm";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l5 used")
                {
                    x.FieldName = "l5";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l5 ench")
                {
                    x.FieldName = "L5_ench";
                    x.TabName = "Atten";
                }
                else if(x.FieldCaption.ToLower() == "l5 inc.")
                {
                    x.FieldName = "L5_increm";
                    x.TabName = "Atten";
                }
            });

            // The new field goes at index 2, after the first two entries. Insert throws
            // ArgumentOutOfRangeException if pageFields has fewer than two items.
            pageFields.Insert(2, new PageField { FieldName= "mnth_year", FieldCaption= "Month - Year", objFieldType=new FieldType { FieldTypeId=14, FieldTypeName="System.String", UserDisplayName="Text (8)"}, TabName= "Atten" });
        }
        #endregion
    }
}
