/*
 * Supplies the figures behind an HR and payroll dashboard: salary and TDS totals, statutory-flag
 * and demographic head counts, joining and leaving lists, reminders and graph rights. Employee
 * attributes come from EmployeeDB.GetList, driven by a map of column name to source. Salary
 * history comes from ReportWriterDB.GetReportWriter over a range of month-year integers in yyyyMM
 * form, and the rows are then filtered, grouped and counted in memory with LINQ. The company code
 * decrypted once in the constructor is handed to every data object created here. Most chart
 * methods write the shared dt field, so one instance must not serve overlapping calls, and
 * failures are logged and turned into 0, false, null or an empty list.
 */
#region "Namespace"

using SpineCommonLib;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using SoldaFen.BO;
using DraroTro.BO.Helper.Dashboard;
using DraroTro.DAL;
using static SpineCommonLib.SpineException;
using DraroTro.BO;
using SoldaFen.BLL;
using SpineSalary.DAL;
using DraroTro.BO.Salary;
using Microsoft.VisualBasic;
using static SpineCommonLib.SpineStdFunctions;
using SoldaFen.DAL;
using SpineSalary.DAL.ReportWriter;

#endregion

#region "Class - DashboardManager"

namespace DraroTro.BLL
{
    /// <summary>
    /// Keeps no persistent data beyond the session object, the decrypted company code and a few
    /// reusable data-access objects. Each public method builds its own query objects. Callers pass
    /// a category and a sub-category, and the category value "All" turns the sub-category filter
    /// off.
    /// </summary>
    public class DashboardManager
    {
        #region "Declare Variables"
        /// <summary>
        /// Passed to Type.GetType in every catch block so the exception log receives a type.
        /// Type.GetType returns null when the name resolves to no loaded type.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.DashboardManager";
        /// <summary>
        /// Shared error text. ValidateReminder writes it through the validators' ref parameter, and
        /// SaveDashBoardReminder and DeleteDashBoardReminder return it instead of the generic
        /// resource message whenever it is non-empty.
        /// </summary>
        string ErrorMsg = "";
        /// <summary>
        /// Result of the last reminder save or delete call on the data layer. A value of 1 or more
        /// counts as saved, and anything above 0 counts as deleted.
        /// </summary>
        int retVal = 0;
        /// <summary>
        /// Decrypted company code. Every DB object in this class is constructed with it, so it must
        /// be set before any of them is created.
        /// </summary>
        private string mCompanyCode = string.Empty;
        public static string MODULENAME = "Dashboard";
        /// <summary>
        /// Session object supplying the encrypted CompanyCode and the UserId stamped on reminders
        /// and user-log entries. It is also handed to the report writer and to the employee
        /// queries.
        /// </summary>
        private SoldaFen.BO.DalriTra objDalriTra = null;
        /// <summary>
        /// Created in the constructor. GetDashboardRights, UpdateGraphUserGroup and
        /// ProcessedEmpCount replace it with a fresh instance before calling it.
        /// </summary>
        private DashboardDB objDashboardDB = null;
        public EmployeeManager objEmployeeManager = null;
        public SalaryColumnDB objSalaryColumnDB = null;
        public EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// Working table shared across calls. GetEmployeeData assigns it and most chart methods
        /// then reassign it with filtered copies, so after a call it holds whatever the last method
        /// left there.
        /// </summary>
        public DataTable dt = null;
        public EntityConstantDB objEntityConstantDB = null;
        public ReportWriterDB objReportWriterDB = null;
        #endregion
        #region "Constructor"
        /// <summary>
        /// Decrypts the company code with a key from GlobalFunctions.getHashKey, and only then
        /// creates DashboardDB, because that constructor receives mCompanyCode. A null session
        /// object throws here, before any member is usable.
        /// </summary>
        public DashboardManager(SoldaFen.BO.DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDashboardDB = new DashboardDB(mCompanyCode, objDalriTra);
        }
        #endregion

        /// <summary>
        /// Returns the sum of one salary column from the start of the current financial or calendar
        /// year up to the latest processed month, for all employees or for one sub-category. The
        /// column name picks the report-writer source: net_sal or netpaid (ignoring case) use the
        /// ALLOWSAL source, and any other name uses VarSal. Errors are logged and yield 0,
        /// including a sub-category with no matching employee, because CopyToDataTable throws on an
        /// empty sequence.
        /// </summary>
        public double GetTotalSalaryinFY(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, string TotSalInFYCol, YearPatternType calendarPattern = YearPatternType.FinancialYear)
        {
            try
            {
                double TotalSalaryInFY = 0;

                ReportWriterDB objReportWriterDB = null;
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                DataTable dtEmp = null;
                Dictionary<string, string> dicCols = null;

                int frmMnthYr = default(int);
                int toMnthYr = default(int);
                int year = default(int);

                dicCols = new Dictionary<string, string>();
                if (TotSalInFYCol.ToLower() == "net_sal" || TotSalInFYCol.ToLower() == "netpaid")  // As NetPaid not fetching so we have manual entry NetPaid fetching from SalaryTranMstr
                {
                    dicCols.Add(TotSalInFYCol, "ALLOWSAL.S");
                }
                else
                {
                    dicCols.Add(TotSalInFYCol, "VarSal.S");
                }

                // For a specific category, the employee list (all statuses, since showCurrent is
                // false) is narrowed to rows whose mapped column equals the sub-category, ignoring
                // case. emp_code is then added to the column map so history rows can later be
                // matched per employee.
                if (category != "All")
                {
                    string columnName = GetColumnName(category);
                    dtEmp = GetEmployeeData("", false).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();

                    dicCols.Add("emp_code", "empinfo.M");
                }

                // Financial years start in April. From April through December the start year is
                // the current year; from January through March it is the previous one. On
                // 15-Feb-2024 year becomes 2023, and on 15-May-2024 it becomes 2024. The calendar
                // pattern always uses the current year.
                if (calendarPattern == YearPatternType.FinancialYear)
                {
                    DateTime dt1 = DateTime.Now.Date;
                    if (DateTime.Now.Date.Month > 3)
                    {
                        dt1 = DateTime.Now.Date;
                        dt1 = dt1.AddYears(0);
                        year = dt1.Year;
                    }
                    else
                    {
                        dt1 = DateTime.Now.Date;
                        dt1 = dt1.AddYears(-1);
                        year = dt1.Year;
                    }
                }
                else if (calendarPattern == YearPatternType.CalendarYear)
                {
                    DateTime dt1 = DateTime.Now.Date;
                    year = dt1.Year;
                }

                // ReturnPeriod yields the period start and also sets toMnthYr through ref. The
                // next statement replaces that end with the latest processed month-year, so months
                // not yet processed never enter the range.
                frmMnthYr = ReturnPeriod(calendarPattern, year, ref toMnthYr);

                toMnthYr = objSalaryMonthDB.GetLatestProcessedMnthYr(0, 0, 0);

                objReportWriterDB = new ReportWriterDB(mCompanyCode);
                DataTable dtFinalHistory = new DataTable();
                // Both range bounds are yyyyMM integers and the two date arguments are null, so
                // the month-year range alone bounds the history.
                dtFinalHistory = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, frmMnthYr, toMnthYr);
                // With a category, only rows whose emp_code is in the sub-category's employee list
                // are summed. Each cell has "" appended before Conversion.Val parses it, so an
                // empty or DBNull cell becomes an empty string and counts as 0.
                if (category != "All")
                {
                    var empcodes = dtEmp.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                    DataRow[] dr = dtFinalHistory.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                    if (dr.Count() > 0)
                    {
                        TotalSalaryInFY = dr.Sum(x => Conversion.Val(x[TotSalInFYCol] + ""));
                    }
                }
                else
                {
                    // Without a category no emp_code column is requested, and only the first row's
                    // value is read as the total. A null or empty result leaves 0.
                    if (dtFinalHistory != null)
                    {
                        if (dtFinalHistory.Rows.Count > 0)
                        {
                            TotalSalaryInFY = Conversion.Val(dtFinalHistory.Rows[0][TotSalInFYCol] + "");
                        }
                    }
                }
                return TotalSalaryInFY;
            }

            catch (Exception ex)
            {
                // The catch blocks in this class share this shape: resolve the type for the log,
                // pick an exception category, log the message together with the exception, then
                // return a neutral value instead of rethrowing.
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching AnnualTotal Salary in FY.", ex, objInfo, objExType);
                return 0;
            }
        }

