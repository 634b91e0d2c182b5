/*
 * Reads the deduction columns straight from col_mast with a parameterised OleDb query through
 * PayrollQuery, not SalaryColumnDB. Each row becomes a SalaryColumn carrying its grade, print
 * order and deduction priority.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DraroTro.BO.Salary;

namespace SpineSalary.BLL
{
    public partial class SalaryColumnManager
    {
        /// <summary>
        /// The deduction columns (col_mast.sal_reg D) of all grades with their deduction priority
        /// (dedPriOrder), ordered by priority, then print order.
        /// </summary>
        public List<SalaryColumn> GetDeductions()
        {
            OleDbCommand cmd = new OleDbCommand();
            // col_code is the last sort key, so columns with equal priority and print order still
            // come in a fixed order.
            cmd.CommandText = " SELECT col_code, col_name, GradeId, gr_code, PrintOrder, dedPriOrder FROM col_mast WHERE sal_reg LIKE ? ORDER BY dedPriOrder, PrintOrder, col_code ";
            // The LIKE pattern matches any sal_reg that starts with D.
            cmd.Parameters.Add("@sal_reg", OleDbType.VarChar).Value = "D%";
            List<SalaryColumn> lst = new List<SalaryColumn>();
            foreach (DataRow dr in PayrollQuery.ReadTable(PayrollQuery.CreateDB(objDalriTra), cmd).Rows)
            {
                SalaryColumn obj = new SalaryColumn();
                obj.col_code = Convert.ToString(PayrollQuery.Value(dr, "col_code"));
                obj.col_name = Convert.ToString(PayrollQuery.Value(dr, "col_name"));
                obj.objGrade.GradeId = PayrollQuery.ToInt(PayrollQuery.Value(dr, "GradeId"));
                obj.objGrade.grade = Convert.ToString(PayrollQuery.Value(dr, "gr_code"));
                obj.PrintOrder = PayrollQuery.ToInt(PayrollQuery.Value(dr, "PrintOrder"));
                obj.dedPriOrder = PayrollQuery.ToInt(PayrollQuery.Value(dr, "dedPriOrder"));
                // Every returned column gets "D", whatever follows the D in the stored sal_reg.
                obj.sal_reg = "D";
                lst.Add(obj);
            }
            return lst;
        }
    }
}
