using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace DraroTro.DAL
{
    /// <summary>
    /// The employee's alternate scheme settings in table EmpAlterScheme, as the company transfer needs them: carried over to the new employee code.
    /// The table name is taken from the class name (no shipped script names it).
    /// </summary>
    public class EmpAlterSchemeDB : EmpTransferCopyDB
    {
        public EmpAlterSchemeDB(string mCompanyCode, IDatabase objDB) : base(mCompanyCode, objDB)
        {
        }

        /// <summary>Copies the rows of employee oldEmpCode to the new employee; false when a statement fails.</summary>
        public bool MoveAlternateEmployee(ref OleDbCommand mCmd1, int oldEmpCode, DraroTro.BO.Employee objEmployee)
        {
            return CopyEmployeeRows(ref mCmd1, "EmpAlterScheme", oldEmpCode, objEmployee.emp_code);
        }
    }
}
