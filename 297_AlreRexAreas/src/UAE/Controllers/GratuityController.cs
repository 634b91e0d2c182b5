/*
 * Serves the UAE gratuity screens: the slab list, the slab add/edit/detail form and two gratuity
 * reports (a general one and a Qatar variant). The constructor restores a per-session DalriTra
 * from Session and, from the route's action name, sets the page header and tabName, which
 * GetAccessRights later uses for button rights. The Index, Edit and Details actions render the
 * same "index" view, with dropdowns and page fields filled by CommomMethods. Each report page is
 * loaded in two calls: a table-definition endpoint validates the spread and formula and returns
 * header HTML plus column definitions, then a data endpoint returns the rows from
 * GratuitySlabManager_UAE.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using SpineCommonLib;
using AlreRex.Areas.GeneralUtility.Controllers;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using FarPoint.Mvc.Spread;
using Newtonsoft.Json;
using SpineSalary.BLL;
using DraroTro.BO.Salary;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
namespace AlreRex.Areas.UAE.Controllers
{
    /// <summary>
    /// Each action builds a new GratuitySlabManager_UAE around objDalriTra rather than keeping one.
    /// If the session entry is absent, objDalriTra stays null and is passed to the managers as
    /// null.
    /// </summary>
    public class GratuityController : Controller
    {
        /// <summary>
        /// Session context restored in the constructor and handed to every manager this controller
        /// creates.
        /// </summary>
        DalriTra objDalriTra = null;
        string ErrMsg = "";
        /// <summary>
        /// Key for the header and rights lookups. It is set only for list, index, report and
        /// report_qatar actions, so it stays empty for every other action, including Edit and
        /// Details.
        /// </summary>
        string tabName = string.Empty;
        /// <summary>
        /// Runs before any action, using the static HttpContext rather than the controller's own
        /// context. That is why it can read Session and route data at construction time.
        /// </summary>
        public GratuityController()
        {
            // The session key is the text "DalriTra" followed by the session id, so each session
            // reads only its own stored object.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                this.objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objPage = new UserPageManager(objDalriTra);
                // Without route data, no action name can be read, so neither the header nor
                // tabName is set.
                if (System.Web.HttpContext.Current.Request.RequestContext.RouteData.Route != null)
                {

                    string Header = "";
                    string action = System.Web.HttpContext.Current.Request.RequestContext.RouteData.GetRequiredString("action");
                    // The comparison is made against a lowercased copy of the action name, so
                    // "List" and "list" match alike. GetRequiredString throws if the route has no
                    // action value.
                    if (action.ToLower() == "list" || action.ToLower() == "index")
                    {
                        Header = objPage.GetPageHeader("GratuitySlab_UAE");
                        tabName = "GratuitySlab_UAE";
                    }
                    else if (action.ToLower() == "report"||action.ToLower()=="report_qatar")
                    {

                        // Both report actions share one header and one rights key,
                        // "cal_gratuity_UAE".
                        Header = objPage.GetPageHeader("cal_gratuity_UAE");
                        tabName = "cal_gratuity_UAE";
                    }
                    // Title is assigned even when no branch matched, in which case it is the empty
                    // string.
                    ViewBag.Title = Header;
                }
            }
        }

        /// <summary>
        /// Index opens the form with a new, empty slab. IsDetail is passed as the string "false",
        /// not a bool, and the view tells the form modes apart by this string.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 175)]
        public ActionResult Index()
        {
            GratuitySlab_UAE obj = new GratuitySlab_UAE();
            CommomMethods(obj);
            ViewBag.IsDetail = "false";
            GetAccessRights();
            return View(obj);
        }

         /// <summary>
         /// This is a JSON lookup of salary columns for one grade, allowed over GET.
         /// </summary>
         public JsonResult GetVariablesList(int gradeId)
        {
            return Json(new { success = true, lstSalaryColumn = GetVariablesListById(gradeId) }, JsonRequestBehavior.AllowGet);
        }

         /// <summary>
         /// Returns JSON in both outcomes. On an exception, the detail is discarded and only a
         /// generic message with success false is sent.
         /// </summary>
         [HttpPost]
         public ActionResult Save(GratuitySlab_UAE obj)
         {
             try
             {
                 string message = "";
                 GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                 // The same hidden-field page definitions that GethdnCtrls returns are handed to
                 // Save together with the posted slab. The message is filled by the manager
                 // through ref.
                 List<PageField> objpageFieldList = GethdnCtrlsList();
                 bool result = objBLL.Save(obj, objpageFieldList, ref message);
                 return Json(new { success = true, result = result, message = message }, JsonRequestBehavior.AllowGet);
             }
             catch (Exception)
             {
                 return Json(new { success = false, result = false, message = "Something Went wrong" }, JsonRequestBehavior.AllowGet);
             }
         }

         [MenuWelvoVoter(UserAction.View, 175)]
         public ActionResult List()
         {
             GetAccessRights();
             return View(GetList());
         }

         /// <summary>
         /// Loads an existing slab and reuses the "index" view with IsDetail "false". Because
         /// tabName is empty for this action, rights are looked up with an empty key.
         /// </summary>
         [MenuWelvoVoter(UserAction.Edit, 175)]
         public ActionResult Edit(int SlabId)
         {
             GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
             GratuitySlab_UAE Obj = new GratuitySlab_UAE();
           
             Obj = objBLL.GetItem(SlabId);
             CommomMethods(Obj);
             ViewBag.IsDetail = "false";
             GetAccessRights();
             return View("index", Obj);
         }

         /// <summary>
         /// This is the same flow as Edit, except IsDetail is "true", so the shared view is
         /// rendered in its detail mode.
         /// </summary>
         [MenuWelvoVoter(UserAction.View, 175)]
         public ActionResult Details(int SlabId)
         {
             GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
             GratuitySlab_UAE Obj = new GratuitySlab_UAE();
           
             Obj = objBLL.GetItem(SlabId);
             CommomMethods(Obj);
             ViewBag.IsDetail = "true";
             GetAccessRights();
             return View("index", Obj);
         }

         public JsonResult GethdnCtrls()
        {
            return Json(new { success = true, lstPageField = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

         /// <summary>
         /// Takes both the ids and the slab objects and forwards both to the manager. Any exception
         /// becomes success false with no message.
         /// </summary>
         public ActionResult Delete(List<int> slabIds, List<GratuitySlab_UAE> dataParaList)
        {
            try
            {
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                bool result = objBLL.Delete(slabIds, dataParaList);
                return Json(new { success = result }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception)
            {
                return Json(new { success = false }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Prepares the general report page: a default formula string, pay-mode, contract-type and
        /// exit-type dropdowns with nothing preselected, and the country and sponsor lists.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 176)]
        public ActionResult Report()
        {
            ViewBag.Formula = "new_basic+a1";
            ViewBag.payMode = CommonController.FillConstMasterDropDown("EmpInfo_Int", "PayMode_UAE", null);
            ViewBag.contractType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ContractType_UAE", null);
            ViewBag.exitType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ExitType_UAE", null);
            FillDropdown();
            GetAccessRights();
            return View(new GratuitySlab_UAE());
        }

        /// <summary>
        /// This is the first call of the report. Only when ValidateFields returns the empty string
        /// is the table layout built. Any other string is sent back as the error, and exceptions
        /// are reported with their message.
        /// </summary>
        public ActionResult GetGratuityReport_TableDef([MvcSpread(true)]FpSpread sp, string formula, int monthYear)
        {
            try
            {
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                ErrMsg = objBLL.ValidateFields(sp, formula);
                if (ErrMsg == "")
                {
                    Dictionary<string, string> d = new Dictionary<string, string>();
                    List<string> lstlabel = new List<string>();
                    List<object> lstvalue = new List<object>();
                    string Title = "<h2>Gratuity report as on " + SpineStdFunctions.GetMonthYearName(monthYear, "MMMM") + "</h2>";

                    // Keys are the row field names the grid binds to, and values are the header
                    // labels. Labels and column definitions come from one pass over this
                    // dictionary, so header N lines up with colDef N.
                    d.Add("emp_T_code", "Employee Code");
                    d.Add("emp_name", "Employee Name");
                    d.Add("countryIdName", "Country");
                    d.Add("contractTypeName", "Contract Type");
                    d.Add("exitTypeName", "Exit Type");
                    d.Add("totalDays", "Total Days Worked (A)");
                    d.Add("gratuityDays", "Gratuity Days (B)");
                    d.Add("formulaAmt", "Formula Amount (C)");
                    d.Add("amount", "Amount (C/30*B)");
                    
                    foreach (KeyValuePair<string, string> k in d)
                    {
                        lstlabel.Add(k.Value);
                        // Right alignment is chosen by label text here, not by key. Renaming
                        // either money label, for example "Formula Amount (C)", would silently
                        // turn its column to centred.
                        if (k.Value == "Formula Amount (C)" || k.Value == "Amount (C/30*B)")
                        {
                            lstvalue.Add(new
                            {
                                name = k.Key,
                                @class = "text-right",
                            });
                        }
                        else
                        {
                            lstvalue.Add(new
                            {
                                name = k.Key,
                                @class = "text-center",
                            });
                        }
                    }
                    // table_def is an HTML string holding only a thead. colDef is a list of {name,
                    // class} objects in the same order.
                    return Json(new
                    {
                        success = true,
                        table_def = CreateTable("tblGratuity", "tblGratuity", lstlabel),
                        colDef = lstvalue,
                        Title = Title,
                    }, JsonRequestBehavior.AllowGet);

                }
                return Json(new
                {
                    success = false,
                    error = ErrMsg
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, error = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// This is the second call of the general report: it returns the rows for the chosen
        /// filters and formula. The manager's out message is returned beside the model.
        /// </summary>
        public ActionResult GetGratuity(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, string formula, bool chkOnSalStruct, string contractType, string countryId, string exitType,string sponsor)
        {
            try
            {
                string message = string.Empty;
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                var model = objBLL.GetGratuity(objStandardFilters, fromMonthYear, calculateOn, formula, chkOnSalStruct, contractType, exitType, countryId,sponsor, out message);
                // A null model is replaced with an empty list, so the client always receives an
                // array under model.
                var result = Json(
                    new { model = (model == null ? new List<Dictionary<string, object>>() : model), message = message },
                    JsonRequestBehavior.AllowGet);
                // The JSON serializer has a default maximum output length. Lifting it to
                // Int32.MaxValue keeps large employee sets from failing to serialize.
                result.MaxJsonLength = Int32.MaxValue;
                return result;
            }
            catch (Exception ex)
            {
                // The error reply carries only an error field, with no success flag and no model,
                // unlike the table-definition endpoints.
                var result = Json(
                    new { error = ex.Message },
                    JsonRequestBehavior.AllowGet);
                return result;
            }
        }

        /// <summary>
        /// This is identical in setup to Report. Its route name lands in the constructor's report
        /// branch, so it shares that header and rights key.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 176)]
        public ActionResult Report_QATAR()
        {
            ViewBag.Formula = "new_basic+a1";
            ViewBag.payMode = CommonController.FillConstMasterDropDown("EmpInfo_Int", "PayMode_UAE", null);
            ViewBag.contractType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ContractType_UAE", null);
            ViewBag.exitType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ExitType_UAE", null);
            FillDropdown();
            GetAccessRights();
            return View(new GratuitySlab_UAE());
        }

        /// <summary>
        /// Qatar table layout. Besides the formula check, CalOn picks the wording of the first date
        /// column, and the labels here differ from the general report.
        /// </summary>
        public ActionResult GetGratuityReport_TableDef_QATAR([MvcSpread(true)]FpSpread sp, string formula, int monthYear, char CalOn)
        {
            try
            {
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                ErrMsg = objBLL.ValidateFields(sp, formula);
                if (ErrMsg == "")
                {
                    Dictionary<string, string> d = new Dictionary<string, string>();
                    List<string> lstlabel = new List<string>();
                    List<object> lstvalue = new List<object>();
                    string Title = "<h2>Gratuity report as on " + SpineStdFunctions.GetMonthYearName(monthYear, "MMMM") + "</h2>";

                    d.Add("emp_T_code", "Employee Code");
                    d.Add("emp_name", "Employee Name");
                    // 'C' gives "Confirmation Date (A)" and 'G' gives "Group Join Date (A)". Any
                    // other character, for example 'J', falls through to "Join Date (A)".
                    var lbl=(CalOn=='C'?"Confirmation Date (A)":(CalOn=='G'?"Group Join Date (A)":"Join Date (A)"));
                    d.Add("joinDays", lbl);
                    d.Add("resignDays", "Last Working Date (B)");
                    d.Add("formulaAmt", "Basic Salary (C)");
                    d.Add("totalDays", "Total Earned Days (D)");
                    d.Add("gratuityDays", "Gratuity Days (E)");
                    d.Add("amount", "Gratuity Amount (C/30*E)");

                    foreach (KeyValuePair<string, string> k in d)
                    {
                        lstlabel.Add(k.Value);
                        // Unlike the general report, alignment here is chosen by key. Relabelling
                        // a column therefore keeps its alignment, while renaming a key does not.
                        if (k.Key == "formulaAmt" || k.Key == "totalDays" || k.Key == "gratuityDays" || k.Key == "amount")
                        {
                            lstvalue.Add(new
                            {
                                name = k.Key,
                                @class = "text-right",
                            });
                        }
                        else
                        {
                            // The remaining columns get no class, so they keep the grid's default
                            // alignment instead of being centred.
                            lstvalue.Add(new
                            {
                                name = k.Key,
                            });
                        }
                    }
                    return Json(new
                    {
                        success = true,
                        table_def = CreateTable("tblGratuity", "tblGratuity", lstlabel),
                        colDef = lstvalue,
                        Title = Title,
                    }, JsonRequestBehavior.AllowGet);

                }
                return Json(new
                {
                    success = false,
                    error = ErrMsg
                }, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, error = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Qatar row data. It follows the same null-to-empty-list, size-limit and error shape as
        /// GetGratuity, but calls the manager's Qatar method.
        /// </summary>
        public ActionResult GetGratuity_QATAR(StandardFilters objStandardFilters, int fromMonthYear, string calculateOn, string formula, bool chkOnSalStruct, string contractType, string countryId, string exitType, string sponsor)
        {
            try
            {
                string message = string.Empty;
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                var model = objBLL.GetGratuity_QATAR(objStandardFilters, fromMonthYear, calculateOn, formula, chkOnSalStruct, contractType, exitType, countryId, sponsor, out message);
                var result = Json(
                    new { model = (model == null ? new List<Dictionary<string, object>>() : model), message = message },
                    JsonRequestBehavior.AllowGet);
                result.MaxJsonLength = Int32.MaxValue;
                return result;
            }
            catch (Exception ex)
            {
                var result = Json(
                    new { error = ex.Message },
                    JsonRequestBehavior.AllowGet);
                return result;
            }
        }
         #region Private Methods
       
        /// <summary>
        /// Backs the List view. Any exception is swallowed and null is returned, so the view may
        /// receive a null model.
        /// </summary>
        private List<GratuitySlab_UAE> GetList()
        {
            try
            {
                GratuitySlabManager_UAE objBLL = new GratuitySlabManager_UAE(objDalriTra);
                return objBLL.GetList();
            }
            catch (Exception)
            {
                // Callers get null here, not an empty list, and must handle it.
                return null;
            }
        }

        /// <summary>
        /// Wraps gradeId in a one-element list and then reads element 0 back. The effect is that
        /// only the given gradeId reaches SalaryColumnManager.GetList.
        /// </summary>
        private List<SalaryColumn> GetVariablesListById(int gradeId)
        {
            SalaryColumnManager objBLL = new SalaryColumnManager(objDalriTra);
            List<int> lstgradeId;
            List<int> l = new List<int>();
            l.Add(gradeId);
            lstgradeId = l;
            return objBLL.GetList(lstgradeId[0]);
        }

        /// <summary>
        /// Fills everything the slab form needs: contract-type and exit-type dropdowns preselected
        /// from obj, country and sponsor lists, page-field definitions and the v-code list. It
        /// reads obj's properties, so obj must not be null.
        /// </summary>
        private void CommomMethods(GratuitySlab_UAE obj)
        {
            // The third argument is the value to preselect. For a new slab it comes from a fresh
            // object, and for Edit or Details from the stored slab.
            ViewBag.ContractType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ContractType_UAE", obj.ContractType);
            ViewBag.ExitType = CommonController.FillConstMasterDropDown("EmpInfo_Int", "ExitType_UAE", obj.ExitType);
            FillDropdown();
            PageFieldManager objPageFieldMgr = new PageFieldManager(objDalriTra);
            List<string> gratuitySlabUAE = new List<string>();
            gratuitySlabUAE.Add("GratuitySlab_UAE");
            // The overload that takes a list of page names is used here, while GethdnCtrlsList
            // uses the single-name overload for the same page.
            List<PageField> objList = objPageFieldMgr.GetList(gratuitySlabUAE, false, false);
            ViewBag.lstPageField = objList;
          
            List<SelectListItem> lstSumCodes = new List<SelectListItem>();
            // Builds codes v1 through v200 inclusive, 200 items in all, each with the same Text
            // and Value, for example "v7"/"v7".
            for (int i = 1; i <= 200; i++)
                lstSumCodes.Add(new SelectListItem { Text = string.Format("v{0}", i), Value = string.Format("v{0}", i) });
            // The list is exposed twice: as a JSON string for client script, and as a SelectList
            // whose selected value is "", so no code is preselected.
            ViewBag.lstSumCodes = JsonConvert.SerializeObject(lstSumCodes);
            ViewBag.col_code = new SelectList(lstSumCodes, "Value", "Text", "");
           
        }

        /// <summary>
        /// Page-field definitions for "GratuitySlab_UAE". They are returned by GethdnCtrls and
        /// passed into Save.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldMgr = new PageFieldManager(objDalriTra);
            return objPageFieldMgr.GetList("GratuitySlab_UAE", false, false);
        }

        /// <summary>
        /// Wraps the header HTML in a table element with the given id and name, plus the fixed
        /// styling classes the client grid expects. It is rendered with an explicit closing tag.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder objTbl = new TagBuilder("table");
            objTbl.MergeAttribute("id", id);
            objTbl.MergeAttribute("name", name);
            objTbl.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            objTbl.InnerHtml = CreateTableHeader(lstColumns);
            return objTbl.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Each label becomes a centred th inside a single header row. The cells are appended
        /// without line breaks between them, while the thead and tr tags each end with one.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder returnStr = new StringBuilder();

            returnStr.AppendLine("\t<thead>");
            returnStr.AppendLine("\t<tr>");

            foreach (string str in lstColumns)
            {
                // Five exact labels get a line break and a letter tag. For example, "Maximum
                // Gratuity" renders as <th class='text-center'>Maximum Gratuity<br/>(E)</th>. The
                // match is exact and case-sensitive.
                if (str == "No. of Years")
                {
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0} <br/>(A)</th>", str);
                }
                else if (str == "Salary (Earned Basic + D.A)")
                {
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0}<br/>(B)</th>", str);
                }
                else if (str == "Calculated Salary (B/26*15)")
                {
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0}<br/>(C)</th>", str);
                }
                else if (str == "Calculated Gratuity(A*C)")
                {
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0}<br/>(D)</th>", str);
                }
                else if (str == "Maximum Gratuity")
                {
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0}<br/>(E)</th>", str);
                }
                else
                {
                    // Labels are inserted without HTML encoding, so the text goes into the header
                    // exactly as given.
                    returnStr.AppendFormat("\t\t<th class='text-center'>{0}</th>", str);

                }
            }

            returnStr.AppendLine("\t</tr>");
            returnStr.AppendLine("\t</thead>");
            return returnStr.ToString();
        }

        /// <summary>
        /// Loads all countries and all sponsors into ViewBag dropdown lists. The ids are stored as
        /// strings in Value and the names as Text.
        /// </summary>
        private void FillDropdown()
        {
            List<SelectListItem> objCountryList = new List<SelectListItem>();
            CountryManager objCountryManager = new CountryManager(objDalriTra);
            List<Country> lstCountry = objCountryManager.GetList();
            foreach (Country c in lstCountry)
            {
                objCountryList.Add(new SelectListItem
                {
                    Value = c.CountryId.ToString(),
                    Text = c.CountryName
                });
            }
            ViewBag.CountryId = objCountryList;

            // Sponsor values come from SponsorId_UAE. The list is stored under ViewBag.Sponsor,
            // and the report's sponsor parameter is a string.
            List<SelectListItem> objSponsor = new List<SelectListItem>();
            SponsorManager objsponsorManager = new SponsorManager(objDalriTra);
            List<Sponsor> lstSponser = objsponsorManager.GetList();
            foreach (Sponsor s in lstSponser)
            {
                objSponsor.Add(new SelectListItem
                {
                    Value = s.SponsorId_UAE.ToString(),
                    Text = s.SponsorName
                });
            }
            ViewBag.Sponsor = objSponsor;
        }
        #endregion
        #region View related compulasory methods
        /// <summary>
        /// Must run after the constructor has set tabName. Every view-returning action calls it so
        /// the view has MenuRights.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objMenuRights = new GroupMenuRights();
            // The instance created on the previous line is replaced by the manager's result, so
            // only the returned rights reach the view.
            objMenuRights = EmployeeManager.GetUserCRUDButtonRights(tabName, true);
            ViewBag.MenuRights = objMenuRights;
        }
        #endregion
    }
}
