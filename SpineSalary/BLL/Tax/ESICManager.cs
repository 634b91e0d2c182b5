using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DraroTro.BO;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// ESI for the employees covered by it (EmpInfo.esic_flag = 1): the Form 7 register of the processed
    /// months and the ESIC declaration form whose macros are filled from the employee's EmpInfo row.
    /// </summary>
    public class ESICManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.ESICManager";
        private const string ESICCond = " AND EmpInfo.esic_flag = 1 ";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public ESICManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The Form 7 register: one row per ESI employee and processed month of FromMnth..ToMnth (yyyyMM)
        /// with the employee code, name, ESIC number, month and the month's salary columns. The left date
        /// shown is the F n F date (do_left) or the last working date (do_resign) as LastDate says.
        /// onlyPaidEmp keeps the rows of months the employee was paid (Processed set).
        /// </summary>
        public DataTable Report(StandardFilters objStandardFilters, bool considerWklyOff, bool printOldEsic, bool onlyPaidEmp, int FromMnth, int ToMnth, string LastDate)
        {
            DataTable dtSal = PayrollQuery.GetSalaryRows(objDB, objStandardFilters, objDalriTra, FromMnth, ToMnth);
            DataTable dtEmp = PayrollQuery.GetEmployees(objDB, objStandardFilters, objDalriTra);
            Dictionary<int, DataRow> dictEmp = new Dictionary<int, DataRow>();
            foreach (DataRow dr in dtEmp.Rows)
            {
                if (PayrollQuery.ToInt(PayrollQuery.Value(dr, "esic_flag")) == 1)
                    dictEmp[PayrollQuery.ToInt(dr["emp_code"])] = dr;
            }
            string leftColumn = LastDate == "do_resign" ? "do_resign" : "do_left";

            DataTable dt = new DataTable();
            dt.Columns.Add("EmpCode");
            dt.Columns.Add("EmpName");
            dt.Columns.Add("ESICNo");
            dt.Columns.Add("MonthYear");
            dt.Columns.Add("LeftDate");
            foreach (DataColumn col in dtSal.Columns)
            {
                if (col.ColumnName.StartsWith("S", StringComparison.OrdinalIgnoreCase) && col.ColumnName.Length > 1 && char.IsDigit(col.ColumnName[1]))
                    dt.Columns.Add(col.ColumnName);
            }
            foreach (DataRow drSal in dtSal.Rows)
            {
                DataRow drEmp;
                if (!dictEmp.TryGetValue(PayrollQuery.ToInt(drSal["emp_code"]), out drEmp))
                    continue;
                if (onlyPaidEmp && dtSal.Columns.Contains("Processed") && PayrollQuery.ToInt(drSal["Processed"]) == 0)
                    continue;
                DataRow row = dt.NewRow();
                row["EmpCode"] = drEmp["emp_t_code"];
                row["EmpName"] = drEmp["emp_name"];
                row["ESICNo"] = PayrollQuery.Value(drEmp, "esic_no");
                row["MonthYear"] = drSal["mnth_year"];
                object left = PayrollQuery.Value(drEmp, leftColumn);
                row["LeftDate"] = left is DateTime ? ((DateTime)left).ToString("dd/MM/yyyy") : string.Empty;
                foreach (DataColumn col in dt.Columns)
                {
                    if (dtSal.Columns.Contains(col.ColumnName) && col.ColumnName != "emp_code")
                        row[col] = drSal[col.ColumnName];
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        /// <summary>The filtered ESI employees (code, name, email).</summary>
        public List<PaySlipFilter> GetEmployeeList(StandardFilters objStandardFilters)
        {
            List<PaySlipFilter> lst = PayrollQuery.GetEmployeeFilters(objDB, objStandardFilters, objDalriTra, ESICCond);
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>The ESIC declaration of each filtered ESI employee: key code and name, value the filled macros.</summary>
        public Dictionary<List<string>, List<MacroTemplate>> GetESICDeclarationData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName)
        {
            DataTable dt = PayrollQuery.ReadTable(objDB, PayrollQuery.EmployeeSelect(objStandardFilters, objDalriTra, ESICCond));
            if (dt.Rows.Count == 0)
                return null;
            Dictionary<List<string>, List<MacroTemplate>> dict = new Dictionary<List<string>, List<MacroTemplate>>();
            foreach (DataRow dr in dt.Rows)
                dict.Add(new List<string> { Convert.ToString(dr["emp_t_code"]), Convert.ToString(dr["emp_name"]) }, PayrollQuery.FillMacros(lstMacroName, dr, null));
            return dict;
        }
    }
}
