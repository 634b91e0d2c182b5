/*
 * Keeps superannuation fund transactions in the SuperAnnuation table, one row per TransNo. It
 * lists and reads them joined to the employee's code and name, adds or updates one, and deletes
 * one. The eleven writable columns are named in Columns for the SQL text. AddValues adds the
 * matching typed parameters by hand in the same order, and Read maps each result row back to a
 * SuperAnnuation object through the PayrollQuery helpers. Save and Delete return an empty string
 * on success and the database error text otherwise.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The superannuation fund payments of employees (table SuperAnnuation, one row per transaction
    /// TransNo): the fund, its period, the payment date and amount, the average tax rate and the TDS
    /// deducted on it.
    /// </summary>
    public class SuperAnnuationManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.SuperAnnuationManager";
        /// <summary>
        /// INSERT and UPDATE build positional ? placeholders from this array, so its order must
        /// match the order in which AddValues adds parameters; adding a column means changing both.
        /// TransNo is absent because it identifies the row.
        /// </summary>
        private static readonly string[] Columns = { "emp_code", "FromYear", "ToYear", "StartDate", "EndDate", "FundName", "dt", "Amt", "AvgRate", "TdsDeduct", "IncludeTds" };
        public static string MODULENAME = "Super Annuation";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public SuperAnnuationManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>Every transaction with the employee's code and name, by employee code and date.</summary>
        public List<SuperAnnuation> GetList()
        {
            OleDbCommand cmd = new OleDbCommand();
            // The LEFT JOIN keeps transactions whose employee has no EmpInfo row; their code and
            // name columns come back null.
            cmd.CommandText = " SELECT SuperAnnuation.*, EmpInfo.emp_t_code, EmpInfo.emp_name FROM SuperAnnuation LEFT JOIN EmpInfo ON EmpInfo.emp_code = SuperAnnuation.emp_code ORDER BY EmpInfo.emp_t_code, SuperAnnuation.dt ";
            return Read(cmd);
        }

        /// <summary>One transaction; null when not found.</summary>
        public SuperAnnuation GetItem(int TransNo)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT SuperAnnuation.*, EmpInfo.emp_t_code, EmpInfo.emp_name FROM SuperAnnuation LEFT JOIN EmpInfo ON EmpInfo.emp_code = SuperAnnuation.emp_code WHERE SuperAnnuation.TransNo = ? ";
            cmd.Parameters.Add("@TransNo", OleDbType.Integer).Value = TransNo;
            List<SuperAnnuation> lst = Read(cmd);
            // TransNo is the key, so the first row is the only row; none gives null.
            return lst.Count > 0 ? lst[0] : null;
        }

        /// <summary>Adds (TransNo 0) or updates a transaction. Empty string on success, else the reason.</summary>
        public string Save(SuperAnnuation obj, List<PageField> lstPageField)
        {
            // An emp_code of 0 means no employee was chosen, and such a row is refused before any
            // SQL runs.
            if (obj.emp_code == 0)
                return "Employee is required.";
            OleDbCommand cmd = new OleDbCommand();
            if (obj.TransNo == 0)
            {
                // Eleven columns give eleven ? placeholders, which AddValues binds in order.
                cmd.CommandText = " INSERT INTO SuperAnnuation (" + string.Join(", ", Columns) + ") VALUES (" + string.Join(", ", Array.ConvertAll(Columns, c => "?")) + ") ";
                AddValues(cmd, obj);
            }
            else
            {
                cmd.CommandText = " UPDATE SuperAnnuation SET " + string.Join(", ", Array.ConvertAll(Columns, c => c + " = ?")) + " WHERE TransNo = ? ";
                AddValues(cmd, obj);
                // This is appended after the eleven values so it binds to the final ? in WHERE
                // TransNo = ?.
                cmd.Parameters.Add("@TransNo", OleDbType.Integer).Value = obj.TransNo;
            }
            try
            {
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                // A failed insert or update comes back as the exception message, and any non-empty
                // string means failure.
                return ex.Message;
            }
        }

        /// <summary>Deletes a transaction. Empty string on success, else the reason.</summary>
        public string Delete(SuperAnnuation obj)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " DELETE FROM SuperAnnuation WHERE TransNo = ? ";
            cmd.Parameters.Add("@TransNo", OleDbType.Integer).Value = obj.TransNo;
            try
            {
                objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
                return string.Empty;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        private static void AddValues(OleDbCommand cmd, SuperAnnuation obj)
        {
            // Each parameter is added in Columns order with an explicit type. Null strings and
            // null dates are sent as DBNull, while the three amounts and IncludeTds are always
            // sent as they are, zero included.
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.emp_code;
            cmd.Parameters.Add("@FromYear", OleDbType.VarChar).Value = (object)obj.FromYear ?? DBNull.Value;
            cmd.Parameters.Add("@ToYear", OleDbType.VarChar).Value = (object)obj.ToYear ?? DBNull.Value;
            cmd.Parameters.Add("@StartDate", OleDbType.Date).Value = (object)obj.StartDate ?? DBNull.Value;
            cmd.Parameters.Add("@EndDate", OleDbType.Date).Value = (object)obj.EndDate ?? DBNull.Value;
            cmd.Parameters.Add("@FundName", OleDbType.VarChar).Value = (object)obj.FundName ?? DBNull.Value;
            cmd.Parameters.Add("@dt", OleDbType.Date).Value = (object)obj.dt ?? DBNull.Value;
            cmd.Parameters.Add("@Amt", OleDbType.Double).Value = obj.Amt;
            cmd.Parameters.Add("@AvgRate", OleDbType.Double).Value = obj.AvgRate;
            cmd.Parameters.Add("@TdsDeduct", OleDbType.Double).Value = obj.TdsDeduct;
            // IncludeTds is a byte flag, bound as an unsigned tiny integer.
            cmd.Parameters.Add("@IncludeTds", OleDbType.UnsignedTinyInt).Value = obj.IncludeTds;
        }

        private List<SuperAnnuation> Read(OleDbCommand cmd)
        {
            List<SuperAnnuation> lst = new List<SuperAnnuation>();
            // ReadTable fills a whole DataTable first, so no reader stays open while the rows are
            // mapped.
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
            {
                SuperAnnuation obj = new SuperAnnuation();
                obj.TransNo = PayrollQuery.ToInt(dr["TransNo"]);
                obj.emp_code = PayrollQuery.ToInt(dr["emp_code"]);
                obj.emp_t_code = Convert.ToString(PayrollQuery.Value(dr, "emp_t_code"));
                obj.emp_name = Convert.ToString(PayrollQuery.Value(dr, "emp_name"));
                obj.FromYear = Convert.ToString(PayrollQuery.Value(dr, "FromYear"));
                obj.ToYear = Convert.ToString(PayrollQuery.Value(dr, "ToYear"));
                // The as-cast yields null for any value that is not a DateTime, such as a database
                // null, so an unset date stays null on the object.
                obj.StartDate = PayrollQuery.Value(dr, "StartDate") as DateTime?;
                obj.EndDate = PayrollQuery.Value(dr, "EndDate") as DateTime?;
                obj.FundName = Convert.ToString(PayrollQuery.Value(dr, "FundName"));
                obj.dt = PayrollQuery.Value(dr, "dt") as DateTime?;
                obj.Amt = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "Amt"));
                obj.AvgRate = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "AvgRate"));
                obj.TdsDeduct = PayrollQuery.ToDouble(PayrollQuery.Value(dr, "TdsDeduct"));
                // The integer is narrowed to byte to fit the IncludeTds property.
                obj.IncludeTds = (byte)PayrollQuery.ToInt(PayrollQuery.Value(dr, "IncludeTds"));
                lst.Add(obj);
            }
            return lst;
        }
    }
}
