/*
 * Serves the standard-filter modal and its jQuery DataTables grids through MVC actions that return
 * JSON, plus static helpers that build dropdown item lists. Instance actions use the DalriTra
 * identity that the constructor reads from session, and each call creates a fresh manager. The
 * static helpers have no instance, so they read the same session key themselves. The DataTables
 * action parses paging, sorting and search values from the posted form into the StandardFilters
 * object and maps the sort column through GetSortByText. It then hands everything to
 * StandardFiltersManager, whose rows and total count become the response.
 */
#region Namespaces

using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using AlreRex.Models;
using SpineCommonLib;
using System.Collections;
using SpineSalary.BLL;

#endregion

namespace AlreRex.Areas.GeneralUtility.Controllers
{
    public class StandardFiltersController : Controller
    {
        #region Objects

        /// <summary>
        /// Object For StandardFiltersManager
        /// </summary>
        StandardFiltersManager objStandardFiltersManager = null;
       
        /// <summary>
        /// Object For DalriTra
        /// </summary>
        DalriTra objDalriTra = null;

        /// <summary>
        /// Object For Page Field Manager
        /// </summary>
        PageFieldManager objPageFieldManager =  null;
        
        #endregion
                

        /// <summary>
        /// Constructor
        /// </summary>
        public StandardFiltersController()
        {

            // The identity is stored in session under a key that includes the session ID. If it is
            // absent, objDalriTra stays null and the managers are built with a null
            // identity.
            if (System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The instance actions pass this object to the managers they create, except
                // GetEmpCols, which reads the session again into a local; the stored value must be
                // in the form Decrypt_Deserialize_Object expects.
                objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            }
        }

