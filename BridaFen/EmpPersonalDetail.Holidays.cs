using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>
        /// Points the data source at the holidays of the employee's holiday calendar (empinfo.EmpCalendar): dt, then
        /// Remarks, in date order.
        /// </summary>
        public void CallFill_EmpHolidays(ref SqlDataSource mSqlDataSource1, int pEmpCode)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = " Select Holidays.dt, Holidays.Remarks From Holidays Inner Join empinfo On empinfo.EmpCalendar = Holidays.EmpCalendar Where empinfo.emp_code = ? Order By Holidays.dt ";
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode.ToString());
        }
    }
}
