/*
 * Reads the reimbursement periods from reim_mas through a provider-specific database object that
 * the constructor creates once. GetReimPeriod builds a query with positional parameters on a
 * shared command, with a fixed lower bound from ESSDataFilter.ReimMnthYear. It adds the employee
 * condition only when a code is given, and returns the DataSet, or null after recording the
 * failure in the global error fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using WebConnection;

namespace BridaFen
{
    /// <summary>Reimbursement master (reim_mas) of the self-service pages: the reimbursement periods of an employee or of all.</summary>
    public class ReimMast
    {
        private string mProvider = "";
        /// <summary>
        /// Filled by SpineGlobal.GetCommand on each call; only its text and parameter collection
        /// are used, while the query itself runs through objDB.
        /// </summary>
        private OleDbCommand mCmd1;
        private StringBuilder sb;
        private SpineDBCommon.Interface.IDatabase objDB = null;

        public ReimMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>Distinct periods (year1, year2 as yyyyMM) of reim_mas, latest first; pEmpCode 0 = all employees.</summary>
        public DataSet GetReimPeriod(int pEmpCode)
        {
            DataSet dsPeriod = new DataSet();
            // A new builder on every call, so text from an earlier query never carries into the
            // next.
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                // The markers are positional ('?'), so the values must be added in the order the
                // markers appear in the text: year1 first, then emp_code when given.
                mCmd1.Parameters.Clear();
                sb.Append(" SELECT DISTINCT reim_mas.year1, reim_mas.year2 FROM reim_mas WHERE reim_mas.year1 >= ? ");
                mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                mCmd1.Parameters["@year1"].Value = ESSDataFilter.ReimMnthYear;
                if (pEmpCode != 0)
                {
                    sb.Append(" AND reim_mas.emp_code = ? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                }
                sb.Append(" ORDER BY reim_mas.year1 DESC ");
                mCmd1.CommandText = sb.ToString();
                dsPeriod = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dsPeriod;
            }
            catch (Exception ex)
            {
                // On failure the exception and its message go to the global error fields, and the
                // caller gets null rather than an empty DataSet.
                SpineCommon.GlobalFunctions.gException = ex;
                SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
                return null;
            }
        }
    }
}
