/*
 * Reads SQL Server catalog metadata and runs generated SQL scripts. The metadata comes from
 * sys.tables, sys.columns and sys.indexes: whether a connection responds, table names, column
 * names, and columns in unique or primary-key indexes. Each metadata method first re-points the
 * shared instance fields (connection string, database type, database object, command, reader) at
 * the connection string and provider name it receives, so one instance works against whatever
 * database the latest call named. Queries run through the IDatabase built by SpineDatabaseFactory,
 * and the OleDb command only carries the text and parameters. Script execution bypasses that layer
 * and uses SqlClient directly. Errors inside the public methods come back as false or null instead
 * of propagating.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Text;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SoldaFen.BO;
using DraroTro.BO.DesignFirst;
using SpineCommonLib_SpineException = SpineCommonLib.SpineException;
using SpineCommonLib_GlobalData = SpineCommonLib.GlobalFunctions;
using System.Configuration;

namespace DraroTro.DAL.DesignFirst
{
	#region MasterCreatorDB
	public class MasterCreatorDB
	{

#region "Properties"
private const string MYNAMESPACE = "DraroTro.DAL.DesignFirst.MasterCreatorDB";
private DalriTra objDalriTra;
private StringBuilder sb = null;
private IDatabase objDB = null;
private OleDbCommand mCmd1 = null;
private DbDataReader dr = null;
private MasterCreator obj = null;
private List<MasterCreator> objList = null;
	/// <summary>
	/// Despite its name, this holds the encoded connection string given to the factory, not a
	/// provider name.
	/// </summary>
	private string mProvider ="";
	/// <summary>
	/// Database type code, taken from the configured provider name in the constructor or from the
	/// parsed provider argument in the metadata methods.
	/// </summary>
	private int mGDatabaseType =0;
/// <summary>
/// Despite its name, this holds the raw connection string after construction or after any metadata
/// call.
/// </summary>
private string mCompanyCode = "";
#endregion
		
		#region Constructors

		/// <summary>
		/// The mCompanyCode argument is a key into the configured connection strings. Its
		/// ProviderName picks the database type. This runs outside any try, so a missing key fails
		/// here instead of returning null or false.
		/// </summary>
		public MasterCreatorDB(String mCompanyCode, DalriTra objDalriTra)
		{
			this.mCompanyCode=ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mProvider=ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
			// The factory receives the encoded form, so encoding must happen before CreateFactory.
			mProvider = SpineCommonLib_GlobalData.EncodeData(mProvider);
			objDB = SpineDatabaseFactory.CreateFactory(mProvider,mGDatabaseType);
			this.objDalriTra = objDalriTra;
		}
		
		/// <summary>
		/// Returns true only when the query returns at least one row. A reachable database with no
		/// user tables therefore also gives false.
		/// </summary>
		public bool IsServerConnected(string connectionString, string provider)
		{
			try
			{

				bool IsConnect = false;

				
				// The provider must name a GetDatabaseType member; otherwise Enum.Parse throws and
				// the catch below returns false.
				var t = (SpineCommonLib.GlobalFunctions.GetDatabaseType)Enum.Parse(typeof(GlobalFunctions.GetDatabaseType), provider);

				mCompanyCode = connectionString;
				mProvider = connectionString;
				mGDatabaseType = (int)t;
				mProvider = SpineCommonLib_GlobalData.EncodeData(mProvider);
				objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);


				DBCommon.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				sb.Append(" SELECT top 1 name as TabName FROM sys.tables ");
				mCmd1.CommandText = sb.ToString();
				// Only the command text and parameter collection go to ExecReader; the OleDb
				// command itself is never executed.
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{



					if (dr.HasRows == true)
					{
						IsConnect = true;
					}

					dr.Close();
				}

				return IsConnect;

			}
			catch (System.Exception ex)
			{
				
				// Every failure, whether parsing, connecting or querying, becomes false and
				// nothing is logged.
				return false;

			}
		}


		/// <summary>
		/// Returns table names in name order. When there are no tables or an error occurs it
		/// returns null, never an empty list, so callers must test for null.
		/// </summary>
		public List<string> GetAllTable(string connectionString, string provider)
		{
			try
			{

				
				List<string> objAllTableList = null;


				var t = (SpineCommonLib.GlobalFunctions.GetDatabaseType)Enum.Parse(typeof(GlobalFunctions.GetDatabaseType), provider);

				mCompanyCode = connectionString;
				mProvider = connectionString;
				mGDatabaseType = (int)t;
				mProvider = SpineCommonLib_GlobalData.EncodeData(mProvider);
				objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);


				DBCommon.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				sb.Append(" SELECT name as TabName FROM sys.tables order by name ");
				mCmd1.CommandText = sb.ToString();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{

					

					if (dr.HasRows == true)
					{
						objAllTableList = new List<string>();
						while (dr.Read())
						{
							// Concatenating with an empty string turns a DBNull value into an
							// empty string.
							objAllTableList.Add(Convert.ToString("" + dr["TabName"]));
						}
					}

					dr.Close();
				}

				return objAllTableList;

			}
			catch (System.Exception ex)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				SpineCommonLib_SpineException.ExceptionLog("Cannot fetch table list.", ex, objType, SpineCommonLib_SpineException.SpineExceptionType.DatabaseSpecificException);
				return null;
			}
			finally
			{
				// Closes the reader if an exception left it open after ExecReader returned.
				if (dr != null)
				{
					if (dr.IsClosed == false)
					{
						dr.Close();
					}
				}
			}
		}


		/// <summary>
		/// Lists column names of a table in the dbo schema, in name order. A nonexistent table
		/// makes object_id yield NULL, so no rows match and null is returned.
		/// </summary>
		public List<string> GetAllFieldByTableName(string connectionString, string provider, string tableName)
		{
			try
			{
				
				List<string> objAllFieldList = null;


				var t = (SpineCommonLib.GlobalFunctions.GetDatabaseType)Enum.Parse(typeof(GlobalFunctions.GetDatabaseType), provider);

				mCompanyCode = connectionString;
				mProvider = connectionString;
				mGDatabaseType = (int)t;
				mProvider = SpineCommonLib_GlobalData.EncodeData(mProvider);
				objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
				DBCommon.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				sb.Append(" SELECT name as FieldName FROM sys.columns ");
				// The ? placeholder is filled by the single parameter added below.
				sb.Append(" where object_id=object_id( ? ) ");
				sb.Append(" order by name ");

				// Clearing leaves exactly one parameter for the one placeholder.
				mCmd1.Parameters.Clear();
				// The schema is fixed, so "Orders" is looked up as "dbo.Orders".
				mCmd1.Parameters.Add("@TableName", OleDbType.VarChar).Value = "dbo." + tableName;
				mCmd1.CommandText = sb.ToString();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{

					

					if (dr.HasRows == true)
					{
						objAllFieldList = new List<string>();
						while (dr.Read())
						{
							objAllFieldList.Add(Convert.ToString("" + dr["FieldName"]));
						}
					}

					dr.Close();
				}

				return objAllFieldList;

			}
			catch (System.Exception ex)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				SpineCommonLib_SpineException.ExceptionLog("Cannot fetch field list.", ex, objType, SpineCommonLib_SpineException.SpineExceptionType.DatabaseSpecificException);
				return null;
			}
			finally
			{
				if (dr != null)
				{
					if (dr.IsClosed == false)
					{
						dr.Close();
					}
				}
			}
		}


		/// <summary>
		/// Returns columns covered by any unique index or primary key. No DISTINCT is applied, so a
		/// column in both the primary key and a unique index appears twice. Each column of a
		/// composite index is listed separately.
		/// </summary>
		public List<string> GetUniqueFieldByTableName(string connectionString, string provider, string tableName)
		{
			try
			{
				
				List<string> objAllFieldList = null;


				var t = (SpineCommonLib.GlobalFunctions.GetDatabaseType)Enum.Parse(typeof(GlobalFunctions.GetDatabaseType), provider);

				mCompanyCode = connectionString;
				mProvider = connectionString;
				mGDatabaseType = (int)t;
				mProvider = SpineCommonLib_GlobalData.EncodeData(mProvider);
				objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
				DBCommon.GetCommand(ref mCmd1);

				sb = new StringBuilder();
				sb.Append(" SELECT c.name AS FieldName  ");
				sb.Append(" FROM sys.indexes i ");
				sb.Append(" inner join sys.index_columns ic  ON i.object_id = ic.object_id AND i.index_id = ic.index_id ");
				sb.Append(" inner join sys.columns c ON ic.object_id = c.object_id AND c.column_id = ic.column_id ");
				sb.Append(" WHERE (i.is_unique=1 or i.is_primary_key = 1) ");
				sb.Append(" and i.object_ID = OBJECT_ID( ? ) ");
				sb.Append(" order by c.name  ");

				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@TableName", OleDbType.VarChar).Value = "dbo." + tableName;
				mCmd1.CommandText = sb.ToString();
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				if (dr != null)
				{



					if (dr.HasRows == true)
					{
						objAllFieldList = new List<string>();
						while (dr.Read())
						{
							objAllFieldList.Add(Convert.ToString("" + dr["FieldName"]));
						}
					}

					dr.Close();
				}

				return objAllFieldList;

			}
			catch (System.Exception ex)
			{
				Type objType = Type.GetType(MYNAMESPACE);
				SpineCommonLib_SpineException.ExceptionLog("Cannot fetch field list.", ex, objType, SpineCommonLib_SpineException.SpineExceptionType.DatabaseSpecificException);
				return null;
			}
			finally
			{
				if (dr != null)
				{
					if (dr.IsClosed == false)
					{
						dr.Close();
					}
				}
			}
		}


		/// <summary>
		/// Leaves objDB null. The metadata methods create their own and ExecuteSQLScripts does not
		/// use it.
		/// </summary>
		public MasterCreatorDB()
		{
		}

	

		//Function to execute sql script on given connection string
		public bool ExecuteSQLScripts(string tblScript, string uaPageFieldScript, string con)
		{
			try
			{

				SqlCommand cmd = new SqlCommand();

				// con is used directly as a SqlClient connection string, not as a configuration
				// key.
				using (SqlConnection conn = new SqlConnection(con))
				{
					cmd.Connection = conn;
					conn.Open();
					// Both scripts share this transaction, so either everything is applied or
					// nothing is.
					SqlTransaction myTran = conn.BeginTransaction();
					cmd.Transaction = myTran;

					try
					{
						cmd.Parameters.Clear();

						// The table script runs first, as one batch.
						if (string.IsNullOrEmpty(tblScript) == false)
						{
							cmd.CommandText = tblScript.ToString();
							cmd.ExecuteNonQuery();
						}

						if (string.IsNullOrEmpty(uaPageFieldScript) == false)
						{
							string[] splitScript;
							// Each statement of the second script must sit on its own line. For
							// example, "INSERT ...\r\nINSERT ..." runs as two separate commands on
							// Windows.
							splitScript = uaPageFieldScript.Split(new string[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
							foreach (string so in splitScript)
							{
								cmd.CommandText = so.ToString();
								int retVal = cmd.ExecuteNonQuery();
								// ExecuteNonQuery returns -1 for statements other than INSERT,
								// UPDATE or DELETE, so such a line rolls everything back. A line
								// that affects zero rows returns 0 and passes.
								if (retVal < 0)
								{
									myTran.Rollback();
									return false;
								}
							}
						}

						// Commit happens only after every line has succeeded.
						myTran.Commit();
					}
					catch (Exception ex)
					{
						// Any SQL error in either script undoes all work done so far in this call.
						myTran.Rollback();
						return false;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// Reached when the connection cannot be opened or the transaction cannot start.
				return false;
			}
		}
#endregion

	}
	#endregion
}
