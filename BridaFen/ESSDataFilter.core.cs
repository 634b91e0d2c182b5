// Written for the build: ESSDataFilter.SaveWebStats, which the master page (408_ASP MasterPg.master.cs), sign-in,
// sign-out and other pages call to log a page visit, worked out from them and from the WebStats rows the web
// upgrade copies (emp_code, dt, UrlName, VisitTime, PageDesc, HODEmpCode).
using System;
using System.Data.OleDb;
using System.Web;

namespace BridaFen
{
    public partial class ESSDataFilter
    {
        /// <summary>
        /// Logs a visit of the employee (negative for a payroll user, as the callers pass it) to the page pUrlName
        /// (app-relative, with its query) now: a WebStats row with the page description (e.g. "Web Login", "Web LogOut")
        /// and the employee's HOD code. pLogOut is passed by the sign-out page; the row is the same.
        /// The database is the signed-in session's (Session["Provider"]), as for every page that calls it.
        /// </summary>
        public bool SaveWebStats(int pEmpCode, string pUrlName, string pPageDesc, string pHODEmpCode, bool pLogOut = false)
        {
            HttpContext context = HttpContext.Current;
            string provider = context != null && context.Session != null ? Convert.ToString(context.Session["Provider"]) : "";
            SpineDBCommon.Interface.IDatabase objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(provider);
            DateTime now = DateTime.Now;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " INSERT INTO WebStats ( emp_code, dt, UrlName, VisitTime, PageDesc, HODEmpCode ) VALUES ( ?, ?, ?, ?, ?, ? ) ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            cmd.Parameters.Add("@dt", OleDbType.Date).Value = now.Date;
            cmd.Parameters.Add("@UrlName", OleDbType.VarChar).Value = Convert.ToString(pUrlName);
            cmd.Parameters.Add("@VisitTime", OleDbType.Date).Value = now;
            cmd.Parameters.Add("@PageDesc", OleDbType.VarChar).Value = Convert.ToString(pPageDesc);
            cmd.Parameters.Add("@HODEmpCode", OleDbType.VarChar).Value = Convert.ToString(pHODEmpCode);
            return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
        }
    }
}
