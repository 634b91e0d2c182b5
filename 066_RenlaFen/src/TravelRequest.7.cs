/*
 * Builds and runs grouped travel-request count queries for dashboard analytics, each returning a
 * DataTable of request counts by month, travel mode, travel type, city, or top ten employees.
 * Every public method follows the same path: get and clear the shared OleDb command, assemble SQL
 * in the shared Builder through the private helpers, bind parameters, then execute through objDB.
 * The order of helper calls matters because OleDb binds '?' placeholders by position, not by name.
 * Because mCmd1 and Builder are instance fields that each call overwrites, calls on one instance
 * must not overlap.
 */
using SpineCommon;
using SpineDBCommon.Interface;
using System;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using WebConnection;

namespace RenlaFen
{
    public partial class TravelRequest
    {
        #region "Analytics"

        /// <summary>
        /// Counts approved, non-cancelled travel requests per month in the date window. It branches
        /// on SpineGlobal.GDatabaseType for the month expression and the grouping. On any exception
        /// it returns null instead of throwing.
        /// </summary>
        public DataTable getTravelReqMonthWise(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtReport = null;
            try
            {
                // The command comes from SpineGlobal. Clearing its parameters drops those left by
                // an earlier call, so positional binding starts from the first '?' again.
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    // T-SQL style: style 106 renders a date as "dd mon yyyy", and taking the right
                    // 8 characters keeps "mon yyyy". Year and month number are also selected so
                    // the rows can be sorted by calendar order rather than by name.
                    case 2:
                        Builder.Append(" SELECT ");
                        SetCommonColForSelection(ref Builder, "right(convert(varchar, TravelReq.FromDate, 106), 8) AS Month_Name,  year(TravelReq.FromDate) as travelyear,  month(TravelReq.FromDate) as travelmonth");
                        break;
                    case 3:
                        // Oracle style: only the abbreviated month name is selected.
                        Builder.Append(" SELECT ");
                        SetCommonColForSelection(ref Builder, "to_char(TravelReq.FromDate,'Mon') AS Month_Name");
                        break;
                }
                // Empty table and column names produce a bare "FROM TravelReq" with no lookup
                // join, because the month comes from TravelReq itself.
                SetCommonFrom_Join(ref Builder, "", "");
                // Joins empinfo so that later conditions can refer to empinfo columns, including
                // the HOD subquery and the employee-status filter.
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");
                SetCommonWhereCondition(ref Builder, "A");

                // emp_code is an instance field. When it is non-zero, requests are limited to
                // employees whose workflow approver is that employee.
                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                // The caller's text is appended as it stands, so it must begin with its own
                // AND/OR. It must not contain '?', because no value would be bound for an extra
                // placeholder.
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                // Restricts to employees for whom pApr_emp_code approves at a level above 1 in
                // workflow module 3. If emp_code is also set, this and the earlier subquery both
                // apply and are combined with AND.
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                // Binds the four date values and the status "A" in the same order that
                // SetCommonWhereCondition wrote its placeholders.
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");
                // This receives both the command and the builder, so it runs after the date and
                // status binding. Any parameter it adds then follows those in position.
                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        // Grouping by year and month number as well as the label lets the ORDER BY
                        // sort chronologically. For example, "Dec" of one year sorts before "Jan"
                        // of the next.
                        Builder.Append(" Group by right(convert(varchar, TravelReq.FromDate, 106), 8),  year(TravelReq.FromDate) ,  month(TravelReq.FromDate) ");
                        Builder.Append(" Order by year(TravelReq.FromDate) ,  month(TravelReq.FromDate) ");
                        break;
                    case 3:
                        // Groups and sorts by the month name text alone, so the same month in
                        // different years shares one row.
                        SetCommonColForGroupBy_OderBY(ref Builder, "to_char(TravelReq.FromDate,'Mon')");
                        break;
                }
                
