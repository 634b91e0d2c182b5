using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using SoldaFen.BO;
using SpineDBCommon.Interface;

namespace SpineSalary.BLL
{
    /// <summary>
    /// Bonus and gratuity payouts go into a month's salary that is generated but not yet processed:
    /// the months to choose from and the employees still open in a month.
    /// </summary>
    public class BonusGenerationManager
    {
        private const string MYNAMESPACE = "SpineSalary.BLL.BonusGenerationManager";
        private readonly DalriTra objDalriTra;
        private readonly IDatabase objDB;

        public BonusGenerationManager(DalriTra objDalriTra)
        {
            this.objDalriTra = objDalriTra;
            objDB = PayrollQuery.CreateDB(objDalriTra);
        }

        /// <summary>The months (yyyyMM) with salary rows, latest first.</summary>
        public List<int> GetMonthYear()
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT DISTINCT mnth_year FROM DAYSSAL ORDER BY mnth_year DESC ";
            List<int> lst = new List<int>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
                lst.Add(PayrollQuery.ToInt(dr["mnth_year"]));
            return lst;
        }

        /// <summary>The employees whose salary of the month (yyyyMM) is generated but not processed.</summary>
        public List<int> GetNotProcessEmpcode(int mnth_year)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandText = " SELECT emp_code FROM DAYSSAL WHERE mnth_year = ? AND (Processed = 0 OR Processed IS NULL) ";
            cmd.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnth_year;
            List<int> lst = new List<int>();
            foreach (DataRow dr in PayrollQuery.ReadTable(objDB, cmd).Rows)
                lst.Add(PayrollQuery.ToInt(dr["emp_code"]));
            return lst;
        }
    }
}
