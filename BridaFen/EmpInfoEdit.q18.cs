// Written for the build (BridaFen was not shipped): the employee's previous employment list (ViewPreviousExp.aspx).
using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpInfoEdit
    {
        /// <summary>
        /// Points the data source at the employee's previous employments (PrevExp), latest first, with the employee
        /// code as its @emp_code select parameter.
        /// </summary>
        public void getPrev_Exp(ref SqlDataSource mSqlDataSource1, string pEmpCode)
        {
            SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider).GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectCommand = " Select * From PrevExp Where Emp_Code = ? Order By FromDate Desc ";
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectParameters.Add("@emp_code", TypeCode.Int32, pEmpCode);
        }
    }
}
