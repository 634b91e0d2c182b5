/*
 * Sets up a database handle for one company from its configured connection string and provider,
 * then offers two upgrade steps. One probes whether user_info has a PayNxNo column. The other sets
 * that column to the upgraded number and reports progress. Both steps rely on the handle the
 * constructor creates.
 */
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;
using System.Text;
using System.Configuration;

using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

using SpineCommonLib;
using SpineCommonLib.Util;

using SpineDBHelper;


namespace DraroTro.DAL
{	
	/// <summary>
    /// Data Access Class
	/// </summary>
    public partial class DataUpgradeDB
	{
		private const string MYNAMESPACE = "DraroTro.DAL.DataUpgradeDB";
        IDatabase objDB = null;
        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        OleDbCommand mCmd1 = null;

        string UpgradedNo = SpinePayFilters.UpgradedNo;
       
        public DataUpgradeDB(string mCompanyCode)
		{

            
            this.mCompanyCode = mCompanyCode;
            // The connection string and provider name both come from the entry keyed by the
            // company code; if no such entry exists, this line throws.
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);

		}

        public bool CheckDBConfig()
        {
            try
            {
                StringBuilder Qry = new StringBuilder();
                Qry.Append(" SELECT PayNxNo FROM user_info");
                // Only whether the query runs matters here; the reader's rows are never read.
                objDB.ExecReader(Qry.ToString(), (DbParameterCollection)null);
                return true;
            }
            catch (Exception ex)
            {
                Type MyType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot connect database as it's not compatible with NX version.", ex, MyType, SpineException.SpineExceptionType.APP_ERR);
                return false;
            }
        }

        public void UpgradeWithoutScript(string userName)
        {
            StringBuilder sbQuery = new StringBuilder();
            // The statement has no WHERE clause, so every user_info row is targeted.
            sbQuery.Append(" UPDATE user_info SET PayNxNo = '");
            sbQuery.Append(SpinePayFilters.UpgradedNo);
            sbQuery.Append("' ");
            execQuery(sbQuery.ToString(), null);
            Functions.SendProgress(userName, "Congratulations, " + SpinePayFilters.ProductName + "-" + SpinePayFilters.ProductSuffixName + " upgraded to " + SpinePayFilters.UpgradedNo + " version.", 10, 10);
        }

    }
}
