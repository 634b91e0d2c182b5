using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using DraroTro.BO.Salary;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace SpineSalary.DAL
{
    /// <summary>
    /// Data access for the monthly salary working rows (the attendance basket, table atten_basket:
    /// one row per employee and mnth_year) read together with the employee master.
    /// </summary>
    public class SalaryStructureDB
    {
        private readonly IDatabase objDB;
        private SoldaFen.BO.DalriTra objDalriTra;
        private SalaryStructure.SalaryPayType payType;
        private const string BASKET = "atten_basket";

        public SalaryStructureDB(SalaryStructure.SalaryPayType payType, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.payType = payType;
            this.objDalriTra = objDalriTra;
            objDB = SpineDatabaseFactory.CreateFactory(objDalriTra != null ? objDalriTra.CompanyCode : "", 0);
        }

        /// <summary>The given columns ("table.column") of the filtered employees for all months.</summary>
        public DataTable GetList(DraroTro.BO.StandardFilters objStandardFilters, List<string> colNames)
        {
            return GetList(objStandardFilters, colNames, 0, 0);
        }

        /// <summary>
        /// The given columns ("table.column") of the filtered employees (StandardFilters.EmployeeID,
        /// a comma list; empty: all) joined with their basket rows; a non-zero mnth_year keeps that
        /// month only and a non-zero batchId that batch only.
        /// </summary>
        public DataTable GetList(DraroTro.BO.StandardFilters objStandardFilters, List<string> colNames, int mnth_year, int batchId)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT " + string.Join(", ", colNames.Where(c => !string.IsNullOrEmpty(c))));
            sb.Append(" FROM empinfo LEFT JOIN " + BASKET + " ON " + BASKET + ".emp_code = empinfo.emp_code ");
            if (mnth_year != 0)
            {
                sb.Append(" AND " + BASKET + ".mnth_year = ? ");
                cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            }
            if (batchId != 0)
            {
                sb.Append(" AND " + BASKET + ".BatchId = ? ");
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            }
            sb.Append(" WHERE 1 = 1 ");
            AddEmployeeFilter(sb, cmd, objStandardFilters != null ? objStandardFilters.EmployeeID : null);
            return Table(sb.ToString(), cmd);
        }

        /// <summary>
        /// The basket columns named by the page fields, for the filtered employees and the month in
        /// ReportFilters.fromMnth_year.
        /// </summary>
        public DataTable GetList(SoldaFen.BO.FilterAndFields objFilterAndFields)
        {
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder();
            List<string> cols = objFilterAndFields.PageFieldList.Select(p => BASKET + "." + p.FieldName).Distinct().ToList();
            sb.Append(" SELECT " + string.Join(", ", cols) + " FROM " + BASKET + " WHERE " + BASKET + ".mnth_year = ? ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = objFilterAndFields.ReportFilters.fromMnth_year;
            AddEmployeeFilter(sb, cmd, objFilterAndFields.Filters != null ? objFilterAndFields.Filters.EmployeeID : null, BASKET);
            return Table(sb.ToString(), cmd);
        }

        /// <summary>
        /// Writes the given column values into the employee's basket row of the month; a non-empty
        /// col_code or non-zero batchId narrows the row. Returns the rows written.
        /// </summary>
        public int Save(Dictionary<string, object> dictColumnValues, int mnth_year, int emp_code, string col_code, int batchId, int userId)
        {
            if (dictColumnValues == null || dictColumnValues.Count == 0)
                return 0;
            OleDbCommand cmd = new OleDbCommand();
            StringBuilder sb = new StringBuilder(" UPDATE " + BASKET + " SET ");
            sb.Append(string.Join(", ", dictColumnValues.Keys.Select(k => k + " = ?")));
            foreach (KeyValuePair<string, object> kv in dictColumnValues)
                cmd.Parameters.AddWithValue("@" + kv.Key, kv.Value ?? DBNull.Value);
            sb.Append(" WHERE emp_code = ? AND mnth_year = ? ");
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            if (batchId != 0)
            {
                sb.Append(" AND BatchId = ? ");
                cmd.Parameters.Add("@BatchId", OleDbType.Integer).Value = batchId;
            }
            return objDB.ExecNonQuery(sb.ToString(), cmd.Parameters);
        }

        private static void AddEmployeeFilter(StringBuilder sb, OleDbCommand cmd, string employeeIds, string table = "empinfo")
        {
            if (string.IsNullOrWhiteSpace(employeeIds))
                return;
            string[] ids = employeeIds.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            sb.Append(" AND " + table + ".emp_code IN (" + string.Join(", ", ids.Select(i => "?")) + ") ");
            foreach (string id in ids)
                cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(id.Trim());
        }

        private DataTable Table(string sql, OleDbCommand cmd)
        {
            DataSet ds = objDB.ExecDataSet(sql, cmd.Parameters);
            return ds != null && ds.Tables.Count > 0 ? ds.Tables[0] : new DataTable();
        }
    }
}
