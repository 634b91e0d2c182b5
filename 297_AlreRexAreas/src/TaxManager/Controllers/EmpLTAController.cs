/*
 * Drives the employee LTA control screen: showing the form, listing rows, saving edits and
 * importing from a file. The constructor restores the session user object and stores the page
 * header in the static EmpLTAManager.MODULENAME, which every instance shares. ShowList and Import
 * both split the exemption-year text into four years and copy the single-selection grade into the
 * standard filters before loading the current list through EmpLTAManager. Import then hands that
 * list and the uploaded file to the manager. It writes a text error log under the import path for
 * employees who were not found, already have Form 16, or exceeded the carry-forward limit. Save
 * treats an empty message from the manager as success.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.IO;
using DraroTro.BO.Tax;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class EmpLTAController : Controller
    {
        #region " Variables & Object Declaration "
        EmpLTA objEmpLTA = null;
        SpineSalary.BLL.Tax.EmpLTAManager objEmpLTAManager = null;
        SoldaFen.BLL.PageFieldManager objPageFieldManager = null;
        SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Static, so it is read once from CommonController.ltaContrlImportPath. It serves both as
        /// the upload path and as the relative path returned to the client for the error log.
        /// </summary>
        public static string sImportPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.ltaContrlImportPath;
        #endregion

        #region " Controller's Constructor "
        public EmpLTAController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<SoldaFen.BO.DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                SoldaFen.BLL.UserPageManager objCommonManager = new SoldaFen.BLL.UserPageManager(objDalriTra);
                // MODULENAME is static on the manager, so the header set here is visible to every
                // request, not only this one.
                SpineSalary.BLL.Tax.EmpLTAManager.MODULENAME = objCommonManager.GetPageHeader("EmpLTA");
                ViewBag.Title = SpineSalary.BLL.Tax.EmpLTAManager.MODULENAME;
            }
        }
        #endregion

        #region" GETHeader Control value"
        /// <summary>
        /// IsSuccess is always true here; only the list of "user_info" page fields varies.
        /// </summary>
        public JsonResult GethdnCtrls()
        {
            bool IsSuccess = true;
            List<SoldaFen.BO.PageField> objEList = null;
            objEList = GethdnCtrlsList();
            return Json(new { IsSuccess = IsSuccess, List = objEList }, JsonRequestBehavior.AllowGet);
        }
        #endregion

        #region " Add Function "
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 109)]
        public ActionResult Add(EmpLTA obj = null)
        {
            // A model with both years non-zero is treated as already filled and shown back as is;
            // otherwise a fresh EmpLTA is used.
            if (obj.FromYear != 0 && obj.ToYear != 0)
            {
                objEmpLTA = obj;
            }
            else
            {
                objEmpLTA = new EmpLTA();
            }
            FillDropDown(objEmpLTA);
            return View(objEmpLTA);
        }
        #endregion

        #region " Show List Function "
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 109)]
        public JsonResult ShowList(EmpLTA obj, string ExmpYear)
        {
            // Null, empty or whitespace text returns IsSuccess false without querying.
            if (Convert.ToString(ExmpYear ?? "").Trim() != string.Empty)
            {
                // To Split Exemption Year.
                SplitYear(obj, ExmpYear);
                // Assign Grade ID to Common Standardfilters Object.
                obj.objStandardFilters.GradeID = obj.objSingleSelection.Sngl_GradeID;
                // The grade copied just above lets GetList filter through the common standard
                // filters.
                List<EmpLTA> objList = GetList(obj);

                // IsSuccess is false only when the manager returns null; an empty list still
                // counts as success.
                var result = new JsonResult() { Data = new { IsSuccess = objList == null ? false : true, List = objList } };
                // The serializer's default length limit is lifted so large lists are not rejected.
                result.MaxJsonLength = int.MaxValue;
                return result;

            }
            else
            {
                return Json(new { IsSuccess = false });
            }
        }
        #endregion

        #region " Save "
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 109)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public JsonResult Save(List<EmpLTA> objLst)
        {
            // The manager returns an empty string on success; any other text is passed back to the
            // client as ErrorMsg.
            string Message = SaveData(objLst);
            if (Message == string.Empty)
            {
                return Json(new { IsSuccess = true, ErrorMsg = Message });
            }
            else
            {
                return Json(new { IsSuccess = false, ErrorMsg = Message });
            }


        }
        #endregion

        #region " Get Column with Formula Type Function "
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.View, 109)]
        public JsonResult GetColCode(int GradeId)
        {
            List<object> Types = new List<object>();
            // Only salary columns of these three types (Fixed, LTA, HRA) are fetched for the
            // grade.
            Types.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.Fixed);
            Types.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.LTA);
            Types.Add(DraroTro.BO.Salary.SalaryColumn.SalaryColumnType.HRA);
            SpineSalary.BLL.SalaryColumnManager objSalCol = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
            var objlist = objSalCol.GetList(GradeId, Types);
            if (objlist != null)
            {
                return Json(new { IsSuccess = true, List = objlist }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { IsSuccess = false, List = objlist }, JsonRequestBehavior.AllowGet);
            }
        }
        #endregion

        #region " Import From Excel"
        [HttpPost]
        [AlreRex.Models.MenuWelvoVoter(AlreRex.Models.UserAction.Add, 109)]
        public ActionResult Import(EmpLTA objEmpLTA, string ExmpYear)
        {
            string sUploadMessage = string.Empty;
            // Both paths are set on the uploader before the manager's import reads it;
            // RootUploadPath is the server-mapped form of the same relative path.
            objEmpLTA.objFileUploder.uploadPath = sImportPath;
            // Server's Mapped Path
            objEmpLTA.objFileUploder.RootUploadPath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportPath);
            objEmpLTAManager = new SpineSalary.BLL.Tax.EmpLTAManager(objDalriTra);
            DraroTro.BLL.EmployeeManager objEGM = new DraroTro.BLL.EmployeeManager(objDalriTra);

            if (Convert.ToString(ExmpYear ?? "").Trim() != string.Empty)
            {
                SplitYear(objEmpLTA, ExmpYear);
                objEmpLTA.objStandardFilters.GradeID = objEmpLTA.objSingleSelection.Sngl_GradeID;
                // The existing rows for the same filters are loaded first and passed into import
                // alongside the uploaded file.
                List<EmpLTA> lst = GetList(objEmpLTA);

                List<string> lstBeginDate = new List<string>();
                Dictionary<string, string> dicEmptAlreadygenerated = new Dictionary<string, string>();
                Dictionary<string, string> dicEmptretiredresigned = new Dictionary<string, string>();
                Dictionary<string, string> dicEmployeeNotExist = new Dictionary<string, string>();

                // The file name carries a timestamp down to milliseconds. It is built before
                // anyone knows whether errors exist, so SErrFile is returned even when no file is
                // written.
                string sErrorFile = "ErrorLog_LTAControl_" + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";
                string S = string.Empty;
                StringBuilder sbSaveLog = new StringBuilder();

                // Import fills the ref collections as side results. In the last two dictionaries
                // the keys are employee ids, resolved to code and name below through GetItem.
                List<EmpLTA> objList = objEmpLTAManager.import(lst, objEmpLTA.objFileUploder, ref sUploadMessage, ref lstBeginDate, ref dicEmptAlreadygenerated, ref dicEmptretiredresigned, ref dicEmployeeNotExist, objEmpLTA);

                if (objList != null)
                {
                    // The log has up to three sections in this order: not found, Form 16 already
                    // generated, carry-forward exceeded. Only the dictionaries that are not empty
                    // add a section.
                    if (dicEmployeeNotExist != null && dicEmployeeNotExist.Count() > 0)
                    {
                        sbSaveLog.AppendLine("Employee Not Found : ");
                        foreach (KeyValuePair<string, string> entry in dicEmployeeNotExist)
                        {
                            sbSaveLog.AppendLine(entry.Key + "-" + entry.Value);
                        }
                    }

                    if (dicEmptAlreadygenerated != null && dicEmptAlreadygenerated.Count() > 0)
                    {
                        sbSaveLog.AppendLine("");
                        sbSaveLog.AppendLine("");
                        sbSaveLog.AppendLine("Form 16 already generated For Employee : ");
                        foreach (KeyValuePair<string, string> entry in dicEmptAlreadygenerated)
                        {
                            DraroTro.BO.Employee objEmployee = objEGM.GetItem(entry.Key);
                            // The dictionary value here is the year for which Form 16 was already
                            // generated.
                            sbSaveLog.AppendLine(objEmployee.emp_t_code + "-" + objEmployee.emp_name + " for year " + entry.Value);
                        }
                    }

                    if (dicEmptretiredresigned != null && dicEmptretiredresigned.Count > 0)
                    {
                        sbSaveLog.AppendLine("");
                        sbSaveLog.AppendLine("");
                        sbSaveLog.AppendLine("Carry forward limit exceed For Employee : ");
                        foreach (KeyValuePair<string, string> entry in dicEmptretiredresigned)
                        {
                            DraroTro.BO.Employee objEmployee = objEGM.GetItem(entry.Key);
                            sbSaveLog.AppendLine(objEmployee.emp_t_code + "-" + objEmployee.emp_name);
                        }
                    }

                    // A file is written only when some section was appended, and any file with the
                    // same name is deleted first.
                    if (sbSaveLog.Length > 0)
                    {
                        string sSavePath = AlreRex.Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(sImportPath);

                        // Creates the folder if needed so the StreamWriter below can open the log.
                        if (!Directory.Exists(sSavePath)) Directory.CreateDirectory(sSavePath);

                        if (System.IO.File.Exists(sSavePath + sErrorFile)) System.IO.File.Delete((sSavePath + sErrorFile));

                        if (sbSaveLog.Length > 0)
                        {
                            using (StreamWriter sw = new StreamWriter(sSavePath + sErrorFile))
                            {
                                sw.Write(sbSaveLog.ToString());
                                // S is set only when a log is written, so ErrorMessage stays empty
                                // otherwise.
                                S = "Facing issue while importing for some employees. Please view error log file for more details.";
                            }
                        }
                    }
                }

                // SErrFile and SImportPath are returned separately so the client can combine them
                // into the log's location.
                var result = new JsonResult() { Data = new { IsSuccess = objList == null ? false : true, List = objList, lstBeginDate = lstBeginDate, uploadMessage = sUploadMessage, SErrFile = sErrorFile, SImportPath = sImportPath, ErrorMessage = S } };
                result.MaxJsonLength = int.MaxValue;
                return result;

            }
            else
            {
                return Json(new { IsSuccess = false });
            }
        }

        #endregion

        #region"PRIVATE FUNCTION "

        /// <summary>
        /// A fresh manager is built for each call from the session user object.
        /// </summary>
        private List<EmpLTA> GetList(EmpLTA objEmpLTA)
        {

            objEmpLTAManager = new SpineSalary.BLL.Tax.EmpLTAManager(this.objDalriTra);

            return objEmpLTAManager.GetList(objEmpLTA);
        }

        private string SaveData(List<EmpLTA> objLst)
        {
            string Message = string.Empty;
            objEmpLTAManager = new SpineSalary.BLL.Tax.EmpLTAManager(this.objDalriTra);
            Message = objEmpLTAManager.Save(objLst);

            return Message;
        }

        private void FillDropDown(EmpLTA obj)
        {
            DraroTro.BLL.CompanyManager objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);
            var objList = objCompanyManager.GetList();
            if (objList != null)
            {
                // The preselected company is the first one with IsDefault equal to 1. If none has
                // it, FirstOrDefault yields the default value of the CompId type.
                ViewBag.CompId = new SelectList(objList, "CompId", "com_name", objList.Where(x => x.IsDefault == 1).Select(x => x.CompId).FirstOrDefault());
            }
            else
            {
                ViewBag.CompId = new SelectList(string.Empty, "CompId", "com_name");
            }

            objEmpLTAManager = new SpineSalary.BLL.Tax.EmpLTAManager(this.objDalriTra);
            Dictionary<string, string> lstBlock = objEmpLTAManager.GetBlockYear();
            // The block-year dropdown is built from the manager's dictionary, binding text and
            // value by the names "Key" and "value".
            ViewBag.Block = new SelectList(lstBlock, "Key", "value");

        }

        /// <summary>
        /// For example, "2022-2025" gives years 2022, 2023, 2024 and 2025: years two and three are
        /// derived from the first part, and only year four reads the second part. Any exception is
        /// swallowed. Fields assigned before the failure keep their new values, and the rest are
        /// unchanged; text without "-" sets years one to three and then fails before year four.
        /// </summary>
        private void SplitYear(EmpLTA objEmpLTA, string ExmpYear)
        {

            try
            {
                string[] ArrExmpYear = ExmpYear.Split('-');

                objEmpLTA.ExmpYear1 = Convert.ToInt32(ArrExmpYear[0]);
                objEmpLTA.ExmpYear2 = Convert.ToInt32(ArrExmpYear[0]) + 1;
                objEmpLTA.ExmpYear3 = Convert.ToInt32(ArrExmpYear[0]) + 2;
                objEmpLTA.ExmpYear4 = Convert.ToInt32(ArrExmpYear[1]);
            }
            catch (Exception)
            {

            }
        }
        /// <summary>
        /// Page fields are listed for the "user_info" page, and both flags are passed as false.
        /// </summary>
        private List<SoldaFen.BO.PageField> GethdnCtrlsList()
        {

            objPageFieldManager = new SoldaFen.BLL.PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);

        }
        #endregion
    }
}
