using System;
using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace DraroTro.DAL
{
    /// <summary>
    /// Base of the data classes that carry an employee's rows of one table over to the new employee code of a company
    /// transfer (CompanyTransferDB). The rows are copied as the transfer copies its other detail tables: into a temp table,
    /// emp_code changed there, inserted back; all on the transfer's database object, inside its transaction.
    /// </summary>
    public abstract class EmpTransferCopyDB
    {
        protected string mCompanyCode = "";
        protected IDatabase objDB = null;

        protected EmpTransferCopyDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            this.objDB = objDB;
        }

        /// <summary>Copies the rows of tableName of employee oldEmpCode to newEmpCode; false when a statement fails.</summary>
        protected bool CopyEmployeeRows(ref OleDbCommand mCmd1, string tableName, int oldEmpCode, int newEmpCode)
        {
            string tempTable = "##temp" + tableName + newEmpCode;
            try
            {
                DropTempTable(ref mCmd1, tempTable);

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = oldEmpCode;
                objDB.ExecTrans(" SELECT * INTO " + tempTable + " FROM " + tableName + " WHERE emp_code = ? ", mCmd1.Parameters);

                mCmd1.Parameters["@emp_code"].Value = newEmpCode;
                objDB.ExecTrans(" UPDATE " + tempTable + " SET emp_code = ? ", mCmd1.Parameters);

                mCmd1.Parameters.Clear();
                objDB.ExecTrans(" INSERT INTO " + tableName + " SELECT * FROM " + tempTable + " ", mCmd1.Parameters);

                DropTempTable(ref mCmd1, tempTable);
                mCmd1.Parameters.Clear();
                return true;
            }
            catch (Exception ex)
            {
                SpineCommonLib.SpineException.ExceptionLog("Cannot copy the " + tableName + " rows of the transferred employee.", ex, GetType());
                return false;
            }
        }

        private void DropTempTable(ref OleDbCommand mCmd1, string tempTable)
        {
            try
            {
                mCmd1.Parameters.Clear();
                objDB.ExecTrans(" DROP TABLE " + tempTable + " ", mCmd1.Parameters);
            }
            catch (Exception)
            { }
        }
    }
}
