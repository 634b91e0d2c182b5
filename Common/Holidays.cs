// Written for the build (the Common library was not shipped): holiday calendars, the members the holiday
// calendar pages call. Holidays stand in Holidays (EmpCalendar, HolidayDt, CalType: 0 the main calendar,
// else optional); an employee's calendar for a year is published into EmpHolidayCalendar (emp_code, yr,
// EmpCalendar, PublishedBy, PublishedOn) and named in empinfo.EmpCalendar.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Interface;

namespace Common
{
    public partial class Holidays
    {
        private OleDbCommand mCmd1 = null;
        private StringBuilder sb;
        public Exception ex = null;
        private readonly string mProvider = "";
        private IDatabase objDB = null;

        /// <summary>The calendar PublishCalenderForEmployees gives.</summary>
        public string EmpCalendar { get; set; }
        /// <summary>The holidays GetHolidaysCountForCalenderInYear counted.</summary>
        public int HolidaysCount { get; set; }

        public Holidays(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>The calendars (column EmpCalendar) the holidays name, narrowed by the filter text (beginning " and ").</summary>
        public DataTable GetDistinctEmpCalender(string pFilter)
        {
            return Table(" SELECT DISTINCT EmpCalendar FROM Holidays WHERE 1=1 " + (pFilter ?? "") + " ORDER BY EmpCalendar ");
        }

        /// <summary>The years (column yr) the calendar has holidays in, latest first, narrowed by the filter text.</summary>
        public DataTable GetDistinctYearofHolidays(string pEmpCalendar, string pFilter)
        {
            return Table(" SELECT DISTINCT YEAR(HolidayDt) AS yr FROM Holidays WHERE EmpCalendar = ? " + (pFilter ?? "") + " ORDER BY yr DESC ",
                cmd => cmd.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(pEmpCalendar));
        }

        /// <summary>Sets HolidaysCount: the holidays of the calendar in the year.</summary>
        public void GetHolidaysCountForCalenderInYear(string pEmpCalendar, int pYear)
        {
            DataTable dt = Table(" SELECT COUNT(*) FROM Holidays WHERE EmpCalendar = ? AND YEAR(HolidayDt) = ? ", cmd =>
            {
                cmd.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(pEmpCalendar);
                cmd.Parameters.Add("@yr", OleDbType.Integer).Value = pYear;
            });
            HolidaysCount = dt != null && dt.Rows.Count > 0 ? Convert.ToInt32(dt.Rows[0][0]) : 0;
        }

        /// <summary>
        /// The employees for publishing (code, name, ticket code, grade, branch, department, e-mail, whether a
        /// calendar is published for them, its calendar and optional calendar), by the filter text and status.
        /// </summary>
        public void PublishCalEmpFill(ref SqlDataSource pSqlDataSource, string pFilter, string pEmpStatus)
        {
            try
            {
                sb = new StringBuilder();
                pSqlDataSource.SelectParameters.Clear();
                sb.Append(" SELECT empinfo.emp_code, empinfo.emp_name, empinfo.emp_t_code, empinfo.gr_code, empinfo.br_code, empinfo.dept, empinfo.email, ");
                sb.Append(" CASE WHEN EXISTS (SELECT 1 FROM EmpHolidayCalendar WHERE EmpHolidayCalendar.emp_code = empinfo.emp_code) THEN 'Yes' ELSE 'No' END AS IsHolidayCalOpenValue, ");
                sb.Append(" CASE WHEN EXISTS (SELECT 1 FROM EmpHolidayCalendar WHERE EmpHolidayCalendar.emp_code = empinfo.emp_code) THEN 1 ELSE 0 END AS IsHolidayCalOpen, ");
                sb.Append(" empinfo.EmpCalendar, empinfo.EmpOptCalendar FROM empinfo WHERE 1=1 ");
                GlobalFunctions.SetEmployeeStatus(ref pSqlDataSource, ref sb, pEmpStatus);
                sb.Append(pFilter ?? "");
                sb.Append(" ORDER BY empinfo.emp_code ");
                pSqlDataSource.SelectCommand = sb.ToString();
                pSqlDataSource.ProviderName = objDB.ProviderName;
                pSqlDataSource.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref pSqlDataSource);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>Publishes EmpCalendar for the year to the employees listed ("code," each), by the employee pPublishedBy.</summary>
        public void PublishCalenderForEmployees(string pEmpIds, int pYear, int pPublishedBy)
        {
            try
            {
                objDB.BeginTrans();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                foreach (string id in Convert.ToString(pEmpIds).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    int empCode = Convert.ToInt32(id.Trim());
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " DELETE FROM EmpHolidayCalendar WHERE emp_code = ? AND yr = ? ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                    mCmd1.Parameters.Add("@yr", OleDbType.Integer).Value = pYear;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " INSERT INTO EmpHolidayCalendar (emp_code, yr, EmpCalendar, PublishedBy, PublishedOn) VALUES (?, ?, ?, ?, ?) ";
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                    mCmd1.Parameters.Add("@yr", OleDbType.Integer).Value = pYear;
                    mCmd1.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(EmpCalendar);
                    mCmd1.Parameters.Add("@PublishedBy", OleDbType.Integer).Value = pPublishedBy;
                    mCmd1.Parameters.Add("@PublishedOn", OleDbType.Date).Value = DateTime.Now;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = " UPDATE empinfo SET EmpCalendar = ? WHERE emp_code = ? ";
                    mCmd1.Parameters.Add("@EmpCalendar", OleDbType.VarChar).Value = Convert.ToString(EmpCalendar);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                try { objDB.RollbackTrans(); } catch { }
            }
        }

        private DataTable Table(string pSql, Action<OleDbCommand> pParams = null)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = pSql;
                if (pParams != null) pParams(mCmd1);
                DataSet ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return new DataTable();
            }
        }
    }
}
