/*
 * Serves an MVC page that reports salary-increment history, either as a vertical sheet for one
 * employee or as a horizontal grid for every employee matching the filters. Each action first
 * settles which salary columns to use. These are the columns the client picked, de-duplicated by
 * code and led by the synthetic new_basic head when it was asked for, or else the heads
 * GetSalaryColumn returns for the relevant grades. The table-definition action turns the manager's
 * column names into header markup and alignment classes, and the data action returns rows as
 * column-name dictionaries. In vertical mode, HTML-labelled rows listing grade, branch,
 * department, division, designation, unit, group and category changes from the joining date onward
 * follow the salary rows. Every manager is built from the session context that the constructor
 * restores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;


using SoldaFen.BO;
using SoldaFen.BLL;
using SpineCommonLib;
using AlreRex.Models;
using DraroTro.BLL;
using SpineSalary.BLL;
using DraroTro.BO;
using System.Data;
using SpineEssData;
using DraroTro.BO.Salary;
using DraroTro.BO.Salary.Enum;

namespace AlreRex.Areas.PaySalary.Controllers
{
    /// <summary>
    /// MVC normally builds a fresh controller for each request, so the fields below hold state for
    /// a single action call only.
    /// </summary>
    public class IncrementHistoryReportController : Controller
    {
        /// <summary>
        /// Session context passed to every manager. It stays null when the session has no entry
        /// under this session's key, and then the manager fields assigned in the constructor stay
        /// null as well.
        /// </summary>
        DalriTra objDalriTra = null;
        CompanyManager objCompanyManager = null;
        IncrementHistoryReportManager objIncrementHistoryReportManager = null;
        /// <summary>
        /// Not built in the constructor; the vertical branch of GetIncrementHistoryData creates it
        /// just before the unit, group and category lookups.
        /// </summary>
        PromotManager objPromotManager = null;
        /// <summary>
        /// GetSalaryColumn also reassigns this field on every call, so later calls use a manager
        /// built from the current objDalriTra.
        /// </summary>
        SpineSalary.BLL.SalaryColumnManager objSalaryColumnManager = null;
        EmployeeManager objEmployeeManager = null;

        public IncrementHistoryReportController()
        {
            // The key joins a fixed prefix with the session ID, so each session reads only the
            // context stored under its own ID.
            if (System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"] != null)
            {
                objDalriTra = Validate.Decrypt_Deserialize_Object<DalriTra>(System.Web.HttpContext.Current.Session[$"DalriTra{System.Web.HttpContext.Current.Session.SessionID}"]); // Retrive The DalriTra from the session

                //BLL manager to get the Following Properties
                //1. Content Page Header
                //2. Content Page Title

                UserPageManager objUserPageManager = new UserPageManager(objDalriTra);

                // The same page key, "IncrementHist", is used by GetAccessRights, so the title and
                // the button rights come from one page entry.
                var strPageHeader = objUserPageManager.GetPageHeader("IncrementHist"); // Page Identifiaction text

                ViewBag.Title = strPageHeader;

                // Only these three managers are created here; the actions below rely on them being
                // non-null.
                objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);
                objEmployeeManager = new EmployeeManager(objDalriTra);
                objIncrementHistoryReportManager = new IncrementHistoryReportManager(objDalriTra);
            }
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 124)]
        public ActionResult Index()
        {
            List<SalaryColumn> cols = null;

            // Fills ViewBag.MenuRights before the view renders.
            GetAccessRights();

            // Builds the report-type dropdown from every ReportType member. The enum name is shown
            // and its numeric value is posted, so the data actions can bind reportType from that
            // number; Vertical is passed as the selection.
            ViewBag.reportType = new SelectList(Enum.GetValues(typeof(ReportType)).OfType<Enum>().Select(x =>
            {
                SelectListItem d = new SelectListItem();
                d.Text = Enum.GetName(typeof(ReportType), x);
                d.Value = Convert.ToInt32(x).ToString();
                return d;
            }), "Value", "Text", ReportType.Vertical);

            // Passing true leaves allowance and deduction heads out of this first list.
            // GetSalaryColumnsList can rebuild the same list with the flag set either way.
            cols = GetSalaryColumn(true);

            // GetSalaryColumn returns an empty list rather than null, so this branch is the one
            // taken; an empty list yields an empty dropdown.
            if (cols != null)
            {
                // Display text is "name : code". Distinct compares both fields of the anonymous
                // type, so the same code with two different names gives two entries. The sort is
                // on the display text, not the code.
                var lstSalaryColumn = cols
                                        .Select(x => new { col_code = x.col_code, col_name = $"{x.col_name} : {x.col_code}" })
                                        .Distinct()
                                        .OrderBy(x => x.col_name)
                                        .ToList();

                ViewBag.ColumnSetup = new SelectList(lstSalaryColumn, "col_code", "col_name");
            }
            else
            {
                ViewBag.ColumnSetup = new SelectList(new List<string>(), "key", "value");
            }

            // The view starts with an empty filter model; the client fills it before calling the
            // JSON actions.
            return View(new StandardFilters());
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 124)]
        public JsonResult GetIncrementHistoryData(StandardFilters objStandardFilters, string From, string To, double AvoidDiff, bool AvoidPayTypeEntry = true, ReportType reportType = ReportType.Vertical, List<string> lstCol_code = null, bool RemoveZeroRowCol = false)
        {
            DataTable dt = null;
            List<SalaryColumn> cols = new List<SalaryColumn>();
            List<Dictionary<string, object>> lstDT = null;
            string msg = string.Empty;
            // Filled only in the vertical branch. In horizontal mode it stays null, so the reply's
            // code field is null.
            dynamic ed = null;

            try
            {
                // Null when the client sent no column codes, which later selects the grade-based
                // fallback.
                cols = (lstCol_code != null) ? objSalaryColumnManager.GetList(lstCol_code) : null;

                if (cols != null && cols.Count > 0)
                {
                    // Keeps the first entry per col_code, so a code the manager returns twice
                    // becomes one column.
                    cols = cols.GroupBy(x => x.col_code).Select(y => y.First()).ToList();

                    // new_basic is not a head stored by the column manager, so it is added by hand
                    // at index 0 when requested, which makes it the first column.
                    if (lstCol_code.Contains("new_basic"))
                    {
                        cols.Insert(0, new SalaryColumn { col_code = "new_basic", col_name = "New Basic" });
                    }
                }

                if (reportType == ReportType.Vertical)
                {
                    // Vertical mode covers one employee. A null EmployeeID converts to 0, and a
                    // non-numeric one throws, which the catch below turns into a Data=false reply.
                    ed = GetEmpDetails(Convert.ToInt32(objStandardFilters.EmployeeID));

                    // With no picked columns, the fallback takes the reportable heads for this
                    // employee's grade only, not for every grade.
                    var gridSetup = (cols != null && cols.Count != 0) ? cols : GetSalaryColumn(AvoidPayTypeEntry, new List<int>() { ed.gradeId });

                    cols = gridSetup;

                    // Returns an empty data list and a message instead of querying with no
                    // columns.
                    if (cols == null || cols.Count == 0)
                    {
                        msg = "Salary head does not exist.";

                        return Json(new { Data = new List<Dictionary<string, object>>(), Msg = msg });
                    }

                    // The returned table must contain Col_code and Particulars columns, because
                    // the rows appended below write into them by name.
                    dt = objIncrementHistoryReportManager.GetList(objStandardFilters, cols, From, To, AvoidDiff, AvoidPayTypeEntry, RemoveZeroRowCol);

                    // Rows.Add with one value puts an empty string in the first column and leaves
                    // the others empty. Two of these rows separate the salary rows from the
                    // transfer section.
                    dt.Rows.Add(string.Empty);
                    dt.Rows.Add(string.Empty);
                    // Labels are stored as HTML markup. Names taken from data are HTML-encoded
                    // before being placed beside them, so only these fixed labels carry tags.
                    dt.Rows[dt.Rows.Count - 1]["Col_code"] = "<h4>Promotion and Transfer Details</h4>";

                    dt.Rows.Add(string.Empty);
                    dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Joining Date</strong>";

                    dt.Rows.Add(string.Empty);
                    // Printed as day, abbreviated month and four-digit year. A missing joining
                    // date reaches here from GetEmpDetails as DateTime.MinValue, because
                    // Convert.ToDateTime(null) returns that value.
                    dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", ed.do_join.ToString("dd-MMM-yyyy"));

                    dt.Rows.Add(string.Empty);
                    // Sorted by promotion date so that FirstOrDefault below picks the earliest
                    // change.
                    List<GradeTransfer> lstGradeTrf = objIncrementHistoryReportManager.GetGradeTrfList(objStandardFilters)?.OrderBy(x => x.pr_date).ToList();

                    // With no grade changes, the section shows just one line: the joining date and
                    // the current grade.
                    if (lstGradeTrf == null)
                    {
                        lstGradeTrf = new List<GradeTransfer>();
                        lstGradeTrf.Add(new GradeTransfer { pr_date = ed.do_join, new_grade = ed.grade });
                    }
                    else
                    {
                        // Otherwise the joining-date entry takes the old grade of the earliest
                        // change, which is the grade held on joining. Example: changes T1 (A to B)
                        // and T2 (B to C) give the rows joining/A, T1/B, T2/C after the re-sort.
                        lstGradeTrf.Add(
                                    new GradeTransfer { pr_date = ed.do_join, new_grade = lstGradeTrf.FirstOrDefault().old_grade }
                                );
                    }


                    if (lstGradeTrf != null)
                    {
                        // Re-sorts so that the appended joining-date entry takes its place by
                        // date.
                        lstGradeTrf = lstGradeTrf.OrderBy(x => x.pr_date).ToList();

                        for (int i = 0; i < lstGradeTrf.Count; i++)
                        {
                            // A column sub-header row precedes the first entry only.
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Grade</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstGradeTrf[i].pr_date.ToString("dd-MMM-yyyy"));
                            // Grade names are HTML-encoded because the neighbouring label cells
                            // are treated as markup.
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstGradeTrf[i].new_grade));
                        }

                        // Blank spacer row before the next section.
                        dt.Rows.Add(string.Empty);
                    }

                    // Branch history follows the grade pattern: sort, seed the joining date with
                    // the earliest change's previous branch, or with the current branch when
                    // nothing is returned.
                    List<BranchTransfer> lstBranTrf = objIncrementHistoryReportManager.GetBranchTrfList(objStandardFilters)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstBranTrf == null)
                    {
                        lstBranTrf = new List<BranchTransfer>();
                        lstBranTrf.Add(new BranchTransfer { TransferDate = ed.do_join, Branch = ed.branch });
                    }
                    else
                    {
                        lstBranTrf.Add(new BranchTransfer { TransferDate = ed.do_join, Branch = lstBranTrf.FirstOrDefault().PrevBranch });
                    }

                    if (lstBranTrf != null)
                    {
                        lstBranTrf = lstBranTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstBranTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Branch</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstBranTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstBranTrf[i].Branch));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Department history, built the same way from PrevDept or the employee's
                    // current department.
                    List<DepartmentTransfer> lstDeptTrf = objIncrementHistoryReportManager.GetDepartmentTrfList(objStandardFilters)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstDeptTrf == null)
                    {
                        lstDeptTrf = new List<DepartmentTransfer>();
                        lstDeptTrf.Add(new DepartmentTransfer { TransferDate = ed.do_join, Dept = ed.dept });
                    }
                    else
                    {
                        lstDeptTrf.Add(new DepartmentTransfer { TransferDate = ed.do_join, Dept = lstDeptTrf.FirstOrDefault().PrevDept });
                    }

                    if (lstDeptTrf != null)
                    {
                        lstDeptTrf = lstDeptTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstDeptTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Department</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstDeptTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstDeptTrf[i].Dept));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Division history. Empty names become null here so that the check below can
                    // drop the whole section when the employee has no division.
                    List<DivisionTransfer> lstDivisionTrf = objIncrementHistoryReportManager.GetDivisionTrfList(objStandardFilters)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstDivisionTrf == null)
                    {
                        lstDivisionTrf = new List<DivisionTransfer>();
                        lstDivisionTrf.Add(new DivisionTransfer { PrevDivision = "", TransferDate = ed.do_join, Division = ed.division == "" ? null : ed.division });
                    }
                    else
                    {
                        lstDivisionTrf.Add(new DivisionTransfer { PrevDivision = "", TransferDate = ed.do_join, Division = lstDivisionTrf.FirstOrDefault().PrevDivision == "" ? null : lstDivisionTrf.FirstOrDefault().PrevDivision });
                    }

                    // The test runs before the re-sort. It looks at the earliest returned change
                    // when there are changes, and at the joining-date entry when none were
                    // returned. If that Division is empty, no division rows are written.
                    if (lstDivisionTrf != null && !string.IsNullOrEmpty(lstDivisionTrf.First().Division))
                    {
                        lstDivisionTrf = lstDivisionTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstDivisionTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Division</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstDivisionTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstDivisionTrf[i].Division));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Designation history, with the same null-for-empty rule and the same
                    // first-entry test as division.
                    List<DesignationTransfer> lstDesigTrf = objIncrementHistoryReportManager.GetDesignationTrfList(objStandardFilters)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstDesigTrf == null)
                    {
                        lstDesigTrf = new List<DesignationTransfer>();
                        lstDesigTrf.Add(new DesignationTransfer { TransferDate = ed.do_join, DesigName = ed.desig == "" ? null : ed.desig });
                    }
                    else
                    {
                        lstDesigTrf.Add(new DesignationTransfer { TransferDate = ed.do_join, DesigName = lstDesigTrf.FirstOrDefault().PrevDesigName == "" ? null : lstDesigTrf.FirstOrDefault().PrevDesigName });
                    }

                    if (lstDesigTrf != null && !string.IsNullOrEmpty(lstDesigTrf.First().DesigName))
                    {
                        lstDesigTrf = lstDesigTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstDesigTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Designation</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstDesigTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstDesigTrf[i].DesigName));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Built here because only the vertical branch needs unit, group and category
                    // transfers.
                    objPromotManager = new PromotManager(objDalriTra);
                    List<UnitTransfer> lstUnitTrf = objPromotManager.GetUnitTransList(objStandardFilters, true)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstUnitTrf == null)
                    {
                        lstUnitTrf = new List<UnitTransfer>();
                        lstUnitTrf.Add(new UnitTransfer { PrevUnit = "", TransferDate = ed.do_join, Unit = ed.unit == "" ? null : ed.unit });
                    }
                    else
                    {
                        lstUnitTrf.Add(new UnitTransfer { PrevUnit = "", TransferDate = ed.do_join, Unit = lstUnitTrf.FirstOrDefault().PrevUnit == "" ? null : lstUnitTrf.FirstOrDefault().PrevUnit });
                    }

                    if (lstUnitTrf != null && !string.IsNullOrEmpty(lstUnitTrf.First().Unit))
                    {
                        lstUnitTrf = lstUnitTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstUnitTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Unit</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstUnitTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstUnitTrf[i].Unit));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Group history follows the unit pattern: empty names become null, and the
                    // section is skipped when the first entry has none.
                    List<GroupTransfer> lstGroupTrf = objPromotManager.GetGroupTransList(objStandardFilters, true)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstGroupTrf == null)
                    {
                        lstGroupTrf = new List<GroupTransfer>();
                        lstGroupTrf.Add(new GroupTransfer { PrevGroup = "", TransferDate = ed.do_join, Group = ed.group == "" ? null : ed.group });
                    }
                    else
                    {
                        lstGroupTrf.Add(new GroupTransfer { PrevGroup = "", TransferDate = ed.do_join, Group = lstGroupTrf.FirstOrDefault().PrevGroup == "" ? null : lstGroupTrf.FirstOrDefault().PrevGroup });
                    }

                    if (lstGroupTrf != null && !string.IsNullOrEmpty(lstGroupTrf.First().Group))
                    {
                        lstGroupTrf = lstGroupTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstGroupTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Group</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstGroupTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstGroupTrf[i].Group));
                        }

                        dt.Rows.Add(string.Empty);
                    }

                    // Category history is the last section, and no spacer row follows it.
                    List<CategoryTransfer> lstCatTrf = objPromotManager.GetCategoryTransList(objStandardFilters, true)?.OrderBy(x => x.TransferDate).ToList();

                    if (lstCatTrf == null)
                    {
                        lstCatTrf = new List<CategoryTransfer>();
                        lstCatTrf.Add(new CategoryTransfer { PrevCategory = "", TransferDate = ed.do_join, Category = ed.category == "" ? null : ed.category });
                    }
                    else
                    {
                        lstCatTrf.Add(new CategoryTransfer { PrevCategory = "", TransferDate = ed.do_join, Category = lstCatTrf.FirstOrDefault().PrevCategory == "" ? null : lstCatTrf.FirstOrDefault().PrevCategory });
                    }

                    if (lstCatTrf != null && !string.IsNullOrEmpty(lstCatTrf.First().Category))
                    {
                        lstCatTrf = lstCatTrf.OrderBy(x => x.TransferDate).ToList();

                        for (int i = 0; i < lstCatTrf.Count; i++)
                        {
                            if (i == 0)
                            {
                                dt.Rows.Add(string.Empty);
                                dt.Rows[dt.Rows.Count - 1]["Col_code"] = $"<strong>Trf. Date</strong>";
                                dt.Rows[dt.Rows.Count - 1]["Particulars"] = $"<strong>Category</strong>";
                            }

                            dt.Rows.Add(string.Empty);
                            dt.Rows[dt.Rows.Count - 1]["Col_code"] = string.Format("{0}", lstCatTrf[i].TransferDate.ToString("dd-MMM-yyyy"));
                            dt.Rows[dt.Rows.Count - 1]["Particulars"] = string.Format("{0}", HttpUtility.HtmlEncode(lstCatTrf[i].Category));
                        }
                    }

                }
                else if (reportType == ReportType.Horizontal)
                {
                    List<int> grdLst = new List<int>();
                    List<Employee> lstEmp = new List<Employee>();

                    // Without picked columns, the heads come from the grades of every employee
                    // matching the filters, so the grid covers heads that any of those grades use.
                    if (cols == null || cols.Count == 0)
                    {
                        lstEmp = objEmployeeManager.GetList(objStandardFilters);
                        grdLst = lstEmp.Select(x => x.GradeId).Distinct().ToList();
                        cols = GetSalaryColumn(AvoidPayTypeEntry, grdLst);
                    }

                    // Reached when neither the picked codes nor the grade lookup produced any
                    // column.
                    if (cols == null || cols.Count == 0)
                    {
                        msg = "Salary head does not exist.";
                        return Json(new { Data = new List<Dictionary<string, object>>(), Msg = msg });
                    }

                    dt = objIncrementHistoryReportManager.GetListByHorizontal(objStandardFilters, cols, From, To, AvoidDiff, AvoidPayTypeEntry, RemoveZeroRowCol);
                }

                //convert to table and return entire table
                lstDT = GetTableRows(dt);
                // GetTableRows returns null only for a null table, for example when reportType
                // matches neither branch; the client then gets an empty list.
                lstDT = (lstDT != null) ? lstDT : new List<Dictionary<string, object>>();

                // headers carries the resolved columns, including any new_basic entry, so the
                // client can match rows to column names.
                var jsondata = Json(new
                {
                    Data = lstDT,
                    code = ed == null ? null : ed.emp_code,
                    Msg = msg,
                    headers = cols
                });

                // Lifts the serializer's default length cap so that large report tables are not
                // rejected.
                jsondata.MaxJsonLength = int.MaxValue;
                return jsondata;
            }
            catch (Exception ex)
            {
                // Any failure in column lookup, employee lookup or the report query ends here as
                // Data=false with the exception text. Unlike the success reply, this one allows
                // GET.
                return Json(new { Data = false, Msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Resolves columns like the data action, but with no picked columns it always falls back
        /// to the grades of all filtered employees, whatever the report type.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 124)]
        public JsonResult GetIncrementHistoryReport_TableDef(StandardFilters objStandardFilters, string From, string To, double AvoidDiff, bool AvoidPayTypeEntry = true, ReportType reportType = ReportType.Vertical, List<string> lstCol_code = null, bool RemoveZeroRowCol = false)
        {
            List<string> lstIDWCols = new List<string>();
            List<string> lstColumns = new List<string>();
            List<object> lstDefinition = new List<object>();
            List<SalaryColumn> cols = new List<SalaryColumn>();
            List<int> grdLst = new List<int>();
            List<Employee> lstEmp = new List<Employee>();
            string empHTML = string.Empty;
            JsonResult resultJson = new JsonResult();

            try
            {
                cols = (lstCol_code != null) ? objSalaryColumnManager.GetList(lstCol_code) : null;

                if (cols == null || cols.Count == 0)
                {
                    lstEmp = objEmployeeManager.GetList(objStandardFilters);
                    grdLst = lstEmp.Select(x => x.GradeId).Distinct().ToList();
                    cols = GetSalaryColumn(AvoidPayTypeEntry, grdLst);
                }
                else
                {
                    cols = cols.GroupBy(x => x.col_code).Select(y => y.First()).ToList();

                    if (lstCol_code.Contains("new_basic"))
                    {
                        cols.Insert(0, new SalaryColumn { col_code = "new_basic", col_name = "New Basic" });
                    }
                }


                // The manager returns the header names. Each name becomes one header cell and one
                // definition entry, in the same order.
                lstColumns = objIncrementHistoryReportManager.GetColumnList(objStandardFilters, cols, From, To, AvoidDiff, AvoidPayTypeEntry, RemoveZeroRowCol, reportType);

                if (reportType == ReportType.Vertical)
                {
                    // Read through dynamic; member names must match the anonymous object built in
                    // GetEmpDetails.
                    dynamic ed = GetEmpDetails(Convert.ToInt32(objStandardFilters.EmployeeID));

                    // The string casts make the compiler pick HtmlEncode's string overload instead
                    // of resolving it dynamically. Employee name and code are encoded because the
                    // header is inserted as markup.
                    empHTML = $"<h3> Payment Increment Summary for {HttpUtility.HtmlEncode((string)ed.emp_name)} - {HttpUtility.HtmlEncode((string)ed.emp_t_code)} | {DateTime.Now.ToString("dd-MMM-yyyy")}</h3>";

                    if (lstColumns != null && lstColumns.Count > 0)
                    {
                        foreach (var col in lstColumns)
                        {
                            // Only the display header is renamed; the definition below keeps the
                            // raw name Col_code.
                            lstIDWCols.Add(col == "Col_code" ? "Column Code" : col);

                            // Text columns are left-aligned and every other column, treated as an
                            // amount, is right-aligned.
                            if (col == "Col_code" || col == "Particulars")
                            {
                                lstDefinition.Add(new { Text = col, Class = "text-left" });
                            }
                            else
                            {
                                lstDefinition.Add(new { Text = col, Class = "text-right" });
                            }
                        }

                        // The table gets the same value for id and name, and that value must match
                        // the element the client replaces.
                        resultJson = Json(new { Data = true, CreateTable = CreateTable("tblIncrementHistoryReport", "tblIncrementHistoryReport", lstIDWCols), Definition = lstDefinition, Header = empHTML }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        resultJson = Json(new { Data = false }, JsonRequestBehavior.AllowGet);
                    }
                }
                else if (reportType == ReportType.Horizontal)
                {
                    empHTML = $"<h3> Payment Increment Summary for {DateTime.Now.ToString("dd-MMM-yyyy")}</h3>";

                    if (lstColumns != null && lstColumns.Count > 0)
                    {
                        // Columns listed here are left-aligned as text. The match ignores case, so
                        // "CODE" or "mnth_Year" also count.
                        List<string> lstAvoid = new List<string>
                        {
                            "Code",
                            "Employee Name",
                            "mnth_year",
                            "EffectiveMonth"
                        };
                        foreach (var col in lstColumns)
                        {
                            if (lstAvoid.Any(x => x.ToLower() == col.ToLower()))
                            {
                                lstIDWCols.Add(col);
                                lstDefinition.Add(new { Text = col, Class = "text-left" });
                            }
                            else
                            {
                                lstIDWCols.Add(col);
                                lstDefinition.Add(new { Text = col, Class = "text-right" });
                            }
                        }

                        resultJson = Json(new { Data = true, CreateTable = CreateTable("tblIncrementHistoryReport", "tblIncrementHistoryReport", lstIDWCols), Definition = lstDefinition, Header = empHTML }, JsonRequestBehavior.AllowGet);
                    }
                    else
                    {
                        // Data=false tells the client there are no columns to build.
                        resultJson = Json(new { Data = false }, JsonRequestBehavior.AllowGet);
                    }
                }

                return resultJson;
            }
            catch (Exception ex)
            {
                return Json(new { Data = false, Msg = ex.Message }, JsonRequestBehavior.AllowGet);
            }
        }

        /// <summary>
        /// Resolves columns like the data action, but without picked codes it falls back to heads
        /// for all grades, because no grade list is passed.
        /// </summary>
        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 124)]
        [HttpPostAttribute]
        public JsonResult GetEmployeeList(StandardFilters objStandardFilters, string From, string To, double AvoidDiff, bool AvoidPayTypeEntry = true, List<string> lstCol_code = null)
        {
            string msg = string.Empty;
            List<SalaryColumn> cols = lstCol_code != null ? objSalaryColumnManager.GetList(lstCol_code) : null;

            if (cols != null && cols.Count > 0)
            {
                cols = cols.GroupBy(x => x.col_code).Select(y => y.First()).ToList();

                if (lstCol_code.Contains("new_basic"))
                {
                    cols.Insert(0, new SalaryColumn { col_code = "new_basic", col_name = "New Basic" });
                }
            }

            // An empty pick list counts as no pick.
            cols = (cols != null && cols.Count != 0) ? cols : GetSalaryColumn(AvoidPayTypeEntry);

            List<string> lstData = objIncrementHistoryReportManager.GetEmployeeList(objStandardFilters, cols, From, To, AvoidDiff, AvoidPayTypeEntry);

            if (lstData == null || lstData.Count == 0)
            {
                msg = "No employee found";
            }

            // Data is true only when at least one employee came back, and List carries whatever
            // the manager returned.
            return Json(new { Data = lstData != null && lstData.Count > 0 ? true : false, Msg = msg, List = lstData }, JsonRequestBehavior.AllowGet);
        }

        [MenuWelvoVoter(AlreRex.Models.UserAction.View, 124)]
        [HttpPostAttribute]
        public JsonResult GetSalaryColumnsList(bool AvoidPayTypeEntry = true)
        {
            List<SalaryColumn> cols = null;
            SelectList sl = null;

            // Same column source as Index, but the caller chooses whether pay-type heads are
            // included.
            cols = GetSalaryColumn(AvoidPayTypeEntry);

            if (cols != null)
            {
                var lstSalaryColumn = cols
                                        .Select(x => new { col_code = x.col_code, col_name = $"{x.col_name} : {x.col_code}" })
                                        .Distinct()
                                        .OrderBy(x => x.col_name)
                                        .ToList();

                sl = new SelectList(lstSalaryColumn, "col_code", "col_name");
            }
            else
            {
                sl = new SelectList(new List<string>(), "key", "value");
            }

            // Data2 is the SelectList itself, serialized as its items; Data signals whether it has
            // any.
            return Json(new { Data = sl != null && sl.Count() > 0 ? true : false, Data2 = sl }, JsonRequestBehavior.AllowGet);
        }

        public JsonResult GethdnCtrls()
        {
            // Returns the page-field definitions used for the page's hidden controls.
            return Json(new { Data = true, List = GethdnCtrlsList() }, JsonRequestBehavior.AllowGet);
        }

        /// <summary>
        /// Builds the reportable salary heads, optionally limited to the given grades. Each code
        /// appears once, led by new_basic. The result is never null and is empty when the first
        /// query returns null.
        /// </summary>
        private List<SalaryColumn> GetSalaryColumn(bool AvoidPayTypeEntry, List<int> gradeIds = null)
        {
            objSalaryColumnManager = new SpineSalary.BLL.SalaryColumnManager(objDalriTra);

            List<object> types = new List<object>();

            // Allowance and Deduction heads are added only when AvoidPayTypeEntry is false; the
            // seven types below are always included.
            if (!AvoidPayTypeEntry)
            {
                types.Add(SalaryColumn.SalaryColumnType.Allowance);
                types.Add(SalaryColumn.SalaryColumnType.Deduction);
            }

            types.Add(SalaryColumn.SalaryColumnType.NonSalary);
            types.Add(SalaryColumn.SalaryColumnType.Federal);
            types.Add(SalaryColumn.SalaryColumnType.Processing);
            types.Add(SalaryColumn.SalaryColumnType.Net);
            types.Add(SalaryColumn.SalaryColumnType.Gross);
            types.Add(SalaryColumn.SalaryColumnType.ProvisionFund);
            types.Add(SalaryColumn.SalaryColumnType.TotalDues);

            // The two queries differ only in the last argument, and both results are merged below.
            var actual = objSalaryColumnManager.GetList(null, null, gradeIds, 0, types, "a");
            var variables = objSalaryColumnManager.GetList(null, null, gradeIds, 0, types, "v");

            List<SalaryColumn> cols = new List<SalaryColumn>();

            string name = string.Empty;

            // If the first query returns null, the result stays empty even when the second
            // returned rows.
            if (actual != null)
            {
                // new_basic goes in first, so it heads the list.
                actual.Insert(0, new SalaryColumn { col_code = "new_basic", col_name = "New Basic" });

                if (variables != null && variables.Count > 0)
                {
                    actual.AddRange(variables);
                }

                // One entry per code: a code found in both queries, or found twice, is kept once.
                List<string> lstColumns = actual.Select(x => x.col_code).Distinct().ToList();
                name = string.Empty;

                foreach (var col_code in lstColumns)
                {
                    // The name comes from the first entry with that code and is trimmed, and a
                    // null name becomes empty. Example: entries ("basic", "Basic ") then ("basic",
                    // "Base") give one column ("basic", "Basic").
                    name = Convert.ToString(actual.Where(x => x.col_code == col_code).Select(x => x.col_name).FirstOrDefault() ?? "").Trim();

                    cols.Add(new SalaryColumn { col_code = col_code, col_name = name });
                }
            }

            return cols;
        }

        /// <summary>
        /// Turns each DataRow into a dictionary keyed by column name so the JSON serializer emits
        /// one object per row. DBNull values are copied as they are.
        /// </summary>
        private List<Dictionary<string, object>> GetTableRows(DataTable dt)
        {
            if (dt == null)
            {
                return null;
            }

            List<Dictionary<string, object>> lstDT = new List<Dictionary<string, object>>();

            Dictionary<string, object> tempRow = null;

            List<string> lstColumns = new List<string>();
            foreach (DataColumn col in dt.Columns)
                lstColumns.Add(col.ColumnName);

            foreach (DataRow dr in dt.Rows)
            {
                tempRow = new Dictionary<string, object>();
                foreach (string col in lstColumns)
                {
                    tempRow.Add(col, dr[col]);
                }
                lstDT.Add(tempRow);
            }

            return lstDT;
        }

        private string CreateTable(string id, string name, List<string> lstColumns)
        {
            // Bootstrap and DataTables class names are set on the table; the body is left empty
            // for the client to fill.
            TagBuilder tag = new TagBuilder("table");
            tag.MergeAttribute("name", name);
            tag.MergeAttribute("id", id);
            tag.MergeAttribute("class", "table table-striped table-bordered table-hover compact nowrap dataTable dataTblErr");
            tag.InnerHtml = CreateTableHeader(lstColumns);
            return tag.ToString(TagRenderMode.Normal);
        }

        private string CreateTableHeader(List<string> lstColumns)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("\t<thead>");
            sb.AppendLine("\t<tr>");
            foreach (string column in lstColumns)
            {
                // Column names are HTML-encoded, so "A & B" becomes "A &amp; B" in the header
                // cell.
                sb.AppendFormat("\t\t<th>{0}</th>\n", HttpUtility.HtmlEncode(column));
            }
            sb.AppendLine("\t</tr>");
            sb.AppendLine("\t</thead>");
            return sb.ToString();
        }

        /// <summary>
        /// Loads one employee's descriptive fields through a column-to-table map and returns them
        /// as an anonymous object that callers read through dynamic.
        /// </summary>
        private object GetEmpDetails(int emp_code)
        {
            EmployeeManager objEmployeeManager = new EmployeeManager(objDalriTra);

            StandardFilters objStandardFilters = new StandardFilters();
            objStandardFilters.EmployeeID = emp_code.ToString();

            // Each key is a column to fetch and each value is the table it comes from; the keys
            // must match the names read from the row below.
            Dictionary<string, string> strColsTable = new Dictionary<string, string>();
            strColsTable.Add("gradeid", "empgrade");
            strColsTable.Add("grade", "empgrade");
            strColsTable.Add("branch", "empbranch");
            strColsTable.Add("dept", "empdept");
            strColsTable.Add("DesigName", "DesigMaster");
            strColsTable.Add("DivisionName", "DivisionMaster");
            strColsTable.Add("UnitName", "empunit");
            strColsTable.Add("GroupName", "empgroup");
            strColsTable.Add("CategoryName", "empcategory");
            strColsTable.Add("emp_code", "empinfo");
            strColsTable.Add("emp_name", "empinfo");
            strColsTable.Add("emp_t_code", "empinfo");
            strColsTable.Add("do_join", "empinfo");

            DataTable dt = objEmployeeManager.GetList(objStandardFilters, strColsTable, 0);

            // Expects at least one row. An empty result throws here, and the calling action's
            // catch reports it as Data=false.
            DataRow dr = dt.Rows[0];

            // DBNull becomes 0 for the grade id and an empty string for text fields. The empty
            // strings are what the transfer sections turn into null to hide a section.
            return new
            {
                gradeId = Convert.ToInt32(dr["gradeId"] == DBNull.Value ? 0 : dr["gradeId"]),
                grade = Convert.ToString(dr["grade"] == DBNull.Value ? "" : dr["grade"]),
                branch = Convert.ToString(dr["branch"] == DBNull.Value ? "" : dr["branch"]),
                dept = Convert.ToString(dr["dept"] == DBNull.Value ? "" : dr["dept"]),
                desig = Convert.ToString(dr["DesigName"] == DBNull.Value ? "" : dr["DesigName"]),
                division = Convert.ToString(dr["DivisionName"] == DBNull.Value ? "" : dr["DivisionName"]),
                emp_code = Convert.ToString(dr["emp_code"] == DBNull.Value ? "" : dr["emp_code"]),
                emp_name = Convert.ToString(dr["emp_name"] == DBNull.Value ? "" : dr["emp_name"]),
                emp_t_code = Convert.ToString(dr["emp_t_code"] == DBNull.Value ? "" : dr["emp_t_code"]),
                do_join = Convert.ToDateTime(dr["do_join"] == DBNull.Value ? null : dr["do_join"]),
                unit = Convert.ToString(dr["UnitName"] == DBNull.Value ? "" : dr["UnitName"]),
                group = Convert.ToString(dr["GroupName"] == DBNull.Value ? "" : dr["GroupName"]),
                category = Convert.ToString(dr["CategoryName"] == DBNull.Value ? "" : dr["CategoryName"])
            };
        }

        private void GetAccessRights()
        {
            GroupMenuRights objGroupRights = new GroupMenuRights();
            // Rights are looked up by the same page key as the title, and the view reads them from
            // ViewBag.MenuRights.
            objGroupRights = EmployeeManager.GetUserCRUDButtonRights("IncrementHist", true);

            ViewBag.MenuRights = objGroupRights;
        }

        private List<PageField> GethdnCtrlsList()
        {
            PageFieldManager objPageFieldManager = new PageFieldManager(objDalriTra);

            // Fetches the page fields registered under user_info.
            return objPageFieldManager.GetList("user_info", false, false);
        }
    }
}
