using System;
using System.Data.OleDb;
using System.Text;
using System.Web.UI.WebControls;

namespace SpineCommon
{
    /// <summary>
    /// Employee status and checker filters that the module queries append to their WHERE clause.
    /// Status codes as the report pages pass them: "1" current (joined, not resigned by today),
    /// "2" left (resigned by today), "3" active (EmpStatus 'A'); anything else adds no filter.
    /// </summary>
    public static partial class GlobalFunctions
    {
        /// <summary>Appends the status filter for the table alias; its dates go to the command as parameters.</summary>
        public static void SetEmployeeStatus(ref OleDbCommand pCmd, ref StringBuilder pSb, string pEmpStatus, string pAlias = "empinfo")
        {
            SetEmployeeStatus_Paramwise(ref pCmd, ref pSb, pEmpStatus, pAlias, "");
        }

        /// <summary>Appends the status filter for the table alias; its dates go to the data source's select parameters.</summary>
        public static void SetEmployeeStatus(ref SqlDataSource pSqlDataSource, ref StringBuilder pSb, string pEmpStatus, string pAlias = "empinfo")
        {
            SetEmployeeStatus_Paramwise(ref pSqlDataSource, ref pSb, pEmpStatus, pAlias, "");
        }

        /// <summary>As SetEmployeeStatus; pNum is added to the parameter names so the filter can stand twice in one query.</summary>
        public static void SetEmployeeStatus_Paramwise(ref OleDbCommand pCmd, ref StringBuilder pSb, string pEmpStatus, string pAlias, string pNum)
        {
            string alias = EmpStatusAlias(pAlias);
            switch (Convert.ToString(pEmpStatus).Trim())
            {
                case "1":
                    pSb.Append(" and " + alias + ".Do_resign >= ? ");
                    pSb.Append(" and " + alias + ".do_join <= ? ");
                    pCmd.Parameters.Add("@Do_resign" + pNum, OleDbType.DBDate).Value = DateTime.Today.Date;
                    pCmd.Parameters.Add("@do_join" + pNum, OleDbType.DBDate).Value = DateTime.Today.Date;
                    break;
                case "2":
                    pSb.Append(" and " + alias + ".Do_resign <= ? ");
                    pCmd.Parameters.Add("@Do_resign" + pNum, OleDbType.DBDate).Value = DateTime.Today.Date;
                    break;
                case "3":
                    pSb.Append(" and " + alias + ".EmpStatus='A' ");
                    break;
            }
        }

        /// <summary>As SetEmployeeStatus; pNum is added to the parameter names so the filter can stand twice in one query.</summary>
        public static void SetEmployeeStatus_Paramwise(ref SqlDataSource pSqlDataSource, ref StringBuilder pSb, string pEmpStatus, string pAlias, string pNum)
        {
            string alias = EmpStatusAlias(pAlias);
            switch (Convert.ToString(pEmpStatus).Trim())
            {
                case "1":
                    pSb.Append(" and " + alias + ".Do_resign >= ? ");
                    pSb.Append(" and " + alias + ".do_join <= ? ");
                    pSqlDataSource.SelectParameters.Add("@Do_resign" + pNum, TypeCode.DateTime, DateTime.Today.ToString());
                    pSqlDataSource.SelectParameters.Add("@do_join" + pNum, TypeCode.DateTime, DateTime.Today.ToString());
                    break;
                case "2":
                    pSb.Append(" and " + alias + ".Do_resign <= ? ");
                    pSqlDataSource.SelectParameters.Add("@Do_resign" + pNum, TypeCode.DateTime, DateTime.Today.ToString());
                    break;
                case "3":
                    pSb.Append(" and " + alias + ".EmpStatus='A' ");
                    break;
            }
        }

        /// <summary>The filter that keeps only employees marked as checkers (Checker = 'Y') of the table alias.</summary>
        public static string SetEmpCheckerFilter(string pAlias)
        {
            return " And " + EmpStatusAlias(pAlias) + ".checker='Y' ";
        }

        private static string EmpStatusAlias(string pAlias)
        {
            string alias = Convert.ToString(pAlias).Trim();
            return alias == "" ? "empinfo" : alias;
        }
    }
}
