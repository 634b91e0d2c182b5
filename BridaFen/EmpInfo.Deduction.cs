using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;

namespace BridaFen
{
    public partial class EmpInfo
    {
        /// <summary>
        /// The employee's latest monthly deduction of the given kind, as a sentence for the chat bot. pDedType is the
        /// deduction's code or name in the salary heads (col_mast); its amount is that head's column of DedSal in the
        /// employee's latest salary month (mnth_year).
        /// </summary>
        public string GetEmpDeductionDetails(string pDedType, int pEmpCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = "Select col_code, col_name from col_mast where Upper(col_code) = ? or Upper(col_name) = ?";
            cmd.Parameters.Add("@col_code", OleDbType.VarChar).Value = (pDedType ?? "").Trim().ToUpper();
            cmd.Parameters.Add("@col_name", OleDbType.VarChar).Value = (pDedType ?? "").Trim().ToUpper();
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return "No deduction named " + pDedType + " is defined.";
            string colCode = Convert.ToString(ds.Tables[0].Rows[0]["col_code"]).Trim();
            string colName = Convert.ToString(ds.Tables[0].Rows[0]["col_name"]).Trim();
            // The head's code names a column of DedSal; only a plain name is put into the query.
            if (!Regex.IsMatch(colCode, "^[A-Za-z0-9_]+$"))
                return "No deduction named " + pDedType + " is defined.";

            cmd = new OleDbCommand();
            cmd.CommandText = "Select mnth_year, " + colCode + " as Amount from DedSal where emp_code = ? order by mnth_year desc";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return "No " + colName + " deduction is found for you.";
            DataRow dr = ds.Tables[0].Rows[0];
            return colName + " deducted for " + Convert.ToString(dr["mnth_year"]) + ": " + Convert.ToString(dr["Amount"]);
        }
    }
}
