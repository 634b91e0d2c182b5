/*
 * Manages the report and e-mail template files and the template settings for each payroll module,
 * such as payslips, CTC, tax forms, letters and the XL and Docx builders. Each action turns the
 * posted module number into a TemplateModules value and builds a fresh AppSetUpManager from the
 * session identity. It then reads or writes the template record or the files in the module's
 * server folder, and answers with JSON or the Index view. The folder chosen for each module and
 * document/e-mail kind is repeated in FillTemplateList, delete and GetFilePathName, so a new
 * module needs a case in all three. Changes are recorded through UserLogManager, and most of them
 * compare against the record read before the change.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Remoting.Messaging;
using System.Threading.Tasks;
using System.Web;
using System.Web.Mvc;
using FarPoint.Web.Spread;
using SoldaFen.BLL;
using SoldaFen.BO;
using SpineSalary.BLL;
using SpineSalary.BLL.ReportWriter;
using AlreRex.Models;

using System.Web.Routing;
using AlreRex.Areas.GeneralUtility.Controllers;
using DraroTro.BO;
using StringValueAttribute = DraroTro.BO.StrEnum.StringValueAttribute;

namespace AlreRex.Areas.AppSettings.Controllers
{
    public class TemplateSettController : Controller
    {
        /// <summary>
        /// Session identity restored in the constructor and passed to every manager this controller
        /// builds; null when the session holds no entry.
        /// </summary>
        DalriTra objDalriTra = null;
        /// <summary>
        /// Replaced with a new AppSetUpManager inside most methods. MVC builds a new controller per
        /// request, so nothing carried in it outlives one request.
        /// </summary>
        AppSetUpManager objAppSetUpManager = null;
        UserLog objUserLog = null;
        /// <summary>
        /// Written by Validation and read by Save just after it, so Validation must run before the
        /// message is shown.
        /// </summary>
        String ErrorMsg = "";
        /// <summary>
        /// Module label written as ModuleId into every user log entry. Several actions have a
        /// parameter with the same name that hides this field inside them.
        /// </summary>
        private string forModule = "App Setup Template";
        SoldaFen.BLL.UserLogManager objUserLogManager = null;
        SoldaFen.BLL.MacroMasterManager objMacroMasterManager = null;

        /// <summary>
        /// The user identity is restored from the session under a key made of "DalriTra"
        /// and the session id. Without it, objDalriTra stays null for every manager built
        /// later.
        /// </summary>
        public TemplateSettController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("{0}{1}", "DalriTra", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session value is stored encrypted and serialized, so it is decrypted into a
                // DalriTra before any manager can use it.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("{0}{1}", "DalriTra", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                string CurentRequest = "Template Settings";
                // The page title is set only when the session identity was found.
                ViewBag.Title = CurentRequest;
            }
        }
        /// <summary>
        /// Shows an empty settings form. FillDropDown puts the module, company and password option
        /// lists into ViewBag before the view renders.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 1)]
        public ActionResult Index()
        {
            TemplateMaster objTemplateMaster = new TemplateMaster();
            FillDropDown(objTemplateMaster);
            ViewBag.fileUploader = null;
            return View(objTemplateMaster);
        }

        /// <summary>
        /// Saves the template settings of one module and logs each changed field. It always
        /// re-renders Index with the posted model and shows a toast for success, validation failure
        /// or a manager error.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 1)]
        [HttpPost]
        public ActionResult Save(TemplateMaster objTemplateMaster)
        {
            ErrorMsg = "";
            // Runs before the null check because FillDropDown copes with a null model, so the
            // dropdowns are present even on the error path.
            FillDropDown(objTemplateMaster);
            if (objTemplateMaster != null)
            {
                // Validation stops at the first failing rule and leaves its message in ErrorMsg,
                // which the else branch shows.
                if (Validation(objTemplateMaster))
                {
                    string forModuleName = objTemplateMaster.ModuleName;
                    // ModuleName arrives as the enum's number in text, for example "3", and is
                    // replaced by the enum name before saving. Validation only checks that it is
                    // not empty, so non-numeric text makes Convert.ToInt32 throw, and nothing here
                    // catches it.
                    TemplateModules enModule = (TemplateModules)Convert.ToInt32(objTemplateMaster.ModuleName);
                    objTemplateMaster.ModuleName = enModule.ToString();
                    // The stored record for the module, read with an empty company alias, is kept
                    // so SaveLog can compare old and new values.
                    TemplateMaster objOldTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(enModule, "");
                    objAppSetUpManager = new AppSetUpManager(objDalriTra);
                    string result = objAppSetUpManager.SaveTemplateMaster(objTemplateMaster);
                    // The manager signals success with an empty string; any other text is shown to
                    // the user as the error.
                    if (result == string.Empty)
                    {
                        SaveLog(objOldTemplateMaster, objTemplateMaster, forModule);
                        this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    }
                    else
                    {
                        this.AddToastMessage("Error", result, ToastType.Error);
                    }
                }
                else
                {
                    this.AddToastMessage("Error", ErrorMsg, ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", "Please fill all details properly", ToastType.Error);
            }
            return View("Index", objTemplateMaster);
        }

        /// <summary>
        /// Deletes the template settings record of the posted module. Like Save, it converts the
        /// numeric ModuleName to the enum name first and re-renders Index whatever the outcome.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete, 1)]
        [HttpPost]
        public ActionResult Delete(TemplateMaster objTemplateMaster)
        {
            FillDropDown(objTemplateMaster);
            if (objTemplateMaster != null)
            {
                // Same conversion as in Save: the posted number becomes the enum name the manager
                // expects. A non-numeric value throws here.
                TemplateModules enModule = (TemplateModules)Convert.ToInt32(objTemplateMaster.ModuleName);
                objTemplateMaster.ModuleName = enModule.ToString();
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                string result = objAppSetUpManager.DeleteTemplateMaster(objTemplateMaster);
                if (result == string.Empty)
                {
                    this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.DeleteSuccess, ToastType.Success);
                }
                else
                {
                    this.AddToastMessage("Error", result, ToastType.Error);
                }
            }
            else
            {
                this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.DeleteError, ToastType.Error);
            }
            return View("Index", objTemplateMaster);
        }

        /// <summary>
        /// Returns the stored settings record of a module as JSON, read with an empty company
        /// alias, so company-wise letter records are not looked up here.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 1)]
        [HttpPost]
        public ActionResult GetItem(int forModule)
        {
            TemplateModules enModule = (TemplateModules)forModule;
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(enModule, "");
            if (objTemplateMaster != null)
            {
                return Json(new { success = true, Item = objTemplateMaster }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Lists the document templates of a module for the chosen company. The result is a
        /// dictionary keyed by file name, so it serializes to a JSON object with one property per
        /// file.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 1)]
        [HttpPost]
        public JsonResult GetTemplate(int forModule, int selectedCompany)
        {
            var templateList = FillTemplateList((TemplateModules)forModule, false, selectedCompany);
            if (templateList == null)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = true, Item = templateList }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Same as GetTemplate but for the module's e-mail template folder.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 1)]
        [HttpPost]
        public JsonResult GetEmailTemplate(int forModule, int selectedCompany)
        {
            var templateList = FillTemplateList((TemplateModules)forModule, true, selectedCompany);
            if (templateList == null)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                return Json(new { success = true, Item = templateList }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Deletes one template file by exact file name. Type "D" selects the document folder and
        /// any other value the e-mail folder.
        /// </summary>
        [MenuWelvoVoter(UserAction.Delete, 1)]
        public ActionResult DeleteFile(string FileName, string Type, int forModule)
        {
            try
            {
                bool forEmail = false;
                TemplateModules enTempModules = (TemplateModules)forModule;
                if (Type == "D")
                {
                    forEmail = false;
                }
                else
                {
                    forEmail = true;
                }
                bool result = delete(FileName, forEmail, enTempModules);
                // success only says that no exception was thrown; result tells whether a file with
                // that name was found and deleted.
                return (Json(new { success = true, result }, JsonRequestBehavior.AllowGet));
            }
            catch (Exception e)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns the module's template folder as the unmapped path from CommonController, encoded
        /// by EncodePath. For a module without a case in GetFilePathName the path is empty.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 1)]
        public ActionResult GetFilePath(int forModule, bool forEmail)
        {
            TemplateModules enTempModules = (TemplateModules)forModule;
            string path = GetFilePathName((TemplateModules)forModule, forEmail);
            return Json(CommonController.EncodePath(path), JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Makes a file the default template of a module for documents ("D") or e-mails (any other
        /// Type) and writes a log entry. Any exception is turned into success false.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 1)]
        public ActionResult SetDefault(int forModule, string Type, string FileName, int compid)
        {
            try
            {
                bool forEmail = false;
                string strCompAlias = "";
                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                if (Type == "D")
                {
                    forEmail = false;
                }
                else
                {
                    forEmail = true;
                }
                TemplateModules enTemplateModules = (TemplateModules)forModule;
                // A company alias is used only for LetterWriting and DocxBuilder, and only when
                // the company-wise letter setting is on. Otherwise the empty alias selects the
                // shared record.
                if ((enTemplateModules == TemplateModules.LetterWriting || enTemplateModules == TemplateModules.DocxBuilder) && IsCompanyWiseLetters())
                {
                    // GetCompanyById returns null on an unknown id or an error, and then the alias
                    // becomes null and not empty.
                    strCompAlias = GetCompanyById(compid)?.CompAlias;
                }
                TemplateMaster objOldTemplateMaster = new TemplateMaster();
                objOldTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(enTemplateModules,strCompAlias);
                
                int result = objAppSetUpManager.SetDefault(enTemplateModules, forEmail, FileName,strCompAlias);
                SaveLog(enTemplateModules, Type, FileName);
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }
        
        /// <summary>
        /// Stores whether generated files need a password and the pattern and length for it, then
        /// logs what changed against the record read before the call.
        /// </summary>
        [MenuWelvoVoter(UserAction.Add, 1)]
        public ActionResult SetPassPatter(int forModule,bool IsPassReq, string PassPatt, int PassLength)
        {
            try
            {

                objAppSetUpManager = new AppSetUpManager(objDalriTra);
                TemplateModules enTemplateModules = (TemplateModules)forModule;                
                TemplateMaster objOldTemplateMaster = new TemplateMaster();
                // Read before SetPassPatter writes, so the log compares against the earlier
                // values.
                objOldTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(enTemplateModules, "");

                int result = objAppSetUpManager.SetPassPatter(enTemplateModules, IsPassReq,PassPatt
                                                                  , PassLength);
                SaveLog(objOldTemplateMaster, enTemplateModules, IsPassReq, PassPatt);
                return Json(new { success = true }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
            
        }

        /// <summary>
        /// Returns the macros a template of the given module and kind may use. Type "D" means
        /// document and "E" means e-mail. The macro group names are chosen first, then the
        /// manager's list is extended for XLBuilder and pruned of macros that do not apply to the
        /// module.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 1)]
        public ActionResult GetMacroList(int forModule,string type)
        {
            try
            {
                string strMacroModules = string.Empty;
                string strMacroModules1 = string.Empty;
                string strMacroModules2 = string.Empty;

                // The ESS data supplies the UAE and international version flags, which are used
                // for the XLBuilder list.
                var objEssHelper = Models.General.GetEssData(objDalriTra.UserKey);
             
                // Example: MnthPayslip with "D" sets both the first and third group name to
                // "PaySlip" and leaves the second one empty. ArrearsPayslip, TaxProjection and
                // Form12BB have no case here, so for them every name stays empty.
                if (type == "D")
                {
                    if (forModule == ((int)TemplateModules.MnthPayslip) || forModule == ((int)TemplateModules.SuppPayslip) || forModule == ((int)TemplateModules.YrlyPayslip))
                    {
                        strMacroModules = "PaySlip";
                        strMacroModules2 = "PaySlip";
                    }
                    else if (forModule == ((int)TemplateModules.EmpCTC))
                    {
                        strMacroModules = "EmpCTC";
                    }
                    else if (forModule == ((int)TemplateModules.Form16))
                    {
                        strMacroModules = "Form16";
                    }
                    else if (forModule == ((int)TemplateModules.Form12BA))
                    {
                        strMacroModules = "Form12BA";
                    }
                    else if (forModule == ((int)TemplateModules.LetterWriting))
                    {
                        strMacroModules = "LetterWriting";
                        strMacroModules2 = "LetterWriting";
                    }
                    else if (forModule == ((int)TemplateModules.XLBuilder))
                    {
                        strMacroModules = "XLBuilder";
                        strMacroModules2 = "XLBuilder";
                    }
                    else if ((forModule == ((int)TemplateModules.TabularEmpCTC)))
                    {
                        // TabularEmpCTC shares the EmpCTC macro group.
                        strMacroModules = "EmpCTC";
                    }
                    else if (forModule == ((int)TemplateModules.DocxBuilder))
                    {
                        // DocxBuilder shares the LetterWriting macro groups.
                        strMacroModules = "LetterWriting";
                        strMacroModules2 = "LetterWriting";
                    }
                }
                else if (type == "E")
                {
                    if (forModule == ((int)TemplateModules.MnthPayslip))
                    {
                        strMacroModules = "Email_MnthPayslip";
                    }
                    else if (forModule == ((int)TemplateModules.SuppPayslip))
                    {
                        strMacroModules = "Email_SuppPayslip";
                    }
                    else if (forModule == ((int)TemplateModules.YrlyPayslip))
                    {
                        strMacroModules = "Email_YrlyPayslip";
                    }
                    else if (forModule == ((int)TemplateModules.EmpCTC))
                    {
                        strMacroModules = "Email_EmpCTC";
                    }
                    else if (forModule == ((int)TemplateModules.Form16))
                    {
                        strMacroModules = "Email_Form16";
                    }
                    else if (forModule == ((int)TemplateModules.TaxProjection))
                    {
                        strMacroModules = "Email_TaxProjctn";
                    }
                    else if (forModule == ((int)TemplateModules.ArrearsPayslip))
                    {
                        strMacroModules = "Email_ArrearsPayslip";
                    }
                    else if (forModule == ((int)TemplateModules.Form12BB))
                    {
                        strMacroModules = "Email_Form12BB";
                    }

                    // Each e-mail request also asks for the common e-mail macros as the second
                    // group, whatever the module.
                    strMacroModules1 = "Email_Common";
                }
                objMacroMasterManager = new MacroMasterManager(objDalriTra);
                // The first two names go to the manager as a list and the third as a separate
                // argument; empty names are passed on as they are.
                List<MacroMaster> objMacroMasterlst = objMacroMasterManager.GetMacroMaster(new List<string> { strMacroModules, strMacroModules1 }, true, strMacroModules2);

                //list for xl builder
                if (forModule == ((int)TemplateModules.XLBuilder))
                {
                    XLBuilderManager objXLBuilderManager = new XLBuilderManager(objDalriTra);
                    // XLBuilder adds the builder's own macros. It also adds two marker entries
                    // whose FieldAlias values, HeaderStart and DetailsStart, are sorted together
                    // with the real entries in the next step.
                    objMacroMasterlst.AddRange(objXLBuilderManager.GetMacroList(true, true, true, true));
                    objMacroMasterlst.Add(new MacroMaster()
                    {
                        FieldAlias = "HeaderStart",
                        MacroName = "Header Macors",
                    });
                    objMacroMasterlst.Add(new MacroMaster()
                    {
                        FieldAlias = "DetailsStart",
                        MacroName = "Details Macors",
                    });

                    // Sorts by FieldAlias from Z to A, so the final order depends on how the
                    // aliases compare as strings.
                    objMacroMasterlst = objMacroMasterlst.OrderByDescending(x => x.FieldAlias).ToList();
                    if (objEssHelper.UAE_version || objEssHelper.International_version)
                    {
                        // Both sides are lowered, so the company PF number macro is removed
                        // whatever its case in the data.
                        objMacroMasterlst = objMacroMasterlst.Where(x => x.MacroName.ToLower() != "@@CompanyPFNO".ToLower()).ToList();
                    }
                }

                // Supplementary, yearly and arrears payslip documents lose the loan details table
                // and employee code macros.
                if (type == "D" && (forModule == ((int)TemplateModules.SuppPayslip) || forModule == ((int)TemplateModules.YrlyPayslip) || forModule == ((int)TemplateModules.ArrearsPayslip)))
                {
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@LoanDetailsTab".ToLower() && x.MacroName.ToLower() != "@@emp_code")?.ToList();
                    // Always true here, because the outer condition already admits only "D" with
                    // the supplementary, yearly or arrears payslip, none of which is MnthPayslip.
                    if (type == "D" && forModule != ((int)TemplateModules.MnthPayslip))
                    {
                        // Removes the allowance, deduction, variable and earnings tables with
                        // gross or cumulative columns, in lower case, so only the monthly payslip
                        // document keeps them.
                        objMacroMasterlst = objMacroMasterlst
                                          .Where(x => (x.MacroName.ToLower() != "@@allowtabwithgross" && x.MacroName.ToLower() != "@@dedtabwithgross" && x.MacroName.ToLower() != "@@vartabwithgross"
                                            && x.MacroName.ToLower() != "@@allowtabwithcumu" && x.MacroName.ToLower() != "@@dedtabwithcumu" && x.MacroName.ToLower() != "@@vartabwithcumu"
                                            && x.MacroName.ToLower() != "@@allowtabwithgross_cumu" && x.MacroName.ToLower() != "@@dedtabwithgross_cumu" && x.MacroName.ToLower() != "@@vartabwithgross_cumu"
                                            && x.MacroName.ToLower() != "@@allearningswithgross" && x.MacroName.ToLower() != "@@allearningswithcumu" && x.MacroName.ToLower() != "@@allearningswithgross_cumu")).ToList();
                    }
                }
                else if (type == "D" && forModule == ((int)TemplateModules.MnthPayslip))
                {
                    // The monthly payslip document keeps the gross and cumulative tables and loses
                    // only the employee code macro.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@emp_code")?.ToList();
                }

                if (forModule == ((int)TemplateModules.EmpCTC) || forModule == ((int)TemplateModules.TabularEmpCTC))
                {
                    // Both CTC kinds drop the same code macro, for documents and e-mails alike.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@emp_t_code".ToLower())?.ToList();
                }
                if (type == "E" && (forModule == ((int)TemplateModules.LetterWriting) || forModule == ((int)TemplateModules.DocxBuilder)))
                {
                    // Letter and Docx e-mails cannot use the password info macro. No e-mail group
                    // was chosen for these modules above, so only the common e-mail macros remain
                    // to filter.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@passwordinfo")?.ToList();
                }
                if (forModule == ((int)TemplateModules.DocxBuilder))
                {
                    // DocxBuilder never offers the photo macro, for either kind.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@photo")?.ToList();
                }

                if (forModule == ((int)TemplateModules.SuppPayslip) || forModule == ((int)TemplateModules.YrlyPayslip) || forModule == ((int)TemplateModules.ArrearsPayslip))
                {
                    // Tax projection, reimbursement detail and tax regime macros are removed for
                    // these three payslip kinds, in both document and e-mail lists.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => (x.MacroName.ToLower() != "@@taxproj" && x.MacroName.ToLower() != "@@reimbursementdetail"
                                                                && x.MacroName.ToLower() != "@@taxregime")).ToList();
                }
                if (forModule == ((int)TemplateModules.MnthPayslip) || forModule == ((int)TemplateModules.YrlyPayslip) || forModule == ((int)TemplateModules.ArrearsPayslip))
                {
                    // The remark macro is dropped for monthly, yearly and arrears payslips but
                    // kept for supplementary ones.
                    objMacroMasterlst = objMacroMasterlst?.Where(x => x.MacroName.ToLower() != "@@remark")?.ToList();

                }
                // A null list is sent as an empty array. This result is built without
                // JsonRequestBehavior.AllowGet, so MVC serves it only to non-GET requests.
                var jsonresult = Json(new { success = true, Item = objMacroMasterlst == null ? new List<MacroMaster>() : objMacroMasterlst, msg = "" });
                // Raised to the largest value so long macro lists are not cut off by the
                // serializer's default length limit.
                jsonresult.MaxJsonLength = int.MaxValue;
                return jsonresult;

            }
            catch (Exception e)
            {
                // Any failure, including a missing session identity, returns the exception message
                // in msg.
                return Json(new { success = false, msg = e.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Returns a company as JSON, or JSON null when it is not found or the lookup throws.
        /// </summary>
        public ActionResult GetCompany(int id)
        {
            try
            {
                return Json(GetCompanyById(id), JsonRequestBehavior.AllowGet);
            }
            catch (Exception e)
            {
                return Json(null, JsonRequestBehavior.AllowGet);
            }
        }
        
        #region Task        
        /// <summary>
        /// Fills the lists the Index view needs: password options on the model, and the module
        /// list, company list and company-wise flag in ViewBag.
        /// </summary>
        private void FillDropDown(TemplateMaster objTemplateMaster)
        {
            if (objTemplateMaster == null)
            {
                // A null argument is replaced by a local instance, so the password options set
                // below do not reach the caller's model in that case.
                objTemplateMaster = new TemplateMaster();
            }
            // getPasswordOption gives null when the manager throws, so the view must accept a null
            // list.
            objTemplateMaster.lstPasswordPattern = getPasswordOption(objTemplateMaster.PassPatt);

            // Module list whose values are the enum numbers as text; Save and Delete convert these
            // back. TaxProjection is not offered here.
            List<SelectListItem> legends = new List<SelectListItem>();
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.MnthPayslip), Value = Convert.ToString((int)TemplateModules.MnthPayslip) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.SuppPayslip), Value = Convert.ToString((int)TemplateModules.SuppPayslip) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.YrlyPayslip), Value = Convert.ToString((int)TemplateModules.YrlyPayslip) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.EmpCTC), Value = Convert.ToString((int)TemplateModules.EmpCTC) });
            // The Form16, Form12BA and Form12BB entries appear only when neither the international
            // nor the UAE version flag is set.
            if (!SpineDBHelper.SpinePayFilters.International_version && !SpineDBHelper.SpinePayFilters.UAE_Version)
            {
                legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.Form16), Value = Convert.ToString((int)TemplateModules.Form16) });
                legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.Form12BA), Value = Convert.ToString((int)TemplateModules.Form12BA) });
                legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.Form12BB), Value = Convert.ToString((int)TemplateModules.Form12BB) });
            }
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.LetterWriting), Value = Convert.ToString((int)TemplateModules.LetterWriting) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.ArrearsPayslip), Value = Convert.ToString((int)TemplateModules.ArrearsPayslip) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.XLBuilder), Value = Convert.ToString((int)TemplateModules.XLBuilder) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.TabularEmpCTC), Value = Convert.ToString((int)TemplateModules.TabularEmpCTC) });
            legends.Add(new SelectListItem() { Text = StringValueAttribute.GetStringValue(TemplateModules.DocxBuilder), Value = Convert.ToString((int)TemplateModules.DocxBuilder) });


            ViewBag.ModuleName = legends;

            //select company list
            DraroTro.BLL.CompanyManager objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);
            List<DraroTro.BO.Company> lstCompany = new List<DraroTro.BO.Company>();
            lstCompany = objCompanyManager.GetList();

            List<SelectListItem> lstComp = new List<SelectListItem>();
            if (lstCompany != null)
            {
                foreach (DraroTro.BO.Company itemComp in lstCompany)
                {
                    // The company whose IsDefault equals 1 is preselected; if several have it,
                    // each one is marked as selected.
                    lstComp.Add(new SelectListItem() { Text = itemComp.com_name, Value = itemComp.CompId.ToString(), Selected = itemComp.IsDefault== 1 ? true : false });
                }
            }

            ViewBag.companySelectList = lstComp;
            ViewBag.IsCompanyWiseLetters = IsCompanyWiseLetters();


        }

        /// <summary>
        /// Reads the Masters/CompWiseLetterTemplate setup value. Only "1" turns on company-wise
        /// letter templates; a missing item gives null and therefore false.
        /// </summary>
        private bool IsCompanyWiseLetters()
        {
            var objAppSetUpManager = new AppSetUpManager(objDalriTra);
            string strUseCompanyWiseSetup = objAppSetUpManager.GetItem("Masters", "CompWiseLetterTemplate")?.SetupValue;
            return strUseCompanyWiseSetup == "1" ? true : false;
        }


        /// <summary>
        /// Builds the template list for one module and kind. It picks the mapped server folder,
        /// lists the matching files, limits them to one company's files when needed, and marks for
        /// each file whether it is the default and whether it may be deleted. A module with no
        /// folder, a missing folder or a company-wise module without an alias gives an empty
        /// dictionary.
        /// </summary>
        private Dictionary<string, object> FillTemplateList(TemplateModules templateModules, bool forEmail, int compId)
        {
            Dictionary<string, object> lstTemplateList = new Dictionary<string, object>();
            string templatePath = string.Empty;
            string[] files = null;
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            bool canDelete, isDefault;
            // The shared record, read with an empty alias, decides which file is marked default.
            // For company-wise letters it is replaced below by the company's record.
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(templateModules, "");
            string compAlias = "";
            bool IsCompanyWiseLetterTemplate = false;
            // Only letter and Docx templates can be kept per company, and only when the setup flag
            // is "1".
            if ((templateModules == TemplateModules.LetterWriting || templateModules == TemplateModules.DocxBuilder) && IsCompanyWiseLetters())
            {
                compAlias = GetCompanyById(compId)?.CompAlias;
                IsCompanyWiseLetterTemplate = true;
                objTemplateMaster  = objAppSetUpManager.GetItemTemplateMaster(templateModules,compAlias);
            }
            else
            {
                IsCompanyWiseLetterTemplate = false;
            }

            // Maps module and kind to a server folder. XLBuilder and TabularEmpCTC have a single
            // folder whatever forEmail is, and modules without a case, such as Form12BA, leave the
            // path empty.
            switch (templateModules)
            {
                case TemplateModules.MnthPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.paySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.paySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.SuppPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.suppaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.suppaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.YrlyPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.yearlypaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.yearlypaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.EmpCTC:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.empCTCTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.empCTCEmailTemplatePath);
                    }
                    break;
                case TemplateModules.Form16:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form16TemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form16EmailTemplatePath);
                    }
                    break;
                case TemplateModules.TaxProjection:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.taxProjectionTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.taxProjectionEmailTemplatePath);
                    }
                    break;
                case TemplateModules.LetterWriting:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.LetterWritingTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.LetterWritingEmailTemplatePath);
                    }
                    break;
                case TemplateModules.ArrearsPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.arrpaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.arrpaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.Form12BB:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form12BBTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form12BBEmailTemplatePath);
                    }
                    break;
                case TemplateModules.XLBuilder:
                    templatePath = CommonController.GetServerMapPath(CommonController.XLBuilderTemplatePath);
                    break;

                case TemplateModules.TabularEmpCTC:
                    templatePath = CommonController.GetServerMapPath(CommonController.empCTCTemplateTabularPath);
                    break;
                case TemplateModules.DocxBuilder:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.DocxBuilderEmailTemplatePath);
                    }
                    break;
            }
            if (templatePath != string.Empty)
            {
                if (Directory.Exists(templatePath))
                {
                    // XLBuilder lists every file in its folder, Docx documents list .docx files
                    // and all other folders list .html files.
                    switch ((TemplateModules)templateModules)
                    {
                        case TemplateModules.XLBuilder:
                            files = Directory.GetFiles(templatePath);
                            break;
                        case TemplateModules.DocxBuilder:
                            // The Docx folder is told apart from the Docx e-mail folder by
                            // comparing the mapped path again.
                            if (templatePath == CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath))
                            {
                                files = Directory.GetFiles(templatePath, "*." + "docx");
                            }
                            else
                            {
                                files = Directory.GetFiles(templatePath, "*." + "html");
                            }
                            break;
                        default:
                            files = Directory.GetFiles(templatePath, "*." + "html");
                            break;
                    }
                    
                    if(IsCompanyWiseLetterTemplate)
                    {
                        // Company-wise mode without an alias, for example an unknown company id,
                        // shows no files at all rather than the files of every company.
                        if(String.IsNullOrEmpty(compAlias))
                        {
                            return lstTemplateList;
                        }        
                        // Keeps files whose full path starts with the folder path, the alias and
                        // an underscore. For alias "ABC" the file "ABC_Offer.html" is kept and
                        // "XYZ_Offer.html" is dropped.
                        files = files.Where(x => x.StartsWith(templatePath + compAlias + "_")).ToArray();
                    }                        

                    foreach (var file in files)
                    {
                        FileInfo fInfo = new FileInfo(file);
                        var dateModified = System.IO.File.GetLastWriteTime(fInfo.ToString());
                        string fileName = Path.GetFileName(fInfo.Name);
                        // Turns the absolute path into a relative one. With MainDirectory "X" and
                        // file "C:\app\X\T\a.html", strPath becomes "C:\app\~\X\T\a.html" and data
                        // becomes "C:\app\".
                        string strPath = file.ToString().Replace(string.Format("{0}", CommonController.MainDirectory), string.Format("~\\{0}", CommonController.MainDirectory));
                        var strLength = strPath.Length;
                        var iSpine2 = strPath.IndexOf("~");
                        var data = strPath.Substring(0, iSpine2);
                        var filenames = strPath.Replace(data, "");
                        // The prefix is removed and "~" becomes "..", which gives "..\X\T\a.html"
                        // in the example.
                        filenames = filenames.Replace("~", "..");

                        // The folder path gets the same rewrite plus a trailing backslash, so it
                        // can be used as the folder prefix of the relative path.
                        var temppath1 = fInfo.DirectoryName.Replace(string.Format("{0}", CommonController.MainDirectory), string.Format("~\\{0}", CommonController.MainDirectory)) + "\\";

                        temppath1 = temppath1.Replace(data, "");

                        // When the session says "Y" for common user data, absolute paths are kept
                        // instead of the relative forms built above.
                        if (Convert.ToString(System.Web.HttpContext.Current.Session["UseCommonUserData"]) == "Y")
                        {
                            strPath = file.ToString();
                            filenames = strPath;
                            temppath1 = fInfo.DirectoryName + "\\";
                        }
                        filenames = CommonController.EncodePath(filenames);

                        temppath1 = CommonController.EncodePath(temppath1.Replace("~", ".."));
                        // The file whose name equals the record's document or e-mail template name
                        // is the default and can never be deleted; any other file asks
                        // isDeletable.
                        if (!forEmail)
                        {
                            if (objTemplateMaster != null && fileName == objTemplateMaster.DataTemplateName)
                            {
                                isDefault = true;
                                canDelete = false;
                            }
                            else
                            {
                                isDefault = false;
                                canDelete = isDeletable(templateModules, forEmail, fileName);
                            }
                        }
                        else
                        {
                            if (objTemplateMaster != null && fileName == objTemplateMaster.EmailTemplate)
                            {
                                isDefault = true;
                                canDelete = false;
                            }
                            else
                            {
                                isDefault = false;
                                canDelete = isDeletable(templateModules, forEmail, fileName);
                            }
                        }
                        // Display name without the extension. Without an alias it is the text
                        // before the first dot; with alias "ABC", "ABC_Offer.html" gives "Offer".
                        var templatename = compAlias == ""? fInfo.Name.Split('.')[0] : fInfo.Name.Substring(compAlias.Length+1).Split('.')[0];
                        // Keyed by file name, which is distinct within one folder, so Add does not
                        // meet a duplicate key.
                        lstTemplateList.Add(fInfo.Name, new { fileName = fInfo.Name, dateModified = dateModified, fName = fileName, path = filenames, canDelete, isDefault, templatename, filepath= temppath1 });
                    }
                }
            }
            return lstTemplateList;
        }

        /// <summary>
        /// Returns the password pattern options from the manager, or null if reading them throws.
        /// The argument is not used in the lookup.
        /// </summary>
        private List<FilePasswordPattern> getPasswordOption(string passPattern)
        {
            try
            {
                objAppSetUpManager = new AppSetUpManager(objDalriTra);

                return objAppSetUpManager.getPasswordOption();
            }
            catch (Exception e)
            {
                return null;
            }
        }

        /// <summary>
        /// Checks the posted settings in order and keeps only the first failure in ErrorMsg. A
        /// module and a template name are required; with a password required, the pattern must be
        /// set and PassPattLen must be at most 20, so 25 fails and 20 passes.
        /// </summary>
        private bool Validation(TemplateMaster objTemplateMaster)
        {
            Boolean ValidationFlag = true;
            ErrorMsg = "";

            if (string.IsNullOrEmpty(objTemplateMaster.ModuleName))
            {
                ValidationFlag = false;
                ErrorMsg = "Please select Module";

            }
            else if (string.IsNullOrEmpty(objTemplateMaster.DataTemplateName))
            {
                ValidationFlag = false;
                ErrorMsg = "Please select Template";
            }
            else if (objTemplateMaster.IsPassReq && string.IsNullOrEmpty(objTemplateMaster.PassPatt))
            {
                ValidationFlag = false;
                ErrorMsg = "Password can not be blank";
            }else if (objTemplateMaster.IsPassReq && Convert.ToInt32(objTemplateMaster.PassPattLen) > 20)
            {
                ValidationFlag = false;
                ErrorMsg = "Password length exceeds 20 characters.";
            }
            return ValidationFlag;
        }

        /// <summary>
        /// Writes one log row for each changed setting of a Save: data template, password flag,
        /// password pattern, e-mail template. When there was no old record, every field that is
        /// present is logged as changed from blank.
        /// </summary>
        private void SaveLog(TemplateMaster objOldTemplate, TemplateMaster objTemplateMaster, string forModule)
        {

            if (objOldTemplate != objTemplateMaster)
            {
                String str1 = "";
                String str2 = "";

                // One UserLog object is reused for all rows; LogId is reset to 0 before every Save
                // so each call creates a new entry.
                objUserLog = new UserLog();
                objUserLogManager = new UserLogManager(objDalriTra);
                objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
                objUserLog.EntryTime = DateTime.Now;
                objUserLog.ModuleId = forModule;
                objUserLog.ActionId = (byte)UserLog.UserLogMode.ADD;
                if (objOldTemplate == null || (objTemplateMaster.DataTemplateName != objOldTemplate.DataTemplateName))
                {
                    if (objOldTemplate == null || string.IsNullOrEmpty(objOldTemplate.DataTemplateName))
                    {
                        str1 = "blank";
                    }
                    else
                    {
                        str1 = objOldTemplate.DataTemplateName;
                    }

                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0} {1}  Data Template Name has been changed from {2} to {3}", objUserLog.ModuleId, objTemplateMaster.ModuleName, str1, objTemplateMaster.DataTemplateName);
                    objUserLogManager.Save(objUserLog);
                }
                if (objOldTemplate == null || (objTemplateMaster.IsPassReq != objOldTemplate.IsPassReq))
                {
                    // A bool always gives "True" or "False" as text, so with an old record this
                    // branch always logs its value.
                    if (objOldTemplate == null || string.IsNullOrEmpty(objOldTemplate.IsPassReq.ToString()))
                    {
                        str1 = "blank";
                    }
                    else
                    {
                        str1 = objOldTemplate.IsPassReq.ToString();
                    }

                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0} {1} Is Pass Require has been changed from {2} to {3}", objUserLog.ModuleId, objTemplateMaster.ModuleName, str1, objTemplateMaster.IsPassReq);
                    objUserLogManager.Save(objUserLog);
                }
                // This block fires only when the pattern goes from empty to set or back. A change
                // between two non-empty patterns is caught by the last block.
                if ((objOldTemplate != null && string.IsNullOrEmpty(objTemplateMaster.PassPatt) != string.IsNullOrEmpty(objOldTemplate.PassPatt)) || (objOldTemplate == null && !string.IsNullOrEmpty(objTemplateMaster.PassPatt)))
                {
                    if (objOldTemplate == null || string.IsNullOrEmpty(objOldTemplate.PassPatt))
                    {
                        str1 = "Blank";
                    }
                    else
                    {
                        str1 = objOldTemplate.PassPatt;
                    }
                    if (string.IsNullOrEmpty(objTemplateMaster.PassPatt))
                    {
                        str2 = "Blank";
                    }
                    else
                    {
                        str2 = objTemplateMaster.PassPatt;
                    }

                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0} {1}  password pattern has been changed from {2} to {3}", objUserLog.ModuleId, objTemplateMaster.ModuleName, str1, str2);
                    objUserLogManager.Save(objUserLog);
                }
                // Like the pattern block, this logs the e-mail template only when it goes from
                // empty to set or back, or is set for the first time.
                if ((objOldTemplate != null && string.IsNullOrEmpty(objTemplateMaster.EmailTemplate) != string.IsNullOrEmpty(objOldTemplate.EmailTemplate)) || (objOldTemplate == null && !string.IsNullOrEmpty(objTemplateMaster.EmailTemplate)))
                {
                    if (objOldTemplate == null || string.IsNullOrEmpty(objOldTemplate.EmailTemplate))
                    {
                        str1 = "Blank";
                    }
                    else
                    {
                        str1 = objOldTemplate.EmailTemplate;
                    }
                    if (string.IsNullOrEmpty(objTemplateMaster.EmailTemplate))
                    {
                        str2 = "Blank";
                    }
                    else
                    {
                        str2 = objTemplateMaster.EmailTemplate;
                    }

                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0} {1} email template has been changed from {2} to {3}", objUserLog.ModuleId, objTemplateMaster.ModuleName, str1, str2);
                    objUserLogManager.Save(objUserLog);
                }

                // Logs a change between patterns without writing the pattern text into the remark.
                if (objOldTemplate != null && (!string.IsNullOrEmpty(objTemplateMaster.PassPatt) && objTemplateMaster.PassPatt.ToString() != Convert.ToString(objOldTemplate.PassPatt)))
                {
                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0} {1} password pattern change", objUserLog.ModuleId, objTemplateMaster.ModuleName);
                    objUserLogManager.Save(objUserLog);
                }
            }
        }

        /// <summary>
        /// Writes a delete entry for a removed template file. The module's display name comes from
        /// parsing the record's ModuleName as an enum name.
        /// </summary>
        private void DeleteTemplate(TemplateMaster objTemplateMaster, string moduleName, bool forEmail, string FileName)
        {
            objUserLog = new UserLog();
            objUserLogManager = new UserLogManager(objDalriTra);
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = forModule;
            objUserLog.ActionId = (byte)UserLog.UserLogMode.DELETE;
            objUserLog.LogId = 0;
            string doctype = "";
            string name = "";
            // The extension is cut at the first dot, so "Offer.v2.html" is logged as "Offer".
            FileName = FileName.Substring(0, FileName.IndexOf("."));
            if (forEmail)
            {
                doctype = "Email";
                name = FileName;
            }
            else
            {
                doctype = "Document";
                name = FileName;
            }
            // Enum.Parse needs ModuleName to be an enum name; a number in text would also parse,
            // and an unknown name throws.
            objUserLog.Remarks = string.Format("One {0} {1} template with name : {2} is deleted.", StringValueAttribute.GetStringValue((TemplateModules)Enum.Parse(typeof(TemplateModules), objTemplateMaster.ModuleName)), doctype, name);
            objUserLogManager.Save(objUserLog);
        }

        /// <summary>
        /// Deletes the file in the module's folder whose name equals FileName exactly and logs it
        /// when a settings record exists. It returns true when at least one file was deleted.
        /// </summary>
        private bool delete(string FileName, bool forEmail, TemplateModules templateModules)
        {
            bool result = false;
            string templatePath = string.Empty;
            string[] files = null;
            objAppSetUpManager = new AppSetUpManager(objDalriTra);
            // Read with an empty alias, so the log entry uses the shared record; without one no
            // delete entry is written.
            TemplateMaster objTemplateMaster = objAppSetUpManager.GetItemTemplateMaster(templateModules, "");
            // Same module and kind to folder mapping as in FillTemplateList; the two must stay in
            // step so the listed files are the ones that can be deleted.
            switch (templateModules)
            {

                case TemplateModules.MnthPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.paySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.paySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.SuppPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.suppaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.suppaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.YrlyPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.yearlypaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.yearlypaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.EmpCTC:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.empCTCTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.empCTCEmailTemplatePath);
                    }
                    break;
                case TemplateModules.Form16:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form16TemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form16EmailTemplatePath);
                    }
                    break;
                case TemplateModules.TaxProjection:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.taxProjectionTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.taxProjectionEmailTemplatePath);
                    }
                    break;
                case TemplateModules.LetterWriting:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.LetterWritingTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.LetterWritingEmailTemplatePath);
                    }
                    break;
                case TemplateModules.ArrearsPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.arrpaySlipTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.arrpaySlipEmailTemplatePath);
                    }
                    break;
                case TemplateModules.Form12BB:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form12BBTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.form12BBEmailTemplatePath);
                    }
                    break;
                case TemplateModules.XLBuilder:
                    templatePath = CommonController.GetServerMapPath(CommonController.XLBuilderTemplatePath);
                    break;
                case TemplateModules.TabularEmpCTC:
                    templatePath = CommonController.GetServerMapPath(CommonController.empCTCTemplateTabularPath);
                    break;
                case TemplateModules.DocxBuilder:
                    if (!forEmail)
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath);
                    }
                    else
                    {
                        templatePath = CommonController.GetServerMapPath(CommonController.DocxBuilderEmailTemplatePath);
                    }
                    break;
            };


            if (templatePath != string.Empty)
            {
                if (Directory.Exists(templatePath))
                {
                    // Uses the same extension filter as the listing, so only files that could be
                    // listed can be deleted here.
                    switch ((TemplateModules)templateModules)
                    {
                        case TemplateModules.XLBuilder:
                            files = Directory.GetFiles(templatePath);
                            break;
                        case TemplateModules.DocxBuilder:
                            if (templatePath == CommonController.GetServerMapPath(CommonController.DocxBuilderTemplatePath))
                            {
                                files = Directory.GetFiles(templatePath, "*." + "docx");
                            }
                            else
                            {
                                files = Directory.GetFiles(templatePath, "*." + "html");
                            }
                            break;
                        default:
                            files = Directory.GetFiles(templatePath, "*." + "html");
                            break;
                    }
                    foreach (var file in files)
                    {
                        FileInfo fInfo = new FileInfo(file);
                        string fileName = Path.GetFileName(fInfo.Name);

                        // The comparison is ordinal and case-sensitive, so "offer.html" does not
                        // match "Offer.html".
                        if (fileName == FileName)
                        {
                            System.IO.File.Delete(file);
                            result = true;
                            if (objTemplateMaster != null)
                            {
                                // The forModule field is passed as the module name argument; the
                                // log text itself takes the module from the record.
                                DeleteTemplate(objTemplateMaster, forModule, forEmail, FileName);
                            }
                        }

                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Same mapping as the other two path switches but without GetServerMapPath, so GetFilePath
        /// returns the unmapped path. Unhandled modules give an empty string.
        /// </summary>
        private string GetFilePathName(TemplateModules templateModules, bool forEmail)
        {
            string templatePath = string.Empty;
            switch (templateModules)
            {
                case TemplateModules.MnthPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.paySlipTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.paySlipEmailTemplatePath;
                    }
                    break;
                case TemplateModules.SuppPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.suppaySlipTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.suppaySlipEmailTemplatePath;
                    }
                    break;
                case TemplateModules.YrlyPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.yearlypaySlipTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.yearlypaySlipEmailTemplatePath;
                    }
                    break;
                case TemplateModules.EmpCTC:
                    if (!forEmail)
                    {
                        templatePath = CommonController.empCTCTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.empCTCEmailTemplatePath;
                    }
                    break;
                case TemplateModules.Form16:
                    if (!forEmail)
                    {
                        templatePath = CommonController.form16TemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.form16EmailTemplatePath;
                    }
                    break;
                case TemplateModules.TaxProjection:
                    if (!forEmail)
                    {
                        templatePath = CommonController.taxProjectionTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.taxProjectionEmailTemplatePath;
                    }
                    break;
                case TemplateModules.LetterWriting:
                    if (!forEmail)
                    {
                        templatePath = CommonController.LetterWritingTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.LetterWritingEmailTemplatePath;
                    }
                    break;
                case TemplateModules.ArrearsPayslip:
                    if (!forEmail)
                    {
                        templatePath = CommonController.arrpaySlipTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.arrpaySlipEmailTemplatePath;
                    }
                    break;
                case TemplateModules.Form12BB:
                    if (!forEmail)
                    {
                        templatePath = CommonController.form12BBTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.form12BBEmailTemplatePath;
                    }
                    break;
                case TemplateModules.XLBuilder:
                    templatePath = CommonController.XLBuilderTemplatePath;
                    break;
                case TemplateModules.TabularEmpCTC:
                    templatePath = CommonController.empCTCTemplateTabularPath;
                    break;
                case TemplateModules.DocxBuilder:
                    if (!forEmail)
                    {
                        templatePath = CommonController.DocxBuilderTemplatePath;
                    }
                    else
                    {
                        templatePath = CommonController.DocxBuilderEmailTemplatePath;
                    }
                    break;
            }
            return templatePath;
        }
        /// <summary>
        /// Tells whether a non-default template may be deleted by checking the name against the
        /// protected names of the module and kind. Modules without a rule, such as LetterWriting,
        /// XLBuilder and DocxBuilder, always allow deletion.
        /// </summary>
        private bool isDeletable(TemplateModules templateModules, bool forEmail, string name)
        {
            bool canDelete = true;
            if (templateModules == TemplateModules.MnthPayslip)
            {
                if (!forEmail)
                {
                    // The monthly payslip protects three document formats but only one e-mail
                    // format; the supplementary payslip below follows the same rule.
                    if (name == "Format1" || name == "Format2" || name == "Format3")
                    {
                        canDelete = false;
                    }
                }
                else
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
            }
            else if (templateModules == TemplateModules.SuppPayslip)
            {
                if (!forEmail)
                {
                    if (name == "Format1" || name == "Format2" || name == "Format3")
                    {
                        canDelete = false;
                    }
                }
                else
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
            }
            else if (templateModules == TemplateModules.EmpCTC)
            {
                if (!forEmail)
                {
                    // The EmpCTC document format has its own protected name, while its e-mail uses
                    // the common one.
                    if (name == "EmpCTCFormat1")
                    {
                        canDelete = false;
                    }
                }
                else
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
            }
            else if (templateModules == TemplateModules.Form16)
            {
                if (!forEmail)
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
                else
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
            }
            else if (templateModules == TemplateModules.TaxProjection)
            {
                if (!forEmail)
                {
                    // The tax projection document protects its own name and its e-mail protects
                    // the common one.
                    if (name == "TaxProj")
                    {
                        canDelete = false;
                    }
                }
                else
                {
                    if (name == "Format1")
                    {
                        canDelete = false;
                    }
                }
            }
            return canDelete;
        }

        /// <summary>
        /// Logs that a file became the default template of a module, for documents when Type is "D"
        /// and for e-mails otherwise; the module's display string goes into the remark.
        /// </summary>
        private void SaveLog(TemplateModules templateModules, string Type, string FileName)
        {
            string doctype = "";
            string name = StringValueAttribute.GetStringValue(templateModules);
            if (Type == "D")
            {
                doctype = "Document";
            }
            else
            {
                doctype = "Email";
            }

            objUserLog = new UserLog();
            objUserLogManager = new UserLogManager(objDalriTra);
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = forModule;
            objUserLog.ActionId = (byte)UserLog.UserLogMode.ADD;
            objUserLog.LogId = 0;
            objUserLog.Remarks = string.Format("For {0},{1} {2} is set as default for {3}", objUserLog.ModuleId, name, FileName, doctype);
            objUserLogManager.Save(objUserLog);
        }

        /// <summary>
        /// Logs password changes made by SetPassPatter. With an old record, separate rows are
        /// written for a changed flag and a changed pattern; without one, a row is written only
        /// when a password is required.
        /// </summary>
        private void SaveLog(TemplateMaster objOldTemplate, TemplateModules templateModules, bool IsPassReq, string PassPatt)
        {
            objUserLog = new UserLog();
            objUserLogManager = new UserLogManager(objDalriTra);
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = forModule;
            objUserLog.ActionId = (byte)UserLog.UserLogMode.ADD;
            if (objOldTemplate != null)
            {
                if (objOldTemplate.IsPassReq != IsPassReq)
                {
                    objUserLog.LogId = 0;
                    // The module is written by its enum name, not its display string as in the
                    // other SaveLog.
                    objUserLog.Remarks = string.Format("For {0}, {1} Password required set to {2}", objUserLog.ModuleId, (TemplateModules)templateModules, IsPassReq);
                    objUserLogManager.Save(objUserLog);
                }
                // Compared as strings with ==, so null and empty count as different and a change
                // from null to "" is logged.
                if (objOldTemplate.PassPatt != PassPatt)
                {
                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0}, {1} Password Pattern Change", objUserLog.ModuleId, (TemplateModules)templateModules);
                    objUserLogManager.Save(objUserLog);
                }
            }
            else
            {
                if (IsPassReq)
                {
                    objUserLog.LogId = 0;
                    objUserLog.Remarks = string.Format("For {0}, {1} Password Pattern Set", objUserLog.ModuleId, (TemplateModules)templateModules);
                    objUserLogManager.Save(objUserLog);
                }
            }
        }

        /// <summary>
        /// Looks up a company by id and turns any exception into null, so callers handle an error
        /// the same way as a missing company.
        /// </summary>
        private DraroTro.BO.Company GetCompanyById(int id)
        {
            try
            {
                DraroTro.BLL.CompanyManager objCompanyManager = new DraroTro.BLL.CompanyManager(objDalriTra);
                return objCompanyManager.GetItem(id);
            }
            catch (Exception e)
            {
                return null;
            }
        }
        #endregion
    }


}
