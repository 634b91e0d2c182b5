/*
 * Reads and writes rows of the AppActionType table through an IDatabase built by
 * SpineDatabaseFactory, binding values as positional OleDb parameters. Save inserts or updates
 * depending on ActionId, GetItem and GetList copy reader rows into AppActionType objects, and
 * Delete removes a row by ActionId. All methods share the same command and string builder fields,
 * so calls on one instance must not overlap. Errors are logged through SpineException and returned
 * as -1 or null.
 */
using System;
using System.Data.OleDb;
using System.Text;

//Custom namespaces and class
using System.Collections.Generic;
using DraroTro.BO.WorkFlow;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SoldaFen.BO;

namespace DraroTro.DAL.WorkFlow
{
	
public class AppActionTypeDB:SpineCommonLib.Interface.IMaster<AppActionType, int>
	{
		private const string MYNAMESPACE = "DraroTro.DAL.WorkFlow";
		
		private DalriTra objDalriTra;
		private StringBuilder sb = null;
		private IDatabase objDB = null;
		private OleDbCommand mCmd1 = null;
		private System.Data.Common.DbDataReader dr = null;
		
		private AppActionType obj = null;
		
		private List<AppActionType> objList = null;
		
		
		private string mProvider = "";
		private int mGDatabaseType = 0;
		private string mCompanyCode = "";
		
		/// <summary>
		/// Reads the named connectionStrings entry; its ProviderName picks the database type, and
		/// its connection string goes through EncodeData before the factory creates objDB. A key
		/// that is not configured makes the indexer return null, so the constructor throws
		/// NullReferenceException.
		/// </summary>
		public AppActionTypeDB(string mCompanyCode, DalriTra objDalriTra)
		{
			this.mCompanyCode =System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
				mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);             
			mProvider = GlobalFunctions.EncodeData(mProvider);
			objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
			this.objDalriTra = objDalriTra;
		}
		
		//AppActionType
		public int Save(AppActionType obj)
		{
			
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				sb = new StringBuilder();
				// ActionId 0 marks a new record; any other value updates that row, e.g. ActionId 7
				// becomes UPDATE ... WHERE ActionId = 7.
				if (obj.ActionId == 0) {
					sb.Append(" INSERT INTO AppActionType( ");
					sb.Append(" ActionName, StdAction ");
					// ActionId is listed last so the insert's placeholders follow the same
					// parameter order as the update.
					sb.Append(" , ActionId ) ");
					sb.Append(" VALUES ( ");
					sb.Append(" ?, ? ");
					sb.Append(" , ? ) ");
					
					// The new key from GetMaxID is stored on obj before binding, so the @ActionId
					// parameter below carries it into the insert.
					obj.ActionId = DBCommon.GetMaxID("AppActionType", "ActionId", mProvider);
					
				} else {
					sb.Append(" UPDATE AppActionType SET  ");
					sb.Append(" ActionName = ?, StdAction = ? ");
					sb.Append(" WHERE ActionId = ?  ");
				}

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();

				// OleDb matches ? placeholders by position, not by these @ names, so the order
				// ActionName, StdAction, ActionId must stay fixed.
				mCmd1.Parameters.Add("@ActionName", OleDbType.VarChar).Value = obj.ActionName;
				mCmd1.Parameters.Add("@StdAction", OleDbType.VarChar).Value = obj.StdAction;
				mCmd1.Parameters.Add("@ActionId", OleDbType.Integer).Value = obj.ActionId;
				
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
				
			}
			catch (Exception ex)
			{
				Type callingClassType = Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot save AppActionType.", ex, callingClassType,SpineException.SpineExceptionType.Error);
				// The caller sees -1 instead of the ExecNonQuery result, and the exception is only
				// logged.
				return -1;
			}
		}
		

		//AppActionType by PK
		public AppActionType GetItem(int ActionId)
		{
			
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				// Created before the query, so when no row matches, the caller gets this unfilled
				// object rather than null.
				obj = new AppActionType();
				sb = new StringBuilder();

				sb.Append(" SELECT ");
				sb.Append(" ActionId, ActionName, StdAction ");
				sb.Append(" FROM AppActionType ");
				sb.Append(" WHERE ActionId = ? ");

				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@ActionId", OleDbType.Integer).Value = ActionId;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (dr != null) {
					if (dr.HasRows) {
						dr.Read();
						// Prefixing "" turns DBNull into an empty string, which Val reads as 0.
						// Convert.ToInt32 then rounds Val's double, e.g. "12" becomes 12.
						obj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(("" + dr["ActionId"])));
						obj.ActionName = Convert.ToString("" + dr["ActionName"]);
						obj.StdAction = Convert.ToString("" + dr["StdAction"]);
						
					}

					dr.Close();
				}
				return obj;
				
			}
			catch (Exception ex)
			{
				Type callingClassType = Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot fetch details AppActionType.", ex, callingClassType,SpineException.SpineExceptionType.Error);
				return null;
			}
			finally {
				// Closes the reader when an exception skipped the Close inside the try block.
				if (dr != null)
				{
				    if (!dr.IsClosed)
				    {
				        dr.Close();
				    }
				}
				
			}
		}
		

		//AppActionType
		
		public List<AppActionType> GetList()
		{
			
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				// A fresh list on each call, so an empty table returns an empty list and only a
				// failure returns null.
				objList = new List<AppActionType>();
				
				sb = new StringBuilder();
				
				sb.Append(" SELECT ");
				sb.Append(" ActionId, ActionName, StdAction ");
				sb.Append(" FROM AppActionType ");
				
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				
				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
				
				if (dr != null) {
					if (dr.HasRows) {
						while (dr.Read()) {
							obj = new AppActionType();
							obj.ActionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(("" + dr["ActionId"])));
							obj.ActionName = Convert.ToString("" + dr["ActionName"]);
							obj.StdAction = Convert.ToString("" + dr["StdAction"]);
							
							objList.Add(obj);
						}
					}
					dr.Close();
				}
				return objList;
				
			}
			catch (Exception ex)
			{
				Type callingClassType = Type.GetType(MYNAMESPACE);
				SpineException.ExceptionLog("Cannot list AppActionType.", ex, callingClassType,SpineException.SpineExceptionType.Error);
				return null;
			}
			finally {
				if (dr != null) {
				    if (!dr.IsClosed) {
				        dr.Close();
				    }
				}
				
			}
		}
		
		public int Delete(AppActionType obj)
		{
			
			try
			{
				DBCommon.GetCommand(ref mCmd1);
				
				sb = new StringBuilder();
				// Only ActionId picks the row; the other properties of obj are ignored.
				sb.Append(" DELETE FROM AppActionType WHERE ActionId = ? ");
				
				mCmd1.CommandText = sb.ToString();
				mCmd1.Parameters.Clear();
				mCmd1.Parameters.Add("@ActionId", OleDbType.Integer).Value = obj.ActionId;
			
				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
			}
			catch (Exception ex)
			{
                Type callingClassType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete AppActionType.", ex, callingClassType, SpineException.SpineExceptionType.Error);
                return -1;
			}
		}
	}
}
