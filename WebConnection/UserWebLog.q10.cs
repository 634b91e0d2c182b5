// Written for the build (WebConnection was not shipped): the users' activity log reports. UserWebLog rows carry
// their id Srid; the detail lines of an entry stand in UserRecWebLog (Srid, LogDesc, LogDate); entries moved out
// by the data transfer stand in UserWebLogHistory.
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using SpineDBCommon.Interface;

namespace WebConnection
{
    public partial class UserWebLog
    {
        /// <summary>The id of the entry (Srid).</summary>
        public int SrId { get; set; }

        private IDatabase LogDatabase()
        {
            string provider = mProvider;
            if (string.IsNullOrEmpty(provider) && HttpContext.Current != null && HttpContext.Current.Session != null)
                provider = Convert.ToString(HttpContext.Current.Session["Provider"]);
            return SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
        }

        /// <summary>
        /// The log entries (newest first) of the menu and module, narrowed by whichever of user type, employee,
        /// dates, address and action are given, and by the employee condition (" AND ..." over empinfo); from the
        /// archive (UserWebLogHistory) when pArchive. Each row carries the count of its detail lines (RecWebLog).
        /// </summary>
        public DataTable UserWebLogReport(string pTopMenu, string pModule, string pUserType, int pEmpCode, string pFromDate, string pToDate, string pUserIP, string pAction, string pEmpCondition, bool pArchive)
        {
            OleDbCommand cmd = null;
            SpineGlobal.GetCommand(ref cmd);
            cmd.Parameters.Clear();
            string table = pArchive ? "UserWebLogHistory" : "UserWebLog";
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT L.Srid, L.Emp_code, empinfo.Emp_t_code, empinfo.emp_name, L.UserType, L.TopMenuName, L.ModuleName, L.LogDesc, L.LogDate, L.ActionId, L.UserIP, ");
            sb.Append(" (SELECT COUNT(*) FROM UserRecWebLog R WHERE R.Srid = L.Srid) AS RecWebLog ");
            sb.Append(" FROM " + table + " L LEFT JOIN empinfo ON empinfo.emp_code = L.Emp_code WHERE 1=1 ");
            if (!string.IsNullOrEmpty(pTopMenu)) { sb.Append(" AND L.TopMenuName = ? "); cmd.Parameters.Add("@TopMenuName", OleDbType.VarChar).Value = pTopMenu; }
            if (!string.IsNullOrEmpty(pModule)) { sb.Append(" AND L.ModuleName = ? "); cmd.Parameters.Add("@ModuleName", OleDbType.VarChar).Value = pModule; }
            if (!string.IsNullOrEmpty(pUserType)) { sb.Append(" AND L.UserType = ? "); cmd.Parameters.Add("@UserType", OleDbType.Integer).Value = Convert.ToInt32(pUserType); }
            if (pEmpCode != 0) { sb.Append(" AND L.Emp_code = ? "); cmd.Parameters.Add("@Emp_code", OleDbType.Integer).Value = pEmpCode; }
            if (!string.IsNullOrEmpty(pFromDate)) { sb.Append(" AND L.LogDate >= ? "); cmd.Parameters.Add("@FromDate", OleDbType.Date).Value = Convert.ToDateTime(pFromDate).Date; }
            if (!string.IsNullOrEmpty(pToDate)) { sb.Append(" AND L.LogDate < ? "); cmd.Parameters.Add("@ToDate", OleDbType.Date).Value = Convert.ToDateTime(pToDate).Date.AddDays(1); }
            if (!string.IsNullOrEmpty(pUserIP)) { sb.Append(" AND L.UserIP = ? "); cmd.Parameters.Add("@UserIP", OleDbType.VarChar).Value = pUserIP; }
            if (!string.IsNullOrEmpty(pAction)) { sb.Append(" AND L.ActionId = ? "); cmd.Parameters.Add("@ActionId", OleDbType.Integer).Value = Convert.ToInt32(pAction); }
            sb.Append(pEmpCondition ?? "");
            sb.Append(" ORDER BY L.LogDate DESC ");
            cmd.CommandText = sb.ToString();
            DataSet ds = LogDatabase().ExecDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }

        /// <summary>The detail lines of one log entry, in order.</summary>
        public DataTable UserRecWebLogReport(int pSrId)
        {
            OleDbCommand cmd = null;
            SpineGlobal.GetCommand(ref cmd);
            cmd.Parameters.Clear();
            cmd.CommandText = " SELECT Srid, LogDesc, LogDate FROM UserRecWebLog WHERE Srid = ? ORDER BY LogDate ";
            cmd.Parameters.Add("@Srid", OleDbType.Integer).Value = pSrId;
            DataSet ds = LogDatabase().ExecDataSet(cmd.CommandText, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
