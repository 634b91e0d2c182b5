// Written for the build (the Utils library was not shipped): the data helpers the report-writer settings
// pages call, worked out from their callers. The database is the one the session's company names
// (Session["Provider"], a connection string name), reached through the provider its providerName gives.
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Web;

namespace Utils
{
    public class Procedures
    {
        /// <summary>The scope saved settings belong to: the signed-in employee (Session["EmpCode"]).</summary>
        public string getScope()
        {
            HttpContext context = HttpContext.Current;
            return context == null || context.Session == null ? "" : Convert.ToString(context.Session["EmpCode"]).Trim();
        }

        /// <summary>The utility setting stored under the key (table Utilities: UtilKey, UtilValue); value "0" when none is stored.</summary>
        public UtilSetting FindValueByKey(string key)
        {
            UtilSetting setting = new UtilSetting { UtilKey = key, UtilValue = "0" };
            DataSet ds = GetDSDataSet("SELECT UtilValue FROM Utilities WHERE UtilKey = @UtilKey", CommandType.Text, "Utilities",
                new SqlParameter[] { new SqlParameter("@UtilKey", key) });
            if (ds.Tables["Utilities"].Rows.Count > 0 && Convert.ToString(ds.Tables["Utilities"].Rows[0]["UtilValue"]).Trim() != "")
                setting.UtilValue = Convert.ToString(ds.Tables["Utilities"].Rows[0]["UtilValue"]).Trim();
            return setting;
        }

        /// <summary>Runs the stored procedure with the parameters; its first result fills a table of the given name.</summary>
        public DataSet GetDSDataSetProcedureWithParams(string procedureName, string tableName, SqlParameter[] parameters)
        {
            return GetDSDataSet(procedureName, CommandType.StoredProcedure, tableName, parameters);
        }

        private DataSet GetDSDataSet(string commandText, CommandType commandType, string tableName, SqlParameter[] parameters)
        {
            ConnectionStringSettings settings = Connection();
            DbProviderFactory factory = DbProviderFactories.GetFactory(settings.ProviderName);
            DataSet ds = new DataSet();
            using (DbConnection con = factory.CreateConnection())
            {
                con.ConnectionString = settings.ConnectionString;
                DbCommand cmd = con.CreateCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;
                foreach (SqlParameter p in parameters)
                {
                    DbParameter dp = cmd.CreateParameter();
                    dp.ParameterName = p.ParameterName;
                    dp.Value = p.Value ?? DBNull.Value;
                    cmd.Parameters.Add(dp);
                }
                DbDataAdapter da = factory.CreateDataAdapter();
                da.SelectCommand = cmd;
                con.Open();
                da.Fill(ds, tableName);
            }
            if (!ds.Tables.Contains(tableName)) ds.Tables.Add(tableName);
            return ds;
        }

        private static ConnectionStringSettings Connection()
        {
            HttpContext context = HttpContext.Current;
            string name = context == null || context.Session == null ? "" : Convert.ToString(context.Session["Provider"]).Trim();
            ConnectionStringSettings settings = name == "" ? null : ConfigurationManager.ConnectionStrings[name];
            return settings ?? ConfigurationManager.ConnectionStrings[0];
        }
    }
}
