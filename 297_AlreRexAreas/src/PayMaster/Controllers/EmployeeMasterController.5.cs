using System;
using System.Collections.Generic;
using System.Linq;
using DraroTro.BLL.EmployeeInfo;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BLL;
using DraroTro.BO;
using System.Web.Mvc;
using SylaTec;
using AlreRex.Models;
using System.Web;
using AlreRex.Areas.GeneralUtility.Controllers;
using SoldaFen.BLL;
using SoldaFen.BO;
using System.Data;
using HiQPdf;
using SylaTec.Properties;
using SoldaFen.BO.ListView;
using SoldaFen.BO.Helpers;
using System.Reflection;
using LanteVo;
using System.Web.WebSockets;

namespace AlreRex.Areas.PayMaster.Controllers
{
    public partial class EmployeeMasterController : Controller
    {
#if false // these fields repeat the ones EmployeeMasterController.cs declares
        public static List<ValidateFields> lstSessFields = null;
        private Employee objEmployee;
        private EmployeeManager objEmployeeManager;
        DalriTra objDalriTra;
        private PageFieldManager objPageFieldManager = null;
        private GroupFieldRightsManager objGroupFieldRightsManager = null;
        private QualificationManager objQualificationManager = null;
        private PoliciesManager objPoliciesManager = null;
        private SkillInfoManager objSkillInfoManager = null;
        List<PageField> lstPageField;
#endif

        #region Method for the fill DropDown.
        [NonAction]
        public SelectList FillUserInfo(int? compid, ref string compAlias)
        {
            List<string> lstActions = new List<string>();

            objEmployeeManager = new EmployeeManager(objDalriTra);

            List<Company> lst = objEmployeeManager.GetUserInfo();
            if (lst != null && !compid.HasValue)
            {
                // A company is preselected only when no compid was passed and exactly one company
                // comes back, and only if that company has IsDefault == 1; otherwise compid stays
                // null.
                if (lst.Count == 1)
                {
                    compid = lst?.Where(x => x.IsDefault == 1).Select(a => a.CompId).FirstOrDefault();
                }
            }
            // Throws NullReferenceException when lstSessFields is null or holds no "Compid" entry.
            // The allowed values are the company ids as strings, so lstConstValues becomes null
            // when lst is null.
            lstSessFields.Where(x => x.FieldName == "Compid").FirstOrDefault().lstConstValues = lst?.Select(s => Convert.ToString(s.CompId)).ToList(); ;
            // compAlias is set to empty when no company is selected, and to null when a compid
            // matches no company in lst.
            compAlias = !compid.HasValue ? string.Empty : lst?.Where(x => x.CompId == compid && compid.HasValue).Select(a => a.CompAlias).FirstOrDefault();
            // When nothing is selected, string.Empty is passed as the selected value so no option
            // is preselected.
            return compid.HasValue ? new SelectList(lst, "Compid", "Com_name", compid) : new SelectList(lst, "Compid", "Com_name", string.Empty);
        }

        [NonAction]
        public SelectList FillBankDropDown(int? bankid)
        {
            BankManager objBankManager = new BankManager(objDalriTra);
            // Retired banks are dropped, except the bank currently held by the record, so an
            // existing choice still shows in the list.
            List<Bank> lst = objBankManager.GetList()?.Where(x => x.IsRetire == 0 || x.Bankid == bankid).ToList();
            // Same rule as the company list: throws when lstSessFields holds no "BankId" entry.
            lstSessFields.Where(x => x.FieldName == "BankId").FirstOrDefault().lstConstValues = lst?.Select(s => Convert.ToString(s.Bankid)).ToList(); ;
            // ToDictionary throws ArgumentException on duplicate Bankid values.
            ViewBag.lstBankTransfer = lst?.ToDictionary(x => x.Bankid, y => y.ICICIntrTransfer);
            return new SelectList(lst, "Bankid", "BankName", bankid);
        }

        [NonAction]
        public SelectList FillDegreeDropDown(string degreename = "")
        {
            objQualificationManager = new QualificationManager(objDalriTra);

            List<Qualification> lst = objQualificationManager.GetDegree();
            return new SelectList(lst, "Degree", "Degree");
        }

        [NonAction]
        public SelectList FillQualificationDropDown(string qualificationname = "")
        {
            objQualificationManager = new QualificationManager(objDalriTra);

            List<Qualification> lst = objQualificationManager.GetUniversity();
            return new SelectList(lst, "University", "University", "");
        }

