/*
 * Supplies the import screens with their lookup data: the dropdown of importable modules, option
 * values for constant-type fields, caption changes for page fields, an audit-log helper and static
 * sample objects. GetModuleDropDown reads all user pages once and gets menu-based headers through
 * GetPageHeaderName. It then returns either the employee-information list or the general module
 * list, depending on the module name passed in. lstOptConstPageFieldList and the two sample-data
 * dictionaries are static, so every ImportManager instance shares them. AddLog and the managers
 * created here all work through the class's objDalriTra context.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SoldaFen.BO;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using DraroTro.BO;
using LanteVo;

namespace SoldaFen.BLL
{
    public partial class ImportManager
    {
        /// <summary>
        /// Shared by every instance and every caller for the life of the process;
        /// GetOptConstPageField adds to it and hands out this same list object, so all callers see
        /// one common list.
        /// </summary>
        private static List<PageField> lstOptConstPageFieldList = new List<PageField>();

        /// <summary>
        /// Finds the first field whose name matches fieldName ignoring case and rewrites its
        /// caption in place; nothing happens when no field matches or its caption is null. For
        /// isvac1 or isvac2 the text goes in front with a space, otherwise it is appended with no
        /// separator: caption "Date" with appendCaption "From" becomes "From Date" for isvac1 and
        /// "DateFrom" for any other field. Only the first match changes, so later fields with the
        /// same name keep their captions.
        /// </summary>
        private void ChangeFieldCaption(ref List<PageField> lstPageField, string fieldName, string appendCaption)
        {
            // A null result here covers both no matching field and a null caption; the check that
            // follows guards the FirstOrDefault() calls below, which repeat this lookup and would
            // throw if nothing matched.
            var tempString = lstPageField.Where(a => a.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault()?.FieldCaption;
            if (tempString != null)
            {
                if (fieldName.ToLower() == "isvac1" || fieldName.ToLower() == "isvac2")
                {
                    lstPageField.Where(a => a.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault().FieldCaption = appendCaption + " " + Convert.ToString(tempString ?? "");
                }
                else
                {
                    lstPageField.Where(a => a.FieldName.ToLower() == fieldName.ToLower()).FirstOrDefault().FieldCaption = Convert.ToString(tempString ?? "") + appendCaption;
                }
            }
        }

        #region Public Functions

        /// <summary>
        /// To get the Menu List For Import Manager 
        /// </summary>
        public List<UserPage> GetModuleDropDown(string ModuleName = "")
        {
            // Loads every user page once, so each GetPageHeaderName call below searches this one
            // list.
            UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
            List<UserPage> lstUserPage = objUserPageManager.GetList();

            List<UserPage> lstModule = new List<UserPage>();
            // Headers for these master modules are the PageName of the user page with the given
            // menu id, so renaming that page renames the entry; PageName here is the
            // ModuleToExport member name, which is the key callers match on.
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 25), PageName = ModuleToExport.empgrade.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 27), PageName = ModuleToExport.empbranch.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 28), PageName = ModuleToExport.empdept.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 34), PageName = ModuleToExport.bankmaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 33), PageName = ModuleToExport.empcategory.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 29), PageName = ModuleToExport.desigmaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 30), PageName = ModuleToExport.divisionmaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 32), PageName = ModuleToExport.empgroup.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 35), PageName = ModuleToExport.Lang_Mast.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 36), PageName = ModuleToExport.SkillMast.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 26), PageName = ModuleToExport.statemast.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 31), PageName = ModuleToExport.empunit.ToString() });
            // Country and sponsor get fixed captions instead of menu-based ones.
            lstModule.Add(new UserPage() { PageHeader = "Fixed Country", PageName = ModuleToExport.CountryMaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Fixed Sponsor", PageName = ModuleToExport.SponsorMaster.ToString() });

            //For Perks As Import has those pages Only as of now
            if (ModuleName == "expenseOthers")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-Others", PageName = ModuleName });
            }
            else if (ModuleName == "expenseRentPaid")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-Rent Paid by Employee", PageName = ModuleName });
            }
            else if (ModuleName == "expenseAccommodation")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-For Accommodation", PageName = ModuleName });
            }
            else if (ModuleName == "expenseVehicle")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-For Vehicle", PageName = ModuleName });
            }
            else if (ModuleName == "expenseDed80G")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-Deduction U/S 80G", PageName = ModuleName });
            }
            else if (ModuleName == "expenseLossfrmHouse")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-Loss From House Property", PageName = ModuleName });
            }
            else if (ModuleName == "expenseTDSOnOtherIncome")
            {
                lstModule.Add(new UserPage() { PageHeader = "Perks-TDS On Other Income Reported By Employee", PageName = ModuleName });
            }

            // Employee-information pages go into a separate list; which of the two lists is
            // returned is decided at the end by ModuleName.
            List<UserPage> lstEmpInfo = new List<UserPage>();
            lstEmpInfo.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 41), PageName = ModuleToExport.empinfo.ToString() });
            // Previous Salary here and Nominee Details below are left out when either the
            // international or the UAE flag is set; GCC Details is added only for UAE.
            if (!CalriLorFilters.International_version && !CalriLorFilters.UAE_Version)
            {
                lstEmpInfo.Add(new UserPage() { PageHeader = "Previous Salary", PageName = ModuleToExport.Prevsal.ToString() });
            }
            lstEmpInfo.Add(new UserPage() { PageHeader = "Family Details", PageName = ModuleToExport.FamilyMem.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Qualification Details", PageName = ModuleToExport.Qualification.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Bank Details", PageName = ModuleToExport.BankDetail.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Visa Details", PageName = ModuleToExport.VisaMaster.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Language Details", PageName = ModuleToExport.EmpLang.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Skill Details", PageName = ModuleToExport.EmpSkill.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Surities Details", PageName = ModuleToExport.Sureties.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Social Responsibility Details", PageName = ModuleToExport.SocialResp.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Relative In Organization Details", PageName = ModuleToExport.RelInOrg.ToString() });
            if (!CalriLorFilters.International_version && !CalriLorFilters.UAE_Version)
            {
                lstEmpInfo.Add(new UserPage() { PageHeader = "Nominee Details", PageName = ModuleToExport.PFNominee.ToString() });
            }
            lstEmpInfo.Add(new UserPage() { PageHeader = "Liabilities Details", PageName = ModuleToExport.Liabilities.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Policies Details", PageName = ModuleToExport.Policies.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Personal", PageName = ModuleToExport.Personal.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Passport", PageName = ModuleToExport.Passport.ToString() });
            lstEmpInfo.Add(new UserPage() { PageHeader = "Driving", PageName = ModuleToExport.DrivingLicence.ToString() });


            if (CalriLorFilters.UAE_Version)
            {
                lstEmpInfo.Add(new UserPage() { PageHeader = "GCC Details", PageName = ModuleToExport.EmpInfo_Int.ToString() });
            }

            //For candidate recruitment Manager
            lstModule.Add(new UserPage() { PageHeader = "Candidate Qualification", PageName = ModuleToExport.CandidateQualiMaster.ToString() });
            // These entries go into lstModule after the employee list is built, so they come after
            // the fixed-caption and perks entries in the dropdown.
            lstModule.Add(new UserPage() { PageHeader = "Candidate Experience", PageName = ModuleToExport.CandidateExpMaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 110), PageName = ModuleToExport.LoanDist.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 111), PageName = ModuleToExport.LoanType.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 144), PageName = ModuleToExport.EmpRequest.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 113), PageName = ModuleToExport.LoanTrans.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 112), PageName = ModuleToExport.emploan.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 38), PageName = ModuleToExport.EMPMILESTONE.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Promot", PageName = ModuleToExport.Promot.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Branch Transfer", PageName = ModuleToExport.EmpTransfer.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Department Transfer", PageName = ModuleToExport.DeptTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Designation Transfer", PageName = ModuleToExport.DesigTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Division Transfer", PageName = ModuleToExport.DivisionTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Unit Transfer", PageName = ModuleToExport.UnitTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Project Transfer", PageName = ModuleToExport.GroupTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "Category Transfer", PageName = ModuleToExport.CategoryTrf.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 37), PageName = ModuleToExport.GroupMultiMast.ToString() });
            // MultipleGroup goes into the employee list, not the module list, so asking for it
            // returns the employee-information dropdown.
            lstEmpInfo.Add(new UserPage() { PageHeader = "MultipleGroup", PageName = ModuleToExport.MultipleGroup.ToString() });
            lstModule.Add(new UserPage() { PageHeader = GetPageHeaderName(lstUserPage, 42), PageName = ModuleToExport.pre_exp.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "CandidateMaster", PageName = ModuleToExport.CandidateMaster.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "CandidateLang", PageName = ModuleToExport.CandidateLang.ToString() });
            lstModule.Add(new UserPage() { PageHeader = "CandidateSkills", PageName = ModuleToExport.CandidateSkills.ToString() });

            // Case-insensitive check: a ModuleName naming any employee page, such as "FAMILYMEM"
            // for FamilyMem, returns lstEmpInfo; any other name, including the perks names and the
            // default, returns lstModule. The list that is not returned is discarded.
            if (lstEmpInfo.Exists(a => a.PageName.ToLower() == ModuleName.ToLower()))
            {
                return lstEmpInfo;
            }
            else
            {
                return lstModule;
            }
        }

        /// <summary>
        /// Returns the PageName of the first user page whose objMenuInfo.MenuId equals MenuId; if
        /// several pages share a menu id, list order decides which one is used.
        /// </summary>
        private string GetPageHeaderName(List<UserPage> lstUserPage, int MenuId)
        {
            UserPage objUserPage = lstUserPage.Where(a => a.objMenuInfo.MenuId == MenuId).FirstOrDefault();
            return objUserPage.PageName;
        }

        /// <summary>
        /// The Function Is Used To Add The Options of constant type page field  
        /// </summary>
        public List<PageField> GetOptConstPageField()
        {
            // Both rows share TabName LoanTrans and FieldName ENTRYTYPE and differ only in
            // Options, so each row is one allowed value of that field.
            lstOptConstPageFieldList.Add(new PageField() { TabName = "LoanTrans", FieldName = "ENTRYTYPE", Options = "Given (Loan)" });
            lstOptConstPageFieldList.Add(new PageField() { TabName = "LoanTrans", FieldName = "ENTRYTYPE", Options = "Repaid (Loan)" });

            return lstOptConstPageFieldList;
        }
        #endregion
        #region Private Functions
        /// <summary>
        /// Writes one audit entry for the current user and returns true when UserLogManager.Save
        /// reports success with an empty string, false for any other message; exceptions are not
        /// caught here.
        /// </summary>
        public bool AddLog(UserLog.UserLogMode pAction, string ErrorMsg, string ModuleName)
        {
            UserLog objLog = new UserLog();
            // Convert.ToByte throws if the user id does not fit in 0 to 255, so logging works only
            // for user ids in that range.
            objLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objLog.EntryTime = DateTime.Now;
            objLog.ModuleId = ModuleName;
            // ActionId stores the enum's value cast to a byte, while ModuleId holds the module
            // name as text.
            objLog.ActionId = (byte)pAction;
            objLog.Remarks = ErrorMsg;

            UserLogManager objLogMgr = new UserLogManager(objDalriTra);
            if (objLogMgr.Save(objLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region "Sample Data"
        /// <summary>
        /// Keyed by the same ModuleToExport names used in the dropdown; each value names the
        /// object's name property, for example empgrade maps to grade, which is the property set on
        /// the Grade sample below.
        /// </summary>
        private static Dictionary<string, string> UpdateModuleLst = new Dictionary<string, string>()
        {
            { "empgrade", "grade" },
            { "empbranch", "branch" },
            { "empdept", "dept" },
            { "bankmaster", "bankname" },
            { "empcategory", "categoryname" },
            { "desigmaster", "designame" },
            { "divisionmaster", "divisionname" },
            { "empgroup", "groupname" },
            { "empunit", "unitname" }
        };

        /// <summary>
        /// Sample objects keyed by module name; only empgrade and empbranch have entries, so a
        /// lookup for any other module must use TryGetValue or ContainsKey or it throws
        /// KeyNotFoundException. As a static initializer it runs once per process, so the
        /// DateTime.Now values and IncrementYear are fixed when the type is first used, not when a
        /// sample is read.
        /// </summary>
        static Dictionary<string, object> dicSampleData = new Dictionary<string, object>()
        {
            { "empgrade", new Grade(){grade = "Grade A" ,gr_basic = 0,
                working_hrs = DateTime.Now,
                half_day_working_hrs = DateTime.Now,
                WklyOff = "Month Basis",
                IncremBase = "J",TlyBasicName = "some name",TlyNetSalName = "some name",
                MakerCode = 1,Checker ="Y",CheckerCode = 1,f_slab = "XD",frmla = "some formula",
                FlagColumnList = "v15,v18,v19,v20,v25,",
                PrintNoFieldsList = "some value",JVAccCode = "some code",JVOppAccCode = "some code",
                GrFlagVal = 0,NoticePeriod = 0,NoPrintDP = 0,GradeEmail = "some email",
                GrAlias = "some name",IncrementYear = DateTime.Now.Year}},
            { "empbranch",new Branch() {branch = "Mumbai",MakerCode = 1,Checker="Y",CheckerCode =1,Add1 = "some address",
                Add2 ="some address",Add3 ="some address",pf_no ="some nummber",esic_no = "some number",PTRegNo = "some number",
                PFlocaloff = "some value",ESIClocaloff = "some value",PTlocaloff = "some value",City = "some value",
                Pin_Code = "some pincode",pf_prefix = "some value",pf_compcode = 0,esic_prefix = 0,esic_compcode = 0,
                esic_subcode = "some value",esic_genevacode = 0,esic_flag = 0,
                PFAccCode = "some code",BankID = 0,BankACCNo = "some number",State_ID = 1,objState = new State() { State_name = "Maharashtra"},
                JVAccCode = "some value",JVOppAccCode = "some code",BrFlagVal = 0,BranchEmail = "some email",PFBranchExtn = "some value",
                BrAlias = "some value",SalStructFlagVal = 0,ColCodeFlagVal = "some value"}},

        };
        #endregion
    }
}
