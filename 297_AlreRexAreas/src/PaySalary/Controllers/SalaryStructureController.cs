/*
 * Runs the single-employee salary structure screen, where a spreadsheet grid shows an employee's
 * pay heads and can be filled, recalculated and saved. The constructor takes the session's user
 * context and the pay type from the query string, and every action then builds a
 * SalaryStructureManager from those two values to do the work on the grid. The fill and save
 * actions share one flow: check the basic amount, let the manager fill or save the grid, turn its
 * result flags into toast messages, and render the Index view again. TempData carries the
 * selection, basic, pay mode, currency and fill flag from a POST to the following GET so the grid
 * can be rebuilt, and each action reloads the template, access-rights and currency lists the view
 * needs.
 */
using FarPoint.Mvc.Spread;
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Salary;
using SpineSalary.BLL;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// The constructor reads the session and query string directly, so it runs on every request
    /// before any action filter. Without a session identity, objDalriTra and SalaryPayType
    /// keep their defaults.
    /// </summary>
    [SkipDecryptActionParam]
    public class SalaryStructureController : Controller
    {
        #region Members
        /// <summary>
        /// Set only in the constructor, from query-string "type": "p" gives PROPOSETD and "s" gives
        /// SALARY. Every manager built in this controller receives this value.
        /// </summary>
        DraroTro.BO.Salary.SalaryStructure.SalaryPayType SalaryPayType;
        DalriTra objDalriTra = null;
        SalaryStructureManager objSalaryStructureManager = null;
        /// <summary>
        /// Holds the raw "saveIfBudgetExtends" query-string value. Save treats only the exact text
        /// "True" as permission to save past the budget.
        /// </summary>
        string saveIfBudgetExtends = "";

        /// <summary>
        /// Copied from CommonController when the controller is created. GetCTCTemplate uses it both
        /// as the folder to scan and as the prefix of each template link.
        /// </summary>
        string empCTCTemplatePath = CommonController.empCTCTemplatePath;
        #endregion


        #region Constructor
        public SalaryStructureController()
        {
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The session key joins "DalriTra" with the session ID, and the stored value is
                // decrypted and deserialized into the user context passed to every manager below.
                objDalriTra = System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)].Decrypt_Deserialize_Object<DalriTra>();
                saveIfBudgetExtends = Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["saveIfBudgetExtends"] ?? "");
                // The "p" and "s" branches each pick a pay type and a page title from the user's
                // page headers. Any other value leaves both unset.
                if ((Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "p"))
                {
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    ViewBag.Title = objUserPageManager.GetPageHeader("prop_struct_single");
                    SalaryPayType = SalaryStructure.SalaryPayType.PROPOSETD;

                }
                else if ((Convert.ToString(System.Web.HttpContext.Current.Request.QueryString["type"] ?? "") == "s"))
                {
                    UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                    ViewBag.Title = objUserPageManager.GetPageHeader("sal_struct_single");
                    SalaryPayType = SalaryStructure.SalaryPayType.SALARY;

                }


            }
        }
        #endregion

        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "s|63|0" })]
        public ActionResult Index([MvcSpread] FpSpread FpSpread1)
        {
            // Starts from an empty selection, so no employee is chosen and bStructureFilled stays
            // false until a fill action runs.
            SingleSelection objSalaryStructureSingleSelection = new SingleSelection();
            ViewBag.bStructureFilled = false;
            // The view reads ShowWarning, so it is set to false unless an earlier request stored a
            // budget warning.
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }
            GetCTCTemplate();
            GetAccessRights();
            GetCurrency();
            return View(objSalaryStructureSingleSelection);
        }
        [ActionName("FillSalaryStructure")]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "s|63|0" })]
        public ActionResult FillSalaryStructureGetMethod([MvcSpread] FpSpread FpSpread1)
        {
            GetCTCTemplate();
            GetAccessRights();
            // TempData holds these values only after a fill POST or an earlier GET has stored
            // them. Without them the page opens blank, as Index does.
            if ((TempData["objSalaryStrucutureSingleSelection"] != null) && (TempData["basic"] != null) && (TempData["month_daily"] != null))
            {


                SingleSelection objSalaryStrucutureSingleSelection = (SingleSelection)TempData["objSalaryStrucutureSingleSelection"];
                double? basic = (double?)TempData["basic"];
                string month_daily = (string)TempData["month_daily"];
                int? CurrencyId = (int?)TempData["CurrencyId"];
                // Cast straight to bool, so this line expects every writer of the three keys
                // checked above to also have written bFillCall.
                bool bFillCall = (bool)TempData["bFillCall"];
                bool bStructureFilled = false;
                bool IsApprovalPending = false;
                // The basic amount must lie between 0 and 9999999999. A null basic fails both
                // comparisons, so it takes the warning branch. For example, 12000000000 is
                // rejected and the grid is not filled.
                if ((basic >= 0 && basic <= 9999999999L))
                {
                    objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
                    // The manager may rewrite currency, basic and pay mode through the ref
                    // arguments, and it sets IsApprovalPending when the employee's structure is
                    // waiting for approval.
                    bStructureFilled = objSalaryStructureManager.salaryStructureSpreadFill(FpSpread1, Convert.ToInt32(objSalaryStrucutureSingleSelection.Sngl_EmployeeID), ref CurrencyId, ref basic, ref month_daily, ref IsApprovalPending, bFillCall);

                    if (objSalaryStructureManager.ErrorMsg != "")
                    {
                        this.AddToastMessage("", objSalaryStructureManager.ErrorMsg, ToastType.Info);

                    }

                    if (IsApprovalPending)
                    {
                        this.AddToastMessage("", "Selected employee is locked because salary structure is not approved", ToastType.Info);

                    }

                    if (!bStructureFilled)
                    {
                        // When the error text contains the missing-column resource message, it is
                        // shown as information, not as an error.
                        if (objSalaryStructureManager.ErrorMsg.Contains(SpineCommonLib.Properties.Resources.Column_MastMissing))
                        {
                            this.AddToastMessage("", objSalaryStructureManager.ErrorMsg, ToastType.Info);
                        }
                        else
                        {
                            this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                        }
                    }


                }
                else
                {
                    this.AddToastMessage("", "Basic value must be less than or equal to 9999999999.", ToastType.Warning);

                }
                ViewBag.basic = basic;
                ViewBag.month_daily = month_daily;
                ViewBag.bStructureFilled = bStructureFilled;
                GetCurrency(CurrencyId);

                ViewBag.IsApprovalPending = IsApprovalPending;
                // Reading TempData marks its entries for removal, so they are written back here so
                // that the next GET can rebuild the same grid.
                TempData["basic"] = basic;
                TempData["month_daily"] = month_daily;
                TempData["objSalaryStrucutureSingleSelection"] = objSalaryStrucutureSingleSelection;
                TempData["CurrencyId"] = CurrencyId;
                TempData["bFillCall"] = bFillCall;
                if (TempData["ShowWarning"] == null)
                {
                    TempData["ShowWarning"] = false;
                }

                return View("Index", objSalaryStrucutureSingleSelection);
            }
            else
            {
                return View("Index", new SingleSelection());
            }
        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [ActionName("FillSalaryStructure")]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "s|63|0" })]
        public ActionResult FillSalaryStructurePostMethod([MvcSpread] FpSpread FpSpread1, SingleSelection objSingleSelection, double? basic, string month_daily, int? CurrencyId, bool bFillCall)
        {
            Dictionary<string, object> dicPaybms = null;
            int emp_id = Convert.ToInt32(objSingleSelection.Sngl_EmployeeID);
            SalaryStructure objSalaryStructure = new SalaryStructure();
            bool bStructureFilled = false;
            bool IsApprovalPending = false;
            // Unlike the GET and Save paths, a null basic is accepted here and passed on to the
            // manager.
            if ((basic >= 0 && basic <= 9999999999L) || basic == null)
            {
                objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
                // Reads the values posted in the grid into dicPaybms before the grid is filled
                // again. After a successful fill it is called a second time with the same
                // dictionary.
                objSalaryStructureManager.MaintianSalaryStructureAfterPostback(FpSpread1, ref dicPaybms);
                bStructureFilled = objSalaryStructureManager.salaryStructureSpreadFill(FpSpread1, emp_id, ref CurrencyId, ref basic, ref month_daily, ref IsApprovalPending, bFillCall);
                // Loads the employee's saved structure. Its currency is later passed to
                // GetCurrency so that currency stays in the list even if it has been retired.
                objSalaryStructure = objSalaryStructureManager.GetList(null, emp_id)?.FirstOrDefault();
                if (objSalaryStructureManager.ErrorMsg != "")
                {
                    this.AddToastMessage("", objSalaryStructureManager.ErrorMsg, ToastType.Info);
                }


                if (IsApprovalPending)
                {
                    this.AddToastMessage("", "Selected employee is locked because salary structure is not approved", ToastType.Info);
                }

                if (!bStructureFilled)
                {
                    if (objSalaryStructureManager.ErrorMsg.Contains(SpineCommonLib.Properties.Resources.Column_MastMissing))
                    {
                        this.AddToastMessage("", objSalaryStructureManager.ErrorMsg, ToastType.Info);
                    }
                    else if (!objSalaryStructureManager.IsStdHeadsDefined)
                    {
                        this.AddToastMessage("", "Standard heads are not defined.", ToastType.Info);
                    }
                    else
                    {
                        this.AddToastMessage("Error", objSalaryStructureManager.ErrorMsg, ToastType.Error);
                    }
                }
                else
                {
                    objSalaryStructureManager.MaintianSalaryStructureAfterPostback(FpSpread1, ref dicPaybms);

                }
            }
            else
            {
                this.AddToastMessage("", "Basic value must be less than or equal to 9999999999.", ToastType.Warning);

            }
            ViewBag.basic = basic;
            ViewBag.month_daily = month_daily;
            ViewBag.bStructureFilled = bStructureFilled;

            // Stores the posted state in TempData so a following GET of FillSalaryStructure can
            // rebuild this grid.
            TempData["basic"] = basic;
            TempData["month_daily"] = month_daily;
            TempData["objSalaryStrucutureSingleSelection"] = objSingleSelection;
            TempData["CurrencyId"] = CurrencyId;
            TempData["bFillCall"] = bFillCall;
            GetCurrency(CurrencyId, objSalaryStructure?.CurrencyId);
            ViewBag.IsApprovalPending = IsApprovalPending;
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }
            GetCTCTemplate();
            GetAccessRights();
            return View("Index", objSingleSelection);

        }


        [HttpPost]
        [ValidateAntiForgeryToken]
        [OnActionFilter(ValidateRequestType = true, RequestPara1 = "type", RequestPara1Values = new string[] { "s|63|0" }, RequestPara2 = "saveIfBudgetExtends", RequestPara2Values = new string[] { "True", "False" })]
        public ActionResult Save([MvcSpread] FpSpread FpSpread1, SingleSelection objSingleSelection, double? basic, string month_daily, int? CurrencyId)
        {
            bool bStructureFilled = false;
            int LogId = 0;
            string warnMsg = string.Empty;
            bool readOnlySheet = false;
            if (basic >= 0 && basic <= 9999999999L)
            {
                objSalaryStructureManager = new SalaryStructureManager(SalaryPayType, objDalriTra);
                // The sender address comes from the FromAddress app setting.
                objSalaryStructureManager.fromAddress = System.Configuration.ConfigurationManager.AppSettings["FromAddress"];
                bool extendsBudget = false;

                if (saveIfBudgetExtends == "True")
                {
                    extendsBudget = true;
                }
                // A negative return means the save failed. In that case the manager's warning text
                // is shown if it has any, otherwise the generic save error.
                if (objSalaryStructureManager.SaveSalaryStructure(FpSpread1, Convert.ToInt32(objSingleSelection.Sngl_EmployeeID), month_daily, CurrencyId, ref LogId, ref warnMsg, extendsBudget, "Single") < 0)
                {

                    if (!string.IsNullOrEmpty(warnMsg))
                    {
                        this.AddToastMessage("Error", warnMsg, ToastType.Error);
                    }
                    else
                    {
                        this.AddToastMessage("Error", SpineCommonLib.Properties.Resources.SaveError, ToastType.Error);
                    }

                }
                else
                {
                    // On success, a warning that mentions "Budget limit" is kept in TempData for
                    // the view to show, and the success toast is not shown.
                    if (!string.IsNullOrEmpty(warnMsg) && warnMsg.Contains("Budget limit"))
                    {
                        TempData["ShowWarning"] = warnMsg;
                    }
                    else
                    {
                        this.AddToastMessage("Success", SpineCommonLib.Properties.Resources.SaveSuccess, ToastType.Success);
                    }

                }
                // Fills the grid again after saving through the overload without bFillCall. Its
                // last ref argument reports a locked sheet, which is shown to the view as
                // IsApprovalPending.
                bStructureFilled = objSalaryStructureManager.salaryStructureSpreadFill(FpSpread1, Convert.ToInt32(objSingleSelection.Sngl_EmployeeID), ref CurrencyId, ref basic, ref month_daily, ref readOnlySheet);
                if (readOnlySheet)
                {
                    this.AddToastMessage("", "Selected employee is locked because salary structure is not approved", ToastType.Info);
                }
            }
            else
            {
                this.AddToastMessage("", "Basic value must be less than or equal to 9999999999.", ToastType.Warning);

            }
            ViewBag.basic = basic;
            ViewBag.month_daily = month_daily;
            ViewBag.bStructureFilled = bStructureFilled;
            GetCurrency(CurrencyId);
            ViewBag.IsApprovalPending = readOnlySheet;
            if (TempData["ShowWarning"] == null)
            {
                TempData["ShowWarning"] = false;
            }
            GetCTCTemplate();
            GetAccessRights();
            return View("Index", objSingleSelection);


        }


        /// <summary>
        /// Builds the dropdown of CTC HTML templates from the .html files in the mapped template
        /// folder. If the folder is missing, the list is empty.
        /// </summary>
        void GetCTCTemplate()
        {
            AppSetUpManager objContext = new AppSetUpManager(objDalriTra);

            TemplateMaster objTemplateMaster = objContext.GetItemTemplateMaster(TemplateModules.CTC, "");
            List<SelectListItem> htmlTemplate = new List<SelectListItem>();
            if (System.IO.Directory.Exists(CommonController.GetServerMapPath(empCTCTemplatePath)))
            {
                string[] fileArray = System.IO.Directory.GetFiles(CommonController.GetServerMapPath(empCTCTemplatePath), "*.html");
                bool selected = false;
                if (fileArray != null)
                {
                    foreach (var file in fileArray)
                    {
                        System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
                        selected = false;
                        // A file is marked as selected only when the stored CTC template name is
                        // not blank and, once trimmed, equals the file name exactly, extension
                        // included.
                        if (objTemplateMaster != null && Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim() != string.Empty)
                        {
                            if (fileInfo.Name == Convert.ToString(objTemplateMaster.DataTemplateName ?? "").Trim())
                            {
                                selected = true;
                            }
                        }
                        // The display text drops the extension. The value turns the app-relative
                        // path into a relative link: if the path were "~/Tpl/", file "A.html"
                        // would give text "A" and value "../Tpl/A.html".
                        htmlTemplate.Add(new SelectListItem
                        {
                            Text = System.IO.Path.GetFileNameWithoutExtension(fileInfo.Name),
                            Value = empCTCTemplatePath.Replace("~/", "../") + fileInfo.Name,
                            Selected = selected
                        });
                    }
                }
            }

            ViewBag.htmlTemplate = htmlTemplate;
        }

        void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Reads the signed-in user's create, read, update and delete button rights for the
            // "EmpCTC" menu. The view uses them to decide which actions to offer.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("EmpCTC", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }

        /// <summary>
        /// Fills the currency dropdown with currencies that are not retired, plus savedCurrency if
        /// given, so an employee's existing currency still appears. currencyId picks the selected
        /// item. When it is null, the selected value becomes an empty string and nothing is
        /// preselected.
        /// </summary>
        void GetCurrency(int? currencyId = null, int? savedCurrency = null)
        {
            CurrencyManager objCurrencyManager = new CurrencyManager(objDalriTra);
            var currency = objCurrencyManager.GetList()?.Where(x => x.IsRetire == 0 || x.CurrencyId == savedCurrency)?.ToList();
            ViewBag.CurrencyId = new SelectList(currency, "CurrencyId", "CurrencyName", Convert.ToString(currencyId));

        }

    }
}
