/*
 * Builds the figures behind HR dashboard charts: head counts, monthly joins and resignations,
 * salary bands, salary averages and totals, and counts by age, gender, experience, blood group,
 * status, marital status, religion and nationality. Most public methods call GetEmployeeData to
 * load a fresh employee table through EmployeeDB and store it in the shared dt field. They then
 * group and count its rows in memory with LINQ to DataSet. GetColumnName turns the caller's
 * category names into table columns. Configurable age, experience and salary bands arrive as
 * DashboardSetting lists whose FromVal and ToVal bounds are both inclusive. Results are mostly
 * dictionaries keyed by the loop index as a string, with anonymous objects as values, and the
 * constructor must run first because it sets the decrypted company code that every data-access
 * object here is built with.
 */
#region Using...
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DraroTro.BO;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.BLL;
using SoldaFen.DAL;
using DraroTro.DAL;
using SpineSalary.DAL;
using DraroTro.BO.Salary;
using DraroTro.BO.Helper.Dashboard;
#endregion
namespace DraroTro.BLL
{
    /// <summary>
    /// Each instance works for one DalriTra context. The dt field is replaced by every call, so it
    /// only holds the table from the most recent query.
    /// </summary>
    public class Dashboard1Manager
    {
        #region Fields...

        /// <summary>
        /// Type name that GetEmployeeCount passes to Type.GetType when it logs a failure.
        /// </summary>
        private const string MYNAMESPACE = "SoldaFen.BLL.Dashboard1Manager";
        /// <summary>
        /// Data-access context from the constructor. Its CompanyCode is in the form SpineDecrypt
        /// reads, and the context itself is passed on to DashboardDB, EmployeeManager and
        /// SalaryColumnDB.
        /// </summary>
        private DalriTra objDalriTra = null;
        private DashboardDB objDashboardDB = null;
        public EmployeeManager objEmployeeManager = null;
        public SalaryColumnDB objSalaryColumnDB = null;
        public EmployeeDB objEmployeeDB = null;
        /// <summary>
        /// Holds the last employee table loaded. Every public method overwrites it, so read it only
        /// right after the call that filled it.
        /// </summary>
        public DataTable dt = null;
        public EntityConstantDB objEntityConstantDB = null;
        private string ErrorMsg = "";
        private int retVal = 0;
        /// <summary>
        /// Decrypted company code, set once in the constructor and handed to every DB object this
        /// class creates.
        /// </summary>
        private string mCompanyCode = string.Empty;
        public static string MODULENAME = "Dashboard";
        #endregion

        #region Constructor...
        public Dashboard1Manager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Decrypts the context's company code with the key from getHashKey. DashboardDB,
            // EmployeeDB, SalaryColumnDB and EntityConstantDB all take this plain value, so no
            // method works until the constructor has set it.
            mCompanyCode = SpineCommonLib.GlobalFunctions.SpineDecrypt(SpineCommonLib.GlobalFunctions.getHashKey(
               SpineCommonLib.GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objDashboardDB = new DashboardDB(mCompanyCode, objDalriTra);
        }
        #endregion
        #region Methods...

        /// <summary>
        /// Delegates to EmployeeManager.GetEmployeeCountReport for today, passing the month value
        /// from MonthYear and the date formatted as dd-MMM-yyyy; the fixed "None", "E", false and 0
        /// arguments go through unchanged. Unlike the other methods, a failure here is logged as a
        /// data-access error and null is returned instead of rethrowing, so callers must check for
        /// null.
        /// </summary>
        public DataTable GetEmployeeCount(StandardFilters objStandardFilters, string filterBy)
        {
            try
            {
                objEmployeeManager = new EmployeeManager(objDalriTra);
                DateTime todayDate = System.DateTime.Today;
                int currentMonth = SpineCommonLib.SpineStdFunctions.MonthYear(todayDate);
                string formattedDate = SpineCommonLib.SpineStdFunctions.FormatDate(todayDate, "dd-MMM-yyyy");
                return objEmployeeManager.GetEmployeeCountReport(objStandardFilters, filterBy, "None", "None",
                    "E", formattedDate, currentMonth, false, false, 0);

            }
            catch (Exception ex)
            {
                Type currentType = Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch Count of Employee Count.", ex,
                     currentType, SpineCommonLib.SpineException.SpineExceptionType.DataAccess);
                return null;
            }
        }

