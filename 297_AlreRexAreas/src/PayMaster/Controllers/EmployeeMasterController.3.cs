/*
 * Serves the employee master screens: JSON checks and actions for setup options, approval,
 * maker/checker assignment and candidate conversion, a bulk delete, and the form posts for each
 * employee detail tab. The actions share controller fields such as objEmployee, errMsg,
 * makerChecker, objEmployeeManager and the per-tab lists, and each action assigns them before
 * reading them. Every tab post saves through a helper, runs PopulateSingleSelection and
 * FillDropDown_List on the model, and redirects to the referring URL so the browser reloads the
 * page that posted. DeleteEmp and Details gate each employee through
 * GroupEntityDataFilterManager.ValidateGRBR_All, which writes its failure text into errMsg.
 */
#region

using DocumentFormat.OpenXml.Spreadsheet;
using FarPoint.Web.Spread;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBHelper;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BLL.Recruitment;
using DraroTro.BO;
using DraroTro.BO.EmployeeInfo;
using SpineSalary.BLL;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Mvc;
using EmpInfo_Int = DraroTro.BO.EmployeeInfo.EmpInfo_Int;
using Qualification = DraroTro.BO.EmployeeInfo.Qualification;
using CanEmpInfo = DraroTro.BO.Recruitment.CanEmpInfo;

