/*
 * Serves an investment report page and a variance report page, both built from the shared Index
 * view with standard filters and menu rights placed in ViewBag. For each report, one JSON action
 * returns a table definition: heading markup, an empty table with header cells, and per-column
 * data keys with alignment. A second JSON action returns the rows from an ExpenseManager built on
 * the identity the constructor reads from session. Rows are keyed by the DataTable's column names,
 * so the mData keys in a definition must match the columns the matching report query returns.
 */
using SpineCommonLib;
using SoldaFen.BLL;
using SoldaFen.BO;
using DraroTro.BLL;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SpineSalary.BLL.Tax;
using AlreRex.Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
namespace AlreRex.Areas.TaxManager.Controllers
{
    public class InvestmentReportController : Controller
    {
        /// <summary>
        /// The caller's identity, decrypted in the constructor. It is passed to every manager
        /// created in this controller and stays null when the session key is absent.
        /// </summary>
        private DalriTra objDalriTra = null;
        private CompanyManager objCompanyManager = null;
        private ExpenseManager objExpenseManager = null;

        public InvestmentReportController()
        {
            // The identity is stored in session under a key that ends with the session ID. If it
            // is missing, objDalriTra stays null, the page title is never set, and every
            // manager built later receives null.
            if (System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)] != null)
            {
                // The decrypted identity is also used at once to look up the page header for
                // "InvestmentReport". VarianceReport later overwrites this title.
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[String.Format("DalriTra{0}", System.Web.HttpContext.Current.Session.SessionID)]);
                var objRole = new UserPageManager(objDalriTra);
                string PageHeader = objRole.GetPageHeader("InvestmentReport");
                ViewBag.Title = PageHeader;
            }
        }

        [MenuWelvoVoter(UserAction.View, 100)]
        public ActionResult Index(string rpt)
        {
            // Stores the caller's rights for the investment report menu in ViewBag.MenuRights
            // before the view renders.
            GetAccessRights();
            StandardFilters objStandardFilters = new StandardFilters();
            // Any non-blank rpt value switches the view into variance mode. For example, rpt="x"
            // sets ViewBag.rpt to "variance", the same as rpt="variance".
            if (!String.IsNullOrWhiteSpace(rpt))
            {
                ViewBag.rpt = "variance";
            }

            return View(objStandardFilters);
        }

        [MenuWelvoVoter(UserAction.View, 192)]
        public ActionResult VarianceReport()
        {
            GetVarianceReportAccessRights();
            StandardFilters objStandardFilters = new StandardFilters();
            // Reuses the Index view in variance mode. The title is set explicitly because the
            // constructor already set it to the investment report header.
            ViewBag.rpt = "variance";
            ViewBag.Title = "Variance Report";
            return View("Index",objStandardFilters);
        }

        [MenuWelvoVoter(UserAction.View, 100)]
        public JsonResult GetInvestmentReport(StandardFilters objStandardFilters,
                                              string FromYear,
                                              string ToYear,
                                              string InvestmentType,
                                              string PrintInvrpt,
                                              string DispEmpCodeName,
                                              string MadeAmtNotEqualsToDecAmt, string MadeAmtNotEqualsToZero,string RentPaidByEmployees,string ShwVarNotZero)
        {

            try
            {
                DataTable dt = null;
                string RecordCount = String.Empty;
                objExpenseManager = new ExpenseManager(objDalriTra);
                // ShwVarNotZero is not forwarded; only the first eight string filters reach the
                // query.
                dt = objExpenseManager.GetInvestmentReport(objStandardFilters,FromYear, ToYear, InvestmentType, PrintInvrpt, DispEmpCodeName, MadeAmtNotEqualsToDecAmt, MadeAmtNotEqualsToZero,RentPaidByEmployees);
                // Returns null when the query returns null, and an empty list when the table has
                // no rows.
                var list = GetTableRows(dt);
                // If the table is null, an empty list is sent instead, so status is always an
                // array on success. This call has no AllowGet, so only POST requests get this
                // result.
                var jsonResult = Json(new
                {
                    status = dt == null ? new List<Dictionary<string, object>>() : list,
                    count = RecordCount
                });
                // Raises the serializer limit so that large reports are not rejected by the
                // default maximum JSON length.
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                // On failure the shape changes to success/message, with no status array.
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 100)]
        public JsonResult GetInvestmentReport_TableDef(string FromYear, string ToYear, string InvestmentType)
        {
            try
            {
                Dictionary<string, string> dictColumns = new Dictionary<string, string>();
                List<string> lstColumns = new List<string>();
                List<object> lstColDef = new List<object>();

                string FormCode = "";
                if (!string.IsNullOrEmpty(InvestmentType))
                {
                    // The first four characters of the selected type code act as its form code;
                    // for example, "A|P|..." gives "A|P|". A non-empty value shorter than four
                    // characters makes Substring throw, and the catch returns the failure object.
                    FormCode = InvestmentType.Substring(0, 4);
                }
                // The years are HTML-encoded because the heading is returned as markup.
                string Header = string.Format("<h3>From April {0} to March {1} Perks,Recoveries and Investment Report</h3>", HttpUtility.HtmlEncode(FromYear), HttpUtility.HtmlEncode(ToYear));
                dictColumns.Add("emp_name", "Employee Name");
                dictColumns.Add("emp_t_code", "Employee Code");
                dictColumns.Add("dt", "Date");
                dictColumns.Add("TypeOfPayment", "Type Of Payment");
                dictColumns.Add("decamt", "Declared Amt");
                dictColumns.Add("amt", "Made Amt");
                dictColumns.Add("nar", "Narration");
                dictColumns.Add("PerkValue", "Perk Value");


                dictColumns.Add("stayingin", "Staying In");
                // These seven columns appear only for this exact form code. An empty type does not
                // add them, unlike the groups below.
                if (FormCode == "A|P|")
                {
                    dictColumns.Add("cost_of_fur", "Cost of Furniture");
                    dictColumns.Add("rent_per_a", "Rent P.A.");
                    dictColumns.Add("rent_value", "Fair Rent P.A.");
                    dictColumns.Add("LeasedByEmployer", "Leased By Employer");
                    dictColumns.Add("LeaseRentAmt", "Lease Rent Amount (Monthly)");
                    dictColumns.Add("rent_of_fur", "Furniture Rent Paid by Employer (Monthly)");
                    dictColumns.Add("rent_of_fur_RecrEmp", "Recovery from Employee (Monthly)");

                }

                // An empty InvestmentType means no type filter, so the owner, lender and parent
                // columns are all included.
                if (FormCode == "R|P|" || FormCode == "L|H|" || string.IsNullOrEmpty(InvestmentType))
                {


                    dictColumns.Add("HOwnerPan", "Owner Pan No");
                    dictColumns.Add("HOwnerName", "Owner Name");
                    dictColumns.Add("HOwnerAdd1", "Address 1");
                    dictColumns.Add("HOwnerAdd2", "Address 2");
                    dictColumns.Add("HOwnerAdd3", "Address 3");
                    dictColumns.Add("HOwnerAdd4", "Address 4");
                }

                if (FormCode == "L|H|" || string.IsNullOrEmpty(InvestmentType))
                {
                    dictColumns.Add("LenderType", "Lender Type");
                    dictColumns.Add("Houseletout", "House Been Let Out");

                }
                if (FormCode == "D|D|" || string.IsNullOrEmpty(InvestmentType))
                {
                    dictColumns.Add("PaidforParent", "Paid for Parent");
                }
                // These three columns always close the list, whatever the type.
                dictColumns.Add("SubmitFlag", "Document Submitted");
                dictColumns.Add("ApproverRemark", "Approver Remark");
                dictColumns.Add("DocName", "Document");

                // Headers and column definitions are built in the same loop, so the header at each
                // position matches the data key at that position.
                foreach (var kvp in dictColumns)
                {
                    lstColumns.Add(kvp.Value);
                    // Right alignment is chosen by the display label, not the key. Renaming a
                    // label here without updating this list changes its alignment.
                    if (kvp.Value == "Declared Amt" || kvp.Value == "Made Amt" || kvp.Value == "Perk Value" || kvp.Value == "Cost of Furniture"
                        || kvp.Value == "Rent P.A." || kvp.Value == "Fair Rent P.A." || kvp.Value == "Lease Rent Amount (Monthly)" || kvp.Value == "Furniture Rent Paid by Employer (Monthly)" || kvp.Value == "Recovery from Employee (Monthly)")
                    {
                        lstColDef.Add(new { mData = kvp.Key, sClass = "text-right" });
                    }
                    else
                    {
                        lstColDef.Add(new { mData = kvp.Key, sClass = "text-left" });
                    }
                
                }

                // tbl holds only the table's header markup; rows are fetched separately through
                // GetInvestmentReport.
                var data = new
                {
                    status = true,
                    tbl = CreateTable("tblInvestmentReport", "tblInvestmentReport", lstColumns),
                    lstColDefinition = lstColDef,
                    TableHeading = Header
                };
                return Json(data, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// This is a JSON method to fetch the Tax Investment details.
        /// </summary>
        [MenuWelvoVoter(UserAction.View, 100)]
        public JsonResult GetInvestmentType(int? pSectionId, int pFrmYr)
        {
            objExpenseManager = new ExpenseManager(objDalriTra);
            // The TypeCode values returned here are what the client sends back as InvestmentType.
            // Their first four characters decide the extra columns in
            // GetInvestmentReport_TableDef.
            var result = objExpenseManager.GetTaxInvestmentList(-1, true, pFrmYr);
            if (result == null)
            {
                // A null list is reported as status=false, with no investmentType member.
                return Json(new { status = false }, JsonRequestBehavior.AllowGet);
            }

            var list = result.Select(x => new { key = x.TypeCode, value = x.InvDetails }).ToList();

            return Json(new { status = true, investmentType = list }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the page fields that GethdnCtrlsList loads for "user_info" under the current
            // identity.
            return Json(new { status = true, Designators = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(UserAction.View, 192)]
        public JsonResult GetVarianceReport_TableDef(string FromYear, string ToYear)
        {
            try
            {
                Dictionary<string, string> dictColumns = new Dictionary<string, string>();
                List<string> lstColumns = new List<string>();
                List<object> lstColDef = new List<object>();
                
                // The years are encoded before going into the heading markup, as in the investment
                // definition.
                string Header = string.Format("<h3>From April {0} to March {1} Variance Report</h3>", HttpUtility.HtmlEncode(FromYear), HttpUtility.HtmlEncode(ToYear));
                dictColumns.Add("emp_name", "Employee Name");
                dictColumns.Add("emp_t_code", "Employee Code");
                dictColumns.Add("TypeOfPayment", "Type Of Payment");
                // These keys differ in casing from the investment definition's keys (DecAmt vs
                // decamt) because they must match the variance query's column names.
                dictColumns.Add("DecAmt", "Declared Amt");
                dictColumns.Add("MadeAmt", "Made Amt");
                dictColumns.Add("VarianceAmt", "Variance Amt");
                
                
                foreach (var kvp in dictColumns)
                {
                    lstColumns.Add(kvp.Value);
                    if (kvp.Value == "Declared Amt" || kvp.Value == "Made Amt" || kvp.Value == "Variance Amt")
                    {
                        lstColDef.Add(new { mData = kvp.Key, sClass = "text-right" });
                    }
                    else
                    {
                        lstColDef.Add(new { mData = kvp.Key, sClass = "text-left" });
                    }

                }

                var data = new
                {
                    status = true,
                    tbl = CreateTable("tblVarianceReport", "tblVarianceReport", lstColumns),
                    lstColDefinition = lstColDef,
                    TableHeading = Header
                };
                return Json(data, JsonRequestBehavior.AllowGet);
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        [MenuWelvoVoter(UserAction.View, 192)]
        public JsonResult GetVarianceReport(StandardFilters objStandardFilters,
                                              string FromYear,
                                              string ToYear,
                                              string ShwVarNotZero)
        {

            try
            {
                DataTable dt = null;
                string RecordCount = String.Empty;
                objExpenseManager = new ExpenseManager(objDalriTra);
                // The row shaping, the null handling and the success and failure shapes are the
                // same as in GetInvestmentReport.
                dt = objExpenseManager.GetVarianceReport(objStandardFilters, FromYear, ToYear, ShwVarNotZero);
                var list = GetTableRows(dt);
                var jsonResult = Json(new
                {
                    status = dt == null ? new List<Dictionary<string, object>>() : list,
                    count = RecordCount
                });
                jsonResult.MaxJsonLength = int.MaxValue;
                return jsonResult;
            }
            catch (Exception ex)
            {
                return Json(new { success = false, message = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }
        /// <summary>
        /// Flattens a DataTable into one dictionary per row, keyed by column name, so the JSON
        /// serializer emits one object per row with the columns as properties.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> lstRows = new List<Dictionary<string, object>>();
            Dictionary<string, object> dictRow = null;
            // Column names are read once and reused for every row.
            List<string> lstColumns = new List<string>();
            foreach (DataColumn dc in dt.Columns)
            {
                lstColumns.Add(dc.ColumnName);
            }

            foreach (DataRow dr in dt.Rows)
            {
                dictRow = new Dictionary<string, object>();
                foreach (string col in lstColumns)
                {
                    // Cell values are copied as stored, so database nulls go through as DBNull
                    // rather than C# null.
                    dictRow.Add(col, dr[col]);
                }
                lstRows.Add(dictRow);
            }
            return lstRows;
        }

        /// <summary>
        /// Builds an empty table element whose id and name are the same value in both callers.
        /// TagBuilder encodes the attribute values, but InnerHtml is assigned as raw markup.
        /// </summary>
        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            TagBuilder tag = new TagBuilder("table");
            tag.MergeAttribute("name", name);
            tag.MergeAttribute("id", id);
            // These classes are sent to the client together with the table markup.
            tag.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tag.InnerHtml = CreateTableHeader(lstColumns);
            return tag.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (string col in lstColumns)
            {
                // Labels are written into the th cells without encoding, so each label must
                // already be valid HTML text.
                sb.AppendFormat("\t\t<th>{0}</th>\n", col);
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }
        /// <summary>
        /// Reads CRUD button rights for the "InvestmentReport" menu and exposes them to the view as
        /// ViewBag.MenuRights.
        /// </summary>
        private void GetAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("InvestmentReport", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        private void GetVarianceReportAccessRights()
        {
            GroupMenuRights objGroupMenuRights = new GroupMenuRights();
            // Same as GetAccessRights, but uses the "VarianceReport" menu key, matching the View
            // 192 attribute on the variance actions.
            objGroupMenuRights = EmployeeManager.GetUserCRUDButtonRights("VarianceReport", true);
            ViewBag.MenuRights = objGroupMenuRights;
        }
        private List<PageField> GethdnCtrlsList()
        {
            // Uses the session identity, so when no identity was found the manager receives null.
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);
            return objPageFieldManager.GetList("user_info", false, false);
        }
    }


}
