// Written for the build (q12): the member of WebConnection.UserWebLog that the settings log report (061_part) calls.
using System;
using System.Web.UI.WebControls;

namespace WebConnection
{
    public partial class UserWebLog
    {
        /// <summary>
        /// Points the data source at the log entries (TopMenuName, ModuleName, UserIP, ...) of the menu, module and
        /// address given (each narrows only when not empty), newest first; the page reads the distinct values for its lists.
        /// </summary>
        public void getUserWebLog(ref SqlDataSource pSqlDataSource, string pTopMenu, string pModule, string pUserIP)
        {
            SpineDBCommon.Interface.IDatabase objDB = LogDatabase();
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append(" SELECT Srid, Emp_code, UserType, TopMenuName, ModuleName, LogDesc, LogDate, ActionId, UserIP FROM UserWebLog WHERE 1=1 ");
            pSqlDataSource.SelectParameters.Clear();
            if (!string.IsNullOrEmpty(pTopMenu)) { sb.Append(" AND TopMenuName = ? "); pSqlDataSource.SelectParameters.Add("@TopMenuName", pTopMenu); }
            if (!string.IsNullOrEmpty(pModule)) { sb.Append(" AND ModuleName = ? "); pSqlDataSource.SelectParameters.Add("@ModuleName", pModule); }
            if (!string.IsNullOrEmpty(pUserIP)) { sb.Append(" AND UserIP = ? "); pSqlDataSource.SelectParameters.Add("@UserIP", pUserIP); }
            sb.Append(" ORDER BY LogDate DESC ");
            pSqlDataSource.SelectCommand = sb.ToString();
            objDB.GetSqlDataSource(ref pSqlDataSource);
        }
    }
}
