using System;
using System.Data;
using System.Data.OleDb;
using System.Text;

namespace BridaFen
{
    public partial class HomePageComp
    {
        /// <summary>
        /// Work anniversaries of the active employees (mType 'W'): emp_code, emp_t_code, emp_name, the joining date as
        /// RemDate, mday (month and day as MMDD), NoOfYear (completed years since joining), photo, DesigName, dept.
        /// mfilter is a further condition on empinfo, starting with " and", as the callers build it.
        /// </summary>
        public DataSet EmpAnniversaryDayReminders(string mfilter)
        {
            OleDbCommand objCmd = null;
            StringBuilder objstr = new StringBuilder();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref objCmd);
                objstr.Append(" Select empinfo.emp_code, emp_t_code, emp_name, do_join as RemDate, 'W' as mType, ");
                if (WebConnection.SpineGlobal.GDatabaseType == (int)WebConnection.SpineGlobal.DatabaseType.MySql)
                {
                    objstr.Append(" CAST(CONCAT(date_format(do_join, '%m'), date_format(do_join, '%d')) as UNSIGNED) as mday, ");
                    objstr.Append(" TIMESTAMPDIFF(YEAR, do_join, ?) as NoOfYear, ");
                }
                else
                {
                    objstr.Append(" CONVERT(INT, CONVERT(VARCHAR(2), do_join, 101) + CONVERT(VARCHAR(2), do_join, 103)) as mday, ");
                    objstr.Append(" DATEDIFF(year, do_join, ?) as NoOfYear, ");
                }
                objstr.Append(" empinfo.photo, DesigMaster.DesigName, empinfo.dept ");
                objstr.Append(" from empinfo LEFT JOIN DesigMaster ON empinfo.DesigId = DesigMaster.DesigId ");
                objstr.Append(" Where do_join is not null and do_resign >= ? and empinfo.EmpStatus = 'A' ");
                objstr.Append(mfilter);
                objCmd.CommandText = objstr.ToString();
                objCmd.Parameters.Add("@Today", OleDbType.Date).Value = DateTime.Today;
                objCmd.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Today;
                return objDB.ExecDataSet(objCmd.CommandText, objCmd.Parameters);
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                return null;
            }
        }
    }
}
