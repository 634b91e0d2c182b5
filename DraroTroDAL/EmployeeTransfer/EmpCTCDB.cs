using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace DraroTro.DAL
{
    /// <summary>
    /// The employee's CTC (cost to company) rows in table EmpCTC, as the company transfer needs them: carried over to the new employee code, so the CTC consolidates over both codes.
    /// The table name is taken from the class name (no shipped script names it).
    /// </summary>
    public class EmpCTCDB : EmpTransferCopyDB
    {
        public EmpCTCDB(string mCompanyCode, IDatabase objDB) : base(mCompanyCode, objDB)
        {
        }

        /// <summary>Copies the rows of employee oldEmpCode to the new employee; false when a statement fails.</summary>
        public bool MoveCTCToConsolidate(ref OleDbCommand mCmd1, int oldEmpCode, DraroTro.BO.Employee objEmployee)
        {
            return CopyEmployeeRows(ref mCmd1, "EmpCTC", oldEmpCode, objEmployee.emp_code);
        }
    }
}
