/*
 * Builds and runs the SQL behind HR dashboard figures, plus the save, delete, load and list
 * operations for job roles. Each method first gets a fresh command into the shared mCmd1 field
 * through GetCommand and starts a new shared StringBuilder sb. It then appends query text with
 * positional ? placeholders and clears and refills mCmd1.Parameters in the same order. Finally it
 * passes the text and parameters to objDB. Failures are caught and stored in the shared ex field,
 * and the method returns 0, null or false, so callers must check ex to tell an error from an empty
 * result. Many queries take a "HOD" mode that narrows the rows to employees whose payroll workflow
 * approver is the given employee.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using WebConnection;

namespace CyleZa
{
    public partial class VacancyMaster
    {
        /// <summary>
        /// Returns the average per head of the pay column named by pVariable for the department
        /// pDeptname. The sum covers active department employees whose do_left is after ptodayDt,
        /// and it is divided by a head count of employees also leaving after that date. For
        /// example, a department sum of 500000 over a head count of 50 gives 10000.00. Only the
        /// MSSQL, MSSQL ODBC and Oracle database types append query text. On any exception the
        /// method returns 0 and stores the exception in ex.
        /// </summary>
        public double GetCostOfHR(string pVariable, string pDeptname, string ptodayDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            double CostOfHR = 0;
            DbDataReader oReader = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLODBC:
                        // In HOD mode, both the head-count subquery and the department rows are
                        // limited to employees linked in WorkFlowEmpInfo to approver
                        // pApr_emp_code. The link must be at an approval level above 1, under a
                        // payroll-module rule.
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" SELECT isnull(round(sum( " + pVariable + ")/(select count(emp_code) FROM empinfo ");
                            sb.Append(" WHERE do_left >  ? AND EmpStatus='A' AND emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                            sb.Append("  ),2),0) as 'Cost' ");
                            sb.Append(" FROM emppay INNER JOIN empinfo  ON emppay.emp_code = empinfo.emp_code  ");
                            sb.Append(" WHERE do_left >  ? AND empinfo.dept= ? AND EmpStatus='A' ");
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                        }
                        else
                        {
                            // The divisor counts every employee with do_left after the date, with
                            // no department or status filter. The quotient is rounded to 2 places,
                            // and isnull turns a null sum into 0.
                            sb.Append(" SELECT isnull(round(sum( " + pVariable + ")/(select count(emp_code) FROM empinfo ");
                            sb.Append(" WHERE do_left >  ? ),2),0) as 'Cost' ");
                            sb.Append(" FROM emppay INNER JOIN empinfo  ON emppay.emp_code = empinfo.emp_code  ");
                            sb.Append(" WHERE  do_left >  ? AND empinfo.dept= ? AND EmpStatus='A' ");
                        }
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        if (pCallFrom == "HOD")
                        {
                            // Oracle formats the quotient as text with to_char and the 999999.99
                            // mask. The value is read back through Conversion.Val, which parses
                            // the leading numeric part of that text.
                            sb.Append(" SELECT 1, to_char(sum( " + pVariable + " ) / ( select count(emp_code) FROM empinfo ");
                            sb.Append(" WHERE do_left > ? AND EmpStatus='A' ");
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                            sb.Append(" ), 999999.99) Cost ");
                            sb.Append(" FROM emppay INNER JOIN empinfo  ON emppay.emp_code = empinfo.emp_code ");
                            sb.Append(" WHERE do_left >  ? AND empinfo.dept= ? AND EmpStatus='A' ");
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                        }
                        else
                        {
                            sb.Append(" SELECT 1, to_char(sum( " + pVariable + " ) / ( select count(emp_code) FROM empinfo ");
                            sb.Append(" WHERE do_left > ? AND EmpStatus='A' ), 999999.99) Cost ");
                            sb.Append(" FROM emppay INNER JOIN empinfo  ON emppay.emp_code = empinfo.emp_code ");
                            sb.Append(" WHERE do_left >  ? AND empinfo.dept= ? AND EmpStatus='A' ");
                        }
                        // There is a single group, so the query yields at most one row.
                        sb.Append(" group by 1 ");
                        break;
                }
                // The ? markers are bound by position, not by name. These three parameters match
                // the placeholder order in both dialects: the subquery date, the outer date, then
                // the department.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_left", OleDbType.Date);
                mCmd1.Parameters["@do_left"].Value = Convert.ToDateTime(ptodayDt);
                mCmd1.Parameters.Add("@do_left1", OleDbType.Date);
                mCmd1.Parameters["@do_left1"].Value = Convert.ToDateTime(ptodayDt);
                mCmd1.Parameters.Add("@dept", OleDbType.VarChar);
                mCmd1.Parameters["@dept"].Value = pDeptname;  
                mCmd1.CommandText = sb.ToString();
                oReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (oReader != null)
                {
                    if (oReader.HasRows)
                    {
                        // Only the first row is read. If there are no rows, CostOfHR stays 0.
                        if (oReader.Read())
                        {
                            CostOfHR = Convert.ToDouble(Conversion.Val(oReader["Cost"]));
                        }
                        oReader.Close();
                    }
                }
                return CostOfHR;
            }
            catch (Exception e1)
            {
                ex = e1;
                return 0;
            }
            finally
            {
                // Closes the reader if an exception or an empty result left it open.
                if (oReader != null)
                {
                    if (!oReader.IsClosed)
                    {
                        oReader.Close();
                    }
                }
            }
         }


        /// <summary>
        /// Returns one row with two counts. label is the number of distinct active employees in
        /// pDeptname whose do_left is after ptodaydt. value is the same count across all
        /// departments. In HOD mode, both counts are limited to employees under approver
        /// pApr_emp_code at payroll approval level above 1. Returns null on error, with the
        /// exception in ex.
        /// </summary>
        public DataTable GetRatioOfHR(string pDeptname, string ptodaydt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Both counts are scalar subqueries repeated on every active empinfo row of the
                // outer query. DISTINCT collapses those identical rows into one. If there is no
                // active employee at all, the result has no rows.
                sb.Append(" SELECT distinct (select count(distinct emp_code)  FROM empinfo ");
                if (pCallFrom == "HOD")
                {
                    sb.Append(" WHERE do_left > ? AND dept= ? AND EmpStatus='A' ");
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                    sb.Append(" ) label, ");
                }
                else
                {
                    sb.Append(" WHERE do_left > ? AND dept= ? AND EmpStatus='A' ) label, ");
                }
                if (pCallFrom == "HOD")
                {
                    sb.Append(" (SELECT count(distinct emp_code) FROM empinfo WHERE do_left > ? AND EmpStatus='A' ");
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                    sb.Append(" ) value ");
                }
                else
                {
                    sb.Append(" (SELECT count(distinct emp_code) FROM empinfo WHERE do_left > ? AND EmpStatus='A' ) value ");
                }
                sb.Append(" FROM empinfo WHERE EmpStatus='A' ");
                // Parameter order follows the placeholders: the date and department for the label
                // count, then the date for the value count.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_left1", OleDbType.Date);
                mCmd1.Parameters["@do_left1"].Value = Convert.ToDateTime(ptodaydt);
                mCmd1.Parameters.Add("@dept", OleDbType.VarChar);
                mCmd1.Parameters["@dept"].Value = pDeptname;
                mCmd1.Parameters.Add("@do_left2", OleDbType.Date);
                mCmd1.Parameters["@do_left2"].Value = Convert.ToDateTime(ptodaydt);  
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }


        /// <summary>
        /// Returns the monthly turnover percentage between pFromDt and pToDt as label/value rows.
        /// label is the three-letter month name for do_resignMonth. value is the count of
        /// RecrTurnOverLeftemp rows resigning in that month, times 100, divided by the number of
        /// rows in that table with do_join on or after pFromDt and do_left after pToDt. The result
        /// is rounded to 2 places. For example, 5 resignations in March over a base of 200 gives
        /// 'Mar' with 2.5. Months with no resignations produce no row.
        /// </summary>
        public DataTable GetTurnOverHRYearly(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT case when do_resignMonth=1 then 'Jan' when do_resignMonth=2 then 'Feb' when do_resignMonth=3 then 'Mar' ");
                sb.Append(" WHEN do_resignMonth=4 then 'Apr' when do_resignMonth=5 then 'May' when do_resignMonth=6 then 'Jun' ");
                sb.Append(" WHEN do_resignMonth=7 then 'Jul' when do_resignMonth=8 then 'Aug'  ");
                sb.Append(" WHEN do_resignMonth=9 then 'Sep' when do_resignMonth=10 then 'Oct' when do_resignMonth=11 then 'Nov' ");
                sb.Append(" WHEN do_resignMonth=12 then 'Dec' end label, ");
                sb.Append(" ROUND((cast(count(emp_code) as float) * 100 ) / ");
                sb.Append(" (SELECT  cast(count(emp_code) as float) value FROM RecrTurnOverLeftemp ");
                sb.Append(" WHERE do_join >= ? AND do_left > ? ), 2) value ");
                sb.Append(" FROM RecrTurnOverLeftemp where do_resign >= ? and do_resign <= ? ");
                // The HOD filter applies only to the resigning rows being counted, not to the base
                // count in the divisor.
                if (pCallFrom == "HOD")
                {
                    sb.Append(" AND emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                }
                sb.Append(" GROUP BY do_resignMonth ");
                // The four dates bind in text order: the two base-count bounds first, then the
                // resign range.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_join", OleDbType.Date);
                mCmd1.Parameters["@do_join"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_left", OleDbType.Date);
                mCmd1.Parameters["@do_left"].Value = pToDt;
                mCmd1.Parameters.Add("@do_resign1", OleDbType.Date);
                mCmd1.Parameters["@do_resign1"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_resign2", OleDbType.Date);
                mCmd1.Parameters["@do_resign2"].Value = pToDt;  
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }

        /// <summary>
        /// Returns recruitment funnel counts between pFromDt and pToDt as five labelled rows. The
        /// stages are shortlisted candidates, those finalized by the requester, interviews held,
        /// candidates with status 'S' selected in the range, and joined candidates. Each stage
        /// filters its own date column to the same inclusive range.
        /// </summary>
        public DataTable GetFunnelChart(DateTime pFromDt, DateTime pToDt)
        {
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select count(VacancyId)  as Value, 'Shortlisted by HR' as Label from SortListedCan  ");
                sb.Append(" where sortlisteddate >=? and sortlisteddate <= ? ");
                // UNION also removes duplicate rows. The labels differ between stages, so each
                // stage keeps its own row.
                sb.Append(" union ");
                sb.Append(" select count(VacancyId)  as Value, 'Shortlisted by Requester' as Label from SortListedCan  ");
                sb.Append(" where IsFinalized = 1 and sortlisteddate >= ? and sortlisteddate <= ? ");
                sb.Append(" union ");
                sb.Append(" select count(InterviewID) as Value, 'Interview Conducted' as Label from  InterviewMaster  ");
                sb.Append(" where InterviewDt >=? and InterviewDt <= ? ");
                sb.Append(" union ");
                sb.Append(" select count(candidateId) as Value , 'Selected' as Value from candidatemaster   ");
                sb.Append(" where status = 'S' and SelectionDt >= ? and SelectionDt <= ? ");
                sb.Append(" union ");
                sb.Append(" select count(candidateId) as Value, 'Joined' as Label  from CanEmpInfo  ");
                sb.Append(" where isjoined = 1 and do_join >= ? and do_join <= ? "); 
                mCmd1.Parameters.Clear();
                // Each of the five SELECTs has a from/to pair of placeholders. The loop therefore
                // adds five from/to pairs in the same order, 10 parameters in all.
                for (int i = 0; i < 5; i++)
                {
                    mCmd1.Parameters.Add("@pFromDt" + i + "", OleDbType.Date);
                    mCmd1.Parameters["@pFromDt" + i + ""].Value = pFromDt;
                    mCmd1.Parameters.Add("@pToDt" + i + "", OleDbType.Date);
                    mCmd1.Parameters["@pToDt" + i + ""].Value = pToDt;
                }
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }

        /// <summary>
        /// Counts active employees who were employed across the whole range, with do_join on or
        /// before pFromDt and do_left on or after pToDt. They are split into those with at least
        /// one WebStats row ('Active Users') and those with none ('Non-Active Users'). The HOD
        /// filter, when requested, is applied to both halves.
        /// </summary>
        public DataTable GetActiveNonActiveUsers(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        { 
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT 'Active Users' label , count(emp_code) value FROM empinfo ");
                sb.Append(" WHERE do_join <= ? AND do_left >= ? and empstatus='A' ");
                sb.Append(" AND emp_code IN (SELECT emp_code FROM WebStats ) ");
                if (pCallFrom == "HOD")
                {
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                }
                sb.Append(" UNION ");
                // The left join plus the IS NULL test keeps only employees with no matching
                // WebStats row.
                sb.Append(" SELECT 'Non-Active Users' label , count(empinfo.emp_code) value FROM empinfo left join WebStats ");
                sb.Append(" on empinfo.emp_code=WebStats.emp_code  ");
                sb.Append(" WHERE do_join <= ? AND do_left >= ? and empstatus='A' ");
                sb.Append(" AND WebStats.emp_code is null");
                if (pCallFrom == "HOD")
                {
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                }
                // The same from/to pair is bound twice, once for each half of the UNION, in the
                // order their placeholders appear.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_join1", OleDbType.Date);
                mCmd1.Parameters["@do_join1"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_left1", OleDbType.Date);
                mCmd1.Parameters["@do_left1"].Value = pToDt;
                mCmd1.Parameters.Add("@do_join2", OleDbType.Date);
                mCmd1.Parameters["@do_join2"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_left2", OleDbType.Date);
                mCmd1.Parameters["@do_left2"].Value = pToDt;
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }
  

        /// <summary>
        /// Counts, per top-level menu title, how many distinct employees have WebStats hits dated
        /// from pFromDt to pToDt. It also honours the HOD filter. Only the MSSQL, MSSQL ODBC and
        /// Oracle types append query text.
        /// </summary>
        public DataTable GetModule_WiseCount_Users(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        { 
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQL:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSQLODBC:
                        sb.Append(" SELECT topmenu.menu_title as 'label', count(distinct WebStats.emp_code) as 'value' ");
                        sb.Append(" FROM WebStats INNER JOIN menu_info ");
                        // WebStats.urlname and menu_info.menu_asp are compared after cutting any
                        // query string at the first '?'. On SQL Server, the cut text also has '-'
                        // replaced by ' '. For example, 'Leave.aspx?id=3' becomes 'Leave.aspx' and
                        // then matches a menu_asp of 'Leave.aspx'.
                        sb.Append(" ON CASE WHEN urlname like '%?%' THEN replace(left(urlname,charindex('?',urlname)-1),'-',' ') ELSE urlname END = ");
                        sb.Append(" case when menu_asp like '%?%' THEN replace(left(menu_asp,charindex('?',menu_asp)-1),'-',' ') ");
                        sb.Append(" ELSE menu_asp END INNER JOIN menu_info topmenu ");
                        // The first two characters of the matched sub_menu_id identify the parent
                        // menu. That parent row supplies the title used as the label.
                        sb.Append(" on left(menu_info.sub_menu_id, 2) = topmenu.topmenuid inner join empinfo ");
                        sb.Append(" on WebStats.emp_code=empinfo.emp_code ");
                        sb.Append(" WHERE dt >= ? AND dt <= ? ");
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                        }
                        sb.Append(" GROUP BY topmenu.menu_title ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE:
                        sb.Append(" SELECT topmenu.menu_title label, count(distinct WebStats.emp_code) value ");
                        sb.Append(" FROM WebStats INNER JOIN menu_info ");
                        // The Oracle version cuts at '?' with substr and instr but does not
                        // replace '-' characters.
                        sb.Append(" ON CASE WHEN urlname like '%?%' THEN substr(urlname,1,instr(urlname,'?')-1) ELSE urlname END = ");
                        sb.Append(" case when menu_asp like '%?%' THEN substr(menu_asp,1,instr(menu_asp,'?')-1) ELSE menu_asp END  ");
                        sb.Append(" INNER JOIN menu_info topmenu on substr(menu_info.sub_menu_id, 1, 2) = topmenu.topmenuid inner join empinfo ");
                        sb.Append(" on WebStats.emp_code=empinfo.emp_code ");
                        sb.Append(" WHERE dt >= ? AND dt <= ? ");
                        if (pCallFrom == "HOD")
                        {
                            sb.Append(" AND empinfo.emp_code in ( ");
                            sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                            sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                            sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                            sb.Append(pApr_emp_code);
                            sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                            sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                            sb.Append(" ) ");
                        }
                        sb.Append(" GROUP BY topmenu.menu_title ");
                        break;
                }
                // Only the two WebStats date bounds are parameters. The '?' characters inside
                // quoted LIKE patterns and function arguments are literal text.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@dt1", OleDbType.Date);
                mCmd1.Parameters["@dt1"].Value = pFromDt;
                mCmd1.Parameters.Add("@dt2", OleDbType.Date);
                mCmd1.Parameters["@dt2"].Value = pToDt; 
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters)); 
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }

        /// <summary>
        /// Returns a single turnover percentage for the whole range. It uses the same formula as
        /// GetTurnOverHRYearly but without grouping by month. For example, 12 resignations over a
        /// base of 300 gives 4. The HOD filter narrows only the resigning rows.
        /// </summary>
        public DataTable GetTurnOverAmount(DateTime pFromDt, DateTime pToDt, string pCallFrom = "", int pApr_emp_code = 0)
        { 
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" select round((cast(count(emp_code) as float) * 100) / ");
                sb.Append(" ( SELECT  cast(count(emp_code) as float) value FROM RecrTurnOverLeftemp  ");
                sb.Append(" WHERE do_join >= ? AND do_left > ? ),2) value ");
                sb.Append(" from RecrTurnOverLeftemp where do_resign >= ? and do_resign <= ? ");
                if (pCallFrom == "HOD")
                {
                    sb.Append(" AND emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(pApr_emp_code);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append((int)SpineWorkFlow.WorkFlowRules.Modules.Payroll);
                    sb.Append(" ) ");
                }                             
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@do_join", OleDbType.Date);
                mCmd1.Parameters["@do_join"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_left", OleDbType.Date);
                mCmd1.Parameters["@do_left"].Value = pToDt;
                mCmd1.Parameters.Add("@do_resign1", OleDbType.Date);
                mCmd1.Parameters["@do_resign1"].Value = pFromDt;
                mCmd1.Parameters.Add("@do_resign2", OleDbType.Date);
                mCmd1.Parameters["@do_resign2"].Value = pToDt;  
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e1)
            {
                ex = e1;
                return null;
            }
        }


        /// <summary>
        /// Returns the vacancy fields used for an email, together with its designation name. The
        /// inner join means a vacancy whose DesigId has no DesigMaster row returns no rows.
        /// </summary>
        public DataTable GetVacancyDtlsToSendEmail(int mVacancyId)
        {
            DataTable dt = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT JobHead, JobDesc, Location, NoPost, DesigMaster.DesigName, ReqExpMonth, ReqExpYears ");
                sb.Append(" FROM VacancyMaster INNER JOIN DesigMaster ON VacancyMaster.DesigId=DesigMaster.DesigId ");
                sb.Append(" WHERE VacancyId= ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@VacancyId", OleDbType.Integer);
                mCmd1.Parameters["@VacancyId"].Value = mVacancyId;
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception e)
            {
                ex = e;
                return null;
            }
        }

        /// <summary>
        /// Saves the JobRoleName and JobRoleDesc properties. JobRoleId 0 means insert, and any
        /// other value updates that row. Returns false and stores the exception in ex on failure.
        /// </summary>
        public bool SaveJobRoleMaster()
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if(JobRoleId == 0)
                {
                    // The insert lists the id last, so the same three parameters (name,
                    // description, id) bind correctly for both the INSERT and the UPDATE.
                    sb.Append(" INSERT INTO JobRoleMaster (JobRoleName, JobRoleDesc, JobRoleId) ");
                    sb.Append(" VALUES (?, ?, ?) ");
                    // GetMaxID supplies the id for the new row and stores it in JobRoleId. A later
                    // save of the same object then takes the update path.
                    JobRoleId = WebConnection.DbCommon.GetMaxID("JobRoleMaster", "JobRoleId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE JobRoleMaster SET JobRoleName=?, JobRoleDesc=? ");
                    sb.Append(" WHERE JobRoleId=? ");    
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobRoleDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer);
                mCmd1.Parameters["@JobRoleName"].Value = JobRoleName;
                mCmd1.Parameters["@JobRoleDesc"].Value = JobRoleDesc;
                mCmd1.Parameters["@JobRoleId"].Value = JobRoleId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Deletes the job role with pJobRoleId. It returns true even when no row matches, because
        /// the affected-row count is not examined.
        /// </summary>
        public bool DeleteJobRoleMaster(int pJobRoleId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM JobRoleMaster WHERE JobRoleId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer).Value = pJobRoleId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Loads JobRoleName and JobRoleDesc for mJobRoleId into this object's properties. If no
        /// row is found, they keep their earlier values. JobRoleId itself is not set here. Errors
        /// are stored in ex, and nothing is returned.
        /// </summary>
        public void GetJobRoleDescDetails(int mJobRoleId)
        {
            DbDataReader DR = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT JobRoleId, JobRoleName, JobRoleDesc ");
                sb.Append(" FROM JobRoleMaster ");
                sb.Append(" WHERE JobRoleId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer);
                mCmd1.Parameters["@JobRoleId"].Value = mJobRoleId;
                DR = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (DR != null)
                {
                    if (DR.HasRows)
                    {
                        if (DR.Read())
                        {
                            // Prefixing "" turns a database null into an empty string instead of a
                            // DBNull value.
                            JobRoleName = Convert.ToString("" + DR["JobRoleName"]);
                            JobRoleDesc = Convert.ToString("" + DR["JobRoleDesc"]);
                        }
                    }
                    DR.Close();
                }
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {
                // Closes the reader if an exception skipped the close above.
                if (DR != null)
                {
                    if (!DR.IsClosed)
                    {
                        DR.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Points the given SqlDataSource at the full job role list, ordered by JobRoleId with the
        /// highest id first. It uses objDB's provider name and the mProvider connection string. No
        /// query runs in this method itself. The data source is handed to objDB.GetSqlDataSource
        /// after it is configured.
        /// </summary>
        public void GetJobRoleMasterList(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT JobRoleId, JobRoleName, JobRoleDesc ");
            sb.Append(" FROM JobRoleMaster ");
            sb.Append(" ORDER BY JobRoleId desc ");
            // Old select parameters are cleared because this query takes none.
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
    }
}