        /// <summary>
        /// Reports the chosen salary column for the latest processed month, and its percentage
        /// change against the processed month before it, through ref parameters. Returns true on
        /// success. On failure both amounts are reset to 0 and false is returned, while forMonth
        /// keeps whatever the caller passed in.
        /// </summary>
        public bool GetLastMonthSalary(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, string lastProcSal, ref double LastMonthSalary, ref double SalaryChange, ref string forMonth)
        {
            try
            {
                LastMonthSalary = 0;
                SalaryChange = 0;
                double variation = 0;
                double LstMonthSalary = 0;
                double LstSecondSalary = 0;
                ReportWriterDB objReportWriterDB = null;
                DataTable dtFinalHistory = null;
                DataTable dtSecondFinalHistory = null;
                Dictionary<string, string> dicCols = null;
                int latestMnthYr = 0;
                int secondLatestMnthYr = 0;
                DataTable dtEmp = null;
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);

                dicCols = new Dictionary<string, string>();
                if (lastProcSal.ToLower() == "net_sal" || lastProcSal.ToLower() == "netpaid")  // As NetPaid not fetching so we have manual entry NetPaid fetching from SalaryTranMstr
                {
                    dicCols.Add(lastProcSal, "ALLOWSAL.S");
                }
                else
                {
                    dicCols.Add(lastProcSal, "VarSal.S");
                }
                if (category != "All")
                {
                    string columnName = GetColumnName(category);
                    dtEmp = GetEmployeeData("", false).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    dicCols.Add("emp_code", "empinfo.M");

                }
                // The previous month is found by handing the latest processed month-year to
                // GetSecondLatestProcessedMnthYr. Each month is then fetched by its own
                // single-month query with the same column map and filters.
                latestMnthYr = objSalaryMonthDB.GetLatestProcessedMnthYr(0, 0, 0);
                secondLatestMnthYr = objSalaryMonthDB.GetSecondLatestProcessedMnthYr(0, latestMnthYr, false);


                objReportWriterDB = new ReportWriterDB(mCompanyCode);
                dtFinalHistory = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, latestMnthYr, latestMnthYr);
                dtSecondFinalHistory = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, secondLatestMnthYr, secondLatestMnthYr);
                // With a category, both months are filtered to the same employee code list and
                // summed separately. Without one, each month's first row is taken as its total.
                if (category != "All")
                {
                    var empcodes = dtEmp.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                    DataRow[] drLstMonth = dtFinalHistory.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");
                    DataRow[] drSecondLstMonth = dtSecondFinalHistory.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");
                    if (drLstMonth.Count() > 0)
                    {
                        LstMonthSalary = drLstMonth.Sum(x => Conversion.Val(x[lastProcSal] + ""));
                    }
                    if (drSecondLstMonth.Count() > 0)
                    {
                        LstSecondSalary = drSecondLstMonth.Sum(x => Conversion.Val(x[lastProcSal] + ""));
                    }
                }
                else
                {
                    if (dtFinalHistory != null && dtFinalHistory.Rows.Count > 0)
                    {
                        LstMonthSalary = Conversion.Val(dtFinalHistory.Rows[0][lastProcSal] + "");
                    }
                    if (dtSecondFinalHistory != null && dtSecondFinalHistory.Rows.Count > 0)
                    {
                        LstSecondSalary = Conversion.Val(dtSecondFinalHistory.Rows[0][lastProcSal] + "");
                    }
                }
                // The change is computed only when both months are non-zero, which also keeps the
                // base from being zero. For example, 110000 against 100000 gives (110000 - 100000)
                // / 100000 * 100 = 10, and a drop to 90000 gives -10.
                if (LstMonthSalary != 0 && LstSecondSalary != 0)
                {
                    variation = ((LstMonthSalary - LstSecondSalary) / LstSecondSalary) * 100;
                }
                LastMonthSalary = LstMonthSalary;
                SalaryChange = variation;
                // forMonth is the latest processed month-year formatted with the "MMM" pattern.
                forMonth = GetMonthYearName(latestMnthYr, "MMM");
                return true;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Last Month Salary.", ex, objInfo, objExType);
                LastMonthSalary = 0;
                SalaryChange = 0;
                return false;
            }
        }

        /// <summary>
        /// Returns one column's total for the latest processed month. Nothing is queried unless a
        /// "TDS" column setup exists with a non-blank col_code; otherwise 0 is returned and
        /// forMonth stays as passed.
        /// </summary>
        public double GetLastMonthTDS(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, string lastProcTdsCol, ref string forMonth)
        {
            try
            {
                double TDSAmt = 0;
                ReportWriterDB objReportWriterDB = null;
                ColumnSetupDB objColumnSetupDB = null;
                ColumnSetup objColumnSet = null;

                DataTable dtEmp = null;
                DataTable dtFinalHistory = null;
                Dictionary<string, string> dicCols = null;
                int latestMnthYr = default(int), toMnthYr = default(int);
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);

                objColumnSetupDB = new ColumnSetupDB(mCompanyCode);
                objColumnSet = objColumnSetupDB.GetItem("TDS");

                if (objColumnSet != null)
                {
                    if (Convert.ToString(objColumnSet.col_code ?? "").Trim() != "")
                    {
                        dicCols = new Dictionary<string, string>();
                        // When the requested column is the TDS setup's own col_code (compared
                        // ignoring case), it is read from the DEDSAL source under the setup's
                        // spelling. Any other column name is read from the VarSal source exactly
                        // as given.
                        if (!string.IsNullOrEmpty(lastProcTdsCol) && lastProcTdsCol.ToLower() == objColumnSet.col_code.ToLower())
                        {
                            dicCols.Add(objColumnSet.col_code, "DEDSAL.S");
                        }
                        else
                        {
                            dicCols.Add(lastProcTdsCol, "VarSal.S");
                        }

                        if (category != "All")
                        {
                            string columnName = GetColumnName(category);
                            dtEmp = GetEmployeeData("", false).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                            dicCols.Add("emp_code", "empinfo.M");
                        }
                        // From and to are both the latest processed month-year, so the query
                        // covers exactly one month.
                        latestMnthYr = objSalaryMonthDB.GetLatestProcessedMnthYr(0, 0, 0);
                        toMnthYr = latestMnthYr;

                        objReportWriterDB = new ReportWriterDB(mCompanyCode);
                        dtFinalHistory = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, latestMnthYr, toMnthYr);

                        // Same split as the other totals: the sub-category's employee rows are
                        // summed, or else the first row of the result is used.
                        if (category != "All")
                        {
                            var empcodes = dtEmp.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                            DataRow[] dr = dtFinalHistory.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                            if (dr.Count() > 0)
                            {
                                TDSAmt = dr.Sum(x => Conversion.Val(x[lastProcTdsCol] + ""));
                            }
                        }
                        else
                        {
                            if (dtFinalHistory != null)
                            {
                                if (dtFinalHistory.Rows.Count > 0)
                                {
                                    TDSAmt = Conversion.Val(dtFinalHistory.Rows[0][lastProcTdsCol] + "");
                                }
                            }
                        }

                        forMonth = GetMonthYearName(latestMnthYr, "MMM");
                    }
                }
                return TDSAmt;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Last Month TDS.", ex, objInfo, objExType);
                return 0;
            }
        }

        /// <summary>
        /// Counts current employees overall and by statutory flags: esic_flag equal to 1, pf_flag
        /// equal to 1, IsProfessional equal to "Y", and lab_flag equal to 1 (returned as
        /// p_TaxTotalEmp). All outputs are zeroed on entry and again on failure, when false is
        /// returned.
        /// </summary>
        public bool GetESIC_PF_ProfessionalGraphData(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, ref int totalEmp, ref int p_TaxTotalEmp, ref int esicTotalEmp, ref int pfTotalEmp, ref int professionalTotalEmp)
        {
            try
            {
                Dictionary<string, string> dicCols = null;
                EmployeeDB objEmployeeDB = null;
                DataTable dtEmp = null;
                totalEmp = 0;
                esicTotalEmp = 0;
                pfTotalEmp = 0;
                professionalTotalEmp = 0;
                p_TaxTotalEmp = 0;

                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo");
                dicCols.Add("esic_flag", "empinfo");
                dicCols.Add("pf_flag", "empinfo");
                dicCols.Add("IsProfessional", "empinfo");
                dicCols.Add("lab_flag", "empinfo");

                objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, objStandardFilters);
                // The status filter is forced to Current before the list is read, whatever the
                // caller had set.
                objStandardFilters.EmployeeStatus = "Current";

                dtEmp = objEmployeeDB.GetList(objStandardFilters, dicCols, 0);

                // The sub-category lookup reads only current employees (showCurrent is true),
                // matching the status of the main list. If no listed employee is in the
                // sub-category, the rows are cleared rather than copied, because CopyToDataTable
                // cannot build a table from an empty array; every count then stays 0.
                if (category != "All" && dtEmp != null && dtEmp.Rows.Count > 0)
                {
                    string columnName = GetColumnName(category);
                    DataTable dt = GetEmployeeData("", true).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    var empcodes = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                    DataRow[] dr = dtEmp.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                    if (dr.Count() > 0)
                    {
                        dtEmp = dr.CopyToDataTable();
                    }
                    else
                    {
                        dtEmp.Rows.Clear();
                    }
                }

                if (dtEmp != null && dtEmp.Rows.Count > 0)
                {
                    totalEmp = dtEmp.Rows.Count;
                    // Each count is a separate pass over the same rows, so one employee can add to
                    // several counts. With 10 rows where 6 have esic_flag 1 and 8 have pf_flag 1,
                    // totalEmp is 10, esicTotalEmp is 6 and pfTotalEmp is 8.
                    esicTotalEmp = dtEmp.AsEnumerable().Where(x => Convert.ToInt32(x["esic_flag"]) == 1).Count();
                    pfTotalEmp = dtEmp.AsEnumerable().Where(x => Convert.ToInt32(x["pf_flag"]) == 1).Count();
                    professionalTotalEmp = dtEmp.AsEnumerable().Where(x => Convert.ToString(x["IsProfessional"] + "") == "Y").Count();
                    p_TaxTotalEmp = dtEmp.AsEnumerable().Where(x => Convert.ToInt32(x["lab_flag"] + "") == 1).Count();
                }
                return true;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching ESIC, PF, Professional Graph Data.", ex, objInfo, objExType);
                totalEmp = 0;
                esicTotalEmp = 0;
                pfTotalEmp = 0;
                professionalTotalEmp = 0;
                p_TaxTotalEmp = 0;
                return false;
            }
        }

        /// <summary>
        /// Counts current employees and those at or past a cut-off age: 60 for sex codes M and O,
        /// and 58 for F. Any other code is never counted as senior. On failure both outputs are
        /// zeroed and false is returned.
        /// </summary>
        public bool GetSrCitizenGraphData(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, ref int totalEmp, ref int srCitizenTotalEmp)
        {
            try
            {
                totalEmp = 0;
                srCitizenTotalEmp = 0;
                int srMaleEmp = 0;
                int srFemaleEmp = 0;
                // The cut-offs are birth dates. On 15-Jun-2024, an M or O employee born on or
                // before 15-Jun-1964 counts, and an F employee born on or before 15-Jun-1966
                // counts.
                DateTime date_age60 = DateTime.Now.Date.AddYears(-60);
                DateTime date_age58 = DateTime.Now.Date.AddYears(-58);

                Dictionary<string, string> dicCols = null;
                EmployeeDB objEmployeeDB = null;
                DataTable dt = null;
                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo");
                dicCols.Add("do_birth", "empinfo");
                dicCols.Add("age", "empinfo");
                dicCols.Add("sex", "empinfo");

                objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, objStandardFilters);

                objStandardFilters.EmployeeStatus = "Current";

                dt = objEmployeeDB.GetList(objStandardFilters, dicCols, 0);

                // Same sub-category narrowing as the statutory-flag graph: current employees only,
                // and the table is cleared when no code matches.
                if (category != "All" && dt != null && dt.Rows.Count > 0)
                {
                    string columnName = GetColumnName(category);
                    DataTable dtt = GetEmployeeData("", true).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    var empcodes = dtt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                    DataRow[] dr = dt.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                    if (dr.Count() > 0)
                    {
                        dt = dr.CopyToDataTable();
                    }
                    else
                    {
                        dt.Rows.Clear();
                    }
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    totalEmp = dt.Rows.Count;
                    srMaleEmp = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_birth"]) <= date_age60 && (Convert.ToString(x["sex"]) == "M" || Convert.ToString(x["sex"]) == "O")).Count();
                    srFemaleEmp = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_birth"]) <= date_age58 && Convert.ToString(x["sex"]) == "F").Count();
                    srCitizenTotalEmp = srMaleEmp + srFemaleEmp;
                }
                return true;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Sr. Citizen Graph Data.", ex, objInfo, objExType);
                totalEmp = 0;
                srCitizenTotalEmp = 0;
                return false;
            }
        }

        /// <summary>
        /// Over the current financial year, counts the rows returned for current and settled
        /// employees (EmpSettleType.Both) and how many of them have a positive P.Tax or TDS
        /// deduction. Unlike the other graph methods it takes no category. Outputs are zeroed on
        /// entry and on failure.
        /// </summary>
        public bool GetPTax_TaxableGraphData(DraroTro.BO.StandardFilters objStandardFilters, ref int totalEmp, ref int P_TaxTotalEmp, ref int taxableTotalEmp)
        {
            try
            {
                totalEmp = 0;
                P_TaxTotalEmp = 0;
                taxableTotalEmp = 0;
                ReportWriterDB objReportWriterDB = null;
                ColumnSetupDB objColumnSetupDB = null;

                List<ColumnSetup> lstColumnSetup = null;

                string PT_col_code = string.Empty;
                string TDS_col_code = string.Empty;
                DataTable dt = null;
                Dictionary<string, string> dicCols = null;
                int frmMnthYr = default(int);
                int toMnthYr = default(int);
                int year = default(int);

                DateTime fromDt = default(DateTime);
                DateTime toDt = default(DateTime);

                var groupNames = new List<string>();
                groupNames.Add("P.Tax");
                groupNames.Add("TDS");

                objColumnSetupDB = new ColumnSetupDB(mCompanyCode);

                // Column setups are fetched by group name. The first setup named P.Tax and the
                // first named TDS supply the two deduction columns, and both are read from the
                // DEDSAL source.
                lstColumnSetup = objColumnSetupDB.GetList(groupNames, false);

                if (groupNames != null)
                {
                    PT_col_code = lstColumnSetup.Where(x => x.SetupName == "P.Tax").Select(x => x.col_code).FirstOrDefault();
                    TDS_col_code = lstColumnSetup.Where(x => x.SetupName == "TDS").Select(x => x.col_code).FirstOrDefault();

                    dicCols = new Dictionary<string, string>();

                    dicCols.Add(PT_col_code, "DEDSAL.M");
                    dicCols.Add(TDS_col_code, "DEDSAL.M");

                    // Same April-based year rule as GetTotalSalaryinFY. ReturnPeriod is called
                    // twice, once for the month-year bounds and once for the date bounds, and both
                    // pairs go to the report writer.
                    DateTime dt1 = DateTime.Now.Date;
                    if (DateTime.Now.Date.Month > 3)
                    {
                        dt1 = DateTime.Now.Date;
                        dt1 = dt1.AddYears(0);
                        year = dt1.Year;
                    }
                    else
                    {
                        dt1 = DateTime.Now.Date;
                        dt1 = dt1.AddYears(-1);
                        year = dt1.Year;
                    }

                    frmMnthYr = ReturnPeriod(YearPatternType.FinancialYear, year, ref toMnthYr);
                    fromDt = ReturnPeriod(YearPatternType.FinancialYear, year, ref toDt);

                    objReportWriterDB = new ReportWriterDB(mCompanyCode);
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, fromDt, toDt, frmMnthYr, toMnthYr, EmpSettleType.Both);

                    if (dt != null && dt.Rows.Count > 0)
                    {
                        // totalEmp is the number of returned rows. A row counts for P.Tax or TDS
                        // when that column's numeric value is above 0; Conversion.Val maps blanks
                        // to 0, so blank cells are not counted.
                        totalEmp = dt.Rows.Count;
                        P_TaxTotalEmp = dt.AsEnumerable().Where(x => Conversion.Val(x[PT_col_code] + "") > 0).Count();
                        taxableTotalEmp = dt.AsEnumerable().Where(x => Conversion.Val(x[TDS_col_code] + "") > 0).Count();
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching PTax, Taxable Graph Data.", ex, objInfo, objExType);
                totalEmp = 0;
                P_TaxTotalEmp = 0;
                taxableTotalEmp = 0;
                return false;
            }
        }

        /// <summary>
        /// Builds a DataSet with a Cost table (one salary column per PaidIn month) and an Emp table
        /// (processed head counts over the same range). finfromToYear is split on '-': for the
        /// financial pattern "2023-2024" gives 202304 to 202403, and for the calendar pattern
        /// "2023" gives 202301 to 202312. Returns null when either table is missing or on error.
        /// </summary>
        public DataSet GetCostAnalysisGraphData(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, string costAnalysis, YearPatternType calendarPattern = YearPatternType.FinancialYear, string finfromToYear = "")
        {
            try
            {
                DataTable dtHistory = null;

                DataTable dtEmpCount = null;
                DataSet ds = null;

                ReportWriterDB objReportWriterDB = null;
                SalaryMonthDB objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                DataTable dtEmp = null;
                List<int> ListEmpCode = new List<int>();
                string ListEmp = "";
                Dictionary<string, string> dicCols = null;

                int frmMnthYr = default(int);
                int toMnthYr = default(int);
                dicCols = new Dictionary<string, string>();
                // PaidIn is requested first so every history row carries its month-year for
                // ordering and grouping.
                dicCols.Add("PaidIn", "ALLOWSAL.M");
                if (costAnalysis.ToLower() == "net_sal" || costAnalysis.ToLower() == "netpaid")  // As NetPaid not fetching so we have manual entry NetPaid fetching from SalaryTranMstr
                {
                    dicCols.Add(costAnalysis, "ALLOWSAL.S");
                }
                else
                {
                    dicCols.Add(costAnalysis, "VarSal.S");
                }

                if (calendarPattern == YearPatternType.FinancialYear)
                {
                    frmMnthYr = Convert.ToInt32(finfromToYear.Split('-')[0] + "04");
                    toMnthYr = Convert.ToInt32(finfromToYear.Split('-')[1] + "03");
                }
                else if (calendarPattern == YearPatternType.CalendarYear)
                {
                    frmMnthYr = Convert.ToInt32(finfromToYear.Split('-')[0] + "01");
                    toMnthYr = Convert.ToInt32(finfromToYear.Split('-')[0] + "12");
                }

                // The end of the range becomes the latest processed month, found by passing both
                // requested bounds to GetLatestProcessedMnthYr.
                toMnthYr = objSalaryMonthDB.GetLatestProcessedMnthYr(0, frmMnthYr, toMnthYr);

                objReportWriterDB = new ReportWriterDB(mCompanyCode);
                if (category != "All")
                {
                    string columnName = GetColumnName(category);
                    dtEmp = GetEmployeeData("", false).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    dicCols.Add("emp_code", "empinfo.M");
                    // ListEmp stays an empty string for "All". It is passed on to
                    // ProcessedEmpCount, so the head-count query receives the same employee list
                    // as the cost filter.
                    ListEmpCode = dtEmp.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();
                    ListEmp = CsharpHelper.ConvertToCommaSeperatedString(ListEmpCode);
                }

                dtHistory = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, frmMnthYr, toMnthYr);

                if (dtHistory != null)
                {
                    // Rows are sorted by PaidIn read as Int32. A history with no rows makes
                    // CopyToDataTable throw, which ends in the catch and a null result.
                    dtHistory = dtHistory.AsEnumerable().OrderBy(x => x.Field<Int32>("PaidIn")).CopyToDataTable();
                }

                if (category != "All")
                {
                    if (dtHistory != null)
                    {
                        // For a sub-category, the per-employee rows are collapsed into a new
                        // two-column table holding one row per distinct PaidIn with the summed
                        // amount. For example, rows (202304, 50000), (202304, 30000) and (202305,
                        // 40000) become (202304, 80000) and (202305, 40000).
                        DataTable dt = new DataTable();
                        dt.Columns.Add("PaidIn");
                        dt.Columns.Add(costAnalysis);
                        DataRow[] dr = dtHistory.Select("emp_code IN(" + ListEmp + ")");
                        if (dr.Count() > 0)
                        {
                            dtHistory = dr.CopyToDataTable();
                        }
                        else
                        {
                            // If no row matches, the history is cleared, so the loop below adds
                            // nothing and the Cost table comes out empty.
                            dtHistory.Rows.Clear();
                        }
                        if (dtHistory != null)
                        {

                            int count = 0;
                            List<int> monthYear = dtHistory.AsEnumerable().Select(x => Convert.ToInt32(x["PaidIn"])).Distinct().ToList();
                            foreach (int mnthYear in monthYear)
                            {
                                dt.Rows.Add();
                                dt.Rows[count][0] = mnthYear;
                                dt.Rows[count][1] = dtHistory.AsEnumerable().Where(x => Convert.ToInt32(x["PaidIn"]) == mnthYear).Select(x => Conversion.Val(x[costAnalysis] + "")).Sum();
                                count++;
                            }
                        }
                        // The grouped table replaces the history. Its columns are untyped, and its
                        // row order follows the sorted history.
                        dtHistory = dt;
                    }
                }

                dicCols = new Dictionary<string, string>();
                dicCols.Add("PaidIn", "ALLOWSAL.M");
                dicCols.Add("CNT^Emp_Code", "ALLOWSAL.CNT"); // For No of Employees based on Last Process
                
                // Head counts come from the data layer for the same month-year range and employee
                // list, with no standard filters.
                dtEmpCount = ProcessedEmpCount(frmMnthYr, toMnthYr, null, ListEmp);
                
                if (dtHistory != null && dtEmpCount != null)
                {
                    // The table names Cost and Emp are how consumers of the DataSet tell the two
                    // results apart.
                    dtHistory.TableName = "Cost";
                    dtEmpCount.TableName = "Emp";
                    ds = new DataSet();
                    ds.Tables.Add(dtHistory);
                    ds.Tables.Add(dtEmpCount);
                }
                return ds;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Cost Analysis Graph Data.", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Returns the reminder table straight from the data layer; the filters argument is not
        /// passed on.
        /// </summary>
        public DataTable GetReminders(DraroTro.BO.StandardFilters objStandardFilters)
        {
            try
            {
                return objDashboardDB.GetReminders();
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                ExceptionLog("Cannot fetch Reminders list.", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Lists employees resigning in the current calendar month and employees whose retirement
        /// date falls in it. Each gets one row with code, name, department, a formatted date and
        /// the type Leaving or Retiring. The two counts come back through ref parameters; on
        /// failure they are zeroed and null is returned.
        /// </summary>
        public DataTable GetLeaving_RetiringEmp(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, ref int totalLeavingEmp, ref int totalRetiringEmp)
        {
            try
            {
                Dictionary<string, string> dicCols = null;
                EmployeeDB objEmployeeDB = null;
                ColumnSetupDB objColumnSetupDB = null;
                ColumnSetup objColumnSetup = null;
                DataTable dtEmp = null;
                DataTable dtResult = null;
                DataRow[] drEmp = null;
                DataRow dr;
                DateTime firstDateofMonth = default(DateTime);
                DateTime lastDateofMonth = default(DateTime);
                totalLeavingEmp = 0;
                totalRetiringEmp = 0;

                objColumnSetupDB = new ColumnSetupDB(mCompanyCode);
                // The Age column setup's col_code holds the retirement age as a number. Without
                // that setup, only leaving employees are listed.
                objColumnSetup = objColumnSetupDB.GetItem("Age");

                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo");
                dicCols.Add("emp_t_code", "empinfo");
                dicCols.Add("emp_name", "empinfo");
                dicCols.Add("dept", "empdept");
                dicCols.Add("do_resign", "empinfo");
                dicCols.Add("do_birth", "empinfo");
                dicCols.Add("do_left", "empinfo");

                dtResult = new DataTable();
                dtResult.Columns.Add("code", typeof(string));
                dtResult.Columns.Add("name", typeof(string));
                dtResult.Columns.Add("dept", typeof(string));
                dtResult.Columns.Add("fordate", typeof(string));
                dtResult.Columns.Add("notificationType", typeof(string));

                // The window is the whole current month: on 10-Feb-2024 it runs from 01-Feb-2024
                // to 29-Feb-2024.
                firstDateofMonth = new DateTime(DateTime.Now.Date.Year, DateTime.Now.Date.Month, 1);
                lastDateofMonth = (firstDateofMonth.AddMonths(1)).AddDays(-1);

                objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, objStandardFilters);
                dtEmp = objEmployeeDB.GetList(objStandardFilters, dicCols, 0);

                if (category != "All")
                {
                    string columnName = GetColumnName(category);
                    DataTable dt = GetEmployeeData("", false).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    var empcodes = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                    // Narrows the full employee list to the sub-category's codes, clearing it when
                    // none match so both counts stay 0.
                    DataRow[] dr1 = dtEmp.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                    if (dr1.Count() > 0)
                    {
                        dtEmp = dr1.CopyToDataTable();
                    }
                    else
                    {
                        dtEmp.Rows.Clear();
                    }
                }

                if (dtEmp != null && dtEmp.Rows.Count > 0)
                {
                    // An employee is leaving when do_resign falls inside the month window, both
                    // ends included.
                    drEmp = dtEmp.AsEnumerable().Where(x => Convert.ToDateTime(x["do_resign"]) >= firstDateofMonth && Convert.ToDateTime(x["do_resign"]) <= lastDateofMonth).ToArray();
                    if (drEmp != null)
                    {
                        totalLeavingEmp = drEmp.Count();

                        foreach (var empRow in drEmp)
                        {
                            dr = dtResult.NewRow();
                            dr["code"] = Convert.ToString(empRow["emp_t_code"] + "");
                            dr["name"] = Convert.ToString(empRow["emp_name"] + "");
                            dr["dept"] = Convert.ToString(empRow["dept"] + "");
                            dr["fordate"] = Convert.ToDateTime(empRow["do_resign"]).ToString("dd-MMM-yyyy");
                            dr["notificationType"] = "Leaving";
                            dtResult.Rows.Add(dr);
                        }
                    }

                    if (objColumnSetup != null)
                    {
                        drEmp = null;
                        // The configured age is rounded to whole years, and the retirement date is
                        // do_birth plus that many years. With age 58, someone born 12-Feb-1966
                        // retires on 12-Feb-2024. The employee must also have do_left on or after
                        // the first of the month. The fordate shown for these rows is the birth
                        // date, not the retirement date.
                        var age_Col_Code = Convert.ToInt32(RoundOff(Convert.ToDouble(objColumnSetup.col_code), 0));
                        drEmp = dtEmp.AsEnumerable().Where(x => (Convert.ToDateTime(x["do_birth"]).AddYears(age_Col_Code) >= firstDateofMonth && Convert.ToDateTime(x["do_birth"]).AddYears(age_Col_Code) <= lastDateofMonth) && (Convert.ToDateTime(x["do_left"]) >= firstDateofMonth)).ToArray();
                        if (drEmp != null)
                        {
                            totalRetiringEmp = drEmp.Count();
                            foreach (var empRow in drEmp)
                            {
                                dr = dtResult.NewRow();
                                dr["code"] = Convert.ToString(empRow["emp_t_code"] + "");
                                dr["name"] = Convert.ToString(empRow["emp_name"] + "");
                                dr["dept"] = Convert.ToString(empRow["dept"] + "");
                                dr["fordate"] = Convert.ToDateTime(empRow["do_birth"]).ToString("dd-MMM-yyyy");
                                dr["notificationType"] = "Retiring";
                                dtResult.Rows.Add(dr);
                            }
                        }
                    }
                }
                return dtResult;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Leaving / Retiring Employee List.", ex, objInfo, objExType);
                totalLeavingEmp = 0;
                totalRetiringEmp = 0;
                return null;
            }
        }

        /// <summary>
        /// Counts the employees present in the latest processed salary month, split into male (M or
        /// O), female, newly joined and resigned within that month's period. Returns false without
        /// counting when no month has been processed. On error the outputs are zeroed and false is
        /// returned.
        /// </summary>
        public bool GetEmpCountAsPerLastProcess(DraroTro.BO.StandardFilters objStandardFilters, string category, string subCategory, ref int totalEmp, ref int totalMaleEmp, ref int totalFemaleEmp, ref int totalNewEmp, ref int totalLeftEmp)
        {
            try
            {
                totalEmp = 0;
                totalMaleEmp = 0;
                totalFemaleEmp = 0;
                totalNewEmp = 0;
                totalLeftEmp = 0;
                ReportWriterDB objReportWriterDB = null;
                SalaryMonthDB objSalaryMonthDB = null;
                SalaryMonth objSalaryMonth = null;
                DataTable dt = null;
                DataTable dtEmp = null;
                int latestMnthYr = default(int);
                Dictionary<string, string> dicColumns = null;
                ReportFilters objReportFilters;
                objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
                latestMnthYr = objSalaryMonthDB.GetLatestProcessedMnthYr(0, 0, 0);

                // The report filters limit the run to the latest month and exclude supplementary
                // and arrears-paid-in data.
                objReportFilters = new ReportFilters();
                objReportFilters.Supplementary = false;
                objReportFilters.ArrearsPaidIn = false;
                objReportFilters.fromMnth_year = latestMnthYr;
                objReportFilters.toMnth_year = latestMnthYr;

                if (latestMnthYr > 0)
                {
                    // The SalaryMonth record for that month supplies DTFrom and DTto, the period
                    // bounds used for the joined and resigned counts.
                    objSalaryMonth = objSalaryMonthDB.GetItem(Convert.ToByte(SpineStdFunctions.GetMnthFromMnthYear(latestMnthYr)), SpineStdFunctions.GetYearFromMnthYear(latestMnthYr));
                    dicColumns = new Dictionary<string, string>();
                    dicColumns.Add("emp_code", "Empinfo.M");
                    dicColumns.Add("sex", "Empinfo.M");
                    dicColumns.Add("do_join", "Empinfo.M");
                    dicColumns.Add("do_resign", "Empinfo.M");

                    if (category != "All")
                    {
                        string columnName = GetColumnName(category);
                        dt = GetEmployeeData("", true).AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                    }

                    objReportWriterDB = new ReportWriterDB(mCompanyCode);
                    // Only current employees (EmpSettleType.Current) are read, for that one month.
                    dtEmp = objReportWriterDB.GetReportWriter(dicColumns, objStandardFilters, objDalriTra, null, null, latestMnthYr, latestMnthYr, EmpSettleType.Current, null, true, objReportFilters);

                    if (category != "All")
                    {
                        var empcodes = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).ToList();

                        DataRow[] dr = dtEmp.Select("emp_code IN(" + CsharpHelper.ConvertToCommaSeperatedString(empcodes) + ")");

                        if (dr.Count() > 0)
                        {
                            dtEmp = dr.CopyToDataTable();
                        }
                        else
                        {
                            dtEmp.Rows.Clear();
                        }
                    }

                    if (dtEmp != null && dtEmp.Rows.Count > 0)
                    {
                        totalEmp = dtEmp.Rows.Count;
                        // Sex codes are upper-cased here, so lower-case m, o and f also count; M
                        // and O are counted together.
                        totalMaleEmp = dtEmp.AsEnumerable().Where(x => Convert.ToString(x["sex"] + "").ToUpper() == "M" || Convert.ToString(x["sex"] + "").ToUpper() == "O").Count();
                        totalFemaleEmp = dtEmp.AsEnumerable().Where(x => Convert.ToString(x["sex"] + "").ToUpper() == "F").Count();
                        // A join or resign date counts when it lies between DTFrom and DTto, both
                        // ends included.
                        totalNewEmp = dtEmp.AsEnumerable().Where(x => Convert.ToDateTime(x["do_join"]) >= objSalaryMonth.DTFrom && Convert.ToDateTime(x["do_join"]) <= objSalaryMonth.DTto).Count();
                        totalLeftEmp = dtEmp.AsEnumerable().Where(x => Convert.ToDateTime(x["do_resign"]) >= objSalaryMonth.DTFrom && Convert.ToDateTime(x["do_resign"]) <= objSalaryMonth.DTto).Count();
                    }
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Employee Count As Per Last Process.", ex, objInfo, objExType);
                totalEmp = 0;
                totalMaleEmp = 0;
                totalFemaleEmp = 0;
                totalNewEmp = 0;
                totalLeftEmp = 0;
                return false;
            }

        }

        /// <summary>
        /// Delegates to EmployeeManager.GetEmployeeCountReport for today, passing today's
        /// month-year and the date formatted dd-MMM-yyyy. filterBy is passed through and the
        /// remaining options are fixed.
        /// </summary>
        public DataTable GetEmployeeCount(DraroTro.BO.StandardFilters objStandardFilters, string filterBy)
        {
            try
            {
                objEmployeeManager = new EmployeeManager(objDalriTra);
                DateTime date = DateTime.Today;
                int mnthYear = MonthYear(date);
                string for_date = FormatDate(date, "dd-MMM-yyyy");
                return objEmployeeManager.GetEmployeeCountReport(objStandardFilters, filterBy, "None", "None", "E", for_date, mnthYear, false, false);
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Count of Employee Count.", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Lists salary columns from SalaryColumnDB.GetVariables; getTdsDropdownList builds its
        /// options from this list.
        /// </summary>
        public List<SalaryColumn> GetColumnList()
        {
            try
            {
                objSalaryColumnDB = new SalaryColumnDB(mCompanyCode, objDalriTra);
                return objSalaryColumnDB.GetVariables();
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching column List", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts employees per salary band. The salary column is the value of the first setting
        /// named Salary, and the bands are every setting named SalRange. Employees are current
        /// ones, optionally narrowed to a sub-category ignoring case.
        /// </summary>
        public Dictionary<string, object> GetSalaryRange(string category, string subCategory, List<DashboardSetting> objDashboardSetting)
        {
            try
            {
                string salaryColumn = objDashboardSetting.Where(x => x.SettingName == "Salary").Select(x => x.SettingVal).FirstOrDefault();
                string columnName = GetColumnName(category);
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                if (category != "All")
                {
                    dt = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                }
                // The parameter is narrowed to the SalRange settings, which become the bands in
                // their list order.
                objDashboardSetting = objDashboardSetting.Where(x => x.SettingName == "SalRange").ToList();
                Dictionary<string, object> dic = GetSalaryRange(objDashboardSetting, dt, salaryColumn);
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching salary range", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Loads current employees with the salary column and averages it per value of the category
        /// column, with no sub-category filter.
        /// </summary>
        public Dictionary<string, object> GetCategoryWiseAvgSalary(string category, string salaryColumn)
        {
            try
            {
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dic = GetCategoryWiseAvgSalary(category, salaryColumn, dt);
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Average Salary", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Returns 12 monthly join and resign counts keyed "0" to "11", stepping back one month per
        /// key from an anchor month. The anchor is the current month, or six months ago when
        /// isCurrentMonth is false. Employees of all statuses are read, so people who have already
        /// left still count.
        /// </summary>
        public Dictionary<string, object> GetMonthlyJoinResign(bool isCurrentMonth, string category, string subCategory)
        {
            try
            {
                int date = 0;
                dt = new DataTable();
                string columnName = GetColumnName(category);
                if (isCurrentMonth)
                {
                    date = MonthYear(DateTime.Today);
                }
                else
                {
                    // Anchored at June 2024, key "0" is June 2024 and key "11" is July 2023.
                    // Anchored at December 2023, the keys run from December 2023 back to January
                    // 2023.
                    date = MonthYear(DateTime.Today.AddMonths(-6));
                }
                dt = GetEmployeeData("", false);
                if (category != "All")
                {
                    // Sub-category narrowing ignores case. A sub-category with no rows makes
                    // CopyToDataTable throw, so null is returned.
                    dt = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]).ToLower() == subCategory.ToLower()).CopyToDataTable();
                }
                Dictionary<string, object> dic = new Dictionary<string, object>();
                for (int i = 0; i < 12; i++)
                {
                    DateTime FisrtDay = GetStartDateOfMonth(date).AddMonths(-i);
                    DateTime LastDay = GetLastDateOfMonth(date).AddMonths(-i);
                    // Each entry's Date is the month's first day, formatted by FormatDate with
                    // format code 133.
                    string Date = SpineCommon.GlobalFunctions.FormatDate(FisrtDay, 133);
                    // Join and Resign count the rows whose do_join or do_resign falls between that
                    // month's first and last day, inclusive.
                    dic.Add(i + "", new { Date = Date, Join = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_join"]) >= FisrtDay && Convert.ToDateTime(x["do_join"]) <= LastDay).Select(x => Convert.ToInt32(x["emp_code"])).Count(), Resign = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_resign"]) >= FisrtDay && Convert.ToDateTime(x["do_resign"]) <= LastDay).Select(x => Convert.ToInt32(x["emp_code"])).Count() });
                }
                return dic;
            }

            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching monthly join resign count", ex, objInfo, objExType);
                return null;
            }

        }

        /// <summary>
        /// Sums the salary column of current employees per distinct value of the category column,
        /// reporting an empty value under NA. No sub-category filter applies.
        /// </summary>
        public Dictionary<string, object> GetCategoryWiseTotalSalary(string category, string salaryColumn)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                string columnName = GetColumnName(category);
                string categoryName = "";
                List<string> categoryNames = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                foreach (string categoryType in categoryNames)
                {
                    if (string.IsNullOrEmpty(categoryType))
                    {
                        categoryName = "NA";
                    }
                    else
                    {
                        categoryName = categoryType;
                    }
                    // Rows are matched against the original value, so the NA entry sums the
                    // empty-category rows. For example, 30000 and 20000 in Sales plus 10000 with
                    // no department give Sales 50000 and NA 10000.
                    dic.Add(categoryName, dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType).Select(x => Convert.ToDouble(x[salaryColumn])).Sum());
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Total Salary", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per configured age band; each DashboardSetting supplies
        /// FromVal, ToVal (both inclusive) and a caption. With isGender the counts are split into
        /// M, F and O and no category filter applies. Otherwise each band gets a count and a
        /// whole-number percentage.
        /// </summary>
        public Dictionary<string, object> GetAgeWiseCountReport(bool isGender, string category, string subCategory, List<DashboardSetting> lstAgeList)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                // TotalCount is every current employee; in the sub-category branch the percentage
                // is still taken over this total.
                int TotalCount = dt.AsEnumerable().Select(x => Convert.ToString(x["emp_code"])).Count();
                int Count = 0;
                int Value = 0;
                if (isGender == true)
                {
                    for (int i = 0; i < lstAgeList.Count; i++)
                    {
                        dic.Add(i + "", new { Age = Convert.ToString(lstAgeList[i].SettingCaption), Male = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToDouble(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x["sex"]) == "M").Select(x => Convert.ToDouble(x["emp_code"])).Count(), Female = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToDouble(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x["sex"]) == "F").Select(x => Convert.ToDouble(x["emp_code"])).Count(), Other = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToDouble(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x["sex"]) == "O").Select(x => Convert.ToDouble(x["emp_code"])).Count() });
                    }

                }
                else
                {
                    if (category == "All" || string.IsNullOrEmpty(category))
                    {
                        for (int i = 0; i < lstAgeList.Count; i++)
                        {
                            Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToDouble(x["Age"]) <= lstAgeList[i].ToVal).Select(x => Convert.ToDouble(x["emp_code"])).Count();
                            if (TotalCount > 0)
                            {
                                // Convert.ToInt32 rounds halves to even: 25 of 200 is 12.5 and
                                // becomes 12, while 27 of 200 is 13.5 and becomes 14.
                                Value = Convert.ToInt32((Convert.ToDouble(Count) / Convert.ToDouble(TotalCount)) * 100);
                            }
                            dic.Add(i + "", new { Age = Convert.ToString(lstAgeList[i].SettingCaption), Count = Count, Value = Value });
                        }
                    }
                    else
                    {
                        for (int i = 0; i < lstAgeList.Count; i++)
                        {
                            // Sub-category matching here is exact and case-sensitive, unlike the
                            // payroll methods above, which compare lower-cased values.
                            Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToDouble(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x[columnName]) == subCategory).Select(x => Convert.ToDouble(x["emp_code"])).Count();
                            if (TotalCount > 0)
                            {
                                Value = Convert.ToInt32((Convert.ToDouble(Count) / Convert.ToDouble(TotalCount)) * 100);
                            }
                            dic.Add(i + "", new { Age = Convert.ToString(lstAgeList[i].SettingCaption), Count = Count, Value = Value });
                        }
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Age wise count report", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per distinct value of the category column, optionally split
        /// into M, F and O. Empty values are captioned NA, and keys are list positions "0", "1" and
        /// so on, in order of first appearance.
        /// </summary>
        public Dictionary<string, object> GetCostCenterWiseCountGraph(string category, bool isGender)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                string categoryName = "";
                List<string> categoryList = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                if (isGender == true)
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        if (string.IsNullOrEmpty(categoryList[i]))
                        {
                            categoryName = "NA";
                        }
                        else
                        {
                            categoryName = categoryList[i];
                        }
                        // Each count compares against the raw list value, so the NA row counts the
                        // employees whose category value is empty.
                        dic.Add(i + "", new { Category = categoryName, Male = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i] && Convert.ToString(x["sex"]) == "M").Count(), Female = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i] && Convert.ToString(x["sex"]) == "F").Count(), Other = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i] && Convert.ToString(x["sex"]) == "O").Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        if (string.IsNullOrEmpty(categoryList[i]))
                        {
                            categoryName = "NA";
                        }
                        else
                        {
                            categoryName = categoryList[i];
                        }
                        dic.Add(i + "", new { Category = categoryName, Count = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i]).Count() });
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Cost Center Wisev Graph", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees by sex code M, F and O, over everyone or over one exactly
        /// matched sub-category, and attaches whole-number percentages.
        /// </summary>
        public Dictionary<string, object> GetMaleFemaleCount(string category, string subCategory)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                double p1 = 0;
                double p2 = 0;
                double p3 = 0;
                int TotCount = 0;
                int MaleCount = 0;
                int FemaleCount = 0;
                int OtherCount = 0;
                if (category == "All" || string.IsNullOrEmpty(category))
                {
                    TotCount = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    MaleCount = dt.AsEnumerable().Where(x => Convert.ToString(x["sex"]) == "M").Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    FemaleCount = dt.AsEnumerable().Where(x => Convert.ToString(x["sex"]) == "F").Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    OtherCount = dt.AsEnumerable().Where(x => Convert.ToString(x["sex"]) == "O").Select(x => Convert.ToInt32(x["emp_code"])).Count();
                }
                else
                {
                    TotCount = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == subCategory).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    MaleCount = dt.AsEnumerable().Where(x => (Convert.ToString(x["sex"]) == "M" && Convert.ToString(x[columnName]) == subCategory)).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    FemaleCount = dt.AsEnumerable().Where(x => (Convert.ToString(x["sex"]) == "F" && Convert.ToString(x[columnName]) == subCategory)).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    OtherCount = dt.AsEnumerable().Where(x => (Convert.ToString(x["sex"]) == "O" && Convert.ToString(x[columnName]) == subCategory)).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                }
                // Female's percentage is the remainder after the rounded male share, and the Other
                // share is then subtracted from the male figure. For example, 5 M and 3 F out of 8
                // give p1 = Math.Round(62.5) = 62 (halves to even), p2 = 38 and p3 = 0. With no
                // employees, all percentages stay 0.
                if (TotCount > 0)
                {
                    p1 = Math.Round((Convert.ToDouble(MaleCount) / Convert.ToDouble(TotCount)) * 100);
                    p2 = Math.Round(100.0 - p1);
                    p3 = Math.Round((Convert.ToDouble(OtherCount) / Convert.ToDouble(TotCount)) * 100);
                    p1 = p1 - p3;
                }
                dic.Add("Male", new { Count = MaleCount, Percentage = Convert.ToInt32(p1) });
                dic.Add("Female", new { Count = FemaleCount, Percentage = Convert.ToInt32(p2) });
                dic.Add("Other", new { Count = OtherCount, Percentage = Convert.ToInt32(p3) });
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Male Female Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per experience band, each band's FromVal and ToVal inclusive,
        /// over everyone or over one exactly matched sub-category.
        /// </summary>
        public Dictionary<string, object> GetExpWiseCount(string category, string subCategory, List<DashboardSetting> objExpList)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dic = new Dictionary<string, object>();
                int Count = 0;
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                // no_years is divided by 12 in the table itself before any comparison, so 30
                // becomes 2.5 and falls in a 2-to-3 band. The changed values stay in the shared dt
                // field after the call.
                dt?.AsEnumerable().ToList().ForEach(x => x["no_years"] = Convert.ToDouble(Convert.ToDouble(x["no_years"]) / 12));
                if (category == "All")
                {
                    for (int i = 0; i < objExpList.Count; i++)
                    {
                        Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x["no_years"]) >= objExpList[i].FromVal && Convert.ToDouble(x["no_years"]) <= objExpList[i].ToVal).Count();
                        dic.Add(i + "", new { Experience = objExpList[i].SettingCaption, Count = Count });
                    }
                }
                else
                {
                    for (int i = 0; i < objExpList.Count; i++)
                    {
                        Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x["no_years"]) >= objExpList[i].FromVal && Convert.ToDouble(x["no_years"]) <= objExpList[i].ToVal && Convert.ToString(x[columnName]) == subCategory).Count();
                        dic.Add(i + "", new { Experience = objExpList[i].SettingCaption, Count = Count });
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Experiance Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Lists the distinct non-empty values of the category column among current employees,
        /// sorted, under keys from a counter that skips empty values. For example, values "",
        /// "Sales" and "Accounts" give {"0": "Accounts", "1": "Sales"}.
        /// </summary>
        public Dictionary<string, string> GetSubCategory(string category)
        {
            try
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                int key = 0;
                List<string> Category = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                Category.Sort();
                for (int i = 0; i < Category.Count; i++)
                {
                    if (!string.IsNullOrEmpty(Category[i]))
                    {
                        dic.Add(key + "", Category[i]);
                        key++;
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Sub Categories", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per distinct BloodGroup value, captioning an empty value NA. In
        /// the sub-category branch every group is still listed, with a count of 0 where none match.
        /// </summary>
        public Dictionary<string, object> GetBloodGroupWiseCount(string category, string subCategory)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> BGList = dt.AsEnumerable().Select(x => Convert.ToString(x["BloodGroup"])).Distinct().ToList();
                string BG = "";
                if (category == "All")
                {
                    for (int i = 0; i < BGList.Count; i++)
                    {
                        if (BGList[i] == "")
                        {
                            BG = "NA";
                        }
                        else
                        {
                            BG = BGList[i];
                        }
                        dic.Add(i + "", new { BloodGroup = BG, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["BloodGroup"]) == BGList[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < BGList.Count; i++)
                    {
                        if (BGList[i] == "")
                        {
                            BG = "NA";
                        }
                        else
                        {
                            BG = BGList[i];
                        }
                        dic.Add(i + "", new { BloodGroup = BG, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["BloodGroup"]) == BGList[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Blood Group Data", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts employees of every status per distinct EmpStatus code and shows the text of the
        /// matching EMPINFO/EMPSTATUS entity constant. A code with no constant gets a null Status.
        /// </summary>
        public Dictionary<string, object> GetStatusWiseCount(string category, string subCategory)
        {
            try
            {
                dt = new DataTable();
                objEntityConstantDB = new EntityConstantDB(mCompanyCode);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                List<EntityConstant> lstStatus = new List<EntityConstant>();
                dt = GetEmployeeData("",false);
                string columnName = GetColumnName(category);
                // Status codes come from employees of all statuses, since showCurrent is false.
                List<string> SatusList = dt.AsEnumerable().Select(x => Convert.ToString(x["EmpStatus"])).Distinct().ToList();
                lstStatus = objEntityConstantDB.GetList("EMPINFO", "EMPSTATUS");
                if (category == "All")
                {
                    for (int i = 0; i < SatusList.Count; i++)
                    {
                        dic.Add(i + "", new { Status = lstStatus.Where(x => x.ItemVal == SatusList[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["EmpStatus"]) == SatusList[i]).Count() });

                    }
                }
                else
                {
                    for (int i = 0; i < SatusList.Count; i++)
                    {
                        dic.Add(i + "", new { Status = lstStatus.Where(x => x.ItemVal == SatusList[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["EmpStatus"]) == SatusList[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Status Wise Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per marital_status code, shows the EMPINFO/MARITAL_STATUS text
        /// and adds a percentage of the scope's total. The division is done on doubles, so 3 of 12
        /// gives 25 and a zero total gives NaN rather than throwing.
        /// </summary>
        public Dictionary<string, object> GetMaritalStatusWiseCount(string category, string subCategory)
        {
            try
            {
                dt = new DataTable();
                objEntityConstantDB = new EntityConstantDB(mCompanyCode);
                Dictionary<string, object> dic = new Dictionary<string, object>();
                List<EntityConstant> lstStatus = new List<EntityConstant>();
                int totalCount = 0;
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> MaritalStatusList = dt.AsEnumerable().Select(x => Convert.ToString(x["marital_status"])).Distinct().ToList();
                lstStatus = objEntityConstantDB.GetList("EMPINFO", "MARITAL_STATUS");
                if (category == "All")
                {
                    totalCount = dt.AsEnumerable().Select(x => Convert.ToString(x["emp_code"])).Count();
                    for (int i = 0; i < MaritalStatusList.Count; i++)
                    {
                        dic.Add(i + "", new { MaritalStatus = lstStatus.Where(x => x.ItemVal == MaritalStatusList[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == MaritalStatusList[i]).Count(), Percentage = Convert.ToDouble(dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == MaritalStatusList[i]).Count()) / Convert.ToDouble(totalCount) * 100 });
                    }
                }
                else
                {
                    // In the sub-category branch the total covers only that sub-category, so its
                    // percentages add up to 100 across the listed codes.
                    totalCount = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == subCategory).Select(x => Convert.ToString(x["emp_code"])).Count();
                    for (int i = 0; i < MaritalStatusList.Count; i++)
                    {
                        dic.Add(i + "", new { MaritalStatus = lstStatus.Where(x => x.ItemVal == MaritalStatusList[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == MaritalStatusList[i] && Convert.ToString(x[columnName]) == subCategory).Count(), Percentage = Convert.ToDouble(dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == MaritalStatusList[i] && Convert.ToString(x[columnName]) == subCategory).Count()) / Convert.ToDouble(totalCount) * 100 });
                    }
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching marital Status Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Counts current employees per religion after upper-casing and trimming the value, so
        /// values differing only in case or surrounding spaces share one entry. An empty value is
        /// captioned NA, and the sub-category match is exact.
        /// </summary>
        public Dictionary<string, object> GetReligionWiseCount(string category, string subCategory)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> StateList = dt.AsEnumerable().Select(x => Convert.ToString(x["Religion"]).ToUpper().Trim()).Distinct().ToList();
                string state = "";
                if (category == "All")
                {
                    for (int i = 0; i < StateList.Count; i++)
                    {
                        if (StateList[i] == "")
                        {
                            state = "NA";
                        }
                        else
                        {
                            state = StateList[i];
                        }
                        dic.Add(i + "", new { Religion = state, Count = dt.AsEnumerable().Where(x => (Convert.ToString(x["Religion"]).ToUpper().Trim()) == StateList[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < StateList.Count; i++)
                    {
                        if (StateList[i] == "")
                        {
                            state = "NA";
                        }
                        else
                        {
                            state = StateList[i];
                        }
                        dic.Add(i + "", new { Religion = state, Count = dt.AsEnumerable().Where(x => (Convert.ToString(x["Religion"]).ToUpper().Trim()) == StateList[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }

                return dic;
            }

            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching RElligion Wise Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Same grouping as GetReligionWiseCount, applied to the Nationality column.
        /// </summary>
        public Dictionary<string, object> GetNationalityWiseCount(string category, string subCategory)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dic = new Dictionary<string, object>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> NationalityList = dt.AsEnumerable().Select(x => Convert.ToString(x["Nationality"]).ToUpper().Trim()).Distinct().ToList();
                string state = "";
                if (category == "All")
                {
                    for (int i = 0; i < NationalityList.Count; i++)
                    {
                        if (NationalityList[i] == "")
                        {
                            state = "NA";
                        }
                        else
                        {
                            state = NationalityList[i];
                        }
                        dic.Add(i + "", new { Nationality = state, Count = dt.AsEnumerable().Where(x => (Convert.ToString(x["Nationality"]).ToUpper().Trim()) == NationalityList[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < NationalityList.Count; i++)
                    {
                        if (NationalityList[i] == "")
                        {
                            state = "NA";
                        }
                        else
                        {
                            state = NationalityList[i];
                        }
                        dic.Add(i + "", new { Nationality = state, Count = dt.AsEnumerable().Where(x => (Convert.ToString(x["Nationality"]).ToUpper().Trim()) == NationalityList[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }

                return dic;
            }

            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching nationality wise Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Recreates DashboardDB and returns its graph rights; on failure an empty list is returned
        /// rather than null.
        /// </summary>
        public List<DashboardRights> GetDashboardRights()
        {
            try
            {
                objDashboardDB = new DashboardDB(mCompanyCode, objDalriTra);
                return objDashboardDB.GetDashboardRights();
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Dashboard Rights", ex, objInfo, objExType);
                return new List<DashboardRights>();
            }
        }

        /// <summary>
        /// Recreates DashboardDB and passes the rights list on; returns false on failure.
        /// </summary>
        public bool UpdateGraphUserGroup(List<DashboardRights> graphRights)
        {
            try
            {
                objDashboardDB = new DashboardDB(mCompanyCode, objDalriTra);
                return objDashboardDB.UpdateGraphUserGroup(graphRights);
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while updating Graph user group", ex, objInfo, objExType);
                return false;
            }
        }

        /// <summary>
        /// For each month of the given year, returns the average of one salary column per row,
        /// keyed by month name. No employee filters apply, because a new empty StandardFilters is
        /// used. finYear is "2023-2024" for the financial pattern (202304 to 202403) and "2023" for
        /// the calendar pattern (202301 to 202312).
        /// </summary>
        public Dictionary<string, object> GetEmployeeRevenueReport(string colName, string finYear, YearPatternType calendarPattern = YearPatternType.FinancialYear)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dicResult = new Dictionary<string, object>();
                Dictionary<string, string> dicCols = null;
                DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                objReportWriterDB = new ReportWriterDB(mCompanyCode);

                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo.M");
                dicCols.Add("paidin", "varsal.M");
                dicCols.Add(colName, "varsal.S");

                if (calendarPattern == YearPatternType.FinancialYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear.Split('-')[0] + "04"), Convert.ToInt32(finYear.Split('-')[1] + "03"));
                }
                else if (calendarPattern == YearPatternType.CalendarYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear + "01"), Convert.ToInt32(finYear + "12"));
                }

                // Any other pattern leaves dt as the empty table created above, so an empty
                // dictionary is returned.
                if (dt != null && dt.Rows.Count > 0)
                {
                    // Months are listed in order of first appearance and then reversed; they are
                    // not sorted.
                    var listMonths = dt.AsEnumerable().Select(x => Convert.ToInt32(x["paidin"] + "")).Distinct().ToList();
                    listMonths.Reverse();
                    int headCount = 0;
                    double grossAmt = 0;
                    foreach (int mnth in listMonths)
                    {
                        // Distinct on DataRow compares row references, so headCount is the number
                        // of rows for that month. For example, 4 rows summing 200000 give 50000,
                        // formatted with "F".
                        headCount = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Distinct().Count();
                        grossAmt = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Sum(x => Conversion.Val(x[colName]));
                        dicResult.Add(GetMonthYearName(mnth, "MMM"), (grossAmt / headCount).ToString("F"));
                    }                    
                }
                return dicResult;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Revenue data", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Returns, per month, the ratio of revenue per row to cost per row, which reduces to
        /// revenue over cost. For example, 500000 revenue and 250000 cost over 10 rows give 50000 /
        /// 25000 = 2, formatted with "F". Period and filters work as in GetEmployeeRevenueReport.
        /// </summary>
        public Dictionary<string, object> GetEmployeeReturnReport(string revenueCol, string empCostCol, string finYear, YearPatternType calendarPattern = YearPatternType.FinancialYear)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dicResult = new Dictionary<string, object>();
                Dictionary<string, string> dicCols = null;
                DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                objReportWriterDB = new ReportWriterDB(mCompanyCode);

                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo.M");
                dicCols.Add("paidin", "varsal.M");
                dicCols.Add(revenueCol, "varsal.S");
                // The cost column is added only when it differs from the revenue column, since
                // Dictionary.Add throws on a duplicate key.
                if(revenueCol!=empCostCol)
                    dicCols.Add(empCostCol, "varsal.S");               
                
                if (calendarPattern == YearPatternType.FinancialYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear.Split('-')[0] + "04"), Convert.ToInt32(finYear.Split('-')[1] + "03"));
                }
                else if (calendarPattern == YearPatternType.CalendarYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear + "01"), Convert.ToInt32(finYear + "12"));
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    var listMonths = dt.AsEnumerable().Select(x => Convert.ToInt32(x["paidin"] + "")).Distinct().ToList();
                    listMonths.Reverse();
                    int headCount = 0;
                    double revenueAmt = 0;
                    double empCostAmt = 0;
                    foreach (int mnth in listMonths)
                    {
                        headCount = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Distinct().Count();
                        revenueAmt = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Sum(x => Conversion.Val(x[revenueCol]));
                        empCostAmt = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Sum(x => Conversion.Val(x[empCostCol]));
                        dicResult.Add(GetMonthYearName(mnth, "MMM"), (revenueAmt / headCount / (empCostAmt / headCount)).ToString("F"));
                    }
                }
                return dicResult;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Return data", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Returns, in ascending month-year order, the CTC and overtime amounts from the first row
        /// of each month, formatted with "F". No emp_code is requested and no employee filter
        /// applies.
        /// </summary>
        public Dictionary<string, object> GetOvertimeExpense(string CTCCol, string OTCol, string finYear, YearPatternType calendarPattern = YearPatternType.FinancialYear)
        {
            try
            {
                dt = new DataTable();
                Dictionary<string, object> dicResult = new Dictionary<string, object>();
                Dictionary<string, string> dicCols = null;
                DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                objReportWriterDB = new ReportWriterDB(mCompanyCode);

                dicCols = new Dictionary<string, string>();
                dicCols.Add("paidin", "varsal.M");
                dicCols.Add(CTCCol, "varsal.S");
                // Same duplicate-key guard as in GetEmployeeReturnReport.
                if(CTCCol!=OTCol)
                    dicCols.Add(OTCol, "varsal.S");                

                if (calendarPattern == YearPatternType.FinancialYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear.Split('-')[0] + "04"), Convert.ToInt32(finYear.Split('-')[1] + "03"));
                }
                else if (calendarPattern == YearPatternType.CalendarYear)
                {
                    dt = objReportWriterDB.GetReportWriter(dicCols, objStandardFilters, objDalriTra, null, null, Convert.ToInt32(finYear + "01"), Convert.ToInt32(finYear + "12"));
                }

                if (dt != null && dt.Rows.Count > 0)
                {
                    var listMonths = dt.AsEnumerable().Select(x => Convert.ToInt32(x["paidin"] + "")).Distinct().ToList();
                    listMonths.Sort();
                    double ctcAmt = 0;
                    double otAmt = 0;
                    foreach (int mnth in listMonths)
                    {                        
                        // FirstOrDefault on the projected numbers yields 0 when a month has no row
                        // for the column.
                        ctcAmt = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Select(x => Conversion.Val(x[CTCCol])).FirstOrDefault();
                        otAmt = dt.AsEnumerable().Where(x => Convert.ToInt32(x["paidin"] + "") == mnth).Select(x => Conversion.Val(x[OTCol])).FirstOrDefault();
                        dicResult.Add(GetMonthYearName(mnth, "MMM"), new { CTCAmt = ctcAmt.ToString("F"), OTAmt = otAmt.ToString("F") });
                    }
                }
                return dicResult;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Overtime expense", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Stamps the session user on the reminder, validates it and saves only when it is valid. A
        /// data-layer result of 1 or more logs a Save entry and returns an empty string. Otherwise
        /// the validation message in ErrorMsg is returned, or the generic save-error resource when
        /// ErrorMsg is empty.
        /// </summary>
        public string SaveDashBoardReminder(DashBoardReminder obj)
        {
            try
            {
                obj.UserID = objDalriTra.UserId;
                if (ValidateReminder(obj)) retVal = objDashboardDB.SaveDashBoardReminder(obj);
                if (retVal >= 1)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Save);
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.SaveError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.BusinessException;
                ExceptionLog("Cannot save dashboard reminder.", ex, objInfo, objExType);
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

        /// <summary>
        /// Deletes through the data layer. A positive result logs a Delete entry and returns an
        /// empty string; otherwise ErrorMsg, or the delete-error resource when it is empty, is
        /// returned.
        /// </summary>
        public string DeleteDashBoardReminder(DashBoardReminder obj)
        {
            try
            {
                retVal = objDashboardDB.DeleteDashBoardReminder(obj);
                if (retVal > 0)
                {
                    AddLog(SoldaFen.BO.UserLog.UserLogMode.Delete);
                    return "";
                }
                else
                {
                    if (ErrorMsg == string.Empty)
                        return SpineCommonLib.Properties.Resources.DeleteError;
                    else
                        return ErrorMsg;
                }
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.BusinessException;
                ExceptionLog("Cannot delete dashboard reminder.", ex, objInfo, objExType);
                return SpineCommonLib.Properties.Resources.SaveError;
            }            
        }

        /// <summary>
        /// Passes the date and the pattern straight to the data layer.
        /// </summary>
        public DataTable GetDashBoardReminder(DateTime date, string Pattern)
        {
            try
            {
                var result = objDashboardDB.GetDashBoardReminder(date, Pattern);
                return result;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching dashboard reminders.", ex, objInfo, objExType);
                return null;
            }            
        }

        /// <summary>
        /// Lists employees whose birthday, joining anniversary, leaving date or confirmation date
        /// falls on the given day, in its week starting Sunday, or in its month. lstFor is birth,
        /// join, left or confirm and Pattern is day, week or month, both ignoring case. Rows are
        /// ordered by emp_t_code before filtering. The result keeps the employee columns and is
        /// null when no employee is returned or the pattern is not recognised.
        /// </summary>
        public DataTable GetBirthDay_Aniversary_FNFReminder(DraroTro.BO.StandardFilters objStandardFilters, DateTime date, string lstFor, string Pattern)
        {
            try
            {
                Dictionary<string, string> dicCols = null;
                EmployeeDB objEmployeeDB = null;
                DataTable dt = null, dtResult = null;

                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo");
                dicCols.Add("emp_t_code", "empinfo");
                dicCols.Add("emp_name", "empinfo");
                dicCols.Add("do_birth", "empinfo");
                dicCols.Add("do_join", "empinfo");
                dicCols.Add("do_left", "empinfo");
                dicCols.Add("branch", "empbranch");
                dicCols.Add("dept", "empdept");
                dicCols.Add("date_cm", "empinfo");
                dicCols.Add("EmpStatus", "empinfo");

                objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, objStandardFilters);

                // For birth, join and confirm, the date filters are set to the given date and only
                // current employees are read. For left, these filters keep whatever the caller
                // set.
                if (lstFor.ToLower() == "birth" || lstFor.ToLower() == "join" || lstFor.ToLower() == "confirm")
                {
                    objStandardFilters.EmpFromDate = date;
                    objStandardFilters.EmpToDate = date;
                    objStandardFilters.EmployeeStatus = "Current";
                }

                List<DataRow> listEmp = objEmployeeDB.GetList(objStandardFilters, dicCols, 0)?.AsEnumerable()?.OrderBy(r => r.Field<string>("emp_t_code")).ToList();

                dt = (listEmp.Any() ? listEmp.CopyToDataTable() : dt.Clone());
                objEntityConstantDB = new EntityConstantDB(mCompanyCode);
                List<EntityConstant> lstStatus = new List<EntityConstant>();
                lstStatus = objEntityConstantDB.GetList("EMPINFO", "EMPSTATUS");
                if (dt != null && dt.Rows.Count > 0)
                {
                    string fieldName = string.Empty;
                    if (lstFor.ToLower() == "birth")
                    {
                        fieldName = "do_birth";
                        if (Pattern.ToLower() == "day")
                        {
                            // Birthdays match on day and month only, so any birth year qualifies.
                            List<DataRow> listBrtEmp = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day == date.Day && r.Field<DateTime>(fieldName).Month == date.Month).ToList();
                            dtResult = (listBrtEmp.Any() ? listBrtEmp.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "week")
                        {
                            // The week starts on the Sunday on or before date, since DayOfWeek
                            // counts Sunday as 0, and ends one second before start plus six days.
                            // For Wednesday 12-Jun-2024 at midnight, the start is 09-Jun-2024 and
                            // the end is 14-Jun-2024 23:59:59, so June day numbers 9 to 14 match.
                            DateTime thisWeekStart = date.AddDays(-(int)date.DayOfWeek);
                            DateTime thisWeekEnd = thisWeekStart.AddDays(6).AddSeconds(-1);

                            List<DataRow> listWeekBrt = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day >= thisWeekStart.Day && r.Field<DateTime>(fieldName).Month >= thisWeekStart.Month && r.Field<DateTime>(fieldName).Day <= thisWeekEnd.Day && r.Field<DateTime>(fieldName).Month <= thisWeekEnd.Month).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();

                            // When the week crosses a month end, its start day exceeds its end
                            // day, as with 28-Jul to 02-Aug. Only dates in the end month up to the
                            // end day are then kept.
                            if (thisWeekStart.Day > thisWeekEnd.Day)
                            {
                                listWeekBrt = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day <= thisWeekEnd.Day && r.Field<DateTime>(fieldName).Month == thisWeekEnd.Month).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            }
                            dtResult = (listWeekBrt.Any() ? listWeekBrt.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "month")
                        {
                            DateTime dtFrom = GetStartDateOfMonth(date);
                            DateTime dtTo = GetLastDateOfMonth(date);

                            // The month range compares month numbers only, so every date in the
                            // given month of any year matches.
                            List<DataRow> listMonthBrt = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Month >= dtFrom.Month && r.Field<DateTime>(fieldName).Month <= dtTo.Month).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listMonthBrt.Any() ? listMonthBrt.CopyToDataTable() : dt.Clone());
                        }
                    }
                    else if (lstFor.ToLower() == "join")
                    {
                        fieldName = "do_join";
                        if (Pattern.ToLower() == "day")
                        {
                            // Anniversaries require a joining year earlier than the given date's
                            // year, so people who joined this year are left out.
                            List<DataRow> listJoin = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day == date.Day && r.Field<DateTime>(fieldName).Month == date.Month && r.Field<DateTime>(fieldName).Year < date.Year).ToList();
                            dtResult = (listJoin.Any() ? listJoin.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "week")
                        {
                            DateTime thisWeekStart = date.AddDays(-(int)date.DayOfWeek);
                            DateTime thisWeekEnd = thisWeekStart.AddDays(6).AddSeconds(-1);

                            List<DataRow> listWeekJn = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day >= thisWeekStart.Day && r.Field<DateTime>(fieldName).Month >= thisWeekStart.Month && r.Field<DateTime>(fieldName).Day <= thisWeekEnd.Day && r.Field<DateTime>(fieldName).Month <= thisWeekEnd.Month && r.Field<DateTime>(fieldName).Year < date.Year).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();

                            if (thisWeekStart.Day > thisWeekEnd.Day)
                            {
                                listWeekJn = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Day <= thisWeekEnd.Day && r.Field<DateTime>(fieldName).Month == thisWeekEnd.Month).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            }
                            dtResult = (listWeekJn.Any() ? listWeekJn.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "month")
                        {
                            DateTime dtFrom = GetStartDateOfMonth(date);
                            DateTime dtTo = GetLastDateOfMonth(date);

                            List<DataRow> listMonthJn = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName).Month >= dtFrom.Month && r.Field<DateTime>(fieldName).Month <= dtTo.Month && r.Field<DateTime>(fieldName).Year < date.Year).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listMonthJn.Any() ? listMonthJn.CopyToDataTable() : dt.Clone());
                        }
                    }
                    else if (lstFor.ToLower() == "left")
                    {
                        fieldName = "do_left";
                        if (Pattern.ToLower() == "day")
                        {
                            // Leaving dates compare full DateTime values, so the day pattern needs
                            // an exact match with date.
                            List<DataRow> listLeft = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) == date).ToList();
                            dtResult = (listLeft.Any() ? listLeft.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "week")
                        {
                            DateTime thisWeekStart = date.AddDays(-(int)date.DayOfWeek);
                            DateTime thisWeekEnd = thisWeekStart.AddDays(6).AddSeconds(-1);

                            // Leaving dates inside the week bounds are compared as full DateTime
                            // values rather than by day number.
                            List<DataRow> listWeekLft = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) >= thisWeekStart && r.Field<DateTime>(fieldName) <= thisWeekEnd).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listWeekLft.Any() ? listWeekLft.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "month")
                        {
                            DateTime dtFrom = GetStartDateOfMonth(date);
                            DateTime dtTo = GetLastDateOfMonth(date);

                            // The month range runs from the first to the last day that
                            // GetStartDateOfMonth and GetLastDateOfMonth return for the given
                            // date.
                            List<DataRow> listMonthLft = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) >= dtFrom && r.Field<DateTime>(fieldName) <= dtTo).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listMonthLft.Any() ? listMonthLft.CopyToDataTable() : dt.Clone());
                        }

                        string empstatus = string.Empty;
                        // For leaving employees, the EmpStatus code in the result is replaced by
                        // the text of the matching EMPINFO/EMPSTATUS constant.
                        dtResult.AsEnumerable().ToList().ForEach(x => { empstatus = lstStatus.Where(a => a.ItemVal == Convert.ToString(x.Field<string>("EmpStatus"))).FirstOrDefault().ItemText; x.SetField<string>("EmpStatus", empstatus); });
                    }
                    else if (lstFor.ToLower() == "confirm")
                    {
                        fieldName = "date_cm";
                        if (Pattern.ToLower() == "day")
                        {
                            // Confirmation dates follow the same exact, week and month rules as
                            // leaving dates, applied to date_cm.
                            List<DataRow> listCnfmed= dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) == date).ToList();
                            dtResult = (listCnfmed.Any() ? listCnfmed.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "week")
                        {
                            DateTime thisWeekStart = date.AddDays(-(int)date.DayOfWeek);
                            DateTime thisWeekEnd = thisWeekStart.AddDays(6).AddSeconds(-1);

                            List<DataRow> listWkCnfmed = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) >= thisWeekStart && r.Field<DateTime>(fieldName) <= thisWeekEnd).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listWkCnfmed.Any() ? listWkCnfmed.CopyToDataTable() : dt.Clone());
                        }
                        else if (Pattern.ToLower() == "month")
                        {
                            DateTime dtFrom = GetStartDateOfMonth(date);
                            DateTime dtTo = GetLastDateOfMonth(date);

                            List<DataRow> listMnthCnfmed = dt.AsEnumerable().Where(r => r.Field<DateTime>(fieldName) >= dtFrom && r.Field<DateTime>(fieldName) <= dtTo).OrderBy(r => r.Field<DateTime>(fieldName).Day).ToList();
                            dtResult = (listMnthCnfmed.Any() ? listMnthCnfmed.CopyToDataTable() : dt.Clone());
                        }
                    }
                }
                return dtResult;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching birthday or aniversary or fnf employee list.", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Builds dropdown options mapping a caption to a column code. The TDS setup comes first,
        /// as SetupName to col_code, then every distinct salary column code mapped to itself unless
        /// that code already exists as a key. Since only keys are checked, a TDS setup named TDS on
        /// column TDS_AMT also yields a separate TDS_AMT entry.
        /// </summary>
        public Dictionary<string, string> getTdsDropdownList()
        {
            try
            {
                ColumnSetupDB objColumnSetupDB = null;
                ColumnSetup objColumnSet = null;

                objColumnSetupDB = new ColumnSetupDB(mCompanyCode);
                objColumnSet = objColumnSetupDB.GetItem("TDS");

                Dictionary<string, string> _Dic = null;
                // The salary columns are read through a second DashboardManager built from the
                // same session object.
                DashboardManager objDashManager = new DashboardManager(objDalriTra);

                _Dic = new Dictionary<string, string>();

                if (objColumnSet != null)
                {
                    _Dic.Add(objColumnSet.SetupName, objColumnSet.col_code);
                }

                List<string> colCodes = objDashManager.GetColumnList()?.Select(x => x.col_code).Distinct().ToList();

                foreach (string code in colCodes)
                {
                    if (!_Dic.ContainsKey(code))
                        _Dic.Add(code, code);
                }
                return _Dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching dashboard reminders.", ex, objInfo, objExType);
                return null;
            }
        }

        #region PrivateMethods

        /// <summary>
        /// Each band entry holds the count of rows whose salary lies between FromVal and ToVal
        /// inclusive, plus the bounds themselves. Adjacent bands sharing a bound, such as 0 to
        /// 20000 and 20000 to 40000, both count an exact 20000.
        /// </summary>
        private Dictionary<string, object> GetSalaryRange(List<DashboardSetting> objDashboardSetting, DataTable dt, string salaryColumn)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                for (int i = 0; i < objDashboardSetting.Count; i++)
                {
                    dic.Add(i + "", new { Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x[salaryColumn]) >= objDashboardSetting[i].FromVal && Convert.ToDouble(x[salaryColumn]) <= objDashboardSetting[i].ToVal).Count(), FromVal = objDashboardSetting[i].FromVal, ToVal = objDashboardSetting[i].ToVal });
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Salary Range", ex, objInfo, objExType);
                return null;
            }
        }
        /// <summary>
        /// The average per category value is the sum over the count of matching rows. For example,
        /// 30000 and 40000 in Sales give 35000, and an empty category value is reported as NA.
        /// </summary>
        private Dictionary<string, object> GetCategoryWiseAvgSalary(string category, string salaryColumn, DataTable dt)
        {
            try
            {
                Dictionary<string, object> dic = new Dictionary<string, object>();
                string columnName = GetColumnName(category);
                string categoryName = "";
                List<string> categoryNames = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                foreach (string categoryType in categoryNames)
                {
                    if (string.IsNullOrEmpty(categoryType))
                    {
                        categoryName = "NA";
                    }
                    else
                    {
                        categoryName = categoryType;
                    }
                    dic.Add(categoryName, (dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType).Select(x => Convert.ToDouble(x[salaryColumn])).Sum()) / (dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType).Select(x => Convert.ToDouble(x[salaryColumn])).Count()));
                }
                return dic;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while category Wise average Salary", ex, objInfo, objExType);
                return null;
            }
        }
        /// <summary>
        /// Reads one row per employee with the organisational, date, personal and status columns
        /// that the chart methods filter on, plus salaryColumn from the EMPPAY source when one is
        /// named. showCurrent true reads Current employees and false reads All. It builds fresh
        /// filters, so no caller's filters reach it, and it writes the shared objEmployeeDB and dt
        /// fields; on failure it returns null.
        /// </summary>
        private DataTable GetEmployeeData(string salaryColumn, bool showCurrent = true)
        {
            try
            {
                Dictionary<string, string> dicCols = null;
                DraroTro.BO.StandardFilters objStandardFilters = new DraroTro.BO.StandardFilters();
                objEmployeeDB = new EmployeeDB(mCompanyCode, objDalriTra, objStandardFilters);
                dt = new DataTable();
                dicCols = new Dictionary<string, string>();
                dicCols.Add("emp_code", "empinfo");
                dicCols.Add("grade", "empgrade");
                dicCols.Add("branch", "empbranch");
                dicCols.Add("dept", "empdept");
                dicCols.Add("DesigName", "DesigMaster");
                dicCols.Add("DivisionName", "DivisionMaster");
                dicCols.Add("UnitName", "EmpUnit");
                dicCols.Add("CategoryName", "EmpCategory");
                dicCols.Add("com_name", "user_info");
                dicCols.Add("GroupName", "EmpGroup");
                dicCols.Add("do_join", "empinfo");
                dicCols.Add("do_resign", "empinfo");
                dicCols.Add("age", "empinfo");
                dicCols.Add("sex", "empinfo");
                dicCols.Add("no_years", "empinfo");
                dicCols.Add("BloodGroup", "personaldetail");
                dicCols.Add("EmpStatus", "empinfo");
                dicCols.Add("marital_status", "empinfo");
                dicCols.Add("Religion", "personaldetail");
                dicCols.Add("Nationality", "personaldetail");
                // An empty salaryColumn adds no pay column, which is how the non-salary charts
                // call it.
                if (salaryColumn != "")
                {
                    dicCols.Add(salaryColumn, "EMPPAY");
                }
                if (!showCurrent)
                {
                    objStandardFilters.EmployeeStatus = "All";
                }
                else
                {
                    objStandardFilters.EmployeeStatus = "Current";
                }
                dt = objEmployeeDB.GetList(objStandardFilters, dicCols, 0);
                return dt;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching column Employee Data", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Maps a dashboard category name to the matching column of GetEmployeeData's table, for
        /// example Project to GroupName and Company to com_name. Matching is exact and
        /// case-sensitive, and any other name, All included, gives an empty string.
        /// </summary>
        private string GetColumnName(string category)
        {
            var column = "";
            if (category == "Department")
            {
                column = "dept";
            }
            else if (category == "Company")
            {
                column = "com_name";
            }
            else if (category == "Branch")
            {
                column = "branch";
            }
            else if (category == "Division")
            {
                column = "DivisionName";
            }
            else if (category == "Designation")
            {
                column = "DesigName";
            }
            else if (category == "Grade")
            {
                column = "grade";
            }
            else if (category == "Project")
            {
                column = "GroupName";
            }
            else if (category == "Unit")
            {
                column = "UnitName";
            }
            else if (category == "Category")
            {
                column = "CategoryName";
            }
            return column;
        }

        /// <summary>
        /// Recreates DashboardDB and returns its processed-employee counts for the month-year
        /// range, filters, employee code list and CompId (default 0); null on failure.
        /// </summary>
        public DataTable ProcessedEmpCount(int fromMnthYear, int toMnthYear, DraroTro.BO.StandardFilters objStandardFilters, string empcodes, int CompId = 0)
        {
            try
            {
                objDashboardDB = new DashboardDB(mCompanyCode, objDalriTra);

                return objDashboardDB.ProcessedEmpCount(fromMnthYear, toMnthYear, objStandardFilters, empcodes, CompId);
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                SpineCommonLib.SpineException.ExceptionLog("Error occured while fetching Processed Employee Count", ex, objInfo, objExType);
                return null;
            }
        }

        /// <summary>
        /// Checks the reminder fields in a fixed order and stops at the first failure, prefixing
        /// the field caption to the validator's message in ErrorMsg. Occurance 2 and 3 make the end
        /// date required, and ShowOnly 2 makes the user group required; these flags go in as the
        /// validators' third argument.
        /// </summary>
        private bool ValidateReminder(DashBoardReminder obj)
        {

            try
            {
                bool isValid = true;
                bool RequiredUserGroup = obj.ShowOnly == 2;
                bool RequiredEndTime = obj.Occurance == 2 || obj.Occurance == 3;
                // Occurance 2 validates Day as an integer instead of StartDate. Every other
                // occurrence validates StartDate, captioned Date for 1 and Day Month otherwise.
                if (obj.Occurance != 2 && !SpineCommonLib.Validate.InputDate(obj.StartDate, ref ErrorMsg, true))
                {
                    isValid = false;
                    ErrorMsg = (obj.Occurance == 1 ? "Date" : "Day Month") + " " + ErrorMsg;
                }
                else if (obj.Occurance == 2 && !SpineCommonLib.Validate.InputInteger(obj.Day, ref ErrorMsg, true))
                {
                    isValid = false;
                    ErrorMsg = "Day " + ErrorMsg;
                }
                else if (obj.Occurance !=1 && !SpineCommonLib.Validate.InputDate(obj.EndDate, ref ErrorMsg, RequiredEndTime))
                {
                    isValid = false;
                    ErrorMsg = (obj.Occurance == 2 ? "End Month Year" : "End Year") + " " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.UserGroupIDs, ref ErrorMsg, RequiredUserGroup, false, true, 100))
                {
                    isValid = false;
                    ErrorMsg = "Group Name " + ErrorMsg;
                }
                else if (!SpineCommonLib.Validate.InputString(obj.Reminder, ref ErrorMsg, true, true, true, 100))
                {
                    isValid = false;
                    ErrorMsg = "Reminder " + ErrorMsg;
                }

                return isValid;
            }
            catch (Exception ex)
            {
                Type objInfo = Type.GetType(MYNAMESPACE);
                SpineExceptionType objExType = new SpineExceptionType();
                objExType = SpineExceptionType.DataException;
                ExceptionLog("Validation failed for reminder.", ex, objInfo, objExType);
                // A failure inside validation itself is reported as invalid, with a fixed message.
                ErrorMsg = " failed to validate!";
                return false;
            }
        }

        /// <summary>
        /// Writes one user-log entry for the reminder module with the session user, the current
        /// time, the action code and a remark chosen by action. Actions other than Save,
        /// SaveAccess, Edit, Delete and View get no remark. Returns true when UserLogManager.Save
        /// returns an empty string.
        /// </summary>
        private bool AddLog(SoldaFen.BO.UserLog.UserLogMode pAction)//For addition of Log
        {
            UserPageDB objUserPageDB = new UserPageDB(mCompanyCode);
            string moduleName = "Dashboard Reminder";
            SoldaFen.BO.UserLog objUserLog = new SoldaFen.BO.UserLog();
            // The user id is narrowed to a byte, and Convert.ToByte throws OverflowException above
            // 255. With no catch here, that exception reaches the caller's catch.
            objUserLog.UserId = Convert.ToByte(objDalriTra.UserId);
            objUserLog.EntryTime = DateTime.Now;
            objUserLog.ModuleId = moduleName;
            objUserLog.ActionId = (byte)pAction;

            if (pAction == SoldaFen.BO.UserLog.UserLogMode.Save || pAction == SoldaFen.BO.UserLog.UserLogMode.SaveAccess)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " new record added";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Edit)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record edited";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.Delete)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record deleted";
            }
            else if (pAction == SoldaFen.BO.UserLog.UserLogMode.View)
            {
                objUserLog.Remarks = objUserLog.ModuleId + " record viewed";
            }

            UserLogManager objUserLogManager = new UserLogManager(objDalriTra);
            if (objUserLogManager.Save(objUserLog) == string.Empty)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        #endregion


    }
}
#endregion
