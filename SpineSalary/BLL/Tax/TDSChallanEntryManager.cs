using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.Linq;
using DraroTro.BO.Tax;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL.Tax
{
    /// <summary>
    /// TDS entries of the employees. The monthly TDS adjustment: per processed month of a financial
    /// year (DAYSSAL, April of FromFy to March of ToFy) the TDS deducted (the "TDS" column setup's
    /// column) and the adjustment kept in another salary column, with the running total.
    /// </summary>
    public partial class TDSChallanEntryManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.Tax.TDSChallanEntryManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public TDSChallanEntryManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>
        /// The employee's processed months of the financial year with the TDS deducted (tdsCol), the
        /// adjustment (TDSAdjCol), their sum (OrgTotal) and the running total of the year; null when
        /// the employee has no processed month in it or a column is not a plain name.
        /// </summary>
        public List<TDSAdjustment> GetTdsAdjList(string emp_code, string TDSAdjCol, string FromFy, string ToFy, string tdsCol)
        {
            if (!PayrollQuery.IsColumnName(tdsCol) || !PayrollQuery.IsColumnName(TDSAdjCol))
                return null;
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT DAYSSAL.mnth_year, DAYSSAL." + tdsCol + " AS TDSAmt, DAYSSAL." + TDSAdjCol + " AS TDSAdj FROM DAYSSAL "
                + " WHERE DAYSSAL.emp_code = ? AND DAYSSAL.mnth_year BETWEEN ? AND ? ORDER BY DAYSSAL.mnth_year ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = PayrollQuery.ToInt(emp_code);
            cmd.Parameters.Add("@from", OleDbType.Integer).Value = PayrollQuery.ToInt(FromFy) * 100 + 4;
            cmd.Parameters.Add("@to", OleDbType.Integer).Value = PayrollQuery.ToInt(ToFy) * 100 + 3;
            DataTable dt = PayrollQuery.ReadTable(objDB, cmd);
            if (dt.Rows.Count == 0)
                return null;
            List<TDSAdjustment> lst = new List<TDSAdjustment>();
            double running = 0;
            foreach (DataRow dr in dt.Rows)
            {
                TDSAdjustment obj = new TDSAdjustment();
                obj.emp_code = PayrollQuery.ToInt(emp_code);
                obj.mnth_year = PayrollQuery.ToInt(dr["mnth_year"]);
                obj.Month = new DateTime(obj.mnth_year / 100, obj.mnth_year % 100, 1).ToString("MMM-yyyy", CultureInfo.InvariantCulture);
                obj.TDSAmt = PayrollQuery.ToDouble(dr["TDSAmt"]);
                obj.TDSAdj = PayrollQuery.ToDouble(dr["TDSAdj"]);
                obj.OrgTotal = obj.TDSAmt + obj.TDSAdj;
                running += obj.OrgTotal;
                obj.RunningTotal = running;
                lst.Add(obj);
            }
            return lst;
        }

        /// <summary>
        /// Writes each row's adjustment into the employee's month (DAYSSAL, column TDSAdjCol) of the
        /// financial year; "" when saved, else the reason.
        /// </summary>
        public string Save(List<TDSAdjustment> lstTDSAdjustment, string emp_code, string emp_name, string tdsCol, string TDSAdjCol, string FromFy, string ToFy)
        {
            if (string.IsNullOrEmpty(emp_code) || PayrollQuery.ToInt(emp_code) == 0)
                return "Please select an employee.";
            if (!PayrollQuery.IsColumnName(TDSAdjCol))
                return "Please select the adjustment column.";
            if (lstTDSAdjustment == null || lstTDSAdjustment.Count == 0)
                return SpineCommonLib.Properties.Resources.NoDetails;
            int from = PayrollQuery.ToInt(FromFy) * 100 + 4;
            int to = PayrollQuery.ToInt(ToFy) * 100 + 3;
            try
            {
                objDB.BeginTrans();
                foreach (TDSAdjustment obj in lstTDSAdjustment.Where(x => x != null && x.mnth_year >= from && x.mnth_year <= to))
                {
                    OleDbCommand cmd = new OleDbCommand();
                    cmd.CommandText = " UPDATE DAYSSAL SET " + TDSAdjCol + " = ? WHERE emp_code = ? AND mnth_year = ? ";
                    cmd.Parameters.Add("@TDSAdj", OleDbType.Double).Value = obj.TDSAdj;
                    cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = PayrollQuery.ToInt(emp_code);
                    cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = obj.mnth_year;
                    objDB.ExecTrans(cmd.CommandText, cmd.Parameters);
                }
                objDB.CommitTrans();
                return string.Empty;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans();
                SpineException.ExceptionLog("Cannot save TDS adjustment.", ex, Type.GetType(MYNAMESPACE));
                return SpineCommonLib.Properties.Resources.SaveError;
            }
        }

    }
}
