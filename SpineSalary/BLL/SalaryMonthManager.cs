/*
 * Manages the salary calendar in the Month table, one row per month and year. Lookups of a single
 * month and the processed-employee counts go through SalaryMonthDB. Listing, locking and deleting
 * run their own parameterised OleDb SQL through an IDatabase built from the decrypted company
 * code. Every listing passes through ReadMonths, which derives mnth_year as year*100+mnth and the
 * display name. Delete and GetProcessMonthList both depend on SalaryMonthDB's processed counts.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Globalization;
using DraroTro.BO.Salary;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineSalary.DAL;

namespace SpineSalary.BLL
{
    /// <summary>
    /// The salary calendar (table Month, one row per mnth/year) for the salary screens: listing,
    /// locking and unlocking months, deleting a month not yet processed, and the processed-salary
    /// checks of SalaryMonthDB.
    /// </summary>
    public class SalaryMonthManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.SalaryMonthManager";
        private readonly DalriTra objDalriTra;
        private readonly string mCompanyCode = string.Empty;
        private readonly SalaryMonthDB objSalaryMonthDB;
        /// <summary>
        /// Runs this class's own SQL; objSalaryMonthDB serves the single-month lookups and the
        /// employee counts.
        /// </summary>
        private readonly IDatabase objDB;

        public SalaryMonthManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            // Both data objects below connect with this decrypted code, not the stored value.
            mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            objSalaryMonthDB = new SalaryMonthDB(mCompanyCode);
            objDB = SpineDatabaseFactory.CreateFactory(mCompanyCode, 0);
        }

        /// <summary>The month of a yyyyMM value; null when it is not defined.</summary>
        public SalaryMonth GetItem(int mnth_year)
        {
            SalaryMonth obj = objSalaryMonthDB.GetItem(mnth_year);
            // SetName ignores null, so an undefined month comes back as null without an error
            // here.
            SetName(obj);
            return obj;
        }

        public SalaryMonth GetItem(byte mnth, int year)
        {
            SalaryMonth obj = objSalaryMonthDB.GetItem(mnth, year);
            SetName(obj);
            return obj;
        }

        /// <summary>Every defined month, oldest first.</summary>
        public List<SalaryMonth> GetList()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT * FROM Month ORDER BY year, mnth ";
            return ReadMonths(cmd);
        }

        /// <summary>The months of the years fromYear..toYear, oldest first.</summary>
        public List<SalaryMonth> GetList(int fromYear, int toYear)
        {
            OleDbCommand cmd = new OleDbCommand();
            // OleDb binds '?' by position, so the parameters must be added in the same order as
            // the placeholders: fromYear, then toYear.
            cmd.CommandText = " SELECT * FROM Month WHERE year BETWEEN ? AND ? ORDER BY year, mnth ";
            cmd.Parameters.Add("@fromYear", OleDbType.Integer).Value = fromYear;
            cmd.Parameters.Add("@toYear", OleDbType.Integer).Value = toYear;
            return ReadMonths(cmd);
        }

        /// <summary>The months with their processed/pending employee counts, latest first.</summary>
        public List<SalaryMonth> GetProcessMonthList()
        {
            List<SalaryMonth> lst = GetList();
            // GetList returns the oldest month first, so reversing it puts the latest month first.
            lst.Reverse();
            foreach (SalaryMonth obj in lst)
            {
                // Each month costs two count queries. For example, 40 live and 35 processed gives
                // 5 pending.
                obj.ActiveEmpCount = objSalaryMonthDB.GetLiveEmployeeCountForMonth(obj.mnth_year, false);
                obj.ProcessedEmpCount = objSalaryMonthDB.GetLiveEmployeeCountForMonth(obj.mnth_year, true);
                obj.PendingEmpCount = obj.ActiveEmpCount - obj.ProcessedEmpCount;
            }
            return lst;
        }

        /// <summary>The latest defined yyyyMM; 0 when no month is defined.</summary>
        public int GetMaxMonthYear()
        {
            List<SalaryMonth> lst = GetList();
            // This relies on GetList's ORDER BY year, mnth, which makes the last element the
            // latest month.
            return lst.Count > 0 ? lst[lst.Count - 1].mnth_year : 0;
        }

        /// <summary>Sets lock_st of one month ("Y" locked, "N" open). True when a row changed.</summary>
        public bool LockUnlockMonth(SalaryMonth objSalaryMonth)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " UPDATE Month SET lock_st = ? WHERE year = ? AND mnth = ? ";
            // Added in placeholder order: lock_st, then year, then mnth.
            cmd.Parameters.Add("@lock_st", OleDbType.VarChar).Value = objSalaryMonth.lock_st;
            cmd.Parameters.Add("@year", OleDbType.Integer).Value = objSalaryMonth.year;
            cmd.Parameters.Add("@mnth", OleDbType.TinyInt).Value = objSalaryMonth.mnth;
            // Returns false when no Month row matches the year and month.
            return objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters) > 0;
        }

        /// <summary>
        /// Saves the lock status of each month in the list. Empty string on success, otherwise the
        /// message to show.
        /// </summary>
        public string SaveLockUnlockMonth(List<SalaryMonth> lstSalaryMonth, string moduleName)
        {
            if (lstSalaryMonth == null || lstSalaryMonth.Count == 0)
                return "No month selected.";
            try
            {
                foreach (SalaryMonth obj in lstSalaryMonth)
                {
                    // Fills in mnth and year from mnth_year only when mnth is 0. For example,
                    // 202403 gives mnth 3 and year 2024.
                    if (obj.mnth == 0 && obj.mnth_year != 0)
                    {
                        obj.mnth = Convert.ToByte(obj.mnth_year % 100);
                        obj.year = obj.mnth_year / 100;
                    }
                    // The bool result is not checked, so a month with no row passes without a
                    // message.
                    LockUnlockMonth(obj);
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                // An exception stops the loop. Months already updated stay updated, and the
                // message starts with moduleName.
                return moduleName + ": " + ex.Message;
            }
        }

        /// <summary>Deletes a month that has no processed salary. Empty string on success.</summary>
        public string Delete(SalaryMonth objSalaryMonth)
        {
            // Builds the yyyyMM value; year 2024 and mnth 3 give 202403.
            int mnth_year = objSalaryMonth.year * 100 + objSalaryMonth.mnth;
            // Any processed employee in the month blocks the delete.
            if (objSalaryMonthDB.GetLiveEmployeeCountForMonth(mnth_year, true) > 0)
                return "Salary is processed for " + MonthName(objSalaryMonth.mnth, objSalaryMonth.year) + "; it cannot be deleted.";
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " DELETE FROM Month WHERE year = ? AND mnth = ? ";
            cmd.Parameters.Add("@year", OleDbType.Integer).Value = objSalaryMonth.year;
            cmd.Parameters.Add("@mnth", OleDbType.TinyInt).Value = objSalaryMonth.mnth;
            // Returns success even when no row matched.
            objDB.ExecNonQuery(cmd.CommandText, cmd.Parameters);
            return string.Empty;
        }

        public bool CheckEmployeeSalaryIsProcessed(int emp_code, DateTime forDate, ref string NewGrade, bool RestrictLaterMonths)
        {
            return objSalaryMonthDB.CheckEmployeeSalaryIsProcessed(emp_code, forDate, ref NewGrade, RestrictLaterMonths);
        }

        /// <summary>Live employees of the month; forMonthLock counts only those already processed.</summary>
        public int GetLiveEmployeeCountForMonth(int mnth_year, bool forMonthLock = false, bool isSaasClient = false)
        {
            return objSalaryMonthDB.GetLiveEmployeeCountForMonth(mnth_year, forMonthLock, null, isSaasClient);
        }

        private List<SalaryMonth> ReadMonths(OleDbCommand cmd)
        {
            List<SalaryMonth> lst = new List<SalaryMonth>();
            // Declared outside the try so the finally block can close the reader if reading
            // throws.
            DbDataReader dr = null;
            try
            {
                dr = objDB.ExecReader(cmd.CommandText, cmd.Parameters);
                while (dr != null && dr.Read())
                {
                    SalaryMonth obj = new SalaryMonth();
                    // The date columns go through ToDate, so a NULL date becomes DateTime.MinValue
                    // instead of failing the conversion.
                    obj.ProcessDT = ToDate(dr["ProcessDT"]);
                    obj.DTFrom = ToDate(dr["DTFrom"]);
                    obj.DTto = ToDate(dr["DTto"]);
                    obj.DtFrom1 = ToDate(dr["DtFrom1"]);
                    obj.DtTo1 = ToDate(dr["DtTo1"]);
                    obj.mnth = Convert.ToByte(dr["mnth"]);
                    obj.year = Convert.ToInt32(dr["year"]);
                    obj.lock_st = Convert.ToString(dr["lock_st"]);
                    obj.wkly_off = ToDouble(dr["wkly_off"]);
                    obj.tot_day = ToDouble(dr["tot_day"]);
                    // mnth_year is derived here rather than read from the table.
                    obj.mnth_year = obj.year * 100 + obj.mnth;
                    SetName(obj);
                    lst.Add(obj);
                }
            }
            finally
            {
                if (dr != null && !dr.IsClosed)
                    dr.Close();
            }
            return lst;
        }

        private static void SetName(SalaryMonth obj)
        {
            // The range check keeps the month-name lookup to valid months; otherwise
            // mnth_year_name stays unset.
            if (obj != null && obj.mnth >= 1 && obj.mnth <= 12)
                obj.mnth_year_name = MonthName(obj.mnth, obj.year);
        }

        private static string MonthName(byte mnth, int year)
        {
            // Uses the invariant culture, so mnth 3 and year 2024 always give "Mar-2024", whatever
            // the server's culture.
            return CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(mnth) + "-" + year;
        }

        private static DateTime ToDate(object value)
        {
            // Null and DBNull both become DateTime.MinValue.
            return value == null || value == DBNull.Value ? DateTime.MinValue : Convert.ToDateTime(value);
        }

        private static double ToDouble(object value)
        {
            // Null and DBNull both become 0.
            return value == null || value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
