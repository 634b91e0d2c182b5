using System;
using System.Web.UI.WebControls;

namespace BridaFen
{
    public partial class EmpPersonalDetail
    {
        /// <summary>
        /// Points the data source at the employee's bank accounts (BankDetail with BankMaster's name). The caller
        /// adds the @emp_code select parameter.
        /// </summary>
        public void CallFill_BankDetail(ref SqlDataSource mSqlDataSource1)
        {
            objDB.GetSqlDataSource(ref mSqlDataSource1);
            mSqlDataSource1.SelectCommand = " Select BankMaster.BankName, BankDetail.Type, BankDetail.CardNo From BankDetail Inner Join BankMaster On BankDetail.BankId = BankMaster.BankId Where BankDetail.Emp_Code = ? Order By BankDetail.SrNo ";
        }
    }
}
