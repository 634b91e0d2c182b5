using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The final settlement (full and final) letter of employees who left: the filtered employees with a
    /// leaving date and a processed salary, and for each the letter's macros filled from the employee's
    /// EmpInfo row and the last processed month's salary (DAYSSAL and ALLOWSAL rows).
    /// </summary>
    public class FinalSettlementManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.FinalSettlementManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public FinalSettlementManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The filtered employees who left, each with the last processed month (MnthYr); those who left
        /// without a processed salary are written to the error text. Null when none is found.
        /// </summary>
        public List<PaySlipFilter> GetEmployeeList(DraroTro.BO.StandardFilters objStandardFilters, ref StringBuilder strErr)
        {
            List<PaySlipFilter> lst = PayrollQuery.GetEmployeeFilters(objDB, objStandardFilters, objDalriTra, " AND EmpInfo.do_left IS NOT NULL ");
            List<PaySlipFilter> result = new List<PaySlipFilter>();
            foreach (PaySlipFilter obj in lst)
            {
                obj.MnthYr = LastProcessedMonth(obj.EmpCode);
                if (obj.MnthYr == 0)
                {
                    if (strErr != null)
                        strErr.AppendLine(string.Format("{0} - {1} : salary is not processed.", obj.EmpTCode, obj.EmpName));
                    continue;
                }
                obj.FrmMnthYr = obj.MnthYr;
                obj.ToMnthYr = obj.MnthYr;
                result.Add(obj);
            }
            return result.Count > 0 ? result : null;
        }

        /// <summary>
        /// For each employee, the letter's macros filled from EmpInfo and the month's salary rows
        /// (UnpaidAmount: the month's salary is shown as not yet paid, NetPaid 0). Employees not found
        /// are written to the error text. Null when none is filled.
        /// </summary>
        public Dictionary<PaySlipFilter, List<MacroTemplate>> GetFinalSettlementData(DalriTra objDalriTra, List<MacroTemplate> lstMacro, List<PaySlipFilter> lstPaySlipFilter, bool UnpaidAmount, ref string strJsonErrLog, ref string errLogFileName)
        {
            Dictionary<PaySlipFilter, List<MacroTemplate>> dict = new Dictionary<PaySlipFilter, List<MacroTemplate>>();
            if (lstPaySlipFilter == null)
                return null;
            foreach (PaySlipFilter obj in lstPaySlipFilter)
            {
                DataRow drEmp = PayrollQuery.GetEmployee(objDB, obj.EmpCode);
                if (drEmp == null)
                {
                    strJsonErrLog += string.Format("{0} : employee not found.{1}", obj.EmpTCode, Environment.NewLine);
                    continue;
                }
                int mnthYear = obj.MnthYr != 0 ? obj.MnthYr : LastProcessedMonth(obj.EmpCode);
                Dictionary<string, object> extra = new Dictionary<string, object>();
                foreach (string table in new[] { "DAYSSAL", "ALLOWSAL" })
                {
                    DataRow dr = SalaryRow(table, obj.EmpCode, mnthYear);
                    if (dr == null)
                        continue;
                    foreach (DataColumn col in dr.Table.Columns)
                    {
                        if (!extra.ContainsKey(col.ColumnName) && col.ColumnName != "emp_code")
                            extra[col.ColumnName] = dr[col] == DBNull.Value ? string.Empty : dr[col];
                    }
                }
                extra["MonthYear"] = mnthYear == 0 ? string.Empty : SpineCommonLib.SpineStdFunctions.GetMonthYearName(mnthYear, "MMMM");
                if (UnpaidAmount)
                    extra["NetPaid"] = 0;
                dict.Add(obj, PayrollQuery.FillMacros(lstMacro, drEmp, extra));
            }
            return dict.Count > 0 ? dict : null;
        }

        private int LastProcessedMonth(int empCode)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT MAX(mnth_year) FROM DAYSSAL WHERE emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            return dt.Rows.Count > 0 ? PayrollQuery.ToInt(dt.Rows[0][0]) : 0;
        }

        private DataRow SalaryRow(string table, int empCode, int mnthYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM " + table + " WHERE emp_code = ? AND mnth_year = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = empCode;
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            return dt.Rows.Count > 0 ? dt.Rows[0] : null;
        }
    }
}
