using System;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon.Interface;

namespace BridaFen
{
    /// <summary>
    /// An employee's personal details (table PersonalDetail, one row an employee). Partial: each caller's
    /// members may stand in their own file.
    /// </summary>
    public partial class EmpPersonalDetail
    {
        private readonly string mProvider;
        private readonly IDatabase objDB;

        public EmpPersonalDetail(string pProvider)
        {
            mProvider = pProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
        }

        public string Passportno { get; set; }

        /// <summary>The passport's expiry date; null when none is recorded.</summary>
        public DateTime? PPExpirydate { get; set; }

        public string DrvlicenseNo { get; set; }

        /// <summary>The driving licence's expiry date; null when none is recorded.</summary>
        public DateTime? LicexpDate { get; set; }

        /// <summary>Loads the employee's personal details; the fields stay empty when there is no row.</summary>
        public void CallFill_PersonalDetail(int pEmpCode)
        {
            Passportno = "";
            PPExpirydate = null;
            DrvlicenseNo = "";
            LicexpDate = null;
            OleDbCommand cmd = null;
            WebConnection.SpineGlobal.GetCommand(ref cmd);
            cmd.CommandText = " Select PassportNo, ExpiryDate, DrvLicenseNo, LicExpDate From PersonalDetail Where emp_code = ? ";
            cmd.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmpCode;
            DataSet ds = objDB.ExecDataSet(cmd.CommandText, cmd.Parameters);
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                return;
            DataRow dr = ds.Tables[0].Rows[0];
            Passportno = Convert.ToString(dr["PassportNo"]);
            PPExpirydate = dr["ExpiryDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["ExpiryDate"]);
            DrvlicenseNo = Convert.ToString(dr["DrvLicenseNo"]);
            LicexpDate = dr["LicExpDate"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["LicExpDate"]);
        }
    }
}
