/*
 * Reads and writes employee mood entries in the EmpMoodoMeter table and builds the data behind
 * mood charts. It also counts marked days for one employee and lists today's birthdays and joining
 * anniversaries. Every method follows one pattern: rebuild the shared StringBuilder sb, fetch the
 * shared command mCmd1 through SpineGlobal.GetCommand, and append SQL whose date syntax depends on
 * SpineGlobal.GDatabaseType. It then binds the positional ? parameters in the order their markers
 * appear and runs the text through objDB. Because sb, mCmd1 and dt are instance fields, each call
 * overwrites what the previous call left in them, and failures are caught and turned into false,
 * null or a zero count.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using WebConnection;
using System.Web;
using SpineCommon;
using Microsoft.VisualBasic;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Inserts one mood row built from the MoodId, MoodEntryDate, MoodEmpCode, MoodType and
        /// MoodRemark properties, so the last four must be set before the call. Returns true once
        /// ExecNonQuery returns, and false if any step throws.
        /// </summary>
        public bool SaveEmployeeMood()
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" INSERT INTO EmpMoodoMeter (MoodId,Entrydate,Emp_code,MoodType,Remark) ");
                sb.Append(" VALUES (?,?,?,?,?) ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // The key comes from DbCommon.GetMaxID over EmpMoodoMeter.MoodId and is written
                // back to this.MoodId, so after a successful save the caller can read the id that
                // was used.
                this.MoodId = DbCommon.GetMaxID("EmpMoodoMeter", "MoodId", mProvider);
                // OLE DB binds ? markers by position, not by name, so these five Add calls must
                // stay in the same order as the column list in the INSERT; the names only serve as
                // keys for setting the values below.
                mCmd1.Parameters.Add("@MoodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Entrydate", OleDbType.Date);
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@MoodType", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar);

                mCmd1.Parameters["@MoodId"].Value = this.MoodId;
                mCmd1.Parameters["@Entrydate"].Value = this.MoodEntryDate;
                mCmd1.Parameters["@Empcode"].Value = this.MoodEmpCode;
                mCmd1.Parameters["@MoodType"].Value = this.MoodType;
                mCmd1.Parameters["@Remark"].IsNullable = true;
                // A null remark is first turned into an empty string, so both null and "" are
                // stored as database NULL; any other text, including whitespace only, is stored as
                // given.
                if (Convert.ToString(this.MoodRemark ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Remark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = this.MoodRemark;
                }

                // Only the command text and the parameter collection of mCmd1 are passed on; objDB
                // performs the execution.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                // The exception is kept in the ex field instead of being rethrown, so a caller
                // learns the cause only by reading ex after a false result.
                ex = e;
                return false;
            }
        }

        /// <summary>
        /// Returns the rows that employee MoodEmpCode entered for the single day ForDate, with
        /// entry date, employee code and mood type.
        /// </summary>
        public System.Data.DataTable GetEmpMoodVal(DateTime ForDate)
        {
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Append(" SELECT Entrydate,Emp_code,MoodType ");
                sb.Append(" FROM EmpMoodoMeter ");
                sb.Append(" WHERE Emp_code = ? AND ");

                // For database type 2, Entrydate is compared with the bound day directly; the
                // Oracle branch compares to_date(entrydate) instead.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" Entrydate = ? ");
                        break;
                    case 3:// ORACLE
                        sb.Append(" to_date(entrydate) = ? ");
                        break;
                }

                // The employee marker comes before the date marker in the SQL text, so the
                // parameters are added in that order.
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);

                mCmd1.Parameters["@Empcode"].Value = this.MoodEmpCode;
                // OleDbType.DBDate carries only the date part; ForDate is already a DateTime, so
                // Convert.ToDateTime returns it unchanged.
                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(ForDate);



                mCmd1.CommandText = sb.ToString();
                //fill Datatable
                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                // Errors go to the shared GlobalFunctions.gException rather than to the ex field
                // that SaveEmployeeMood uses, and the caller receives null.
                GlobalFunctions.gException = ex;
                return null;
            }
        }

        /// <summary>
        /// Lists mood entries from ForDate to ToDate, both ends included, sorted by employee name.
        /// Each row is joined to the employee's name, code, join date, gender, grade, branch,
        /// department, designation, division, unit, category and group.
        /// </summary>
        public DataTable GetEmpMoodData(DateTime ForDate, DateTime ToDate, string Filter = "", string strEmpStatus = "")
        {
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            mCmd1.Parameters.Clear();
            try
            {
                sb.Append(" select Entrydate,EmpMoodoMeter.Emp_code,MoodType  ");
                sb.Append(",empinfo.do_join ,empinfo.emp_name as Employee_Name,empinfo.emp_t_code as emptcode ");
                // Nested iif maps the sex code: 'M' gives Male, 'F' gives Female, and any other
                // value gives Other. A NULL also gives Other, because comparing NULL is never
                // true.
                sb.Append(", iif(empinfo.sex ='M','Male', iif(empinfo.sex ='F','Female','Other')) as Gender");
                sb.Append(" ,empinfo.gr_code as Grade,empinfo.br_code as Branch, ");
                sb.Append(" empinfo.dept as Department,DesigMaster.DesigName as Designation,EmpDivision.DivisionName as Emp_Division, ");
                sb.Append(" EmpUnit.UnitName as Unit,EmpCategory.CategoryName as Category,Empgroup.GroupName as \"Group\" ");
                sb.Append(" from EmpMoodoMeter ");
                // The inner join drops mood rows whose Emp_code has no empinfo row. The left joins
                // that follow keep the employee when a category, group, unit, grade, department,
                // division or designation lookup has no match, leaving those columns NULL.
                sb.Append(" inner join  empinfo on empinfo.emp_code = EmpMoodoMeter.Emp_code ");
                sb.Append(" LEFT JOIN EmpCategory on empinfo.CategoryID = EmpCategory.CategoryID ");
                sb.Append(" LEFT JOIN EmpGroup on empinfo.GroupId = EmpGroup.GroupID ");
                sb.Append(" LEFT JOIN EmpUnit on empinfo.UnitID = EmpUnit.UnitID ");
                sb.Append(" LEFT JOIN empgrade on empinfo.gr_code = empgrade.grade ");
                sb.Append(" LEFT JOIN empdept on empinfo.dept = empdept.dept ");
                sb.Append(" LEFT JOIN DivisionMaster EmpDivision ON empinfo.divisionId = EmpDivision.DivisionId ");
                sb.Append(" Left JOIN DesigMaster on DesigMaster.DesigId = empinfo.DesigId ");
                sb.Append("where Entrydate >=? and Entrydate <= ? ");
                // Filter is appended verbatim right after the date range, so it must begin with
                // its own connector such as AND. It gets no parameters of its own, so it must
                // contain no ? markers.
                if (Filter != "")
                {
                    sb.Append(Filter);
                }

                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);

                mCmd1.Parameters["@FromDt"].Value = Convert.ToDateTime(ForDate);
                mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(ToDate);

                // SetEmployeeStatus receives both the command and the SQL builder by reference and
                // runs after the two dates are bound. Whatever it appends therefore follows the
                // date range in both the text and the positional parameter order, and comes before
                // the ORDER BY.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append("order by empinfo.emp_name ");

                mCmd1.CommandText = sb.ToString();
                //fill Datatable
                return GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                return null;
            }
        }

        /// <summary>
        /// Counts mood entries per MoodType for a chart, returning the count in a column named
        /// labels and the mood type in a column named value. pGrapType "Date" limits the count to
        /// the single day pDate, and "Month" to the inclusive range pFromdate..pToDate.
        /// </summary>
        public System.Data.DataTable GetMoodoMeterByDate(string pFilter, string pGrapType, string pDate = "", string pFromdate = "", string pToDate = "")
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append(" select count(EmpMoodoMeter.Emp_code) labels, EmpMoodoMeter.MoodType value ");
                sb.Append(" from EmpMoodoMeter inner join empinfo on EmpMoodoMeter.Emp_code=empinfo.Emp_code ");
                // The fixed "1=1" lets pFilter and the date conditions each start with And,
                // whether or not pFilter is empty; through the join, pFilter may name empinfo or
                // EmpMoodoMeter columns.
                sb.Append(" Where 1=1 ");
                sb.Append(pFilter);

                if (pGrapType == "Date")
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            sb.Append(" And Entrydate=? ");
                            break;
                        case 3:// ORACLE
                            sb.Append(" And to_date(Entrydate)=? ");
                            break;
                    }

                    sb.Append(" group by EmpMoodoMeter.MoodType ");
                    sb.Append(" order by MoodType ");
                    mCmd1.Parameters.Add("@Entrydate", OleDbType.DBDate);
                    // pDate arrives as text; an empty or unparsable string makes
                    // Convert.ToDateTime throw, and the catch turns that into a null result. The
                    // Month branch treats pFromdate and pToDate the same way.
                    mCmd1.Parameters["@Entrydate"].Value = Convert.ToDateTime(pDate);
                }
                else if (pGrapType == "Month")
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            // Both ends of the range are inclusive, and the from and to values are
                            // bound in that order to match the two markers.
                            sb.Append(" And Entrydate >=? and Entrydate <=? ");
                            break;
                        case 3:// ORACLE
                            sb.Append(" And to_date(Entrydate) >=? and to_date(Entrydate) <=? ");
                            break;
                    }

                    sb.Append(" group by EmpMoodoMeter.MoodType ");
                    sb.Append(" order by MoodType ");
                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
                    mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(pFromdate);
                    mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(pToDate);
                }

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Builds per-mood totals for a date range. With pCalfrom "Count" it returns per-day counts
        /// with an empty MoodPercentage column. Otherwise it returns counts with percentages, per
        /// day and mood when pType is "DayWise" and per mood over the whole range for any other
        /// pType.
        /// </summary>
        public System.Data.DataTable GetMoodoMeterTotCntPercentage(string pCalfrom, string pFilter, string pType, string pFromdate, string pToDate)
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                if (pCalfrom == "Count")
                {
                    switch (SpineGlobal.GDatabaseType)
                    {
                        case 2:
                            // Style 106 renders the date as "dd Mon yyyy", and REPLACE turns the
                            // spaces into hyphens, giving "dd-Mon-yyyy" to match the Oracle
                            // branch's to_char format.
                            sb.Append(" select REPLACE(CONVERT(NVARCHAR,Entrydate, 106), ' ', '-') As Entrydate, ");
                            // MoodPercentage is a constant empty string here so this result has
                            // the same columns as the percentage branches.
                            sb.Append(" MoodType, count(MoodType) As MoodCount, '' As MoodPercentage from EmpMoodoMeter ");
                            // pFilter may name empinfo columns in this branch because it joins
                            // empinfo; the percentage branches below do not join it.
                            sb.Append(" inner join empinfo on EmpMoodoMeter.Emp_code=empinfo.Emp_code ");
                            sb.Append(" Where Entrydate >=? and Entrydate <=? ");
                            sb.Append(pFilter);
                            sb.Append(" group by Entrydate, MoodType ");
                            sb.Append(" order by Entrydate ");
                            break;
                        case 3:// ORACLE
                            sb.Append(" select to_char(Entrydate, 'dd-Mon-yyyy') As Entrydate, ");
                            sb.Append(" MoodType, count(MoodType) As MoodCount, '' As MoodPercentage from EmpMoodoMeter ");
                            sb.Append(" inner join empinfo on EmpMoodoMeter.Emp_code=empinfo.Emp_code ");
                            sb.Append(" Where to_date(Entrydate) >=? and to_date(Entrydate) <=? ");
                            sb.Append(pFilter);
                            sb.Append(" group by to_char(Entrydate, 'dd-Mon-yyyy'), MoodType ");
                            sb.Append(" order by Entrydate ");
                            break;
                    }

                    mCmd1.Parameters.Add("@FromDate", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDate", OleDbType.DBDate);
                    mCmd1.Parameters["@FromDate"].Value = Convert.ToDateTime(pFromdate);
                    mCmd1.Parameters["@ToDate"].Value = Convert.ToDateTime(pToDate);
                }
                else
                {
                    if (pType == "DayWise")
                    {
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case 2:
                                sb.Append(" select REPLACE(CONVERT(NVARCHAR,Entrydate, 106), ' ', '-') As Entrydate, MoodType, MoodCount, ");
                                // The percentage is MoodCount * 100 / TotalRows, computed in
                                // DECIMAL(10,2) and rounded to two places. For example, 12 entries
                                // of one mood among 40 in total give 1200 / 40 = 30.00.
                                sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                                sb.Append(" select Entrydate, MoodType, MoodCount, ");
                                // TotalRows counts every EmpMoodoMeter row in the range, for all
                                // days and without pFilter. A DayWise percentage is therefore a
                                // share of the whole range: 10 entries on one day out of 200 in
                                // the range give 5.00, even if that day had only 20 entries.
                                sb.Append(" ( select count(*) from EmpMoodoMeter where Entrydate >=? and Entrydate <=? ) TotalRows ");
                                sb.Append(" from ( ");
                                // Here pFilter is applied inside a query on EmpMoodoMeter alone,
                                // so it can only name that table's columns.
                                sb.Append(" select Entrydate, MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                                sb.Append(" Where Entrydate >=? and Entrydate <=? ");
                                sb.Append(pFilter);
                                sb.Append(" group by Entrydate, MoodType )t )tt ");
                                sb.Append(" order by Entrydate ");
                                break;
                            case 3:// ORACLE
                                // The innermost query already formats Entrydate with to_char, so
                                // the outer select passes that text through unchanged.
                                sb.Append(" select Entrydate, MoodType, MoodCount, ");
                                sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                                sb.Append(" select Entrydate, MoodType, MoodCount, ");
                                sb.Append(" ( select count(*) from EmpMoodoMeter where to_date(Entrydate) >=? and to_date(Entrydate) <=? ) TotalRows ");
                                sb.Append(" from ( ");
                                sb.Append(" select to_char(Entrydate, 'dd-Mon-yyyy') As Entrydate, MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                                sb.Append(" Where to_date(Entrydate) >=? and to_date(Entrydate) <=? ");
                                sb.Append(pFilter);
                                sb.Append(" group by to_char(Entrydate, 'dd-Mon-yyyy'), MoodType )t )tt ");
                                sb.Append(" order by Entrydate ");
                                break;
                        }
                    }
                    else
                    {
                        switch (SpineGlobal.GDatabaseType)
                        {
                            case 2:
                                sb.Append(" select MoodType, MoodCount, ");
                                sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                                sb.Append(" select MoodType, MoodCount, ");
                                sb.Append(" ( select count(*) from EmpMoodoMeter where Entrydate >=? and Entrydate <=? ) TotalRows ");
                                sb.Append(" from ( ");
                                sb.Append(" select MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                                sb.Append(" Where Entrydate >=? and Entrydate <=? ");
                                break;
                            case 3:// ORACLE
                                sb.Append(" select MoodType, MoodCount, ");
                                sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                                sb.Append(" select MoodType, MoodCount, ");
                                sb.Append(" ( select count(*) from EmpMoodoMeter where to_date(Entrydate) >=? and to_date(Entrydate) <=? ) TotalRows ");
                                sb.Append(" from ( ");
                                sb.Append(" select MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                                sb.Append(" Where to_date(Entrydate) >=? and to_date(Entrydate) <=? ");
                                break;
                        }
                        // In the whole-range branch, pFilter and the grouping are appended after
                        // the switch, so both database types get them the same way.
                        sb.Append(pFilter);
                        sb.Append(" group by MoodType )t )tt ");
                    }
                    // The SQL holds four markers: two in the TotalRows subquery, which appears
                    // first in the text, then two in the grouped query. Each pair gets the same
                    // from and to values, so binding them From1, To1, From2, To2 lines up with the
                    // markers.
                    mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@FromDate2", OleDbType.DBDate);
                    mCmd1.Parameters.Add("@ToDate2", OleDbType.DBDate);
                    mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(pFromdate);
                    mCmd1.Parameters["@ToDate1"].Value = Convert.ToDateTime(pToDate);
                    mCmd1.Parameters["@FromDate2"].Value = Convert.ToDateTime(pFromdate);
                    mCmd1.Parameters["@ToDate2"].Value = Convert.ToDateTime(pToDate);
                }

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Returns per-day, per-mood counts, with each mood's percentage of that same day's
        /// entries. Unlike the DayWise branch above, TotalRows is correlated to each row's date, so
        /// a day with 20 entries of which 5 share a mood gives 25.00 for that mood.
        /// </summary>
        public System.Data.DataTable GetMoodoPercentageByDate(string pFilter, string pFromdate, string pToDate)
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" select REPLACE(CONVERT(NVARCHAR,Entrydate, 106), ' ', '-') As Entrydate, MoodType, MoodCount, ");
                        sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                        sb.Append(" select Entrydate, MoodType, MoodCount, ( select count(*) from EmpMoodoMeter ");
                        // The correlated subquery counts all rows dated t.Entrydate, without the
                        // pFilter, to form the day's denominator.
                        sb.Append(" where Entrydate =t.Entrydate ) TotalRows  from ( ");
                        sb.Append(" select Entrydate, MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                        sb.Append(" Where Entrydate >=? and Entrydate <=? ");
                        sb.Append(" group by Entrydate, MoodType )t )tt ");
                        // pFilter is appended after the derived table tt and before ORDER BY, so
                        // it filters the finished rows. It must start with its own WHERE and may
                        // only name the columns tt exposes: Entrydate, MoodType, MoodCount and
                        // TotalRows.
                        sb.Append(pFilter);
                        sb.Append(" order by Entrydate ");
                        break;
                    case 3:// ORACLE
                        sb.Append(" select Entrydate, MoodType, MoodCount, ");
                        sb.Append(" CAST(ROUND(CAST(MoodCount*100 AS DECIMAL(10,2)) / CAST(TotalRows AS DECIMAL(10,2)),2) AS DECIMAL(10,2)) As MoodPercentage from ( ");
                        sb.Append(" select Entrydate, MoodType, MoodCount, ( select count(*) from EmpMoodoMeter ");
                        // The inner Entrydate is already text from to_char, so the correlation
                        // converts it back with to_date before comparing.
                        sb.Append(" where to_date(Entrydate) =to_date(t.Entrydate) ) TotalRows  from ( ");
                        sb.Append(" select to_char(Entrydate, 'dd-Mon-yyyy') As Entrydate, MoodType, count(MoodType) As MoodCount from EmpMoodoMeter ");
                        sb.Append(" Where to_date(Entrydate) >=? and to_date(Entrydate) <=? ");
                        sb.Append(" group by to_char(Entrydate, 'dd-Mon-yyyy'), MoodType )t )tt ");
                        sb.Append(pFilter);
                        sb.Append(" order by Entrydate ");
                        break;
                }

                // This query has only two markers, both in the innermost range filter, so two
                // parameters are enough.
                mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);
                mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(pFromdate);
                mCmd1.Parameters["@ToDate1"].Value = Convert.ToDateTime(pToDate);

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Lists each distinct year that has mood entries; the query takes no parameters.
        /// </summary>
        public System.Data.DataTable GetMoodoMeterYear()
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" select distinct YEAR(Entrydate) AS MoodoYear from EmpMoodoMeter ");
                        sb.Append(" order by MoodoYear ");
                        break;
                    case 3:// ORACLE
                        // The Oracle branch has no ORDER BY, so the years come back in whatever
                        // order the database returns them.
                        sb.Append(" SELECT DISTINCT EXTRACT(YEAR FROM Entrydate) AS MoodoYear FROM EmpMoodoMeter ");
                        break;
                }

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Counts mood entries per month and mood type in the inclusive range pFromDt..pToDt, with
        /// the month as "Mon-yyyy" in label and the count in value.
        /// </summary>
        public System.Data.DataTable GetLastSixMnthMoodoMeter(string pFromDt, string pToDt)
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" select MoodMonth as label, MoodType, count( MoodCount) as value, MonthID from ( ");
                        // MoodCount is MoodType under another name, so count(MoodCount) counts the
                        // rows per month and mood. MonthID joins month and year as text without
                        // padding, so month 3 of year YYYY gives "3YYYY" and month 11 gives
                        // "11YYYY".
                        sb.Append(" select FORMAT(Entrydate, 'MMM') +'-'+ cast(year(Entrydate) as nvarchar(100)) as MoodMonth ,(MoodType) MoodCount, MoodType, Convert(Varchar(4),Month(Entrydate)) + Convert(Varchar(4),Year(Entrydate)) MonthID   ");
                        sb.Append(" from EmpMoodoMeter Where Entrydate >=? and Entrydate <= ? )t ");
                        sb.Append(" group by MoodMonth, MonthID, MoodType ");
                        sb.Append(" order by MonthID  asc, MoodType asc ");
                        break;
                    case 3:// ORACLE
                        sb.Append(" select MoodMonth as label, MoodType, count( MoodCount) as value, MonthID from ( ");
                        // The Oracle branch builds the same label and MonthID with to_char and
                        // EXTRACT, joined by the || operator.
                        sb.Append(" select (to_char(EntryDate, 'Mon')|| '-' ||EXTRACT(Year FROM EntryDate)) as MoodMonth ,(MoodType) MoodCount, MoodType, (EXTRACT(Month FROM EntryDate)|| '' ||EXTRACT(Year FROM EntryDate)) as MonthID  ");
                        sb.Append(" from EmpMoodoMeter Where to_date(Entrydate) >= ? and to_date(Entrydate) <=? )t ");
                        sb.Append(" group by MoodMonth, MonthID, MoodType ");
                        sb.Append(" order by MonthID  asc, MoodType asc ");
                        break;
                }


                mCmd1.Parameters.Add("@FromDate1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate1", OleDbType.DBDate);
                mCmd1.Parameters["@FromDate1"].Value = Convert.ToDateTime(pFromDt);
                mCmd1.Parameters["@ToDate1"].Value = Convert.ToDateTime(pToDt);

                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Counts the distinct days among the ten days before pDt (pDt itself excluded) that fall
        /// into any of three groups. A day counts if it is a weekly off, a holiday on the
        /// employee's calendar, or a day with a LocationStatusList entry whose InOutFlag is 1. Each
        /// source adds date strings to holDt, and the number of unique strings is returned; any
        /// exception returns 0.
        /// </summary>
        public int getMarkInOutCount(int pEmpCode, DateTime pDt)
        {
            dt = new DataTable();
            int cnt = 0;
            DateTime fromdt, prDate;
            DbDataReader reader = null;
            DataTable holDt = new System.Data.DataTable();
            holDt.Columns.Add("HDWODays");
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();


                // Dropping the time of day puts the window edges at midnight: fromdt is ten days
                // earlier and prDate is the day before pDt.
                pDt = new DateTime(pDt.Year, pDt.Month, pDt.Day);

                fromdt = pDt.AddDays(-10);
                prDate = pDt.AddDays(-1);



                // The employee record loaded by CallFill_EmpInfo supplies the weekly-off list
                // wklyoff used below.
                EmpInfo objEmp = new EmpInfo(mProvider);
                objEmp.CallFill_EmpInfo(pEmpCode);


                string empWklyOff = objEmp.wklyoff;


                // Wrapping the list in commas lets each token be searched as ",token," so it
                // matches only whole entries. A null wklyoff becomes ",," and matches nothing.
                empWklyOff = "," + empWklyOff + ",";

                


                //GET OFF
                for (int cnt1 = 1; cnt1 <= 10; cnt1++)
                {
                    // cnt1 runs from 1 to 10, so eDt covers fromdt through prDate, the same ten
                    // days the two queries use.
                    DateTime eDt = fromdt.AddDays(Convert.ToDouble(cnt1 - 1));

                    // The token is the Visual Basic weekday, with Sunday as 1, followed directly
                    // by the value GlobalFunctions.WeekNumber gives for the day of the month. For
                    // a Monday (2) where WeekNumber returns 3, the list must contain ",23," for
                    // that day to count.
                    if (empWklyOff.Contains("," + Microsoft.VisualBasic.DateAndTime.Weekday(eDt, Microsoft.VisualBasic.FirstDayOfWeek.Sunday).ToString() + SpineCommon.GlobalFunctions.WeekNumber(Convert.ToInt32(eDt.Day)).ToString() + ","))
                    {
                        DataRow tmpOff1 = holDt.NewRow();
                        // Days are stored as strings from Convert.ToString, so a day found by two
                        // sources collapses to one only if both produce exactly the same text.
                        tmpOff1["HDWODays"] = Convert.ToString(eDt);
                        holDt.Rows.Add(tmpOff1);
                    }
                }

                sb = new System.Text.StringBuilder();
                sb.Append(" Select	Dt From	Holidays  ");
                sb.Append(" Inner Join empinfo On empinfo.EmpCalendar = Holidays.EmpCalendar ");
                // Holidays are matched through the employee's EmpCalendar within the same window.
                // The parameters are cleared and re-added in marker order because OLE DB binds
                // them by position.
                sb.Append(" Where	empinfo.emp_code = ? And Dt >= ? And Dt <= ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt1", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt1", OleDbType.DBDate);
                mCmd1.Parameters["@emp_code1"].Value = pEmpCode;
                mCmd1.Parameters["@FromDt1"].Value = fromdt;
                mCmd1.Parameters["@ToDt1"].Value = prDate;

                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                if (dt.Rows.Count > 0)
                {

                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow tmpoff = holDt.NewRow();
                        tmpoff["HDWODays"] = Convert.ToString(dr["Dt"]);
                        holDt.Rows.Add(tmpoff);
                    }
                }

                sb = new System.Text.StringBuilder();
                sb.Append(" Select	EntryDt  ");
                // The inner DISTINCT reduces several marks on the same EntryDt to one row before
                // they are added to holDt.
                sb.Append(" From	(select	Distinct EntryDt,InOutFlag  from LocationStatusList ");
                sb.Append(" where	emp_code=? and EntryDt >= ? And EntryDt <= ? And InOutFlag = 1) A ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                mCmd1.Parameters["@FromDt"].Value = fromdt;
                mCmd1.Parameters["@ToDt"].Value = prDate;

                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


                if (dt.Rows.Count > 0)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        DataRow tmpleave = holDt.NewRow();
                        tmpleave["HDWODays"] = Convert.ToString(dr["EntryDt"]);
                        holDt.Rows.Add(tmpleave);
                    }
                }


                DataView dw = new DataView(holDt);
                // ToTable with distinct set to true keeps one row per unique HDWODays string, so a
                // day that is both a holiday and a marked day is counted once.
                DataTable holUniqDt = dw.ToTable(true, "HDWODays");
                cnt = holUniqDt.Rows.Count;


                return cnt;
            }
            catch (Exception)
            {
                return cnt;
            }
            finally
            {
                if (reader != null)
                {
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Returns the number of distinct EntryDt values with InOutFlag 1 for the employee, from
        /// ten days before pDt through pDt itself, eleven days in all. Weekly offs and holidays are
        /// not considered, and it returns 0 on error or when no row comes back.
        /// </summary>
        public int getMarkInOutCount_old(int pEmpCode, DateTime pDt)
        {
            int cnt = 0;
            DateTime fromdt, prDate;
            DbDataReader reader = null;
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();


                pDt = new DateTime(pDt.Year, pDt.Month, pDt.Day);

                fromdt = pDt.AddDays(-10);
                // prDate equals pDt here, so the day itself falls inside the range.
                prDate = pDt;


                sb.Append(" Select	Count(InOutFlag) totCount  ");
                sb.Append(" From	(select	Distinct EntryDt,InOutFlag  from LocationStatusList ");
                sb.Append(" where	emp_code=? and EntryDt >= ? And EntryDt <= ? And InOutFlag = 1) A ");
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDt", OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDt", OleDbType.DBDate);
                mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                mCmd1.Parameters["@FromDt"].Value = fromdt;
                mCmd1.Parameters["@ToDt"].Value = prDate;

                mCmd1.CommandText = sb.ToString();
                reader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);


                if ((reader.HasRows))
                {
                    reader.Read();
                    // string.Concat turns a DBNull value into an empty string, which
                    // Conversion.Val reads as 0.
                    cnt = Convert.ToInt32(Conversion.Val(string.Concat(reader["totCount"])));
                }
                return cnt;
            }
            catch (Exception)
            {
                return cnt;
            }
            finally
            {
                // The reader is closed in finally, so it is released whether the count was read or
                // an exception occurred.
                if (reader != null)
                {
                    if (!reader.IsClosed)
                    {
                        reader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns employees whose birthday ('B') or joining anniversary ('W') falls on the current
        /// day, with name, birth date and join date. The type-2 branch also returns mob_tel while
        /// the Oracle branch does not, and UNION removes duplicate rows between the two halves.
        /// </summary>
        public DataTable GetBirthDayAndWorkAnniversaryOld()
        {
            try
            {
                dt = new DataTable();
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                switch (SpineGlobal.GDatabaseType)
                {
                    case 2:
                        sb.Append(" SELECT emp_name, do_birth, do_join, mob_tel, 'B' as 'Type' FROM empinfo ");
                        // The birth date is moved into the current year by adding the difference
                        // in years, then tested against today. DATEADD(DAY, 1, GETDATE()) - 1 is
                        // the current moment again, so after both casts to DATE the BETWEEN range
                        // is just today.
                        sb.Append(" WHERE DATEADD (YEAR, DATEPART(YEAR, GETDATE()) - DATEPART(YEAR, do_birth), do_birth) ");
                        sb.Append(" BETWEEN CAST(GETDATE() AS DATE) AND CAST(DATEADD(DAY, 1, GETDATE())-1 AS DATE) ");
                        sb.Append(" union ");
                        sb.Append(" SELECT emp_name, do_birth, do_join, mob_tel, 'W' as 'Type' FROM empinfo ");
                        sb.Append(" WHERE DATEADD (YEAR, DATEPART(YEAR, GETDATE()) - DATEPART(YEAR, do_join), do_join) ");
                        sb.Append(" BETWEEN CAST(GETDATE() AS DATE) AND CAST(DATEADD(DAY, 1, GETDATE())-1 AS DATE) ");
                        break;
                    case 3:// ORACLE
                        sb.Append(" select emp_name, do_birth, do_join ,'B' AS Type ");
                        // The Oracle branch compares month and day directly against sysdate, which
                        // matches the same calendar day without shifting the year.
                        sb.Append(" from empinfo where EXTRACT(month  from do_birth) = EXTRACT(month from sysdate) ");
                        sb.Append(" AND extract(day from do_birth) = extract(day from sysdate) ");
                        sb.Append(" union ");
                        sb.Append(" SELECT emp_name, do_birth, do_join, 'W' AS Type FROM empinfo  ");
                        sb.Append(" where EXTRACT(month  from do_join) = EXTRACT(month  from sysdate) ");
                        sb.Append(" AND extract(day from do_join) = extract(day from sysdate) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
