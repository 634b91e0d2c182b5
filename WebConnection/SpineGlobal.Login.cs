using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace WebConnection
{
    public partial class SpineGlobal
    {
        /// <summary>How many pay columns the company's salary tables carry.</summary>
        public enum SpinePayColNo
        {
            iCol100 = 100,
            iCol150 = 150
        }

        /// <summary>The pay-column count of the signed-in company (set at sign-in from its setup).</summary>
        public static SpinePayColNo GSpinePayColNo { get; set; }

        /// <summary>True when the reader's rows have a column of that name (case-insensitive).</summary>
        public static bool isDataReaderColumnExists(IDataReader dr, string columnName)
        {
            if (dr == null)
                return false;
            for (int i = 0; i < dr.FieldCount; i++)
            {
                if (string.Equals(dr.GetName(i), columnName, StringComparison.OrdinalIgnoreCase))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Opens and closes a connection to the database (a connectionStrings entry name or a connection
        /// string); false with the reason in pErrMsg when it cannot be opened.
        /// </summary>
        public static bool TestDbConn(string pConnStr, ref string pErrMsg, ref DataTable colsInfo)
        {
            try
            {
                ConnectionStringSettings settings = SpineDBCommon.ConnectionSettings.Resolve(pConnStr, GDatabaseType);
                DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
                using (DbConnection con = factory.CreateConnection())
                {
                    con.ConnectionString = settings.ConnectionString;
                    con.Open();
                }
                return true;
            }
            catch (Exception ex)
            {
                pErrMsg = ex.Message;
                return false;
            }
        }
    }
}