        [NonAction]
        public SelectList FillPolicyDropDown(int? PolicyTypeId, int emp_code)
        {
            objPoliciesManager = new PoliciesManager(objDalriTra);

            // Only non-retired policy types are listed, with no exception for the current
            // PolicyTypeId; a retired type already on record will not appear as selected.
            List<InsurancePolicyType> lst = objPoliciesManager.GetPolicyTypeList()?.Where(a => a.IsRetire == 0).ToList();
            return new SelectList(lst, "PolicyTypeId", "PolicyTypeName", PolicyTypeId);
        }

        [NonAction]
        public SelectList FillLanguageDropDown(int? langid)
        {
            LanguageManager objLangManager = new LanguageManager(objDalriTra);
            // Non-retired languages only, sorted by name for display.
            List<Language> lst = objLangManager.GetList()?.Where(x => x.IsRetire == 0)?.OrderBy(x => x.Lang_Name)?.ToList();
            return new SelectList(lst, "Lang_Id", "Lang_Name", langid);
        }
        
        [NonAction]
        public SelectList FillSkillDropDown(int? SkillId, int emp_code)
        {
            SkillsManager objSkillManager = new SkillsManager(objDalriTra);
            List<Skills> lst = objSkillManager.GetList();
            objSkillInfoManager = new SkillInfoManager(objDalriTra);
            // Retired skills are removed even when SkillId points to one, so that selection is
            // then lost.
            lst = lst?.Where(a => a.IsRetire == 0).ToList();
            return new SelectList(lst, "SkillId", "SkillName", SkillId);
        }
        #endregion