        /// <summary>
        /// Get STandard Filter for jquery datatable
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [StoreDeleteSess("data")]
        public ActionResult GetFiltersForJqueryDataTable(StandardFilters filters, List<PageField> lstPageField, bool forStandardFilter = true, string SelectColFilter = "", string searchOption = "")
        {
            // A new manager is built for each request from the identity loaded in the constructor.
            objStandardFiltersManager = new StandardFiltersManager(objDalriTra);

            // Request body data
            string start = Request.Form.GetValues("start").FirstOrDefault();
            // These are parameters that a jQuery DataTables server-side request posts;
            // FirstOrDefault takes the first value if a key is repeated.
            string length = Request.Form.GetValues("length").FirstOrDefault();
            // DataTables sends the sorted column as an index in order[0][column]; that index is
            // put into columns[{0}][data] to read the data name of that column, so index 3 reads
            // columns[3][data].
            string sortColumn = Request.Form.GetValues(string.Format("columns[{0}][data]", Request.Form.GetValues("order[0][column]").FirstOrDefault())).FirstOrDefault();
            string sortColumnDir = Request.Form.GetValues("order[0][dir]").FirstOrDefault();
            string searchValue = Request.Form.GetValues("search[value]").FirstOrDefault();
            // End Request body data

            filters.PageSize = length != null ? Convert.ToInt32(length) : 0;
            // DataTables sends a row offset, not a page number, so the offset is divided by the
            // page size: start 20 with length 10 gives PageIndex 2. PageSize is set on the line
            // above because this line reads it.
            filters.PageIndex = start != null ? Convert.ToInt32(start) / filters.PageSize : 0;
            // A missing search value becomes an empty string rather than null.
            filters.SearchText = searchValue != null ? searchValue : "";
            // Grid column names are turned into sort keys for the master being listed; see
            // GetSortByText.
            filters.orderByColumn = GetSortByText(sortColumn, filters.masterName);
            filters.orderByDirection = sortColumnDir;
            filters.SelectColumnFilter = SelectColFilter;
            filters.searchOption = searchOption;


            int totalRecord = 0;
            // The manager fills totalRecord through ref, and it is reported as both the total and
            // the filtered count, so the grid pages by the same figure either way.
            IList result = objStandardFiltersManager.GetStandardFilters(filters, lstPageField, ref totalRecord, forStandardFilter);

            // The property names are the ones DataTables reads from a server-side response;
            // deleteSession carries a new GUID-based key on each call.
            return Json(new
            {
                recordsTotal = totalRecord,
                recordsFiltered = totalRecord,
                data = result,
                deleteSession = "_Lst_" + Guid.NewGuid().ToString()
            }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Returns, as one JSON string, the names that StandardFiltersManager.GetGetNamesByIds
        /// produces for the given IDs and master.
        /// </summary>
        [HttpPost]
        public ActionResult GetNamesByIdForJqueryDataTable(string IDs, string masterName)
        {
            string result = "";
            objStandardFiltersManager = new StandardFiltersManager(objDalriTra);
            result = objStandardFiltersManager.GetGetNamesByIds(IDs, masterName);
            return Json(result, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// For reset filter standard filter on modal
        /// </summary>
        /// <param name="isCompMandatory"></param>
        /// <returns></returns>
        public JsonResult GethdnCtrls(string isCompMandatory)
        {
            // The field list from GethdnCtrlsList is wrapped with success = true, so the client
            // reads both from one object.
            return Json(new {success = true , hdnCtrlsStandFilters= GethdnCtrlsList(isCompMandatory) }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GetMonthYear()
        {
            // The salary month list from SalaryMonthManager is returned as JSON without change.
            SalaryMonthManager PM = new SalaryMonthManager(objDalriTra);
            return Json(PM.GetList(), JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Loads the page-field definitions for the standard-filter controls by passing the module
        /// names and key field names below, with both flags false, to PageFieldManager.GetList.
        /// </summary>
        private List<PageField> GethdnCtrlsList( string isCompMandatory)
        {
            objPageFieldManager= new PageFieldManager(objDalriTra);
            List<string> lstModule = new List<string> { "batchmast"
                                                        ,"empgrade"
                                                        ,"empbranch"
                                                        ,"empdept"
                                                        ,"desigmaster"
                                                        ,"divisionmaster"
                                                        ,"empunit"
                                                        ,"empcategory"
                                                        ,"empgroup"
                                                        ,"empinfo"
                                                        ,"user_info"
                                                    };
            List<string> lstKeyField = new List<string> { "GU_BatchId"
                                                    ,"grade"
                                                    ,"branch"
                                                    ,"dept"
                                                    ,"DesigName"
                                                    ,"DivisionName"
                                                    ,"UnitName"
                                                    ,"CategoryName"
                                                    ,"GroupName"
                                                    ,"emp_name"
                                                    ,"compid"
                                                    ,"com_name"
                                                    };
            List<PageField> lstPageFields = objPageFieldManager.GetList(lstModule, lstKeyField, false, false);
            // isCompMandatory arrives as a string, so only the exact text "true" marks the company
            // field; its caption then gets " *" appended, e.g. "Company" becomes "Company *".
            if (isCompMandatory== "true")
            {
                PageField pf = lstPageFields.Where(x => x.FieldName == "com_name").FirstOrDefault();
                pf.FieldCaption = pf.FieldCaption + " *";
            }
            return lstPageFields;
        }

        /// <summary>
        /// Turns a DataTables column data name into the sort key used as orderByColumn. CheckBox
        /// and ID become the strings "2" and "1". Name is replaced by the name column of the master
        /// in masterName, compared in lower case, so "Department" gives "dept". Any other column,
        /// or Name with an unlisted master, is returned as received, and a null column gives an
        /// empty string.
        /// </summary>
        public string GetSortByText(string sortColumn, string masterName)
        {
            if (sortColumn != null)
            {
                if (sortColumn == "CheckBox")
                    sortColumn = "2";
                else if (sortColumn == "ID")
                    sortColumn = "1";
                else if (sortColumn == "Name")
                {
                    if (masterName.ToLower() == "grade")
                        sortColumn = "grade";
                    else if (masterName.ToLower()== "branch")
                        sortColumn = "branch";
                    else if (masterName.ToLower() == "department")
                        sortColumn = "dept";
                    else if (masterName.ToLower() == "designation")
                        sortColumn = "designame";
                    else if (masterName.ToLower() == "division")
                        sortColumn = "divisionname";
                    else if (masterName.ToLower() == "unit")
                        sortColumn = "unitname";
                    else if (masterName.ToLower() == "category")
                        sortColumn = "categoryname";
                    else if (masterName.ToLower() == "group")
                        sortColumn = "groupname";
                    else if (masterName.ToLower() == "employee")
                        sortColumn = "emp_name";
                    else if (masterName.ToLower() == "state")
                        sortColumn = "State_name";
                    else if (masterName.ToLower() == "bank")
                        sortColumn = "BankName";
                    else if (masterName.ToLower() == "batch")
                        sortColumn = "GU_BatchId";
                    else if (masterName.ToLower() == "company")
                        sortColumn = "com_name";
                }
                return sortColumn;
            }
            else
                return "";
        }

        #region dropdown values
        /// <summary>
        /// Builds the group-type dropdown: a "Select" item with an empty value first, then one item
        /// per type, with GroupCaption as text and GroupName as value. Being static, it reads the
        /// identity from session itself.
        /// </summary>
        public static  List<SelectListItem> GroupList()
        {
            DalriTra objDalriTra = null; 
            List<SelectListItem> LstGroupType = new List<SelectListItem>();
            objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            GroupMultiMastManager GM = new GroupMultiMastManager(objDalriTra);
            List<MultiGroupTypeMaster> lstType = GM.GetGroupMultiTypeMast();
            LstGroupType.Add(new SelectListItem { Text = "Select", Value = "" });
            foreach (var type in lstType)
            {
                LstGroupType.Add(new SelectListItem {Text = type.GroupCaption, Value = type.GroupName });
            }
            return LstGroupType;
        }

        /// <summary>
        /// Fixed choices for joining filter conditions; each item's text and value are the same.
        /// </summary>
        public static List<SelectListItem> ConditionList()
        {

            List<SelectListItem> LstCondition = new List<SelectListItem>();
            LstCondition.Add(new SelectListItem { Text = "AND", Value = "AND" });
            LstCondition.Add(new SelectListItem { Text = "OR", Value = "OR" });
            return LstCondition;
        }

        /// <summary>
        /// Returns as JSON the GroupMultiMast entries whose GroupMultiType equals the given type;
        /// the ?. yields null when GetList returns null.
        /// </summary>
        public JsonResult GetMultiGroupOptions(string GroupMultiType)
        {
            GroupMultiMastManager objGroupMultiMast = new GroupMultiMastManager(objDalriTra);
            List<GroupMultiMast> lstGroups = objGroupMultiMast.GetList()?.Where(x => x.GroupMultiType == GroupMultiType).ToList();
            List<GroupMultiMast> oGroupMultiMast= objGroupMultiMast.GetList()?.Where(x => x.GroupMultiType == GroupMultiType).ToList();           
            return Json(oGroupMultiMast, JsonRequestBehavior.AllowGet);
        }


        /// <summary>
        /// Builds the company dropdown from CompanyManager and treats a null list as empty; each
        /// item uses com_name as text and CompId as value.
        /// </summary>
        public static List<SelectListItem> CompanyList()
        {
            DalriTra objDalriTra = null;
            List<SelectListItem> LstComp = new List<SelectListItem>();
            objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            CompanyManager objCompManager = new CompanyManager(objDalriTra);
            List<Company> lstCompany = objCompManager.GetList() ?? new List<Company>();
            foreach (var com in lstCompany)
            {
                // Selected is true for any nonzero IsDefault, so a company flagged 1 is
                // preselected, and more than one is selected if several are flagged.
                LstComp.Add(new SelectListItem { Text = com.com_name, Value = com.CompId.ToString(), Selected = (com.IsDefault == 0 ? false : true) });
            }
            return LstComp;
        }

        /// <summary>
        /// Get employee columns
        /// </summary>
        /// <returns></returns>
        public ActionResult GetEmpCols()
        {
            // Reads the identity from session into a local instead of using the instance field,
            // then lists the grid fields of the empinfo module.
            DalriTra objDalriTra = null;
            List<SelectListItem> LstType = new List<SelectListItem>();
            objDalriTra = SpineCommonLib.Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[string.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            Dictionary<string, string> lstTitleMapWithFieldName = objPageFieldManager.GetGridFields("empinfo");
            // "Any" with an empty value comes first; each dictionary entry then becomes an item
            // with the key as value and the entry's value as display text.
            LstType.Add(new SelectListItem() { Text = "Any", Value = "" });
            foreach (var type in lstTitleMapWithFieldName)
            {
                LstType.Add(new SelectListItem {Text = type.Value, Value = type.Key.ToString() });
            }
            return Json(LstType, JsonRequestBehavior.AllowGet);
        }

        #endregion
    }


}