        /// <summary>
        /// Lists the company's salary columns through SalaryColumnDB. A column name from this list
        /// is what the salary methods later use both as the extra EMPPAY field to load and as the
        /// row index they read pay from.
        /// </summary>
        public List<SalaryColumn> GetColumnList()
        {
            try
            {
                objSalaryColumnDB = new SalaryColumnDB(mCompanyCode, objDalriTra);
                return objSalaryColumnDB.GetList();
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Counts employees per configured salary band. The setting named "Salary" supplies the pay
        /// column to load, and only settings named "SalRange" are kept as bands before the private
        /// overload counts rows in each.
        /// </summary>
        public Dictionary<string, object> GetSalaryRange(string category, List<DashboardSetting> objDashboardSetting)
        {
            string salaryColumn;
            Dictionary<string, object> lstResult;
            try
            {

                // FirstOrDefault takes the first "Salary" setting, and any later ones with the
                // same name are ignored.
                salaryColumn = objDashboardSetting.Where(x => x.SettingName == "Salary").Select(x => x.SettingVal).FirstOrDefault();
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                // Reassigns the parameter so the overload sees only band rows, in the caller's
                // order, which fixes the result keys "0", "1", "2" and so on.
                objDashboardSetting = objDashboardSetting.Where(x => x.SettingName == "SalRange").ToList();
                lstResult = GetSalaryRange(objDashboardSetting, dt, salaryColumn);
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }

        }

        /// <summary>
        /// Loads current employees together with the given pay column, then lets the private
        /// overload average that column per category value.
        /// </summary>
        public Dictionary<string, object> GetCategoryWiseAvgSalary(string category, string salaryColumn)
        {
            try
            {
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                Dictionary<string, object> lstResult = new Dictionary<string, object>();
                lstResult = GetCategoryWiseAvgSalary(category, salaryColumn, dt);
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Counts joins and resignations for twelve consecutive months ending at an anchor month.
        /// The anchor is the current month when isCurrentMonth is true and otherwise the month six
        /// months back. Key "0" is the anchor month and key "11" is eleven months before it, so the
        /// entries run newest first.
        /// </summary>
        public Dictionary<string, object> GetMonthlyJoinResign(bool isCurrentMonth)
        {
            int currentMonth = 0;
            try
            {
                currentMonth = 0;
                dt = new DataTable();
                if (isCurrentMonth)
                {
                    currentMonth = SpineCommonLib.SpineStdFunctions.MonthYear(System.DateTime.Today);
                }
                else
                {
                    // Moves today back six months before taking MonthYear. For example, a date in
                    // August gives an anchor in February of the same year.
                    currentMonth = SpineCommonLib.SpineStdFunctions.MonthYear(System.DateTime.Today.AddMonths(-6));
                }

                // An empty salary column skips the pay join, and showCurrent defaults to true, so
                // only current employees are loaded; join and resign dates come from empinfo.
                dt = GetEmployeeData("");
                Dictionary<string, object> lstResult = new Dictionary<string, object>();
                for (int i = 0; i < 12; i++)
                {
                    // Each pass shifts the anchor month's first and last day back i months. With a
                    // May anchor and i = 2, the window runs from 1 March to 31 March, because 31
                    // May moved back two months lands on 31 March.
                    DateTime FisrtDay = SpineCommonLib.SpineStdFunctions.GetStartDateOfMonth(currentMonth).AddMonths(-i);
                    DateTime LastDay = SpineCommonLib.SpineStdFunctions.GetLastDateOfMonth(currentMonth).AddMonths(-i);
                    // Label for the chart's month axis, produced by FormatDate with format code
                    // 133.
                    string Month = SpineCommon.GlobalFunctions.FormatDate(FisrtDay, 133);
                    // A row counts as a join when do_join lies between FisrtDay and LastDay, both
                    // ends inclusive. The Select converts each emp_code but leaves the count equal
                    // to the number of matching rows.
                    int joinCount = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_join"]) >= FisrtDay && Convert.ToDateTime(x["do_join"]) <= LastDay).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    // Applies the same inclusive window test to do_resign.
                    int resignCount = dt.AsEnumerable().Where(x => Convert.ToDateTime(x["do_resign"]) >= FisrtDay && Convert.ToDateTime(x["do_resign"]) <= LastDay).Select(x => Convert.ToInt32(x["emp_code"])).Count();
                    lstResult.Add(i.ToString(), new { Month = Month, JoinCount = joinCount, ResignCount = resignCount });
                }
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Sums the given pay column per distinct value of the category column and keys each sum by
        /// that value rather than by an index. The keys come from Distinct, so Add never collides.
        /// For example, rows (HR, 1000), (HR, 2500) and (IT, 4000) give HR = 3500 and IT = 4000.
        /// </summary>
        public Dictionary<string, object> GetCategoryWiseTotalSalary(string category, string salaryColumn)
        {
            try
            {
                Dictionary<string, object> lstResult = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData(salaryColumn);
                string columnName = GetColumnName(category);
                // Convert.ToString turns a database null into an empty string, so employees with
                // no value in the column form their own "" group.
                List<string> categoryList = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                foreach (string categoryType in categoryList)
                {
                    lstResult.Add(categoryType, dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType).Select(x => Convert.ToDouble(x[salaryColumn])).Sum());
                }

                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }



        /// <summary>
        /// Buckets employees into the given age bands, inclusive at both ends. With isGender set,
        /// each band gets separate Male and Female counts. Otherwise each band gets a total Count
        /// and its share of all loaded employees as a percentage.
        /// </summary>
        public Dictionary<string, object> GetAgeWiseCountReport(bool isGender, List<DashboardSetting> lstAgeList)
        {
            Dictionary<string, object> lstResult;
            int TotCount, Count;
            try
            {
                lstResult = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                // TotCount covers every loaded row, including any whose age falls outside all
                // bands, so the percentages need not add up to 100.
                TotCount = dt.AsEnumerable().Select(x => Convert.ToString(x["emp_code"])).Count();
                Count = 0;
                if (isGender)
                {
                    for (int i = 0; i < lstAgeList.Count; i++)
                    {
                        // Only the exact values "M" and "F" are counted, so rows with any other
                        // sex code appear in neither column.
                        lstResult.Add(i.ToString(), new { AgeGroup = lstAgeList[i].SettingCaption, Male = dt.AsEnumerable().Where(x => Convert.ToInt32(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToInt32(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x["sex"]) == "M").Select(x => Convert.ToDouble(x["emp_code"])).Count(), Female = dt.AsEnumerable().Where(x => Convert.ToInt32(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToInt32(x["Age"]) <= lstAgeList[i].ToVal && Convert.ToString(x["sex"]) == "F").Select(x => Convert.ToDouble(x["emp_code"])).Count() });
                    }


                }
                else
                {
                    for (int i = 0; i < lstAgeList.Count; i++)
                    {

                        Count = (dt.AsEnumerable().Where(x => Convert.ToInt32(x["Age"]) >= lstAgeList[i].FromVal && Convert.ToInt32(x["Age"]) <= lstAgeList[i].ToVal).Select(x => Convert.ToDouble(x["emp_code"])).Count());
                        // Computes Count / TotCount × 100 in double arithmetic, so 25 of 200
                        // employees gives 12.5. With no rows both values are 0 and the result is
                        // NaN rather than an exception.
                        lstResult.Add(i.ToString(), new { AgeGroup = lstAgeList[i].SettingCaption, Count = Count, Percentage = Convert.ToDouble(Count) / Convert.ToDouble(TotCount) * 100 });

                    }
                }
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Counts employees per distinct value of the category column, either split into Male and
        /// Female or as a single Count. Each entry is keyed by the value's index in the distinct
        /// list and carries the value itself as Category.
        /// </summary>
        public Dictionary<string, object> GetCostCenterWiseCountGraph(string category, bool isGender)
        {
            Dictionary<string, object> lstResult;
            try
            {
                lstResult = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> categoryList = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                if (isGender)
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        // A category's Male plus Female can be lower than its total number of rows
                        // when sex holds anything other than "M" or "F".
                        lstResult.Add(i.ToString(), new { Category = categoryList[i], Male = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i] && Convert.ToString(x["sex"]) == "M").Count(), Female = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i] && Convert.ToString(x["sex"]) == "F").Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < categoryList.Count; i++)
                    {
                        lstResult.Add(i.ToString(), new { Category = categoryList[i], Count = dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryList[i]).Count() });
                    }

                }
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }


        /// <summary>
        /// Returns exactly two entries, "Male" and "Female", each with a count and a percentage of
        /// all loaded current employees. For 10 rows with 6 "M", 3 "F" and one other code, the
        /// result is 6 at 60 and 3 at 30. Zero rows gives NaN percentages.
        /// </summary>
        public Dictionary<string, object> GetMaleFemaleCount()
        {
            Dictionary<string, object> lstResult;
            int TotCount, Male, Female;
            double MalePer, FemalePer;
            try
            {
                lstResult = new Dictionary<string, object>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                TotCount = dt.AsEnumerable().Select(x => Convert.ToInt32(x["emp_code"])).Count();
                Male = dt.AsEnumerable().Where(x => Convert.ToString(x["sex"]) == "M").Select(x => Convert.ToInt32(x["emp_code"])).Count();
                Female = dt.AsEnumerable().Where(x => Convert.ToString(x["sex"]) == "F").Select(x => Convert.ToInt32(x["emp_code"])).Count();
                MalePer = (Convert.ToDouble(Male) / Convert.ToDouble(TotCount)) * 100;
                FemalePer = (Convert.ToDouble(Female) / Convert.ToDouble(TotCount)) * 100;
                lstResult.Add("Male", new { Count = Male, Percentage = MalePer });
                lstResult.Add("Female", new { Count = Female, Percentage = FemalePer });
                return lstResult;
            }

            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Counts employees per experience band. no_years is divided by 12 before it is compared
        /// with the band's inclusive FromVal and ToVal, so the bands are in that unit; a no_years
        /// of 30 gives 2.5, which falls in a 2–3 band. With category "All" every loaded employee is
        /// counted, and otherwise only rows whose category column equals subCategory.
        /// </summary>
        public Dictionary<string, object> GetExpWiseCount(string category, string subCategory, List<DashboardSetting> objExpList)
        {
            Dictionary<string, object> lstResult;
            int Count;
            try
            {
                dt = new DataTable();
                lstResult = new Dictionary<string, object>();
                Count = 0;


                dt = GetEmployeeData("");
                // For "All", GetColumnName returns "", which does no harm because only the else
                // branch reads columnName.
                string columnName = GetColumnName(category);
                if (category == "All")
                {
                    for (int i = 0; i < objExpList.Count; i++)
                    {
                        Count = dt.AsEnumerable().Where(x => (Convert.ToDouble(x["no_years"]) / 12) >= objExpList[i].FromVal
                            && (Convert.ToDouble(x["no_years"]) / 12) <= objExpList[i].ToVal).Count();
                        lstResult.Add(i.ToString(), new { Experience = objExpList[i].SettingCaption, Count = Count });
                    }
                }
                else
                {
                    for (int i = 0; i < objExpList.Count; i++)
                    {
                        // Adds the subcategory test to the band test. Because nulls read as "",
                        // passing an empty subCategory selects rows with no value in the category
                        // column.
                        Count = dt.AsEnumerable().Where(x => (Convert.ToDouble(x["no_years"]) / 12) >= objExpList[i].FromVal
                            && (Convert.ToDouble(x["no_years"]) / 12) <= objExpList[i].ToVal && Convert.ToString(x[columnName]) == subCategory).Count();
                        lstResult.Add(i.ToString(), new { Experience = objExpList[i].SettingCaption, Count = Count });
                    }
                }
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }
        /// <summary>
        /// Lists the distinct values of the category column keyed "0", "1" and so on. These are
        /// exactly the strings that the subCategory parameters of the count methods are compared
        /// against, because both read the same column through GetColumnName.
        /// </summary>
        public Dictionary<string, string> GetSubCategory(string category)
        {
            Dictionary<string, string> lstResult;
            List<string> empList;

            try
            {
                lstResult = new Dictionary<string, string>();
                dt = new DataTable();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                empList = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();


                for (int i = 0; i < empList.Count; i++)
                {
                    lstResult.Add(i.ToString(), empList[i]);
                }
                return lstResult;
            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Counts employees per distinct BloodGroup value, optionally limited to rows whose
        /// category column equals subCategory. Empty values, including database nulls read as "",
        /// are shown as "Not Defined", while the count still filters on the raw empty value, so
        /// those rows are counted under that label.
        /// </summary>
        public Dictionary<string, object> GetBloodGroupWiseCount(string category, string subCategory)
        {
            Dictionary<string, object> lstResult;
            string bloodGroupName;
            try
            {
                dt = new DataTable();
                lstResult = new Dictionary<string, object>();

                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                // The list of groups is built from all loaded rows even when a subCategory filter
                // applies, so groups absent from that subcategory still appear with a Count of 0.
                List<string> bloodGroupType = dt.AsEnumerable().Select(x => Convert.ToString(x["BloodGroup"])).Distinct().ToList();
                bloodGroupName = "";
                if (category == "All")
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            bloodGroupName = "Not Defined";
                        }
                        else
                        {
                            bloodGroupName = bloodGroupType[i];
                        }

                        lstResult.Add(i.ToString(), new { BloodGroup = bloodGroupName, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["BloodGroup"]) == bloodGroupType[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            bloodGroupName = "Not Defined";
                        }
                        else
                        {
                            bloodGroupName = bloodGroupType[i];
                        }

                        lstResult.Add(i.ToString(), new { BloodGroup = bloodGroupName, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["BloodGroup"]) == bloodGroupType[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }

                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }


        /// <summary>
        /// Counts employees per EmpStatus code and labels each code with its ItemText from the
        /// EMPINFO/EMPSTATUS constants. This is the only method that loads with showCurrent false,
        /// so the filter is "All" and employees who are not current are included.
        /// </summary>
        public Dictionary<string, object> GetStatusWiseCount(string category, string subCategory)
        {
            Dictionary<string, object> lstResult;
            List<EntityConstant> lstStatusType;
            try
            {
                dt = new DataTable();
                objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
                lstResult = new Dictionary<string, object>();
                lstStatusType = new List<EntityConstant>();
                dt = GetEmployeeData("", false);
                string columnName = GetColumnName(category);
                List<string> statusType = dt.AsEnumerable().Select(x => Convert.ToString(x["EmpStatus"])).Distinct().ToList();
                lstStatusType = objEntityConstantDB.GetList("EMPINFO", "EMPSTATUS");
                if (category == "All")
                {
                    for (int i = 0; i < statusType.Count; i++)
                    {
                        // FirstOrDefault gives a null Status label when a code has no matching
                        // constant, and the count is returned either way.
                        lstResult.Add(i.ToString(), new { Status = lstStatusType.Where(x => x.ItemVal == statusType[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["EmpStatus"]) == statusType[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < statusType.Count; i++)
                    {
                        lstResult.Add(i.ToString(), new { Status = lstStatusType.Where(x => x.ItemVal == statusType[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["EmpStatus"]) == statusType[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }




                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Works the same way as GetStatusWiseCount but over marital_status, using the
        /// MARITAL_STATUS constants, and loads current employees only.
        /// </summary>
        public Dictionary<string, object> GetMaritalStatusWiseCount(string category, string subCategory)
        {
            Dictionary<string, object> lstResult;
            List<EntityConstant> lstStatusType;
            try
            {
                dt = new DataTable();
                objEntityConstantDB = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
                lstResult = new Dictionary<string, object>();
                lstStatusType = new List<EntityConstant>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                // Codes come from the data, so a constant with no employees behind it never
                // appears in the result.
                List<string> statusType = dt.AsEnumerable().Select(x => Convert.ToString(x["marital_status"])).Distinct().ToList();
                lstStatusType = objEntityConstantDB.GetList("EMPINFO", "MARITAL_STATUS");
                if (category == "All")
                {
                    for (int i = 0; i < statusType.Count; i++)
                    {
                        lstResult.Add(i.ToString(), new { Status = lstStatusType.Where(x => x.ItemVal == statusType[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == statusType[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < statusType.Count; i++)
                    {
                        lstResult.Add(i.ToString(), new { Status = lstStatusType.Where(x => x.ItemVal == statusType[i]).Select(x => x.ItemText).FirstOrDefault(), Count = dt.AsEnumerable().Where(x => Convert.ToString(x["marital_status"]) == statusType[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }




                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Counts employees per distinct Religion value, optionally limited to rows whose category
        /// column equals subCategory. Empty values are displayed as "Not Defined" but matched on
        /// their raw "" value, in the same way as the blood group counts.
        /// </summary>
        public Dictionary<string, object> GetReligionWiseCount(string category, string subCategory)
        {
            Dictionary<string, object> lstResult;
            string religionType;
            try
            {
                dt = new DataTable();
                lstResult = new Dictionary<string, object>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> bloodGroupType = dt.AsEnumerable().Select(x => Convert.ToString(x["Religion"])).Distinct().ToList();
                religionType = "";
                if (category == "All")
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            religionType = "Not Defined";
                        }
                        else
                        {
                            religionType = bloodGroupType[i];
                        }
                        lstResult.Add(i.ToString(), new { Religion = religionType, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["Religion"]) == bloodGroupType[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            religionType = "Not Defined";
                        }
                        else
                        {
                            religionType = bloodGroupType[i];
                        }
                        lstResult.Add(i.ToString(), new { Religion = religionType, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["Religion"]) == bloodGroupType[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }



                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Counts employees per distinct Nationality value, with or without the subCategory filter.
        /// Empty values are labelled "Not Defined" while the count still matches the raw "".
        /// </summary>
        public Dictionary<string, object> GetNationalityWiseCount(string category, string subCategory)
        {
            Dictionary<string, object> lstResult;
            string nationalityType;
            try
            {
                dt = new DataTable();
                lstResult = new Dictionary<string, object>();
                dt = GetEmployeeData("");
                string columnName = GetColumnName(category);
                List<string> bloodGroupType = dt.AsEnumerable().Select(x => Convert.ToString(x["Nationality"])).Distinct().ToList();
                nationalityType = "";
                if (category == "All")
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            nationalityType = "Not Defined";
                        }
                        else
                        {
                            nationalityType = bloodGroupType[i];
                        }
                        lstResult.Add(i.ToString(), new { Nationality = nationalityType, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["Nationality"]) == bloodGroupType[i]).Count() });
                    }
                }
                else
                {
                    for (int i = 0; i < bloodGroupType.Count; i++)
                    {
                        if (bloodGroupType[i] == "")
                        {
                            nationalityType = "Not Defined";
                        }
                        else
                        {
                            nationalityType = bloodGroupType[i];
                        }
                        lstResult.Add(i.ToString(), new { Nationality = nationalityType, Count = dt.AsEnumerable().Where(x => Convert.ToString(x["Nationality"]) == bloodGroupType[i] && Convert.ToString(x[columnName]) == subCategory).Count() });
                    }
                }


                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }
        #region Private Methods

        /// <summary>
        /// Counts rows whose pay value lies within each band, both bounds inclusive, and echoes
        /// each band's bounds so the chart can label it. With bands 0–20000 and 20001–40000, a
        /// salary of 20000 is counted only in the first.
        /// </summary>
        private Dictionary<string, object> GetSalaryRange(List<DashboardSetting> objDashboardSetting, DataTable dt, string salaryColumn)
        {
            Dictionary<string, object> lstResult;
            try
            {
                lstResult = new Dictionary<string, object>();
                for (int i = 0; i < objDashboardSetting.Count; i++)
                {
                    lstResult.Add(i.ToString(), new { Count = dt.AsEnumerable().Where(x => Convert.ToDouble(x[salaryColumn]) >= objDashboardSetting[i].FromVal && Convert.ToDouble(x[salaryColumn]) <= objDashboardSetting[i].ToVal).Count(), FromVal = objDashboardSetting[i].FromVal, ToVal = objDashboardSetting[i].ToVal });
                }
                return lstResult;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Averages the pay column per category value as the sum divided by the row count. Every
        /// divisor is at least 1 because each category value comes from at least one row.
        /// </summary>
        private Dictionary<string, object> GetCategoryWiseAvgSalary(string category, string salaryColumn, DataTable dt)
        {
            Dictionary<string, object> lstResult;
            try
            {
                lstResult = new Dictionary<string, object>();
                string columnName = GetColumnName(category);
                List<string> categoryList = dt.AsEnumerable().Select(x => Convert.ToString(x[columnName])).Distinct().ToList();
                foreach (string categoryType in categoryList)
                {
                    // Sum is a double and Count an int, so the division is floating point and
                    // keeps fractions; 1000 and 1500 over 2 rows gives 1250.
                    lstResult.Add(categoryType, dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType)
                        .Select(x => Convert.ToDouble(x[salaryColumn])).Sum()
                        / dt.AsEnumerable().Where(x => Convert.ToString(x[columnName]) == categoryType)
                        .Select(x => Convert.ToDouble(x[salaryColumn])).Count());
                }

                return lstResult;

            }
            catch (Exception)
            {

                throw;
            }
        }

        /// <summary>
        /// Loads the employee table that the dashboard methods work on: a fixed set of columns,
        /// each mapped to the table EmployeeDB should take it from, plus the optional pay column
        /// from EMPPAY. showCurrent picks the EmployeeStatus filter, which is "Current" by default
        /// and "All" when false. The result is also stored in the dt field.
        /// </summary>
        private DataTable GetEmployeeData(string salaryColumn, bool showCurrent = true)
        {
            try
            {
                // Keys are column names and values are their source tables. The LINQ queries above
                // index rows by these names, so dropping or renaming a key breaks every method
                // that reads it.
                Dictionary<string, string> ColHelper = null;
                StandardFilters filter = new StandardFilters();
                objEmployeeDB = new EmployeeDB(mCompanyCode);
                dt = new DataTable();
                ColHelper = new Dictionary<string, string>();
                ColHelper.Add("emp_code", "empinfo");
                ColHelper.Add("gr_code", "empinfo");
                ColHelper.Add("br_code", "empinfo");
                ColHelper.Add("dept", "empinfo");
                ColHelper.Add("DesigName", "DesigMaster");
                ColHelper.Add("DivisionName", "DivisionMaster");
                ColHelper.Add("UnitName", "EmpUnit");
                ColHelper.Add("CategoryName", "EmpCategory");
                ColHelper.Add("com_name", "user_info");
                ColHelper.Add("GroupName", "EmpGroup");
                ColHelper.Add("do_join", "empinfo");
                ColHelper.Add("do_resign", "empinfo");
                ColHelper.Add("age", "empinfo");
                ColHelper.Add("sex", "empinfo");
                ColHelper.Add("no_years", "empinfo");
                ColHelper.Add("BloodGroup", "personaldetail");
                ColHelper.Add("EmpStatus", "empinfo");
                ColHelper.Add("marital_status", "empinfo");
                ColHelper.Add("Religion", "personaldetail");
                ColHelper.Add("Nationality", "personaldetail");
                // An empty salaryColumn skips the pay column. A name that is already a key in the
                // map would make Dictionary.Add throw.
                if (salaryColumn != "")
                {
                    ColHelper.Add(salaryColumn, "EMPPAY");
                }
                if (!showCurrent)
                {
                    filter.EmployeeStatus = "All";
                }
                else
                {
                    filter.EmployeeStatus = "Current";
                }
                dt = objEmployeeDB.GetList(
                   filter,
                   ColHelper, 0);
                return dt;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Maps a dashboard category name to the employee column that holds it, using exact,
        /// case-sensitive matches. Any other name, including "All", yields "". Each name it can
        /// return is a key that GetEmployeeData adds, so the row indexer can find it.
        /// </summary>
        private string GetColumnName(string category)
        {
            string columnNAme = "";
            if (category == "Department")
            {
                columnNAme = "dept";
            }
            else if (category == "Company")
            {
                columnNAme = "com_name";
            }
            else if (category == "Branch")
            {
                columnNAme = "br_code";
            }
            else if (category == "Division")
            {
                columnNAme = "DivisionName";
            }
            else if (category == "Designation")
            {
                columnNAme = "DesigName";
            }
            else if (category == "Grade")
            {
                columnNAme = "gr_code";
            }
            else if (category == "Group")
            {
                columnNAme = "GroupName";
            }
            else if (category == "Unit")
            {
                columnNAme = "UnitName";
            }
            return columnNAme;
        }
        #endregion

        #endregion
    }
}