#endregion

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
        #region Detail Methods

        /// <summary>
        /// Returns IsSuccess false with a message telling the user to clear the Masters option when
        /// the "ModifyExistingEmpNameFormat" setup value is "1". Any other value gives IsSuccess
        /// true. An exception returns IsSuccess false with the exception text.
        /// </summary>
        public ActionResult IsModifyExistingEmpNameFormat()
        {
            try
            {
                AppSetUpManager appSetupManager = new AppSetUpManager(objDalriTra);
                var objModifyEmpFormat = appSetupManager.GetItem("Masters", "ModifyExistingEmpNameFormat");

                // The null-conditional makes a missing setup item compare unequal to "1", so an
                // absent setting counts as not opted.
                if (objModifyEmpFormat?.SetupValue == "1")
                {
                    return Json(new
                    {
                        IsSuccess = false,
                        ErrorMessage = "\"Modify Existing Employee Name as per format, While Add/Edit Employee Details\" opted, go to Configuration > Masters and unchecked for this."
                    }, JsonRequestBehavior.AllowGet);
                }

                else
                {
                    return Json(new
                    {
                        IsSuccess = true,
                    }, JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new { IsSuccess = false, ErrorMessage = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }


        /// <summary>
        /// Loads the employee, then checks group/branch access. On success it adds personal
        /// details, drop-downs and milestones and renders the "Add" view with this model. On
        /// failure it shows errMsg as a toast and redirects to List.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.View }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        public ActionResult Details(int Emp_code, string type)
        {
            objEmployee = GetDetails(Emp_code);
            // errMsg is a shared field. It is cleared here so that text left by an earlier call is
            // not shown when ValidateGRBR_All fills it by ref.
            errMsg = string.Empty;

            //Gr-Br validation
            if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
            {
                objPersonal = GetPersonalDetails(Emp_code);

                // Personal details replace objPersonalDetails only when found; otherwise the value
                // set by GetDetails stays.
                if (objPersonal != null)
                {
                    objEmployee.objPersonalDetails = objPersonal;
                }

                FillDropDown_List(objEmployee);

                objEmployee.lstMilestoneInfo = GetMileStoneList(Emp_code);

                return View("Add", objEmployee);
            }

            this.AddToastMessage("Error", errMsg, ToastType.Error);
            return RedirectToAction("List");
        }

        /// <summary>
        /// Deletes each posted employee code and collects the distinct error texts. A maker or
        /// checker tab looks the codes up in one prefetched grid list; any other tab queries
        /// GetList once per code.
        /// </summary>
        [ValidateDeleteSess("lstEmp", "emp_code", ValidateDeleteSess.ListBoType._Int, ValidateDeleteSess.ListBoType._HashTable)]
        [HttpPost]
        [MenuWelvoVoter(new UserAction[] { UserAction.Delete }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        public JsonResult DeleteEmp(List<int> lstEmp, string tabName)
        {
            string result = string.Empty;
            List<string> arrErrors = new List<string>();

            // makerChecker is assigned only for these two tab names, and a non-empty value
            // switches the lookup path below.
            if (tabName == "emp_maker")
            {
                makerChecker = "M";
            }
            else if (tabName == "emp_checker")
            {
                makerChecker = "C";
            }

            DataTable dt = null;
            DataTable dtMakerChecker = null;
            StandardFilters sf = null;

            // Column map passed to GetList. The row read below uses emp_name, emp_t_code, GradeId
            // and BranchId from its result.
            var xdisplayExpr = new Dictionary<string, string>();
            //For Logging purpose       
            xdisplayExpr.Add("emp_code", "empinfo");
            xdisplayExpr.Add("emp_t_code", "empinfo");
            xdisplayExpr.Add("emp_name", "empinfo");
            xdisplayExpr.Add("gradeid", "empinfo");
            xdisplayExpr.Add("branchid", "empinfo");
            errMsg = string.Empty;

            objEmployeeManager = new EmployeeManager(objDalriTra);
            int totalcount = 0;

            // The filtered grid list is fetched once before the loop, with ExtraFilterCond "M" or
            // "C", so each code is then matched in memory.
            if (!string.IsNullOrEmpty(makerChecker))
            {
                sf = new StandardFilters();
                sf.ExtraFilterCond = makerChecker;
                var objfilter = objEmployeeManager.GetEmployeeGridList(sf, ref totalcount);
                dtMakerChecker = EmployeeData(objfilter);
            }


            foreach (int emp_code in lstEmp)
            {
                sf = new StandardFilters();
                sf.EmployeeID = Convert.ToString(emp_code);
                dt = null;
                if (!string.IsNullOrEmpty(makerChecker))
                {
                    if (dtMakerChecker != null)
                    {
                        // Keeps only the prefetched rows whose emp_code equals the current code.
                        dt = (from x in dtMakerChecker.Rows.Cast<DataRow>()
                              where Convert.ToInt32(x["emp_code"]) == emp_code
                              select x).CopyToDataTable();
                    }
                }
                else
                {
                    dt = objEmployeeManager.GetList(sf, xdisplayExpr);
                }
                // dt stays null on the maker/checker path when the prefetched table is null, and
                // that is reported as the generic DeleteError resource text.
                if (dt != null)
                {
                    // No matching row means the code is not in the list visible to this user, so
                    // it is reported as unauthorized.
                    if (dt.Rows.Count == 0)
                    {
                        result = "Unauthorized access";
                    }
                    else
                    {
                        // Builds a minimal Employee from the first row. Conversion.Val reads the
                        // leading number of the text, so "12" gives 12, and an empty or DBNull
                        // value (converted to "") gives 0.
                        objEmployee = new Employee
                        {
                            emp_code = emp_code,
                            emp_name = Convert.ToString(dt.Rows[0]["emp_name"]),
                            emp_t_code = Convert.ToString(dt.Rows[0]["emp_t_code"]),
                            GradeId = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["GradeId"]))),
                            BranchId = Convert.ToInt32(Conversion.Val(Convert.ToString(dt.Rows[0]["BranchId"])))
                        };

                        // The group/branch check uses the grade and branch just read. On failure,
                        // the text from errMsg becomes this code's result and no delete is
                        // attempted.
                        if (GroupEntityDataFilterManager.ValidateGRBR_All(objDalriTra, objEmployee, ref errMsg))
                        {
                            // The raw tabName is passed to Delete as the maker/checker type.
                            objEmployee.MakerCheckerType = tabName;
                            result = objEmployeeManager.Delete(objEmployee);
                        }
                        else
                        {
                            result = errMsg;
                        }
                    }
                }
                else
                {
                    result = SpineCommonLib.Properties.Resources.DeleteError;
                }
                // Each path above assigns result, and only non-empty texts not already present are
                // kept. For example, three codes all failing with "Unauthorized access" add one
                // entry.
                if (result != string.Empty && !arrErrors.Exists(x => x == result))
                {
                    arrErrors.Add(result);
                }
            }
            CommonController.ToastDeleteMsg(arrErrors, this);
            // success is true only when no code produced an error text.
            JsonResult jRslt = Json(new { success = (arrErrors.Count == 0), errors = arrErrors }, JsonRequestBehavior.AllowGet);

            return jRslt;
        }

      
        #endregion
        #region Employee MasterMethods
        /// <summary>
        /// The three list actions share the "List" view and differ only in ViewBag.Module and, for
        /// MakerList, the status filter.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, MenuIDs.PayMaster_EmployeeMaster)]
        [SkipDecryptActionParam]
        public ActionResult List(string type)
        {
            ViewBag.Module = "empinfo";

            return View("List");
        }

        [MenuWelvoVoter(UserAction.View, MenuIDs.PayMaster_EmployeeMaster_Maker)]
        [SkipDecryptActionParam]
        public ActionResult MakerList(string type)
        {
            ViewBag.Module = "emp_maker";
            // Status filter for the maker grid: "All" preselected, "N" for in process, "Y" for
            // approved.
            ViewBag.MakerCheckerStatus = new List<SelectListItem>()
            {
                new SelectListItem()
                {
                    Text = "All",
                    Value = "All",
                    Selected = true
                },
                 new SelectListItem()
                {
                    Text = "In Process",
                    Value = "N"
                },
                new SelectListItem()
                {
                    Text = "Approved",
                    Value = "Y"
                }
            };

            return View("List");
        }

        [MenuWelvoVoter(UserAction.View, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [SkipDecryptActionParam]
        public ActionResult CheckerList(string type)
        {
            ViewBag.Module = "emp_checker";

            return View("List");
        }

        /// <summary>
        /// Passes the selected codes and type to the manager and returns its bool as result. An
        /// exception returns IsSuccess false with no message.
        /// </summary>
        public ActionResult ApproveEmployee(List<int> selected, string type)
        {
            try
            {
                objEmployeeManager = new EmployeeManager(objDalriTra);

                bool result = objEmployeeManager.ApproveEmployee(selected, type);

                return Json(new { IsSuccess = true, result = result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { IsSuccess = false }, JsonRequestBehavior.AllowGet);
            }
        }
        
        /// <summary>
        /// The manager's bool is not sent back. IsSuccess is true whenever the call does not throw.
        /// </summary>
        public ActionResult SaveMakerChecker(string type, int emp_code, int? makerCode, int? checkerCode)
        {
            try
            {
                objEmployeeManager = new EmployeeManager(objDalriTra);

                bool result = objEmployeeManager.SaveMakerChecker(type, emp_code, makerCode, checkerCode);

                return Json(new { IsSuccess = true }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { IsSuccess = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// check if have rights on both Maker Checker
        /// </summary>
        /// <returns></returns>
        public ActionResult CheckMakerCheckerAuth()
        {
            try
            {
                string Err = "";

                // The checks run only when the ESS data enables maker-checker. Otherwise Err stays
                // "" and the client receives IsSuccess true with an empty Error.
                SpineEssData.SpineEssData essData = Areas.GeneralUtility.Controllers.CommonController.ReturnEssData();
                //check is MakerChecker enabled
                if (essData.MakerChecker == true)
                {
                    AppSetUpManager appSetupManager = new AppSetUpManager(objDalriTra);
                    var objModifyEmpFormat = appSetupManager.GetItem("Masters", "EmployeeMakerChecker");

                    // The first failure wins. The mapping check below runs only while Err is still
                    // empty, so a missing setup option is reported before a missing user mapping.
                    if (objModifyEmpFormat.SetupValue != "1")
                    {
                        Err = "Please select option for employee master to implement authorization rule for payroll users";
                    }

                    if (!(objDalriTra.UserMapId > 0) && Err == "")
                    {
                        Err = "Please map the employee with payroll users to implement authorization rule";
                    }
                }

                return Json(new { IsSuccess = true, Error = Err }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { IsSuccess = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// get list of candiadte to convert
        /// </summary>
        /// <returns></returns>
        public JsonResult GetCandidateEmpList(string fromDate, string toDate)
        {
            // Declared outside the try block so that the catch can return whatever was loaded,
            // which may be null.
            List<CanEmpInfo> mdl = null;
            try
            {
                objCandidateManager = new CanEmpInfoManager(objDalriTra);
                mdl = objCandidateManager.GetCandidateMast(fromDate, toDate);                //all records

                // IsSuccess only reflects whether the manager returned a list, so an empty list
                // still counts as success.
                var jsonData = Json(new { IsSuccess = (mdl != null), data = mdl }, JsonRequestBehavior.AllowGet);
                // Raised to int.MaxValue so that a large candidate list is not rejected by the
                // serializer's default length limit.
                jsonData.MaxJsonLength = int.MaxValue;

                return jsonData;
            }
            catch (Exception ex)
            {
                var jsonData = Json(new { IsSuccess = false, data = mdl }, JsonRequestBehavior.AllowGet);
                return jsonData;
            }
        }

        /// <summary>
        /// save candidate data
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        public JsonResult SaveCandidateRecords(List<CanEmpInfo> lstEmp)
        {
            string duplicateErr = "";
            // Returns error text for candidates that were not saved and fills duplicateErr by ref
            // with duplicate identity or bank entries. Both texts decide which log files are
            // written below.
            string success = objCandidateManager.SaveCandidateRecords(lstEmp, ref duplicateErr);
            //CandidateTransfer6942.txt
            string fns = "CandidateTranfer" + DateTime.Now.Year + DateTime.Now.Millisecond + ".txt";
            // The transfer log name joins the current year and the millisecond part (0–999). The
            // duplicate log name uses a timestamp in yyyyMMddhhmmssfff format, where hh is the
            // 12-hour clock.
            string duplicateErrFns = DuplicateLogfileName + DateTime.Now.ToString("yyyyMMddhhmmssfff") + ".txt";

            string strPath = "";
            string strMsg = "";
            string strDupMsg = "";
            //if company transfer error occured
            if (!string.IsNullOrWhiteSpace(success) && success.Length > 0)
            {
                // Transfer errors are written through LogErrorInFile under
                // CompanyTransferErrFilePath, using the file name without its extension.
                strPath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(CommonController.CompanyTransferErrFilePath);

                strMsg = "For some employee/s data is/are not saved please refer error file";

                //write error file
                SpineCommonLib.SpineException.LogErrorInFile(strPath, Path.GetFileNameWithoutExtension(fns), success.ToString());
            }

            if (!string.IsNullOrWhiteSpace(duplicateErr) && duplicateErr.Length > 0)
            {
                // Duplicate logs go to DuplicateLogGeneratePath. The folder is created if absent
                // and any file with the same name is deleted before writing.
                strPath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(string.Format("{0}/", DuplicateLogGeneratePath));
                strDupMsg = "Aadhar/Pan/Bank Acc No. seems to be duplicate, it may assign to some other employees, please view list.";

                if (!Directory.Exists(strPath))
                    Directory.CreateDirectory(strPath);

                if (System.IO.File.Exists(strPath + duplicateErrFns))
                    System.IO.File.Delete(strPath + duplicateErrFns);

                //write error file
                if(duplicateErr.Length>0)
                {
                    using (StreamWriter writer = new StreamWriter(strPath + duplicateErrFns))
                    {
                        writer.Write(duplicateErr);
                    }
                }
            }
            // IsSuccess is true when there was no transfer error. Converted and FileName depend on
            // the transfer error text, and duplicateFileName is set only when duplicates were
            // reported.
            JsonResult jsonData = Json(new { IsSuccess = string.IsNullOrWhiteSpace(strMsg), Converted = (success.Length > 0), errMsg = strMsg, FileName = success.Length > 0 ? fns : "", duplicateMsg = strDupMsg, duplicateFileName = duplicateErr.Length > 0 ? duplicateErrFns : "" }, JsonRequestBehavior.AllowGet);
            jsonData.MaxJsonLength = int.MaxValue;
            return jsonData;
        }

        #endregion

        #region Persional Deatils

        /// <summary>
        /// Saves the personal details posted with the employee, then rebuilds the model and
        /// redirects to the referring page.
        /// </summary>
        [ValidateFieldsSess("List", "", "")]
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit },MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult PersonalDetailsPartial(Employee obj, SingleSelection objSingleSelection)
        {
            DraroTro.BO.EmployeeInfo.PersonalDetail objPer = obj.objPersonalDetails;
            bool success = SavePersonalDetails(obj);

            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            FillDropDown_List(obj);

            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// Deletes the personal details of the posted employee through PersonalDetailManager, then
        /// redirects to the referring page.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.Delete }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        public ActionResult DeletePersonalDetails(Employee obj, SingleSelection objSingleSelection)
        {
            string result = string.Empty;

            objPersonalDetailManager = new PersonalDetailManager(objDalriTra);

            result = objPersonalDetailManager.Delete(obj);
            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            FillDropDown_List(obj);
            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion

        #region EmpInfo_IntPartial

        /// <summary>
        /// Saves the posted internal-info section through SaveEmpInfo_IntDetails, then redirects to
        /// the referring page.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult EmpInfo_IntPartial(Employee obj, SingleSelection objSingleSelection)
        {

            EmpInfo_Int objEmpInfo_Int = obj.objEmpInfo_Int;
            bool success = SaveEmpInfo_IntDetails(obj);

            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            FillDropDown_List(obj);

            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion

        #region QualificationDetailsPartial

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult QualificationDetailsPartial(Employee obj, SingleSelection objSingleSelection)
        {
            // These are controller fields rather than parameters, so they are filled with this
            // post's rows and the page field list before the save runs.
            lstQualification = obj.lstQualification;
            lstPageField = GethdnCtrlsList("");
            bool success = SaveQualificationDetails(obj);

            #region redirect to User Control
            obj = PopulateSingleSelection(obj, objSingleSelection);

            // After a successful save the list is reloaded from storage. An empty reload is stored
            // as null rather than an empty list.
            if (success)
            {
                lstQualification = GetQualificationDetails(obj.emp_code);
                if (lstQualification != null && lstQualification.Count > 0)
                {
                    obj.lstQualification = lstQualification;
                }
                else
                {
                    obj.lstQualification = null;
                }
            }

            FillDropDown_List(obj);

            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        #endregion

        #region FamilyMembers
        /// <summary>
        /// Returns the age computed by SpineStdFunctions.CalculateAge as JSON. Because AllowGet is
        /// not passed, MVC refuses to serve this JSON to a GET request.
        /// </summary>
        public JsonResult CalculateAge(DateTime Date)
        {
            int age = SpineStdFunctions.CalculateAge(Date);
            return Json((age));
        }
        #endregion

        #region FamilyDetailPartial

        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult FamilyDetailPartial(Employee obj, SingleSelection objSingleSelection)
        {
            // The posted family rows go into the shared field before SaveFamilyDetails, and the
            // list is reloaded after a successful save, as on the other tabs.
            lstFamilyMembers = obj.lstFamily;
            bool success = SaveFamilyDetails(obj);

            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            if (success)
            {
                lstFamilyMembers = GetFamilyMembersDetails(obj.emp_code);
                if (lstFamilyMembers != null && lstFamilyMembers.Count > 0)
                {
                    obj.lstFamily = lstFamilyMembers;
                }
                else
                {
                    obj.lstFamily = null;
                }
            }

            FillDropDown_List(obj);
            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion

        #region PolicyDetailsPartial

        /// <summary>
        /// This tab post has no HttpPost attribute, so it accepts any verb. It saves policies and
        /// reloads them after success.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        public ActionResult PolicyDetailsPartial(Employee obj, SingleSelection objSingleSelection)
        {
            bool success = SavePolicyDetails(obj);

            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            if (success)
            {
                lstPolicies = GetPoliciesDetails(obj.emp_code);
                if (lstPolicies != null && lstPolicies.Count > 0)
                {
                    obj.lstPoliciesDetail = lstPolicies;
                }
                else
                {
                    obj.lstPoliciesDetail = null;
                }
            }

            FillDropDown_List(obj);

            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }
        #endregion

        #region VisaInfoPartial
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult VisaDetailPartial(Employee obj, SingleSelection objSingleSelection)
        {
            // Family members are loaded first so that each visa row's member name can be resolved
            // to a Mem_Id.
            FamilyMembersManager famManager = new FamilyMembersManager(objDalriTra);
            var FamList = famManager.GetList(obj.emp_code);
            var lstVisa = new List<VisaInfo>();

            lstVisaInfo = obj.lstVisaInfo;

            // Each visa row that carries a document is renamed to a name built from the employee
            // code, the member id and a timestamp. The timestamp is shifted by the row index in
            // seconds, so documents in one post get different names.
            if (lstVisaInfo != null && lstVisaInfo.Count > 0)
            {
                for (var i = 0; i < lstVisaInfo.Count; i++)
                {
                    var objVisaInfo = lstVisaInfo[i];

                    if (!string.IsNullOrEmpty(objVisaInfo.VisaDoc))
                    {
                        string fileName = string.Empty;

                        // The comparison is case-insensitive through ToUpper, and the employee's
                        // own row gets Mem_Id 0. For example, emp_t_code "E10" with a ".pdf"
                        // document at index 1 becomes "E10_" plus the time one second ahead plus
                        // ".pdf".
                        if (objVisaInfo.MemName.ToUpper() == "SELF")
                        {
                            objVisaInfo.Mem_Id = 0;
                            fileName = string.Format("{0}_{1}{2}", obj.emp_t_code, DateTime.Now.AddSeconds(i).ToString("ddMMyyyyHHmmss"), Path.GetExtension(objVisaInfo.VisaDoc));
                        }
                        else
                        {
                            // Matches the member by name and employee code. When there is no
                            // match, FirstOrDefault yields null and Convert.ToInt32 turns that
                            // into 0, giving names such as "E10_0_" plus the time and extension.
                            objVisaInfo.Mem_Id = Convert.ToInt32(FamList?.Where(x => x.MemName == objVisaInfo.MemName && x.objEmployee.emp_code == obj.emp_code)?.FirstOrDefault()?.Mem_Id);
                            fileName = string.Format("{0}_{1}_{2}{3}", obj.emp_t_code, objVisaInfo.Mem_Id, DateTime.Now.AddSeconds(i).ToString("ddMMyyyyHHmmss"), Path.GetExtension(objVisaInfo.VisaDoc));
                        }

                        string visaDocFolder = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(VisaDocPath);
                        string sourceDocPath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(VisaDocPath + objVisaInfo.VisaDoc);
                        string targetDocPath = Areas.GeneralUtility.Controllers.CommonController.GetServerMapPath(VisaDocPath + fileName);

                        // The file is moved only when both paths resolve inside the visa folder
                        // and the source exists. VisaDoc is renamed either way.
                        if (IsVisaDocPathUnderFolder(visaDocFolder, sourceDocPath) && IsVisaDocPathUnderFolder(visaDocFolder, targetDocPath) && System.IO.File.Exists(sourceDocPath))
                        {
                            System.IO.File.Move(sourceDocPath, targetDocPath);
                        }

                        objVisaInfo.VisaDoc = fileName;
                    }

                    lstVisa.Add(objVisaInfo);
                }

                // The list is replaced only when rows were posted, so null or empty input reaches
                // SaveVisaDetails unchanged.
                obj.lstVisaInfo = lstVisa;
            }

            bool success = SaveVisaDetails(obj);

            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);

            if (success)
            {
                lstVisaInfo = GetVisaInfoDetails(obj.emp_code);
                if (lstVisaInfo != null && lstVisaInfo.Count > 0)
                {
                    obj.lstVisaInfo = lstVisaInfo;
                }
                else
                {
                    obj.lstVisaInfo = null;
                }

            }

            FillDropDown_List(obj);
            #endregion
            return Redirect(HttpContext.Request.UrlReferrer.ToString());
        }

        /// <summary>
        /// GetFullPath resolves ".." segments before the comparison. The separator appended to the
        /// root keeps a sibling folder whose name starts the same from matching, so "D:\Visa"
        /// matches "D:\Visa\a.pdf" but not "D:\VisaOld\a.pdf". Case is ignored.
        /// </summary>
        private static bool IsVisaDocPathUnderFolder(string folderPath, string filePath)
        {
            string root = Path.GetFullPath(folderPath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(filePath).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
        #endregion

        /// <summary>
        /// Unlike the other tabs, PopulateSingleSelection runs before SaveSatutoryDetails, so the
        /// save receives the model with the selection already applied.
        /// </summary>
        [MenuWelvoVoter(new UserAction[] { UserAction.Add, UserAction.Edit }, MenuIDs.PayMaster_EmployeeMaster, MenuIDs.PayMaster_EmployeeMaster_Maker, MenuIDs.PayMaster_EmployeeMaster_Checker)]
        [HttpPost]
        public ActionResult SatutoryDetail(Employee obj, SingleSelection objSingleSelection)
        {
            #region Redirect to Particular Model
            obj = PopulateSingleSelection(obj, objSingleSelection);
            #endregion

            bool success = SaveSatutoryDetails(obj);

            FillDropDown_List(obj);

            return Redirect(HttpContext.Request.UrlReferrer.ToString());

        }
    }
}
