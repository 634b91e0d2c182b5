using System;
using System.Web.UI.WebControls;
using SpineCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace BridaFen
{
    public static partial class SearchData
    {
        /// <summary>
        /// Points the data source at the employees for the HR's employee search (Code, TCode, Name). pSelected, when given,
        /// is the comma list of employee codes already chosen, which are left out; pAllStatus lists the employees that
        /// left too (otherwise the working ones only). iRetCode as for the master lists.
        /// </summary>
        public static void GetHREmployees(ref int iRetCode, ref SqlDataSource SqlDataSource1, string mProvider, string pSelected, bool pAllStatus)
        {
            try
            {
                IDatabase objDB = SpineDatabaseFactory.CreateFactory(mProvider);
                objDB.GetSqlDataSource(ref SqlDataSource1);
                SqlDataSource1.SelectParameters.Clear();
                string sql = "Select emp_code As Code, emp_t_code As TCode, emp_name As Name From empinfo Where 1=1";
                if (!pAllStatus)
                    sql += " And EmpStatus = 'A'";
                if (!string.IsNullOrWhiteSpace(pSelected))
                {
                    string[] codes = pSelected.Split(',');
                    string marks = "";
                    for (int i = 0; i < codes.Length; i++)
                    {
                        marks += (i == 0 ? "?" : ",?");
                        SqlDataSource1.SelectParameters.Add("@Sel" + i, System.Data.DbType.Int32, Convert.ToString(Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(codes[i].Trim('\'', ' ')))));
                    }
                    sql += " And emp_code Not In (" + marks + ")";
                }
                SqlDataSource1.SelectCommand = sql + " Order By emp_name";
                iRetCode = 0;
            }
            catch (Exception ex)
            {
                GlobalFunctions.gException = ex;
                iRetCode = 1;
            }
        }
    }
}
