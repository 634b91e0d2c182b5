using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using DraroTro.BO;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The Form 16 family for a financial year: the employees paid in the year (their salary rows in
    /// DAYSSAL between April and March), Form 12BA (perquisites, signed by the chosen signatory) and
    /// Form 12B (previous employment), each a template whose macros are filled from the employee's
    /// EmpInfo row, the year, the signatory and the print date.
    /// </summary>
    public class Form16Manager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.Form16Manager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public Form16Manager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The filtered employees with salary processed between the dates; null when none.</summary>
        public List<PaySlipFilter> GetForm16EmployeeList(StandardFilters objStandardFilters, DateTime fromDate, DateTime toDate)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.Parameters.Add("@fromMnthYr", OleDbType.Integer).Value = fromDate.Year * 100 + fromDate.Month;
            cmd.Parameters.Add("@toMnthYr", OleDbType.Integer).Value = toDate.Year * 100 + toDate.Month;
            List<PaySlipFilter> lst = PayrollQuery.GetEmployeeFilters(objDB, objStandardFilters, objDalriTra, PaidInYearCond, cmd);
            return lst.Count > 0 ? lst : null;
        }

        /// <summary>
        /// Form 12BA of each employee paid in FromPeriod-04 .. ToPeriod-03: key code and name, value the
        /// macros; null with msg set when no employee is found.
        /// </summary>
        public Dictionary<List<string>, List<MacroTemplate>> GetForm12BAData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod, int SignId, DateTime PrintDate, out string msg)
        {
            Dictionary<string, object> extra = YearMacros(FromPeriod, ToPeriod);
            Signature objSignature = SignId > 0 ? new SignatureManager(objDalriTra).GetItem(SignId) : null;
            if (objSignature != null)
            {
                extra["SignName"] = objSignature.SignName;
                extra["SignFatherName"] = objSignature.SignFatherName;
                extra["SignDesig"] = objSignature.SignDesig;
                extra["AuthoPlace"] = objSignature.AuthoPlace;
            }
            extra["PrintDate"] = PrintDate.ToString("dd/MM/yyyy");
            return GetFormData(objStandardFilters, lstMacroName, FromPeriod, ToPeriod, extra, out msg);
        }

        /// <summary>Form 12B of each employee paid in the year; null with msg set when none.</summary>
        public Dictionary<List<string>, List<MacroTemplate>> GetForm12BData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod, ref string msg)
        {
            string message;
            Dictionary<List<string>, List<MacroTemplate>> dict = GetFormData(objStandardFilters, lstMacroName, FromPeriod, ToPeriod, YearMacros(FromPeriod, ToPeriod), out message);
            msg = message;
            return dict;
        }

        private const string PaidInYearCond = " AND EmpInfo.emp_code IN (SELECT DAYSSAL.emp_code FROM DAYSSAL WHERE DAYSSAL.mnth_year BETWEEN ? AND ?) ";

        private Dictionary<List<string>, List<MacroTemplate>> GetFormData(StandardFilters objStandardFilters, List<MacroTemplate> lstMacroName, int FromPeriod, int ToPeriod, Dictionary<string, object> extra, out string msg)
        {
            msg = string.Empty;
            OleDbCommand cmd = new OleDbCommand();
            cmd.Parameters.Add("@fromMnthYr", OleDbType.Integer).Value = FromPeriod * 100 + 4;
            cmd.Parameters.Add("@toMnthYr", OleDbType.Integer).Value = ToPeriod * 100 + 3;
            DataTable dt = PayrollQuery.ReadTable(objDB, PayrollQuery.EmployeeSelect(objStandardFilters, objDalriTra, PaidInYearCond, cmd));
            if (dt.Rows.Count == 0)
            {
                msg = "No employee found";
                return null;
            }
            Dictionary<List<string>, List<MacroTemplate>> dict = new Dictionary<List<string>, List<MacroTemplate>>();
            foreach (DataRow dr in dt.Rows)
                dict.Add(new List<string> { Convert.ToString(dr["emp_t_code"]), Convert.ToString(dr["emp_name"]) }, PayrollQuery.FillMacros(lstMacroName, dr, extra));
            return dict;
        }

        private static Dictionary<string, object> YearMacros(int FromPeriod, int ToPeriod)
        {
            Dictionary<string, object> extra = new Dictionary<string, object>();
            extra["FinancialYear"] = string.Format("{0}-{1}", FromPeriod, ToPeriod);
            extra["AssessmentYear"] = string.Format("{0}-{1}", FromPeriod + 1, ToPeriod + 1);
            extra["FromDate"] = new DateTime(FromPeriod, 4, 1).ToString("dd/MM/yyyy");
            extra["ToDate"] = new DateTime(ToPeriod, 3, 31).ToString("dd/MM/yyyy");
            return extra;
        }
    }
}