                mCmd1.CommandText = Builder.ToString();
                // The finished text and the bound parameters are run through objDB, and the result
                // is converted to a DataTable.
                dtReport = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtReport;
            }
            catch (Exception ex)
            {
                // Reached when building or running the query throws. dtReport is still null at
                // this point, so the caller receives null.
                return dtReport;
            }
        }

        /// <summary>
        /// Counts approved, non-cancelled requests per travel mode name. It returns null on any
        /// exception.
        /// </summary>
        public DataTable getTravelModeWise(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtReport = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();

                Builder.Append(" SELECT ");
                SetCommonColForSelection(ref Builder, "TravelModeName");
                // The join column must exist under the same name in both TravelReq and
                // TravelModeMast, because the helper uses one name for both sides.
                SetCommonFrom_Join(ref Builder, "TravelModeMast", "TravelModeId");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");
                SetCommonWhereCondition(ref Builder, "A");

                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);
                // Produces " Group by TravelModeName Order by TravelModeName", which must match
                // the non-aggregate column chosen in the SELECT.
                SetCommonColForGroupBy_OderBY(ref Builder, "TravelModeName");
                mCmd1.CommandText = Builder.ToString();
                dtReport = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtReport;
            }
            catch (Exception ex)
            {
                return dtReport;
            }
        }

        /// <summary>
        /// Counts approved, non-cancelled requests per travel type, joined on TravelTypeID. It
        /// returns null on any exception.
        /// </summary>
        public DataTable getTravelTypeWise(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtReport = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();

                Builder.Append(" SELECT ");
                SetCommonColForSelection(ref Builder, "TravelType");
                SetCommonFrom_Join(ref Builder, "TravelTypeMaster", "TravelTypeID");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");
                SetCommonWhereCondition(ref Builder, "A");

                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);
                SetCommonColForGroupBy_OderBY(ref Builder, "TravelType");
                mCmd1.CommandText = Builder.ToString();
                dtReport = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtReport;
            }
            catch (Exception ex)
            {
                return dtReport;
            }
        }

        /// <summary>
        /// Counts approved, non-cancelled requests per city, joined to ExpenseCityMaster on CityID.
        /// It returns null on any exception.
        /// </summary>
        public DataTable getTravelCityWise(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtReport = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();

                Builder.Append(" SELECT ");
                SetCommonColForSelection(ref Builder, "CityName");
                SetCommonFrom_Join(ref Builder, "ExpenseCityMaster", "CityID");
                SetCommonEmp_Join(ref Builder, "empinfo", "emp_code");
                SetCommonWhereCondition(ref Builder, "A");

                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);
                SetCommonColForGroupBy_OderBY(ref Builder, "CityName");
                mCmd1.CommandText = Builder.ToString();
                dtReport = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtReport;
            }
            catch (Exception ex)
            {
                return dtReport;
            }
        }

        /// <summary>
        /// Returns up to ten employees with the most approved, non-cancelled requests in the
        /// window, with ties broken by name. It returns null on any exception.
        /// </summary>
        public DataTable getTopTenTravelEmp(DateTime Fromdate, DateTime Todate, string filterCondition, string pCallFrom = "", int pApr_emp_code = 0)
        {
            DataTable dtReport = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                Builder = new StringBuilder();

                switch (SpineGlobal.GDatabaseType)
                {
                    // Oracle applies ROWNUM before ORDER BY within one query. Wrapping the sorted
                    // query and filtering ROWNUM outside makes the limit pick the top ten after
                    // sorting.
                    case 3:
                        Builder.Append(" Select * from ( ");
                        break;
                }

                Builder.Append(" SELECT ");

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        // T-SQL limits the rows directly with TOP, so no wrapper is opened.
                        Builder.Append(" TOP 10 ");
                        break;
                }

                SetCommonColForSelection(ref Builder, "empinfo.emp_name as EmployeeName");
                // The employee table is the grouping target, so it is joined here and
                // SetCommonEmp_Join is not called.
                SetCommonFrom_Join(ref Builder, "Empinfo", "emp_code");
                SetCommonWhereCondition(ref Builder, "A");

                if (emp_code != 0)
                {
                    Builder.Append(SetCommonHodWhereCondition());
                }
                if (filterCondition.Trim() != "")
                {
                    Builder.Append(filterCondition);
                }
                if (pCallFrom == "HOD")
                {
                    Builder.Append(" AND empinfo.emp_code in ( ");
                    Builder.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    Builder.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    Builder.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    Builder.Append(pApr_emp_code);
                    Builder.Append(" And WorkFlow_Rule.WorkModule_ID = ");
                    Builder.Append(3);
                    Builder.Append(" ) ");
                }
                SetCommonParam(ref mCmd1, Fromdate, Todate, "A");

                SetCommonEmpStatusCondition(ref mCmd1, ref Builder, strEmpStatus);
                // Passing true orders by count descending and then by name ascending, which is
                // what makes the first ten rows the top ten.
                SetCommonColForGroupBy_OderBY(ref Builder, "emp_name", true);

                switch (SpineGlobal.GDatabaseType)
                {
                    case 3:
                        // Closes the wrapper opened for Oracle and keeps the first ten sorted
                        // rows.
                        Builder.Append(" ) t WHERE ROWNUM <= 10 ");
                        break;
                }

                mCmd1.CommandText = Builder.ToString();
                dtReport = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtReport;
            }
            catch (Exception ex)
            {
                return dtReport;
            }
        }

        /// <summary>
        /// Writes the count column aliased ReqCount, followed by the caller's column list. ColName
        /// may hold several comma-separated expressions, as the month-wise T-SQL branch passes
        /// three.
        /// </summary>
        void SetCommonColForSelection(ref StringBuilder sbSelCol, string ColName)
        {
            sbSelCol.Append(" COUNT(TravelReqId) as ReqCount, ");
            sbSelCol.Append(ColName);
        }

        /// <summary>
        /// Example with the flag set and "emp_name": " Group by emp_name Order by
        /// Count(TravelReqId) desc, emp_name asc". Without the flag it orders by the grouped column
        /// alone.
        /// </summary>
        void SetCommonColForGroupBy_OderBY(ref StringBuilder sbGrOr, string ColName,bool CallFromEmpDesc = false)
        {
            sbGrOr.Append(" Group by ");
            sbGrOr.Append(ColName);
            sbGrOr.Append(" Order by ");
            if (CallFromEmpDesc)
            {
                sbGrOr.Append("Count(TravelReqId) desc, ");
                sbGrOr.Append(ColName).Append(" asc");
            }
            else
            {
                sbGrOr.Append(ColName);
            }
        }

        /// <summary>
        /// Always starts the FROM clause at TravelReq. A lookup join is added only when both names
        /// are non-empty, and the same column name is used on both sides of the ON.
        /// </summary>
        void SetCommonFrom_Join(ref StringBuilder sbFrom,string TblName,string ColName)
        {
            sbFrom.Append(" FROM TravelReq ");
            if(TblName != "" && ColName != "")
            {
                sbFrom.Append(" INNER JOIN ");
                sbFrom.Append(TblName);
                sbFrom.Append(" ON ");
                sbFrom.Append(TblName).Append(".");
                sbFrom.Append(ColName);
                sbFrom.Append(" = TravelReq.");
                sbFrom.Append(ColName);
            }
        }

        /// <summary>
        /// Adds a second join to TravelReq in the same form, but never writes FROM, so it must
        /// follow SetCommonFrom_Join.
        /// </summary>
        void SetCommonEmp_Join(ref StringBuilder sbEmp, string TblName, string ColName)
        {
            if (TblName != "" && ColName != "")
            {
                sbEmp.Append(" INNER JOIN ");
                sbEmp.Append(TblName);
                sbEmp.Append(" ON ");
                sbEmp.Append(TblName).Append(".");
                sbEmp.Append(ColName);
                sbEmp.Append(" = TravelReq.");
                sbEmp.Append(ColName);
            }
        }

        /// <summary>
        /// Writes four date placeholders, then a status placeholder only when chkForAppStatus is
        /// non-empty. SetCommonParam must receive a matching AppStatus so that the placeholder
        /// count equals the parameter count.
        /// </summary>
        void SetCommonWhereCondition(ref StringBuilder sb, string chkForAppStatus = "")
        {
            // Keeps a request whose start or end falls inside the window. With a window from day 1
            // to day 30, a trip from day 28 to day 35 matches through FromDate. A trip from day -5
            // to day 40 matches neither test.
            sb.Append(" WHERE ((FromDate >= ? and FromDate <= ?) or (ToDate>= ? and ToDate <= ?)) ");
            if (chkForAppStatus != "")
            {
                sb.Append(" and Appstatus = ? ");
            }
            // Rows with a null iscancel count as not cancelled.
            sb.Append(" and (iscancel is null or  iscancel <> 1)  ");
        }

        /// <summary>
        /// Builds a subquery limiting TravelReq.Emp_Code to employees whom the instance's emp_code
        /// approves in workflow module 13 at any level other than 1. The value is written directly
        /// into the text, so it adds no placeholder.
        /// </summary>
        string SetCommonHodWhereCondition()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(" AND TravelReq.Emp_Code In ( ");
            sb.Append(" SELECT WorkFlowEmpInfo.emp_code   ");
            sb.Append(" FROM WorkFlowEmpInfo INNER JOIN WorkFlow_Rule   ");
            sb.Append(" ON WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id    ");
            sb.Append(" Where WorkFlow_Rule.WorkModule_ID = ");
            sb.Append(13);
            sb.Append(" And WorkFlowEmpInfo.Apr_Emp_Code = ");
            sb.Append(emp_code);
            sb.Append(" AND WorkFlowEmpInfo.apr_level_id <> 1 ) ");
            return sb.ToString();
        }

        /// <summary>
        /// The parameter names are labels only. OleDb fills '?' markers in the order the parameters
        /// were added: start, end, start, end, then status.
        /// </summary>
        void SetCommonParam(ref OleDbCommand mCmd, DateTime FromDate, DateTime ToDate,string AppStatus = "")
        {
            mCmd.Parameters.Add("@Fromdate1", OleDbType.Date).Value = FromDate;
            mCmd.Parameters.Add("@Fromdate2", OleDbType.Date).Value = ToDate;
            mCmd.Parameters.Add("@To1", OleDbType.Date).Value = FromDate;
            mCmd.Parameters.Add("@To2", OleDbType.Date).Value = ToDate;
            if (AppStatus != "")
            {
                mCmd.Parameters.Add("@Appstatus", OleDbType.VarChar).Value = AppStatus;
            }
        }

        /// <summary>
        /// Delegates to GlobalFunctions.SetEmployeeStatus with "empinfo" as the table name, so the
        /// query must already have empinfo joined.
        /// </summary>
        void SetCommonEmpStatusCondition(ref OleDbCommand mCmd1, ref StringBuilder sb, string strEmpStatus)
        {
            GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
        }

        #endregion
    }
}