        #region Save Method
        /// <summary>
        /// Update Employee Details.
        /// </summary>
        /// <returns>JsonResult</returns>
        public ActionResult UpdateUserDetails()
        {
            try
            {
                objEmployeeManager = new EmployeeManager(objDalriTra);
                bool result = objEmployeeManager.UpdateUserDetails();
                return Json(new t<bool>(result), JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new t<bool>(false), JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Get PageField List
        /// </summary>
        /// <param name="ForModule">Which Module for Call.</param>
        /// <returns></returns>
        private List<PageField> GethdnCtrlsList(string ForModule = "") // PageField
        {
            objPageFieldManager = new PageFieldManager(objDalriTra);
            List<string> lstPageHeader = new List<string>();
            // Each section name maps to the page headers whose field definitions it uses. The
            // match is exact and case-sensitive, and any unknown or empty value falls to the full
            // list below.
            if (ForModule == "employeedetails")
            {
                lstPageHeader.Add("empinfo");
                lstPageHeader.Add("EmpUserLogin");
                lstPageHeader.Add("MILESTONEMAST");
            }
            else if (ForModule == "personaldetails")
            {
                lstPageHeader.Add("PersonalDetail");
            }
            else if (ForModule == "qualification")
            {
                lstPageHeader.Add("Qualification");
            }
            else if (ForModule == "familymem")
            {
                lstPageHeader.Add("FamilyMem");
            }
            else if (ForModule == "pfnominee")
            {
                lstPageHeader.Add("PFNominee");
            }
            else if (ForModule == "bank")
            {
                lstPageHeader.Add("BankDetail");
            }
            else if (ForModule == "visa")
            {
                lstPageHeader.Add("VisaMaster");
            }
            else if (ForModule == "language")
            {
                lstPageHeader.Add("EmpLang");
            }
            else if (ForModule == "skill")
            {
                lstPageHeader.Add("EmpSkill");
            }
            else if (ForModule == "policy")
            {
                lstPageHeader.Add("Policies");
            }
            else if (ForModule == "surities")
            {
                lstPageHeader.Add("Sureties");
            }
            else if (ForModule == "liabilities")
            {
                lstPageHeader.Add("Liabilities");
            }
            else if (ForModule == "soc_rel")
            {
                lstPageHeader.Add("SocialResp");
                lstPageHeader.Add("RelInOrg");
            }
            else if (ForModule == "empinfo_int")
            {
                lstPageHeader.Add("empinfo_int");
            }
            else
            {
                // The full list covers every section and is what SaveData uses. Headers added here
                // change which fields get cleared and checked on save.
                lstPageHeader.Add("empinfo");
                lstPageHeader.Add("EmpUserLogin");
                lstPageHeader.Add("MILESTONEMAST");
                lstPageHeader.Add("PersonalDetail");
                lstPageHeader.Add("GroupMultiMast");
                lstPageHeader.Add("Qualification");
                lstPageHeader.Add("FamilyMem");
                lstPageHeader.Add("VisaMaster");
                lstPageHeader.Add("BankDetail");
                lstPageHeader.Add("Policies");
                lstPageHeader.Add("Sureties");
                lstPageHeader.Add("Liabilities");
                lstPageHeader.Add("SocialResp");
                lstPageHeader.Add("RelInOrg");
                lstPageHeader.Add("EmpLang");
                lstPageHeader.Add("EmpSkill");
                lstPageHeader.Add("pre_exp");
                lstPageHeader.Add("PFNominee");
                lstPageHeader.Add("EmpInfo_Int");
            }
            return objPageFieldManager.GetList(lstPageHeader, false, false);
        }

        /// <summary>
        /// Get Right List
        /// </summary>
        /// <returns></returns>
        private List<GroupFieldRightsListView> GetaccsCtrlsList() // GroupFieldRights
        {
            objGroupFieldRightsManager = new GroupFieldRightsManager(objDalriTra);
            List<string> lstPageHeader = new List<string>();
            lstPageHeader.Add("empinfo");
            return objGroupFieldRightsManager.GetGroupFieldRights(lstPageHeader);
        }

        /// <summary>
        ///  Get Data
        /// </summary>
        /// <param name="id - emp_Code"></param>
        /// <returns></returns>
        private Employee GetDetails(int id)
        {
            objEmployeeManager = new EmployeeManager(objDalriTra);
            return objEmployeeManager.GetItem(id);
        }

        /// <summary>
        /// For Save Method.
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        private bool SaveData(Employee obj)
        {
            try
            {
                // The photo is renamed before anything else so the manager saves the new name.
                obj.photo = obj.photo != null ? CommonController.RenameFileName(obj.photo) : obj.photo;
                string delfile = Convert.ToString(Request.Form["photo_del"] ?? "");

                PropertyInfo prop = null;
                string errorMessage = string.Empty;

                lstPageField = GethdnCtrlsList("");
                // Properties for inactive page fields are set to null so that hidden fields are
                // never saved with posted values. A FieldName with no matching Employee property
                // is skipped.
                foreach (PageField objPageField in lstPageField)
                {
                    if (objPageField.IsActive == 0)
                    {
                        prop = obj.GetType().GetProperty(objPageField.FieldName);
                        if (prop != null)
                        {
                            // SetValue with null throws ArgumentException if the property is a
                            // non-nullable value type.
                            prop.SetValue(obj, null);
                        }
                    }
                }

                objEmployeeManager = new EmployeeManager(objDalriTra);
                objEmployeeManager.skipEmailValidation = General.ValidateEmailPatter();
                // An empty string means success. Text containing "Note" is treated as a warning
                // that still counts as saved, and anything else counts as a failure.
                errorMessage = objEmployeeManager.Save(obj, lstPageField);
                if (errorMessage == string.Empty)
                {
                    // The old photo is deleted only after a successful save, so a failed save
                    // keeps the file.
                    if (delfile != string.Empty)
                    {
                        DeleteLogo(delfile);
                    }
                    List<string> lstduplicateMsg = new List<string>();
                    // These duplicate checks run after the save and only raise a warning; the
                    // record stays saved. The emp_code passed in is presumably excluded so the
                    // employee does not match itself.
                    if (objEmployeeManager.chkDuplicateFieldValue("empinfo", "pf_empcode", Convert.ToString(obj.pf_empcode + ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "pf_empcode")?.FirstOrDefault()?.FieldCaption);
                    if (objEmployeeManager.chkDuplicateFieldValue("EmpUserLogin", "Pan_no_new", Convert.ToString(obj.Pan_no_new ?? ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "Pan_no_new")?.FirstOrDefault()?.FieldCaption);
                    if (objEmployeeManager.chkDuplicateFieldValue("EmpUserLogin", "AadharNo_new", Convert.ToString(obj.AadharNo_new ?? ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "AadharNo_new")?.FirstOrDefault()?.FieldCaption);
                    if (objEmployeeManager.chkDuplicateFieldValue("empuserlogin", "UANNO", Convert.ToString(obj.UANNO ?? ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "UANNO")?.FirstOrDefault()?.FieldCaption);
                    if (objEmployeeManager.chkDuplicateFieldValue("empinfo", "esic_empcode_t", Convert.ToString(obj.esic_empcode_t ?? ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "esic_empcode_t")?.FirstOrDefault()?.FieldCaption);
                    if (objEmployeeManager.chkDuplicateFieldValue("empinfo", "bank_acno", Convert.ToString(obj.bank_acno ?? ""), obj.emp_code, "emp_code"))
                        lstduplicateMsg.Add(lstPageField?.Where(a => a.FieldName == "bank_acno")?.FirstOrDefault()?.FieldCaption);
                    if (lstduplicateMsg.Count > 0)
                    {
                        // The duplicate warning is shown in addition to the success message, not
                        // in place of it.
                        this.AddToastMessage("Message", SpineCommonLib.CsharpHelper.ConvertToSingleQuoteString(lstduplicateMsg) + " already exists", ToastType.Warning);
                    }
                    this.AddToastMessage("Message", Resources.SaveSuccess, ToastType.Success);

                    return true;
                }
                else if (errorMessage.Contains("Note"))
                {
                    // Every occurrence of "Note" is removed from the text before it is shown.
                    this.AddToastMessage("Warning", errorMessage.Replace("Note", ""), ToastType.Warning);

                    return true;
                }
                else
                {
                    this.AddToastMessage("Error", errorMessage, ToastType.Error);

                    return false;
                }
            }
            catch (Exception ex)
            {
                // Maps one specific conversion failure to a password-reset hint; the match is on
                // the exact runtime message text, so any other wording falls through to the raw
                // message.
                if (ex.Message.Contains("Value was either too large or too small for an unsigned byte."))
                    this.AddToastMessage("Error", "There is some data inconsistency in HRMS WebPassword. Please reset the WebPassword.", ToastType.Error);
                else
                    this.AddToastMessage("Error", ex.Message, ToastType.Error);
                return false;
            }
        }


        /// <summary>
        /// For Age Calculation using BirthDate and CurrentDate.
        /// </summary>
        /// <param name="GradeId"></param>
        /// <param name="BirthDate"></param>
        /// <returns></returns>
        private Employee CalculateAge(int GradeId, DateTime BirthDate)
        {
            int reage = 0;

            objEmployee = new Employee();

            objEmployeeManager = new EmployeeManager(objDalriTra);

            int BRthYear = BirthDate.Year;
            int BRthDay = BirthDate.Day;
            int BRthMnth = BirthDate.Month;
            int CurDate = System.DateTime.Now.Year;

            // Age is the difference of calendar years only, ignoring month and day: born 15 Dec
            // 1990, on 1 Jan 2024 this gives 34. Convert.ToByte throws OverflowException when the
            // difference is negative or above 255.
            objEmployee.age = Convert.ToByte(CurDate - BRthYear);

            // reage is fixed at 0 above, so this block never runs and do_left is never set here.
            if (reage > 0)
            {
                int newleft = Convert.ToInt32(reage - objEmployee.age);

                int finalyr = CurDate + newleft;
                int finlmy = BRthMnth;
                // finalD is the birth day minus one, which is 0 for a birthday on the 1st, and the
                // DateTime constructor rejects day 0.
                int finalD = BRthDay - 1;


                DateTime lastdate = new DateTime(finalyr, finlmy, finalD);
                objEmployee.do_left = lastdate;
            }
            return objEmployee;
        }

        private string GetEmpStatus(string pstatus)
        {
            // Codes outside this list are returned unchanged, so an unknown code is shown as the
            // raw letter.
            if (pstatus == "A")
            {
                pstatus = "Active";
            }
            else if (pstatus == "T")
            {

                pstatus = "Transferred";
            }
            else if (pstatus == "E")
            {
                pstatus = "Resigned";
            }
            else if (pstatus == "R")
            {
                pstatus = "Retired";
            }
            else if (pstatus == "S")
            {
                pstatus = "Sacked";
            }
            else if (pstatus == "V")
            {
                pstatus = "VRS";
            }
            else if (pstatus == "P")
            {
                pstatus = "Expired";
            }
            else if (pstatus == "O")
            {
                pstatus = "Offered";
            }
            else if (pstatus == "N")
            {
                pstatus = "Not Joined";
            }
            else if (pstatus == "B")
            {
                pstatus = "Absconding";
            }
            return pstatus;
        }
        #endregion
    }
}
