using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace DraroTro.DAL
{
    /// <summary>
    /// The employee's current based allowances (allowances paid on current employees) in table EmpCurrentBasedAllowance, as the company transfer needs them: carried over to the new employee code.
    /// The table name is taken from the class name (no shipped script names it).
    /// </summary>
    public class EmpCurrentBasedAllowanceDB : EmpTransferCopyDB
    {
        public EmpCurrentBasedAllowanceDB(string mCompanyCode, IDatabase objDB) : base(mCompanyCode, objDB)
        {
        }

        /// <summary>Copies the rows of employee oldEmpCode to the new employee; false when a statement fails.</summary>
        public bool MoveCurrentBasedAllowance(ref OleDbCommand mCmd1, int oldEmpCode, int newEmpCode)
        {
            return CopyEmployeeRows(ref mCmd1, "EmpCurrentBasedAllowance", oldEmpCode, newEmpCode);
        }
    }
}
