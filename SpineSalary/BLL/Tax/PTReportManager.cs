using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Text;
using DraroTro.BO;
using SoldaFen.BO;
using SpineDBCommon.Interface;
using SpineDBHelper;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// The professional tax report of a processed month: employees counted by the PT deducted (the PT
    /// column of the month's allowance/deduction row, ALLOWSAL), grouped by the employee's state
    /// (state-wise slabs) or grade (grade-wise slabs).
    /// </summary>
    public class PTReportManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.PTReportManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public PTReportManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>Per state and PT amount: the employee count and the total; null with msg set when none.</summary>
        public DataTable GetStateWisePTReportData(StandardFilters objStandardFilters, int mnth_year, ref string msg)
        {
            return GetReport(objStandardFilters, mnth_year, "StateId", "State", ref msg);
        }

        /// <summary>Per grade and PT amount: the employee count and the total; null with msg set when none.</summary>
        public DataTable GetGradeWisePTReportData(StandardFilters objStandardFilters, int mnth_year, ref string msg)
        {
            return GetReport(objStandardFilters, mnth_year, "GradeName", "Grade", ref msg);
        }

        private DataTable GetReport(StandardFilters objStandardFilters, int mnth_year, string groupColumn, string groupCaption, ref string msg)
        {
            OleDbCommand cmd = new OleDbCommand();
            string group = groupColumn == "StateId" ? "EmpInfo.StateId" : "GradeMaster.GradeName";
            StringBuilder sb = new StringBuilder();
            sb.Append(" SELECT " + group + " AS " + groupCaption + ", ALLOWSAL.PT AS PTAmount, COUNT(*) AS EmpCount, SUM(ALLOWSAL.PT) AS Total ");
            sb.Append(" FROM ALLOWSAL INNER JOIN EmpInfo ON EmpInfo.emp_code = ALLOWSAL.emp_code ");
            sb.Append(" LEFT JOIN GradeMaster ON GradeMaster.GradeId = EmpInfo.GradeId ");
            sb.Append(" WHERE ALLOWSAL.mnth_year = ? AND ALLOWSAL.PT <> 0 ");
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "EmpInfo"));
            sb.Append(" GROUP BY " + group + ", ALLOWSAL.PT ORDER BY " + group + ", ALLOWSAL.PT ");
            cmd.CommandText = sb.ToString();
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
            {
                msg = "No details available.";
                return null;
            }
            return dt;
        }
    }
}
