using System;
using System.Configuration;
using System.Data.Common;
using System.Data.OleDb;
using DraroTro.BO.Helper.DataUpgrade;
using SoldaFen.BO;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

namespace DraroTro.DAL
{
    /// <summary>
    /// The country-wise data upgrades of a company's database: each country phase (Qatar_Phase_1, ...) records the
    /// version it brought in user_info.PayNxCCVersion when it has run.
    /// </summary>
    public class CompanyDataUpgradeDB
    {
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;

        /// <summary>The company's database, by the company code the signed-in user carries (encrypted) in objDalriTra.</summary>
        public CompanyDataUpgradeDB(DalriTra objDalriTra)
        {
            string mCompanyCode = GlobalFunctions.SpineDecrypt(GlobalFunctions.getHashKey(GlobalFunctions._DOTNETCOSNT), objDalriTra.CompanyCode);
            string mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            int mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>Whether the country version has been applied: the version recorded in user_info is the same or later.</summary>
        public bool CheckUpgradedData(DataBaseVersion dbVersion)
        {
            DBCommon.GetCommand(ref mCmd1);
            mCmd1.CommandText = " SELECT PayNxCCVersion FROM user_info ";
            DbDataReader dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
            try
            {
                while (dr.Read())
                {
                    string applied = Convert.ToString(dr["PayNxCCVersion"]);
                    if (!string.IsNullOrEmpty(applied) && CompareVersion(applied, dbVersion.Version) >= 0)
                        return true;
                }
                return false;
            }
            finally
            {
                dr.Close();
            }
        }

        /// <summary>Compares dotted version numbers part by part ("1.10" is after "1.9"); other text compares as text.</summary>
        private static int CompareVersion(string a, string b)
        {
            Version va, vb;
            if (Version.TryParse(a.Trim(), out va) && Version.TryParse((b ?? "").Trim(), out vb))
                return va.CompareTo(vb);
            return string.Compare(a.Trim(), (b ?? "").Trim(), StringComparison.OrdinalIgnoreCase);
        }
    }
}
