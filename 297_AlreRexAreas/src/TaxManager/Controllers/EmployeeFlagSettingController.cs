/*
 * Runs the employee-wise tax flag screen and its report for the signed-in user. The constructor
 * reads the user identity from session once, and every action that reaches the data layer builds a
 * fresh EmployeeFlagSettingManager with it. Index shows the filter form, List loads the matching
 * rows, and Save writes edited rows and reloads the list. The filters travel between these
 * requests in TempData["StandardFilters"], which List and Save rewrite each time. The report takes
 * two JSON calls: GetReport_TableDef sends an empty table shell plus column definitions, and
 * GetReportData sends the rows as dictionaries keyed by column name.
 */
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;

namespace AlreRex.Areas.TaxManager.Controllers
{
    public class EmployeeFlagSettingController : Controller
    {
        /// <summary>
        /// Set once in the constructor and passed to every manager this controller creates.
        /// </summary>
        private DalriTra objDalriTra = null;
		/// <summary>
		/// Replaced with a new instance in each action that queries or saves, so no manager state
		/// carries over between calls.
		/// </summary>
		private EmployeeFlagSettingManager objEmployeeFlagSettingManager = null;

        #region Constructor

        /// <summary>
        /// Reads the user identity from a session key that has the session ID appended. If that key
        /// is missing, objDalriTra stays null and no page title is set, yet the actions
        /// still pass that null identity on to the managers.
        /// </summary>
        public EmployeeFlagSettingController()
        {
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}",
                                     System.Web.HttpContext.Current.Session.SessionID)]);
                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);
                string strPageHeader = objUserPageManager.GetPageHeader("EmployeeWiseFlag");
                this.ViewBag.Title = strPageHeader;
            }
        }

        #endregion
        #region UserAction Methods

        //
        // GET: /EmployeeFlagSetting Master/
        [MenuWelvoVoter(UserAction.View, 92)]
        public ActionResult Index()
        {
            // Reading TempData marks the entry for removal at the end of this request, so these
            // filters are not kept for a later Save unless List stores them again.
            object objCriteria = TempData["StandardFilters"];

            GetAccessRights();
            // ViewBag does not survive between requests, so every action that renders a view
            // refills the dropdown first.
            FillDropDown();
            if (objCriteria != null)
            {
                return View(objCriteria);
            }
            else
            {
                StandardFilters standardFilters = new StandardFilters();
                // With no stored filters, the form opens filtered to "Current" employees.
                standardFilters.EmployeeStatus = "Current";
                return View(standardFilters);
            }
        }

        [MenuWelvoVoter(UserAction.View, 92)]
        [HttpPost]
        public ActionResult List(StandardFilters objStandardFilters)
        {
            try
            {
                objEmployeeFlagSettingManager = new EmployeeFlagSettingManager(objDalriTra);
                List<EmployeeFlagSetting> lstEmployeeFlagSetting = null;

                // This is set before the query and before the object goes into TempData, so Save's
                // reload later sees RangeLeft as true too.
                objStandardFilters.RangeLeft = true;
                lstEmployeeFlagSetting = objEmployeeFlagSettingManager.GetList(objStandardFilters);

                // Stored so that Save can reload the same filtered list after it writes the rows.
                TempData["StandardFilters"] = objStandardFilters;
                FillDropDown();

                return View(lstEmployeeFlagSetting);
            }
            catch (Exception)
            {
                return View("Index");
            }
        }

        [MenuWelvoVoter(UserAction.Add, 92)]
        [HttpPost]
        [ValidateAntiForgeryToken]
        public ActionResult Save(List<EmployeeFlagSetting> lstEmployeeFlagSetting)
        {
            try
            {
                string strMessage = string.Empty;
                objEmployeeFlagSettingManager = new EmployeeFlagSettingManager(objDalriTra);
                // These are the filters stored by the previous List or Save request.
                StandardFilters objStandardFilters = (StandardFilters)TempData["StandardFilters"];

                strMessage = objEmployeeFlagSettingManager.Save(lstEmployeeFlagSetting);
                // An empty message means the save worked; any other text is shown to the user as
                // the error toast.
                if (strMessage == string.Empty)
                {
                    ControllerExtensions.AddToastMessage(this, "Success", SpineCommonLib.Properties.Resources.SaveSuccess, Models.ToastType.Success);

                    objEmployeeFlagSettingManager = new EmployeeFlagSettingManager(objDalriTra);
                    lstEmployeeFlagSetting = objEmployeeFlagSettingManager.GetList(objStandardFilters);
                    FillDropDown();
                    // Stored again because reading TempData at the start of this request used up
                    // the entry; without this, a second Save in a row would find no filters.
                    TempData["StandardFilters"] = objStandardFilters;
                    return View("List", lstEmployeeFlagSetting);
                }
                else
                {
                    ControllerExtensions.AddToastMessage(this, "Error", strMessage, Models.ToastType.Error);

                    objEmployeeFlagSettingManager = new EmployeeFlagSettingManager(objDalriTra);
                    lstEmployeeFlagSetting = objEmployeeFlagSettingManager.GetList(objStandardFilters);
                    FillDropDown();
                    TempData["StandardFilters"] = objStandardFilters;
                    return View("List", lstEmployeeFlagSetting);
                }

            }
            catch (Exception)
            {
                ControllerExtensions.AddToastMessage(this, "Error", SpineCommonLib.Properties.Resources.SaveError, Models.ToastType.Error);
                return View();
            }
        }
        #endregion UserAction Methods
        #region Reports


        [MenuWelvoVoter(UserAction.View, 92)]
        public JsonResult GetReport_TableDef(StandardFilters objStandardFilters)
        {
            try
            {
                // Keys become the client-side column ids and values become the header captions.
                Dictionary<string, string> objEditables = new Dictionary<string, string>();

                List<string> lstCaptions = new List<string>();
                List<object> lstColumns = new List<object>();

                String strHeader = "<h3>Employee Wise Flag Report</h3>";


                // A repeated key here would make Add throw, and the catch below would then return
                // IsSuccess false with that exception's message.
                objEditables.Add("EmployeeCode", "Employee Code");
                objEditables.Add("EmployeeName", "Employee Name");
                objEditables.Add("Add80D1", "Extra Deduction For 80D (Parents not Sr. Citizen)");
                objEditables.Add("Add80D", "Extra Deduction For 80D & 80DDB (Parents Sr. Citizen)");
                objEditables.Add("Add80DSSR", "Extra Deduction For 80D & 80DDB (Parents Super Sr. Citizen)");
                objEditables.Add("Add80DD", "DED Under 80DD (Serious Disability)");
                objEditables.Add("SpouseSrCitizen", "Extra Deduction For 80D (Spouse Sr. Citizen)");
                objEditables.Add("NRIFlag", "NRI Employee");
                objEditables.Add("pf_noncont", "Physically Disable / Blind / Handicapped");
                objEditables.Add("IsProfessional", "Professional Employee");
                objEditables.Add("IsLwfManager", "LWF Manager");
                objEditables.Add("IsSupervisor", "LWF Supervisor");
                objEditables.Add("desig", "Occupational Classification of Employment (Code)");
                objEditables.Add("stayingin", "Staying In");
                objEditables.Add("Sec80GCapPer", "Cap % for Gross Income for 80G");
                objEditables.Add("IsDirector", "Is the employee a director or a person with substantial interest in the company");
                objEditables.Add("IsAdharPanLink", "Is Aadhar Pan Card Link");
                objEditables.Add("Taxregime_2021", "Is New Tax Regime 20-21");
                objEditables.Add("Taxregime_2122", "Is New Tax Regime 21-22");
                objEditables.Add("Taxregime_2223", "Is New Tax Regime 22-23");
                objEditables.Add("Taxregime_2324", "Is New Tax Regime 23-24");
                objEditables.Add("Taxregime_2425", "Is New Tax Regime 24-25");


                if (objEditables != null && objEditables.Count > 0)
                {
                    // Captions and column definitions are appended in the same pass, so caption i
                    // and column i always describe the same column.
                    foreach (var item in objEditables)
                    {
                        lstCaptions.Add(item.Value);
                        // The property is written as @class because class is a C# keyword; it
                        // serializes as "class".
                        lstColumns.Add(new { id = item.Key, @class = "text-left" });
                    }

                    return Json(new
                    {
                        IsSuccess = true,
                        TableHtml = CreateTable("tblReport", "tblReport", lstCaptions),
                        Columns = lstColumns,
                        Header = strHeader
                    },
                    JsonRequestBehavior.AllowGet);
                }
                else
                {
                    return Json(new
                    {
                        IsSuccess = false
                    },
                    JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    IsSuccess = false,
                    Message = ex.Message
                },
                JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 92)]
        public JsonResult GetReportData(StandardFilters objStandardFilters)
        {
            try
            {
                System.Data.DataTable dtReportData;
                string strMessage = string.Empty;

                objEmployeeFlagSettingManager = new EmployeeFlagSettingManager(objDalriTra);
                dtReportData = objEmployeeFlagSettingManager.GetReportData(objStandardFilters, ref strMessage);
                if (dtReportData != null)
                {
                    List<Dictionary<string, dynamic>> objTableData = GetTableRows((dtReportData));

                    // The success result is built without JsonRequestBehavior.AllowGet, so MVC
                    // returns it only to non-GET requests, while the failure results below allow
                    // GET.
                    JsonResult objResult = Json(new
                    {
                        IsSuccess = true,
                        Data = (objTableData == null) ? new List<Dictionary<string, dynamic>>() : objTableData,
                        Message = strMessage
                    });

                    // Removes the serializer's default length cap so that large report tables can
                    // still be returned.
                    objResult.MaxJsonLength = int.MaxValue;
                    return objResult;
                }
                else
                {
                    return Json(new
                    {
                        IsSuccess = false,
                        Message = strMessage,
                        Data = new List<Dictionary<string, dynamic>>()
                    },
                    JsonRequestBehavior.AllowGet);
                }
            }
            catch (Exception ex)
            {
                return Json(new
                {
                    IsSuccess = false,
                    Message = ex.Message
                },
                JsonRequestBehavior.AllowGet);
            }
        }

        #endregion Reports

        #region Hidden Controls

        public JsonResult GethdnCtrls()
        {
            return Json(new
            {
                IsSuccess = true,
                Data = GethdnCtrlsList()
            }, JsonRequestBehavior.AllowGet);
        }
        #endregion Hidden Controls

        #region My Methods

        private void FillDropDown()
        {
            var ddlStayingIn = new List<SelectListItem>
            {
                new SelectListItem {Text = "Non Metro Cities", Value = "N" },
                new SelectListItem {Text = "Metro Cities", Value = "M"}
            };

            ViewBag.stayingin = ddlStayingIn;
        }

        /// <summary>
        /// Converts a DataTable into one dictionary per row, keyed by column name, so the JSON
        /// serializer emits an object for each row. For example, columns EmployeeCode and NRIFlag
        /// with 3 rows give 3 dictionaries of 2 entries each. An empty table gives an empty list,
        /// and a null table gives null.
        /// </summary>
        private List<Dictionary<string, dynamic>> GetTableRows(System.Data.DataTable dt)
        {
            if (dt == null)
                return null;

            //Using the data tables, we fill List<Dictionary<string, dynamic>>
            List<Dictionary<string, dynamic>> list = new List<Dictionary<string, dynamic>>();
            Dictionary<string, dynamic> rowValues = null;
            // Column names are collected once, so each row lookup below uses the same ordered
            // list.
            List<string> columns = new List<string>();
            foreach (System.Data.DataColumn col in dt.Columns)
            {
                columns.Add(col.ColumnName);
            }

            foreach (System.Data.DataRow row in dt.Rows)
            {
                rowValues = new Dictionary<string, dynamic>();
                foreach (string col in columns)
                {
                    // Null database values come through as DBNull.Value rather than C# null.
                    rowValues.Add(col, row[col]);
                }
                list.Add(rowValues);
            }

            return list;
        }

        /// <summary>
        /// Returns the table markup as a string. TagBuilder merges the name, id and class
        /// attributes, and TagRenderMode.Normal writes both the opening and the closing tag around
        /// the header.
        /// </summary>
        private string CreateTable(String id, String name, List<string> lstColumns)
        {
            TagBuilder tag = new TagBuilder("table");
            tag.MergeAttribute("name", name);
            tag.MergeAttribute("id", id);
            tag.MergeAttribute("class", "table table-bordered table-hover compact nowrap dataTable dataTblErr");
            tag.InnerHtml = CreateTableHeader(lstColumns);
            return tag.ToString(TagRenderMode.Normal);
        }

        /// <summary>
        /// Builds only a thead with one tr row and one th per caption, for example two captions
        /// give two th cells, and leaves the body for the client to fill from GetReportData.
        /// </summary>
        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("	<thead>");
            sb.AppendLine("	<tr>");
            foreach (string col in lstColumns)
            {
                sb.AppendFormat("		<th>{0}</th>\n", col);
            }
            sb.AppendLine("	</tr>");
            sb.AppendLine("	</thead>");
            return sb.ToString();
        }

        #endregion

        #region Grid Rights
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Uses the same page key, "EmployeeWiseFlag", that the constructor uses to look up the
            // page title.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("EmployeeWiseFlag", true);

            ViewBag.MenuRights = objGroupMenuRights;

        }
        #endregion Grid Rights

        /// <summary>
        /// Looks up the page fields for "user_info" through a manager created with the session
        /// identity; GethdnCtrls wraps this list in its JSON reply.
        /// </summary>
        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager ojbPageFieldManager = new PageFieldManager(objDalriTra);
            return ojbPageFieldManager.GetList("user_info", false, false);
        }
    }
}
