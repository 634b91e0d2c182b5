/*
 * Reads and writes rows of the UA_RoleMaster table in one company's database and maps each row to
 * a RoleSpine with RoleId, RoleName and RoleDesc. The constructor resolves the connection from
 * configuration and builds the IDatabase that every method uses. Each method prepares the shared
 * OleDbCommand through DBCommon.GetCommand, builds SQL with positional ? markers and passes the
 * text and parameters to objDB. Exceptions are logged through SpineException and turned into
 * sentinel returns: -1 for writes, null for reads and true for the name check.
 */
using System;
using SpineCommonLib;
using SoldaFen.BO;
using SoldaFen.DAL;
using System.Collections.Generic;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using System.Data.Common;
using System.Text;
using SpineDBCommon;
using SpineCommonLib.Interface;
namespace SoldaFen.DAL
{
	public class RoleSpineDB : IMaster<RoleSpine,int>
	{
		/// <summary>
		/// Type name given to System.Type.GetType when logging; the resulting Type is passed to
		/// SpineException.ExceptionLog as the source.
		/// </summary>
		private const string MYNAMESPACE = "SpineMktMaster.DAL.RoleSpineDB";

		/// <summary>
		/// Each method overwrites the builder, command, reader and current-object fields, so all
		/// calls on one instance share them.
		/// </summary>
		private StringBuilder sb = null;
		private SpineDBCommon.Interface.IDatabase objDB = null;
		private OleDbCommand mCmd1 = null;
		private DbDataReader dr = null;
		private RoleSpine obj = null;
		private List<RoleSpine> objList = null;


		private string mCompanyCode = "";
		/// <summary>
		/// After the constructor runs, this holds the connection string as returned by EncodeData,
		/// and that form is what DBCommon.GetMaxID receives.
		/// </summary>
		private string mProvider = "";
		private int mGDatabaseType = 0;
		/// <summary>
		/// mCompanyCode must match the name of a connectionStrings entry, because both the
		/// connection string and its ProviderName are read from that entry; SetDatabaseType maps
		/// the provider name to the integer type the factory needs.
		/// </summary>
		public RoleSpineDB(string mCompanyCode)
		{
			this.mCompanyCode = mCompanyCode;

			mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
			// The factory and GetMaxID receive the encoded form, not the raw connection string.
			mProvider = GlobalFunctions.EncodeData(mProvider);
			objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
		}
		
		/// <summary>
		/// A RoleId of 0 means a new row: an insert is built and RoleId is filled from
		/// DBCommon.GetMaxID before binding. Any other RoleId updates that row. Returns what
		/// ExecNonQuery returns, or -1 after logging an exception.
		/// </summary>
		public int Save(RoleSpine obj)
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                if (obj.RoleId == 0) {

                    sb.Append(" Insert Into UA_RoleMaster (");

                    // RoleId is listed last so that the three parameters bound below, in the order
                    // RoleName, RoleDesc, RoleId, fit both the insert and the update's WHERE
                    // clause; OleDb binds ? markers by position, not by name.
                    sb.Append(" RoleName, RoleDesc, RoleId )");

                    sb.Append(" Values ( ?, ?, ?) ");

					// The new id is written onto the caller's obj, so the caller sees it after the
					// call.
					obj.RoleId = DBCommon.GetMaxID("UA_RoleMaster", "RoleId", mProvider);
                }
                else {

                    sb.Append(" Update UA_RoleMaster Set");

                    sb.Append(" RoleName=?, RoleDesc= ? " );

                    sb.Append(" Where RoleId=?");

				}
				
				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();

                // A null name or description is stored as an empty string, and surrounding
                // whitespace is trimmed; for example, "  Admin " is stored as "Admin".
                mCmd1.Parameters.Add("@RoleName", OleDbType.VarChar).Value = Convert.ToString(obj.RoleName ?? "").Trim();

                mCmd1.Parameters.Add("@RoleDesc", OleDbType.VarChar).Value = Convert.ToString(obj.RoleDesc ?? "").Trim();

				mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = obj.RoleId;

				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot save Role master.", ex, t, SpineException.SpineExceptionType.Loging);

