/*
 * Serves the application settings screens, one GET and one POST action per settings module, such
 * as reimbursement, process, reports, loan, leave, budget, masters, Form16 and password policy.
 * The constructor restores the session's DalriTra object, and every action relies on it for the
 * managers it builds. GET actions fill any dropdowns and pass the module's settings from GetSetup
 * to the view. POST actions save the submitted AppSetUp list with SaveAppSetup and then read the
 * settings back, so the page shows what was stored. Budget, Masters and PasswordPolicy add checks
 * or side effects around the save, and Smtp reads mail settings from web.config.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using SoldaFen.BLL;

using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using SoldaFen.BO;
namespace AlreRex.Areas.AppSettings.Controllers
{
    public partial class ConfigController : Controller
    {

        /// <summary>
        /// Session context restored in the constructor; the managers below are built from it inside
        /// the actions that need them.
        /// </summary>
        DalriTra objDalriTra = null;
        SoldaFen.BLL.AppSetUpManager objAppSetUpManager = null;
        DraroTro.BLL.EmployeeManager objEmployeeManager = null;
        DraroTro.BLL.BudgetManager objBudgetManager = null;

        string result = string.Empty;
        /// <summary>
        /// Module keys passed to GetSetup and SaveAppSetup to choose which group of settings an
        /// action reads or writes.
        /// </summary>
        string appSetup_Reim = "Reim";
        string appSetup_Process = "Process";
        string appSetup_Reports = "Reports";
        string appSetup_Log = "Log";
        string appSetup_Loan = "Loan";
        string appSetup_Masters = "Masters";
        string appSetup_Company = "Company";
        string appSetup_Leave = "Leave";
        string appSetup_Budget = "Budget";
        string appSetup_Form16 = "Form16";
        string appSetup_TaxProjection = "TaxProjection";
        string appSetup_PasswordPolicy = "PasswordPolicy";
        string appSetup_TDSChallan = "TDSChallan";
        string appSetup_EmpDefaultSetting = "EmpDefaultSetting";
        string CompanySettingPath = "~/App_Data/";
        string appConfigFile = "~/App_Data/Configs/AppConfig.xml";
        public ConfigController()
        {
            // The session key is "DalriTra" followed by the session id. When no such entry exists,
            // objDalriTra stays null, no title is set and GetAppSetup is not called.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager upm = new UserPageManager(objDalriTra);
                ViewBag.Title = upm.GetPageHeader("appsetup");
                // GetAppSetup runs only while DicAppSetup is empty, so later requests reuse
                // entries that are already loaded.
                if (!(DicAppSetup.Count>0))
                {
                    GetAppSetup();
                }
            }

        }


        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Index()
        {
            return View();
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Reim()
        {
            return View(GetSetup(appSetup_Reim));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Reim(List<AppSetUp> lstAppSetUp)
        {
            SaveAppSetup(lstAppSetUp, appSetup_Reim);
            return View(GetSetup(appSetup_Reim));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Process()
        {
            FillDropDown_Process();
            return View(GetSetup(appSetup_Process));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Process(List<AppSetUp> lstAppSetUp)
        {
            FillDropDown_Process();
            SaveAppSetup(lstAppSetUp, appSetup_Process);
            return View(GetSetup(appSetup_Process));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Reports()
        {
            // The view gets true only when the user's comma-separated AvoidMenuList contains menu
            // id 190.
            bool AvoidHDFCSetup=false;
            if (!string.IsNullOrWhiteSpace(objDalriTra.AvoidMenuList))
            {
                
                   // Entries are trimmed before the compare, so a list such as "12, 190" still
                   // matches on " 190".
                   List<string> UserMenuList = (objDalriTra.AvoidMenuList.Split(',')).ToList();
                if (UserMenuList != null && UserMenuList.Exists(x => x.Trim() == Convert.ToString(190))) // 190 as Menu Id for HDFCReports
                { 
                    AvoidHDFCSetup = true;
                }
            }


            ViewBag.AvoidHDFCSetup = AvoidHDFCSetup;
            return View(GetSetup(appSetup_Reports));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Reports(List<AppSetUp> lstAppSetUp)
        {
            // Repeats the GET check because the POST returns the same view, which reads
            // ViewBag.AvoidHDFCSetup.
            bool AvoidHDFCSetup = false;
            if (!string.IsNullOrWhiteSpace(objDalriTra.AvoidMenuList))
            {

                List<string> UserMenuList = (objDalriTra.AvoidMenuList.Split(',')).ToList();
                if (UserMenuList != null && UserMenuList.Exists(x => x.Trim() == Convert.ToString(190))) // 190 as Menu Id for HDFCReports
                {
                    AvoidHDFCSetup = true;
                }
            }
            ViewBag.AvoidHDFCSetup = AvoidHDFCSetup;
            SaveAppSetup(lstAppSetUp,appSetup_Reports);
            return View(GetSetup(appSetup_Reports));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Log()
        {
            return View(GetSetup(appSetup_Log));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Log(List<AppSetUp> lstAppSetUp)
        {
            SaveAppSetup(lstAppSetUp, appSetup_Log);
            return View(GetSetup(appSetup_Log));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Loan()
        {
            return View(GetSetup(appSetup_Loan));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Loan(List<AppSetUp> lstAppSetUp)
        {
            SaveAppSetup(lstAppSetUp, appSetup_Loan);
            return View(GetSetup(appSetup_Loan));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Utility()
        {
            FillDropDown_Utility();
            return View();
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Utility(string Module)
        {
            FillDropDown_Utility();

            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // Module must be a key of DictionaryModule(); the Value of that entry's first pair
            // goes to RemoveExtraSpace along with the module name.
            objAppSetUpManager.RemoveExtraSpace(Module, DictionaryModule()[Module].FirstOrDefault().Value);

            // Records the update in the user log, for example "Utility Settings for X updated"
            // when Module is "X".
            UserLog objUserLog = new UserLog();
            objUserLog.ActionId = (byte)SpineCommonLib.PublicEnums.UserAction.update;
            objUserLog.ModuleId = "Utility Settings";
            objUserLog.Remarks = string.Format("{0} for {1} updated", objUserLog.ModuleId, Module);
            AddLog(objUserLog);

            this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.AppSettingsSave, Models.ToastType.Info);

            return View();
        }


        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Budget)]
        public ActionResult Budget()
        {
            FillDropDown_Process();
            GetActiveBudgetVariables();
            return View(GetSetup(appSetup_Budget));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Budget)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Budget(List<AppSetUp> lstAppSetUp,string col_code)
        {
            objBudgetManager = new DraroTro.BLL.BudgetManager(objDalriTra);

            bool isBudgetMasterExist = false;
            bool SalaryProcessData = false;
            bool NonSalaryData = false;
            bool FlagForNonSalaryControl = false;

            // The non-salary checks below only raise warnings when the posted BudgExpenditure
            // setting equals "1".
            if (lstAppSetUp != null? (lstAppSetUp.Where(x=>x.SetupType== "BudgExpenditure").FirstOrDefault().SetupValue) == "1" : false)
            {
                
                FlagForNonSalaryControl = true;
            }
            // All three existence checks run before any warning is chosen; col_code only affects
            // the non-salary check.
            isBudgetMasterExist = objBudgetManager.IsBudgetMasterExist();
            
                SalaryProcessData = objBudgetManager.IsSalaryProcessExists();
                
               NonSalaryData =  objBudgetManager.IsNonSalaryExists(col_code);
           
            FillDropDown_Process();
            GetActiveBudgetVariables();

            // Only one warning is shown, in this priority: an existing budget master first, then
            // salary process data, then non-salary data. For example, with BudgExpenditure "1", no
            // budget master and salary process data present, only the salary-structure warning
            // appears.
            if (isBudgetMasterExist)
            {
                this.AddToastMessage("Warning","To make any changes in setting you have to reinitialise the budget", Models.ToastType.Warning);
            } else if(SalaryProcessData && FlagForNonSalaryControl) 
            {
                this.AddToastMessage("Warning", "Active employees salary structure must be defined", Models.ToastType.Warning);
            }
           
            else if (NonSalaryData && FlagForNonSalaryControl)
            {
                this.AddToastMessage("Warning", "Active employees must have salary amount in selected variable", Models.ToastType.Warning);
            }

            // The settings are saved whatever warning was shown, and the response uses the
            // BudgetBase view from the PayMaster area instead of this controller's Budget view.
            SaveAppSetup(lstAppSetUp, appSetup_Budget);
            return View("~/Areas/PayMaster/Views/BudgetMaster/BudgetBase.cshtml", GetSetup(appSetup_Budget));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Masters()
        {
            // The Masters view gets two dictionaries, Masters first and EmpDefaultSetting second,
            // and the POST action keeps that order.
            List<Dictionary<string, AppSetUp>> lstDic = new List<Dictionary<string, AppSetUp>>();
            lstDic.Add(GetSetup(appSetup_Masters));
            lstDic.Add(GetSetup(appSetup_EmpDefaultSetting));
            FillDropdown_Master();
            return View(lstDic);
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Masters(List<AppSetUp> lstAppSetUp)
        {
            bool isValid = true;
            List<Dictionary<string, AppSetUp>> lstDic = new List<Dictionary<string, AppSetUp>>();
            List<string> lstModules = new List<string>();
            lstModules.Add(appSetup_Masters);
            lstModules.Add(appSetup_EmpDefaultSetting);

            // Single() needs exactly one posted EmpCodePrefixSett entry; the length check runs
            // only when its value is "2".
            if (lstAppSetUp != null? (lstAppSetUp.Where(x => x.SetupType == "EmpCodePrefixSett").Select(x=> x.SetupValue == "2").Single()) :false)
            {
                int CompAliasLength = 0;
                DraroTro.BLL.CompanyManager objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);
                List<DraroTro.BO.Company> ListCompany = new List<DraroTro.BO.Company>();
                ListCompany = objCompanyManager.GetList();
                if (ListCompany != null)
                {
                    // CompAliasLength is the longest company alias. For example, aliases "AB" and
                    // "XYZ" give 3.
                    CompAliasLength = ListCompany.Max(x => x.CompAlias.Length);
                }

                SoldaFen.BO.AppSetUp objAppSetUp = lstAppSetUp.Where(x => x.SetupType == "EmpCodeLength").FirstOrDefault();
                // Val reads the leading number of the text. With the longest alias at 3, an
                // EmpCodeLength of "3" fails because 3 < 4, while "4" passes.
                if (!(string.IsNullOrEmpty(objAppSetUp.SetupValue)) && Microsoft.VisualBasic.Conversion.Val(objAppSetUp.SetupValue) < (CompAliasLength + 1))
                {
                    this.AddToastMessage("Invalid selection", string.Format("Length should be greater than {0} for Prefix Company Alias", CompAliasLength), Models.ToastType.Error);
                    isValid = false;
                }

            }
            // Because of short-circuiting, a failed length check skips SaveAppSetup, and the view
            // reloads the stored settings.
            if (isValid && SaveAppSetup(lstAppSetUp, lstModules))
            {
                lstDic.Add(GetSetup(appSetup_Masters));
                lstDic.Add(GetSetup(appSetup_EmpDefaultSetting));
                FillDropdown_Master();
                return View(lstDic);
            }
            else
            {
                lstDic.Add(GetSetup(appSetup_Masters));
                lstDic.Add(GetSetup(appSetup_EmpDefaultSetting));
                FillDropdown_Master();
                return View(lstDic);
            }
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        public ActionResult SetIsMandatory(List<PageField> lstPageFields)
        {
            string result = string.Empty;
            // A null or empty list leaves result empty, which the response reports as OK = true.
            if (lstPageFields != null && lstPageFields.Count > 0)
            {
                SpineEssData.SpineEssData objSpineEssData;
                // The MultiGroup flag from the user's SpineEssData goes to SetIsMandatory together
                // with the fields.
                objSpineEssData= General.GetEssData(objDalriTra.UserKey);
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                result = objAppSetUpManager.SetIsMandatory(lstPageFields,objSpineEssData.MultiGroup);
            }
            // An empty result string means success; any other text is sent back as the failure
            // message with OK = false.
            if (string.IsNullOrEmpty(result))
            {
                return Json(new { OK = true, Message = result }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { OK = false, Message = result }, JsonRequestBehavior.AllowGet);
            }
        }

       public ActionResult SaveLoginSettings(string hideCompanyList)
        {
            // The value is stored in lower case under the HideCompanyListFromLogin app setting.
            CommonController.AddKeyInAppSettings("HideCompanyListFromLogin", hideCompanyList.ToLower());

            return Json(true);
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Company()
        {
            return View(GetSetup(appSetup_Company));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Company(List<AppSetUp> lstAppSetUp)
        {
            SaveAppSetup(lstAppSetUp, appSetup_Company);
            return View(GetSetup(appSetup_Company));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Leave()
        {
            FillDropDwon_Leave();
            return View(GetSetup(appSetup_Leave));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Leave(List<AppSetUp> lstAppSetUp)
        {
            SaveAppSetup(lstAppSetUp, appSetup_Leave);
            FillDropDwon_Leave();
            return View(GetSetup(appSetup_Leave));
        }


        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Form16()
        {
            FillDropDown_Form16();
            List<string> lstModules = new List<string>();
            lstModules.Add(appSetup_Form16);
            lstModules.Add(appSetup_TaxProjection);
            lstModules.Add(appSetup_TDSChallan);
            return View(GetSetup(lstModules));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Form16(List<AppSetUp> lstAppSetUp)
        {
            FillDropDown_Form16();
            List<string> lstModules = new List<string>();
            lstModules.Add(appSetup_Form16);
            lstModules.Add(appSetup_TaxProjection);
            lstModules.Add(appSetup_TDSChallan);
            SaveAppSetup(lstAppSetUp, lstModules);
            return View(GetSetup(lstModules));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult PasswordPolicy()
        {
            return View(GetSetup(appSetup_PasswordPolicy));
        }

        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.Add, (int)SpineCommonLib.PublicEnums.Page.Index)]
        [HttpPost]
        public ActionResult PasswordPolicy(List<AppSetUp> lstAppSetUp)
        {
            // The follow-up steps run only when SaveAppSetup reports success; otherwise the stored
            // policy is simply shown again.
            if (SaveAppSetup(lstAppSetUp, appSetup_PasswordPolicy))
            {
                SoldaFen.BLL.UserPassPolicyManager objUserPassPolicyManager = new SoldaFen.BLL.UserPassPolicyManager(objDalriTra);
                // A PasswordHistory of 0 clears the password log, using an empty UserPassLog
                // object as the argument.
                int temp = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppSetUp, "PasswordHistory"));
                if (temp == 0)
                {
                    UserPassLog objUserPassLog = new UserPassLog();
                    objUserPassPolicyManager.DeleteUserPassLog(objUserPassLog);
                }
                // When FirstLogChangePass is 1, every user except UserId 1 gets FirstLogFlag "Y",
                // saved one at a time.
                int flag = Convert.ToInt32(AppSetUpManager.GetSetupValue(lstAppSetUp, "FirstLogChangePass"));
                if (flag == 1)
                {
                    // The null-conditional leaves the list null when GetList returns null, and the
                    // check below then skips the loop.
                    List<UserPassPolicy> lstUserPassPolicy = objUserPassPolicyManager.GetList()?.Where(a => a.UserId != 1).ToList();
                    if (lstUserPassPolicy != null)
                    {
                        foreach (UserPassPolicy itemPass in lstUserPassPolicy)
                        {
                            itemPass.FirstLogFlag = "Y";
                            objUserPassPolicyManager.Save(itemPass);
                        }
                    }
                }

                return View(GetSetup(appSetup_PasswordPolicy));
            }
            else
            {
                return View(GetSetup(appSetup_PasswordPolicy));
            }
            
        }
        [AlreRex.Models.MenuWelvoVoter(Models.UserAction.View, (int)SpineCommonLib.PublicEnums.Page.Index)]
        public ActionResult Smtp()
        {
           SoldaFen.BO.Helpers.SMTPSettings objSmtpBo = new SoldaFen.BO.Helpers.SMTPSettings();
           // "~" opens the web.config at the application root, where the system.net/mailSettings
           // SMTP network values are read.
           System.Configuration.Configuration webConfig = System.Web.Configuration.WebConfigurationManager.OpenWebConfiguration("~");
           System.Net.Configuration.MailSettingsSectionGroup mailSettings = (System.Net.Configuration.MailSettingsSectionGroup)webConfig.GetSectionGroup("system.net/mailSettings");          
           objSmtpBo.Host = mailSettings.Smtp.Network.Host;
           objSmtpBo.Port = mailSettings.Smtp.Network.Port;
           objSmtpBo.UserName = mailSettings.Smtp.Network.UserName;
           objSmtpBo.Password = mailSettings.Smtp.Network.Password;
           objSmtpBo.EnableSsl = mailSettings.Smtp.Network.EnableSsl;
           // FromAddress is set only when that appSettings key exists; otherwise the view model
           // keeps its default value.
           if (webConfig.AppSettings.Settings["FromAddress"] != null)
           {
               objSmtpBo.FromAddress = webConfig.AppSettings.Settings["FromAddress"].Value;
           }
            return View(objSmtpBo); 

        }
  
}
}
