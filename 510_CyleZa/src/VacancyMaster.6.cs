/*
 * Builds and runs read-only SQL queries that feed recruitment charts: the list of column codes
 * starting with "v", departments, average days and cost per hire, the share of joiners who resign
 * within a year, and the years that have approved vacancies. Each method refreshes the shared
 * command mCmd1 through SpineGlobal.GetCommand and writes its SQL into the shared builder sb. It
 * picks the SQL dialect from SpineGlobal.GDatabaseType, binds positional date parameters, and runs
 * the text through objDB.ExecDataSet and GlobalFunctions.getDataTable. On any exception a method
 * stores it in the ex field and returns null, so callers must check for null before using the
 * table. Because mCmd1 and sb are shared fields, two calls on one instance must not overlap.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using WebConnection;
using System.Data;
using System.Data.OleDb;
using SpineCommon;
using SpineWorkFlow;
using SpineDBCommon.Interface;


using SpineDBCommon;


namespace CyleZa
{
    public partial class VacancyMaster
    {
        /// <summary>
        /// Returns the distinct col_code values in col_mast that begin with "v", sorted by their
        /// letter prefix and then by their number, so that v2 comes before v10.
        /// </summary>
        public DataTable GetVariables()
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                // Only the MSSQL, MSSQLStar and ORACLE values add any SQL here.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        sb.Append(" SELECT  DISTINCT col_code ");
                        // patindex finds the first digit, so the prefix is everything before it
                        // and the rest is converted to int. For example, 'v12' has its first digit
                        // at position 2, which gives the prefix 'v' and the number 12. The SQL
                        // Server result therefore has two extra unnamed columns besides col_code.
                        sb.Append(",left(col_code,patindex('%[0-9]%',col_code)-1),convert(int, ");
                        sb.Append(" substring(col_code, patindex('%[0-9]%',col_code),len(col_code))) ");
                        sb.Append(" FROM col_mast WHERE col_code like 'v%' ");
                        sb.Append(" ORDER BY left(col_code,patindex('%[0-9]%',col_code)-1),convert(int, substring(col_code, ");
                        sb.Append(" patindex('%[0-9]%',col_code),len(col_code))) ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // Oracle gets the same order by sorting first on length and then on text:
                        // 'v2' (length 2) sorts before 'v10' (length 3). This only matches the SQL
                        // Server order when all codes share the same one-letter prefix.
                        sb.Append(" SELECT  DISTINCT col_code FROM col_mast  ");
                        sb.Append(" WHERE col_code like 'v%' order by length(col_code),col_code ");
                        break;
                }

                // The command is shared with the other methods, so parameters left over from an
                // earlier dated query are cleared before this query, which has no parameters,
                // runs.
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                // The command text and the emptied parameter collection are passed to
                // objDB.ExecDataSet, and getDataTable turns the returned data set into the table
                // that is returned.
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                // The failure is kept on the instance instead of being thrown. The null return is
                // the only sign of it, and the next failure overwrites it.
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns each distinct DeptId and dept pair from empdept, sorted by department name. It
        /// works the same way on every database type.
        /// </summary>
        public DataTable GetDepartmentName()
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Both columns are in the DISTINCT, so one dept name with two DeptIds appears
                // twice.
                sb.Append(" SELECT DISTINCT DeptId, dept FROM empdept ");
                sb.Append(" ORDER BY dept ");

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns one row per join month in the date range, with columns label (the month name)
        /// and value (the average DiffDays per CandidateID, as text). When pCallFrom is "HOD", only
        /// employees whose approver is pApr_emp_code are counted.
        /// </summary>
        public DataTable GetTimetoHireMonthly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        sb.Append(" SELECT MonthName as 'label',");
                        // Both operands are cast to float so SQL Server does not divide as
                        // integers, and the result is rounded to two places. For example, DiffDays
                        // of 10, 20 and 31 give 61 / 3 = 20.333, which becomes '20.33'. The comma
                        // after the label column lets this line continue the select list.
                        sb.Append("convert(varchar,round(cast(SUM(DiffDays) as float)/cast(COUNT(CandidateID)as float),2)) as 'value' ");
                        // The two ? markers are positional, so they take the first and second
                        // parameters added below, in that order.
                        sb.Append(" FROM RecrTime_CostHire where JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            // Adds a subquery that keeps emp_code values for which pApr_emp_code
                            // is the approver at an approval level above 1 under workflow module
                            // 11. The number is appended straight into the SQL text instead of
                            // being bound as a parameter, and this adds no ? marker.
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        // MonthName is grouped together with JoinMonth, and rows are ordered by
                        // JoinMonth, so months come out in JoinMonth order and not in alphabetical
                        // order of their names.
                        sb.Append(" GROUP BY MonthName, JoinMonth ");
                        sb.Append(" order by JoinMonth ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // Oracle divides without casts. to_char with the mask '9999999990.99'
                        // gives two decimals and a leading zero for values below 1, and keeps a
                        // leading space for the sign.
                        sb.Append(" SELECT monthname label, to_char(SUM(DiffDays)/COUNT(CandidateID),'9999999990.99') value ");
                        sb.Append(" FROM RecrTime_CostHire where JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY monthname , JoinMonth ");
                        sb.Append(" ORDER BY JoinMonth ");
                        break;

                }

                // The parameters are matched to the ? markers by their position and not by name,
                // so @JoinDT1 must be added first, as the lower bound, and @JoinDT2 second, as the
                // upper bound. Both bounds are inclusive because the query uses >= and <=.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }

        }

        /// <summary>
        /// Same calculation as the monthly time-to-hire query, but grouped and ordered by JoinYear.
        /// Each row has columns label (the year) and value (the average days, as text).
        /// </summary>
        public DataTable GetTimetoHireYearly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        sb.Append(" SELECT JoinYear as 'label' ,");
                        // The float casts prevent integer division, and ROUND keeps two decimals
                        // before the value is converted to varchar.
                        sb.Append("convert(varchar, ROUND(CAST(SUM(DiffDays) as FLOAT)/");
                        sb.Append(" CAST(COUNT(CandidateID)as FLOAT),2) ) as 'value' ");
                        sb.Append(" FROM RecrTime_CostHire WHERE JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY JoinYear ");
                        sb.Append(" ORDER BY JoinYear ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // The Oracle branch formats the average with the same two-decimal to_char
                        // mask as the monthly query.
                        sb.Append(" SELECT JoinYear label, to_char(SUM(DiffDays) / COUNT(CandidateID),'9999999990.99') value ");
                        sb.Append(" FROM RecrTime_CostHire where JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY JoinYear ");
                        sb.Append(" ORDER BY JoinYear ");
                        break;
                }
                // There are two ? markers in both dialects, so exactly two parameters are bound,
                // in from-then-to order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }

        }

        /// <summary>
        /// Returns the recruitment cost per hire for each join month in the date range. The column
        /// names differ by dialect: SQL Server returns Month, CostToHire and CanCount, while Oracle
        /// returns label, RecrCost and value. Callers must therefore read the columns according to
        /// the database type.
        /// </summary>
        public DataTable GetCostToHireMonthly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        sb.Append(" SELECT MonthName as 'Month', ");
                        // The total RecrCost is divided by the number of distinct candidates and
                        // rounded to two places. For example, costs of 300 and 200 for two
                        // distinct candidates give '250'.
                        sb.Append("convert(varchar, ROUND(CAST(SUM(RecrCost)as FLOAT) /");
                        sb.Append(" CAST(COUNT(DISTINCT candidateid)as FLOAT),2)) as 'CostToHire', ");
                        // CanCount counts every row, not distinct candidates, so it can be larger
                        // than the divisor used for CostToHire.
                        sb.Append("count(candidateid) as 'CanCount' ");
                        sb.Append(" FROM RecrTime_CostHire  WHERE JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY MonthName, JoinMonth ");
                        sb.Append(" ORDER BY JoinMonth ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // Oracle also returns the raw SUM(RecrCost) as its own column, together
                        // with the two-decimal average in value.
                        sb.Append(" SELECT MonthName label, SUM(RecrCost) RecrCost, to_char(SUM(RecrCost) /");
                        sb.Append(" COUNT(DISTINCT candidateid),'9999999990.99') value ");
                        sb.Append(" FROM RecrTime_CostHire  WHERE JoinDT >= ? AND JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY MonthName, JoinMonth ");
                        sb.Append(" ORDER BY JoinMonth ");
                        break;
                }
                // Two ? markers, two positional parameters: the start of the range first, then the
                // end.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }

        }

        /// <summary>
        /// Yearly version of cost per hire. It returns Year, CostToHire and CanCount, with the same
        /// column names on both dialects, and divides by COUNT(CandidateID) instead of a distinct
        /// count.
        /// </summary>
        public DataTable GetCostToHireYearly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        sb.Append(" SELECT JoinYear as 'Year', ");
                        // The cast to FLOAT keeps the fraction before ROUND. For example, a cost
                        // of 1000 over 3 rows gives 333.33.
                        sb.Append("convert(varchar,ROUND(CAST(SUM(RecrCost)as FLOAT)/ ");
                        sb.Append("CAST(COUNT(CandidateID)as FLOAT),2)) as 'CostToHire',");
                        sb.Append("count(candidateid) as 'CanCount' ");
                        sb.Append(" FROM RecrTime_CostHire  where JoinDT >= ? and JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY JoinYear ");
                        sb.Append(" ORDER BY JoinYear ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // The Oracle aliases Year, CostToHire and CanCount match the SQL Server
                        // column names, so the caller can read both the same way.
                        sb.Append(" SELECT JoinYear Year, to_char(SUM(RecrCost) /COUNT(CandidateID),'9999999990.99') CostToHire, ");
                        sb.Append(" count(candidateid) CanCount FROM RecrTime_CostHire  WHERE JoinDT >= ? AND JoinDT <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY JoinYear ");
                        sb.Append(" ORDER BY JoinYear ");
                        break;

            
                }
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }

        }

        /// <summary>
        /// Returns, for each join month, the percentage of employees in RecrEmpLeft who joined in
        /// the range and have a do_resignoffer no later than 365 days after do_join. Each row has
        /// columns label (the month name) and value.
        /// </summary>
        public DataTable GetEarlyTurnOverMonthly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:
                        // The numerator is the month's count of early leavers. The denominator is
                        // a scalar subquery that counts every RecrEmpLeft row joined in the range,
                        // across all months and without the HOD filter. For example, 4 early
                        // leavers out of 40 joiners give 10.
                        sb.Append(" SELECT MonthName as 'label', round(cast(count(emp_code) as float) * 100 / ");
                        sb.Append(" cast((select count(emp_code) from  RecrEmpLeft ");
                        sb.Append(" WHERE do_join >= ? AND do_join <= ? ) as float),2) as 'value' ");
                        sb.Append(" FROM RecrEmpLeft ");
                        // Adding 365 to a date moves it forward by days in both SQL Server and
                        // Oracle, so this keeps only resignations that came within a year of
                        // joining.
                        sb.Append(" WHERE do_resignoffer <= do_join +365 and do_join >= ? AND do_join <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY MonthName, JoinMonth ");
                        sb.Append(" ORDER BY JoinMonth ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // The Oracle branch uses the same numerator and denominator, multiplies by
                        // 100 and formats the result with to_char.
                        sb.Append(" SELECT MonthName label, to_char((count(emp_code) * 100 / ( select count(emp_code) from RecrEmpLeft ");
                        sb.Append(" WHERE do_join >= ? AND do_join <= ? )), 9999999999.99) value ");
                        sb.Append(" FROM RecrEmpLeft ");
                        sb.Append(" WHERE do_resignoffer <= do_join + 365 and do_join >= ? AND do_join <= ? ");

                        // Conditions Added
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append(11);
                            sb.Append(" ) ");
                        }

                        sb.Append(" GROUP BY MonthName, JoinMonth ");
                        sb.Append(" ORDER BY JoinMonth ");
                        break;
                }
                // This query has four ? markers: the first two are in the denominator subquery and
                // the last two are in the outer WHERE clause.
                mCmd1.Parameters.Clear();

                // The parameters are added as from, to, from, to so that each positional marker
                // gets the bound it expects. Changing this order would swap the subquery and
                // outer-query bounds.
                mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                mCmd1.Parameters.Add("@JoinDT3", OleDbType.Date);
                mCmd1.Parameters["@JoinDT3"].Value = pFromDt;
                mCmd1.Parameters.Add("@JoinDT4", OleDbType.Date);
                mCmd1.Parameters["@JoinDT4"].Value = pToDt;

                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Runs the early-turnover query six times. After each run the window moves forward one
        /// year, and the first result row of each run is copied into a new two-column table. The
        /// result is therefore at most six label/value rows, with one row dropped for each window
        /// that returns nothing.
        /// </summary>
        public DataTable GetEarlyTurnOverYearly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtResults = new DataTable();
            DataTable dtTemp = new DataTable();
            DataRow dr = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();   
                // DataColumnCollection.Add(name) creates string columns, so the labels and values
                // are stored as text.
                dtTemp.Columns.Add("label");
                dtTemp.Columns.Add("value");

                // The index runs from 0 to 5, which gives six passes. If the first window covers
                // year Y, the last one covers year Y + 5.
                for (int i = 0; i <= 5; i++)
                {
                    // The builder is reused across passes, so it is emptied before the SQL for
                    // this pass is written.
                    sb.Clear();

                    switch (SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                        case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLStar:

                            sb.Append(" SELECT JoinYear as 'label', convert(varchar,round(cast(count(emp_code) as float) * 100 /");
                            sb.Append(" CAST((select count(emp_code) FROM  RecrEmpLeft ");
                            sb.Append(" WHERE do_join >= ? AND do_join <= ? ) as float),2)) as 'value' ");
                            sb.Append(" FROM RecrEmpLeft ");
                            sb.Append(" where do_resignoffer <= do_join +365 and do_join >= ? AND do_join <= ? ");

                            // Conditions Added
                            if (pCallFrom == "HOD")
                            {
                                sb.Append(" AND emp_code in ( ");
                                sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                                sb.Append(pApr_emp_code);
                                sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                sb.Append(11);
                                sb.Append(" ) ");
                            }

                            sb.Append(" group by JoinYear ");
                            sb.Append(" order by JoinYear ");
                            break;

                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:

                            sb.Append(" SELECT JoinYear label, to_char(count(emp_code) / ");
                            sb.Append(" (SELECT count(emp_code) from  RecrEmpLeft ");
                            sb.Append(" WHERE do_join >= ? AND do_join <= ? ),9999999999.99) value ");
                            sb.Append(" FROM RecrEmpLeft ");
                            sb.Append(" WHERE do_resignoffer <= do_join + 365 AND do_join >= ? AND do_join <= ? ");

                            // Conditions Added
                            if (pCallFrom == "HOD")
                            {
                                sb.Append(" AND emp_code in ( ");
                                sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                                sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                                sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                                sb.Append(pApr_emp_code);
                                sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                                sb.Append(11);
                                sb.Append(" ) ");
                            }

                            sb.Append(" group by JoinYear ");
                            sb.Append(" ORDER BY JoinYear ");
                            break;

                    }

                    // Each pass rebinds four parameters in the order from, to, from, to, matching
                    // the subquery markers first and the outer markers second. The values are the
                    // window for this pass.
                    mCmd1.Parameters.Clear();
                    // selection Starts
                    mCmd1.Parameters.Add("@JoinDT1", OleDbType.Date);
                    mCmd1.Parameters["@JoinDT1"].Value = pFromDt;
                    mCmd1.Parameters.Add("@JoinDT2", OleDbType.Date);
                    mCmd1.Parameters["@JoinDT2"].Value = pToDt;
                    mCmd1.Parameters.Add("@JoinDT3", OleDbType.Date);
                    mCmd1.Parameters["@JoinDT3"].Value = pFromDt;
                    mCmd1.Parameters.Add("@JoinDT4", OleDbType.Date);
                    mCmd1.Parameters["@JoinDT4"].Value = pToDt;

                    mCmd1.CommandText = sb.ToString();
                    // selection Ends
                    dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    // Both bounds move forward one year only after the query has run, so the first
                    // pass uses the dates the caller passed in. These are local copies, so the
                    // caller's values do not change.
                    pFromDt = pFromDt.AddYears(1);
                    pToDt = pToDt.AddYears(1);
                    // A null table from getDataTable or an empty result skips this window without
                    // adding a row.
                    if (dtResults != null)
                    {
                        if (dtResults.Rows.Count > 0)
                        {
                            dr = dtTemp.NewRow();
                            // Only the first row is kept. Because of ORDER BY JoinYear, a window
                            // that spans two join years contributes only its earlier year.
                            dr["label"] = dtResults.Rows[0]["label"].ToString();
                            dr["value"] = dtResults.Rows[0]["value"].ToString();
                            dtTemp.Rows.Add(dr);
                        }
                    }

                }
                // The collected table is returned instead of dtResults, which only holds the
                // result of the last pass.
                return dtTemp;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }


        
        /// <summary>
        /// Returns the distinct years of the non-null aprdt values in vacancymaster, in ascending
        /// order, under the column JoinYear.
        /// </summary>
        public DataTable GetYearforRecChart()
        {
            DataTable dtResults = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                        // year() pulls the calendar year out of the date, and DISTINCT gives one
                        // row per year.
                        sb.Append(" Select distinct year(aprdt) as JoinYear  ");
                        sb.Append(" from vacancymaster  ");
                        sb.Append(" where aprdt is not null  ");
                        sb.Append(" order by JoinYear ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        // EXTRACT(YEAR FROM ...) does the same job in Oracle. The JoinYear alias
                        // keeps the column name the same on both dialects.
                        sb.Append(" SELECT DISTINCT EXTRACT(YEAR FROM aprdt) AS JoinYear  ");
                        sb.Append(" from vacancymaster  ");
                        sb.Append(" where aprdt is not null  ");
                        sb.Append(" order by JoinYear  ");
                        break;
                }

                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                dtResults = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtResults;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }

        }
    }
}