				return -1;

			}
		}
		
		/// <summary>
		/// Removes the row whose RoleId equals obj.RoleId and returns the ExecNonQuery result,
		/// which is 0 when no row matched, or -1 after a logged exception.
		/// </summary>
		public int Delete(RoleSpine obj)
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

				sb = new StringBuilder();

				sb.Append(" Delete From UA_RoleMaster");

				sb.Append(" Where RoleId=?");

				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();

				mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = obj.RoleId;

				return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot delete Role master.", ex, t, SpineException.SpineExceptionType.Loging);

				return -1;

			}
		}
		
		/// <summary>
		/// Returns all roles sorted by RoleName. The list is empty when the table has no rows or
		/// the reader is null, and the method returns null after a logged exception.
		/// </summary>
		public List<RoleSpine> GetList()
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

                objList = new List<RoleSpine>();

                sb = new StringBuilder();

                sb.Append(" Select "); ;

                sb.Append(" UA_RoleMaster.RoleId, UA_RoleMaster.RoleName, UA_RoleMaster.RoleDesc ");

                sb.Append(" From UA_RoleMaster ");

                sb.Append(" Order By UA_RoleMaster.RoleName");

				mCmd1.CommandText = sb.ToString();

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null) {

                    if (dr.HasRows) {

                        while (dr.Read()) {

                            obj = new RoleSpine();

                            // Val reads the leading number of the text. A DBNull column becomes ""
                            // through the concatenation and Val("") gives 0, so a missing id reads
                            // as 0 instead of throwing.
                            obj.RoleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RoleId"] + ""));

                            // Appending "" turns DBNull into an empty string before conversion.
                            obj.RoleName = Convert.ToString(dr["RoleName"] + "");

                            obj.RoleDesc = Convert.ToString(dr["RoleDesc"] + "");

                            objList.Add(obj);

                        }

                    }

                    dr.Close();

                }

                return objList;

			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot fetch Role list.", ex, t, SpineException.SpineExceptionType.Loging);

				return null;

			} finally {

				// Closes the reader when an exception left it open; on the normal path it has
				// already been closed.
				if (dr != null) {

					if (!dr.IsClosed) {

						dr.Close();

					}

				}

			}
		}
		
		/// <summary>
		/// When no row has the id, the result is the freshly constructed RoleSpine with default
		/// fields, not null; null is returned only after a logged exception.
		/// </summary>
		public RoleSpine GetItem(int id)
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

				obj = new RoleSpine();

				sb = new StringBuilder();

				sb.Append(" Select ");

				sb.Append(" UA_RoleMaster.RoleId, UA_RoleMaster.RoleName, UA_RoleMaster.RoleDesc ");

				sb.Append(" From UA_RoleMaster ");

                sb.Append(" Where UA_RoleMaster.RoleId=?");

				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@RoleId", OleDbType.Integer);

				mCmd1.Parameters["@RoleId"].Value = id;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (dr != null)
                {

                    if (dr.HasRows) {

						// Only the first matching row is read.
						dr.Read();

                        obj.RoleId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["RoleId"] + ""));

                        obj.RoleName = Convert.ToString(dr["RoleName"] + "");

                        obj.RoleDesc = Convert.ToString(dr["RoleDesc"] + "");

                    }

					dr.Close();

				}
				return obj;
			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot fetch UA_RoleMaster list.", ex, t, SpineException.SpineExceptionType.Loging);

				return null;

			} finally {

				if (dr != null) {

					if (!dr.IsClosed) {

						dr.Close();

					}

				}

			}
		}

        /// <summary>
        /// Checks whether another role already uses the trimmed obj.RoleName. For a new role
        /// (RoleId 0) any row with that name counts; for an existing role, its own row is excluded
        /// by RoleId != ?. ErrorMsg is set only when a match is found.
        /// </summary>
        public bool IsRoleExist(RoleSpine obj, ref string ErrorMsg)
        {
            try
            {
                bool isExist = false;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                if (obj.RoleId == 0) {

                    sb.Append("SELECT RoleId FROM UA_RoleMaster WHERE RoleName = ?");

                }
                else {

                    // The RoleId parameter is added before RoleName because the ? markers bind in
                    // order and RoleId != ? comes first in this text.
                    sb.Append("SELECT RoleId FROM UA_RoleMaster WHERE RoleId != ? AND RoleName = ?");

                    mCmd1.Parameters.Add("@RoleId", OleDbType.Integer).Value = obj.RoleId;

                }

                // RoleName is trimmed with no null fallback, so a null name throws and ends in the
                // catch.
                mCmd1.Parameters.Add("@RoleName", OleDbType.VarChar).Value = obj.RoleName.Trim();

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null) {

                    if (dr.HasRows) {

                        isExist = true;

                        ErrorMsg = "Record already exist with name " + obj.RoleName + ".";

                    }

                    dr.Close();
                }

                return isExist;

            }
            catch (Exception ex)
            {

                System.Type t = System.Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot check role name in UA_RoleMaster", ex, t, SpineException.SpineExceptionType.Loging);

                // An error reports the name as taken, so a caller that saves only when this
                // returns false will not save after a failed check.
                return true;

            }
            finally
            {

                if (dr != null)
                {

                    if (!dr.IsClosed)
                    {

                        dr.Close();

                    }

                }

            }
        }

    }
}
