/*
 * Maintains UA_UserGroupMaster rows and, through GroupAssignRoleDB, the roles assigned to each
 * group. Save and Delete write the master row and its GroupAssignRole children inside a
 * transaction on objDB, rolling back and returning early at the first failing step. GetList,
 * GetItem and IsUserGroupExist read only the master table. Every method shares the instance's
 * command, reader and builder fields, prepares the command with DBCommon.GetCommand and binds
 * positional ? parameters. Failures are logged and returned as -1, null or true, and Delete
 * returns -2 when the exception message contains "fk_".
 */
using SpineCommonLib.Interface;
using SoldaFen.BO;
using SoldaFen.DAL;
using SpineCommonLib;
using Microsoft.VisualBasic;
using SpineDBCommon;
using System.Data.Common;
using System.Data.OleDb;
using SpineDBCommon.Factory;
using System;
using System.Text;
using System.Collections.Generic;

namespace SoldaFen.DAL
{
	public class UserGroupDB : IMaster<UserGroup,int>
	{
		private const string MYNAMESPACE = "SpineMktMaster.DAL.UserGroupDB";

		private StringBuilder sb = null;

		private SpineDBCommon.Interface.IDatabase objDB = null;
		private System.Data.OleDb.OleDbCommand mCmd1 = null;
		private DbDataReader dr = null;
		private UserGroup obj = null;
		private List<UserGroup> objList = null;

		private string mCompanyCode = "";
		private int mGDatabaseType = 0;
		private string mProvider = "";

		/// <summary>
		/// mCompanyCode is kept because Save and Delete each build a GroupAssignRoleDB for the same
		/// company.
		/// </summary>
		public UserGroupDB(string mCompanyCode)
		{

			this.mCompanyCode = mCompanyCode;

			mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
			mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
			mProvider = GlobalFunctions.EncodeData(mProvider);

			objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);

		}

		/// <summary>
		/// Returns the result of the last write: the master's ExecNonQuery when lstGroupAssignRole
		/// is null or empty, otherwise the last child Save. Any result of 0 or less, from the
		/// master or a child, rolls back and is returned unchanged.
		/// </summary>
		public int Save(UserGroup obj)
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                int retval = 0;

                GroupAssignRoleDB objChild = new GroupAssignRoleDB(mCompanyCode);

				// The transaction is opened before any write; each early return below rolls it
				// back, and only the end of the method commits.
				objDB.BeginTrans();

                if (obj.UserGroupId == 0) {

                    sb.Append(" Insert Into UA_UserGroupMaster (");

                    // UserGroupId is listed last so that the same three parameters serve both the
                    // insert and the update's WHERE clause.
                    sb.Append(" UserGroupName, GroupDesc, UserGroupId )");

                    sb.Append(" Values ( ?, ?, ?) ");

					// Set before binding so the insert uses it and the children below receive the
					// same id.
					obj.UserGroupId = DBCommon.GetMaxID("UA_UserGroupMaster", "UserGroupId", mProvider);
                }
                else {

                    sb.Append(" Update UA_UserGroupMaster Set");

                    sb.Append(" UserGroupName=?, GroupDesc= ?");

                    sb.Append(" Where UserGroupId=?");

                    // On update, the group's existing role assignments are deleted first and the
                    // loop below saves the current list, so the stored roles are replaced rather
                    // than merged.
                    objChild.DeleteByUserGroupId(obj.UserGroupId);

                }
				
				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@UserGroupName", OleDbType.VarChar).Value = Convert.ToString(obj.UserGroupName ?? "").Trim();

                mCmd1.Parameters.Add("@GroupDesc", OleDbType.VarChar).Value = Convert.ToString(obj.GroupDesc ?? "").Trim();

				mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = obj.UserGroupId;
				
				retval = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                if (retval <= 0) {

					objDB.RollbackTrans(true);

					return retval;

				}

                if ((obj.lstGroupAssignRole != null)) {

					//Save GroupAssignRole
					//Delete and Insert

                    foreach (GroupAssignRole objGroupAssignRole in obj.lstGroupAssignRole) {

						// Each child is pointed at this group's id, which for a new group is the
						// one just taken from GetMaxID.
						objGroupAssignRole.objUserGroup.UserGroupId = obj.UserGroupId;

						objGroupAssignRole.objRoleSpine.RoleId = objGroupAssignRole.objRoleSpine.RoleId;

						retval = objChild.Save(objGroupAssignRole);

						if (retval <= 0) {

							objDB.RollbackTrans(true);

							return retval;

						}
					}

				}

				objDB.CommitTrans(true);

				return retval;

			}catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot save UserGroup master.", ex, t, SpineException.SpineExceptionType.Loging);

				// Rolls back the open transaction before returning -1.
				objDB.RollbackTrans(true);

				return -1;

			}
		}
		
		/// <summary>
		/// Deletes each role assignment of the group, then the group row itself. The children are
		/// read with GetList before BeginTrans, and each child Delete is handed this instance's
		/// objDB.
		/// </summary>
		public int Delete(UserGroup obj)
		{
			try {

				sb = new StringBuilder();

				int retval = 0;

				GroupAssignRoleDB objChild = new GroupAssignRoleDB(mCompanyCode);

                List<GroupAssignRole> colGroupAssignRole = objChild.GetList(obj.UserGroupId);

				objDB.BeginTrans();

				DBCommon.GetCommand(ref mCmd1);

                foreach (GroupAssignRole objGroupAssignRole in colGroupAssignRole) {

					objGroupAssignRole.objUserGroup.UserGroupId = obj.UserGroupId;

					retval = objChild.Delete(objGroupAssignRole, objDB);

					// Only -1 from a child delete stops the run; any other value, including 0,
					// lets the loop continue.
					if (retval == -1) {

						objDB.RollbackTrans(true);

						return retval;

					}
				}

				sb.Clear();

				sb.Append(" Delete From UA_UserGroupMaster");

				sb.Append(" Where UserGroupId=?");

				mCmd1.CommandText = sb.ToString();

				mCmd1.Parameters.Clear();

				mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = obj.UserGroupId;

				// Runs through ExecTrans rather than ExecNonQuery. A result of 0 means no group
				// row had that id, which rolls back and returns 0.
				retval = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                if (retval <= 0) {

					objDB.RollbackTrans(true);

					return retval;

				}

				objDB.CommitTrans(true);

				return retval;

			}catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot delete UserGroup master.", ex, t, SpineException.SpineExceptionType.Loging);

				objDB.RollbackTrans(true);

                // An exception message containing "fk_" is returned as -2, so callers can tell
                // that case apart from other failures, which return -1.
                if (ex.Message.Contains("fk_"))
                {

                    return -2;

                }

				return -1;

			}
		}
		
		/// <summary>
		/// Returns all groups ordered by UserGroupName, without their role lists. The list is empty
		/// when there are no rows, and the method returns null after a logged exception.
		/// </summary>
		public List<UserGroup> GetList()
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

				objList = new List<UserGroup>();

				sb = new StringBuilder();

				sb.Clear();

				sb.Append(" Select ");

				sb.Append(" UA_UserGroupMaster.UserGroupId, UA_UserGroupMaster.UserGroupName, ");

				sb.Append(" UA_UserGroupMaster.GroupDesc From UA_UserGroupMaster ");

				sb.Append(" Order By UA_UserGroupMaster.UserGroupName" );

				mCmd1.CommandText = sb.ToString();

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null) {

                    if (dr.HasRows) {

                        while (dr.Read()) {

                            obj = new UserGroup();

                            // DBNull becomes "" through the concatenation and Val gives 0, so a
                            // missing id reads as 0.
                            obj.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + ""));

                            obj.UserGroupName = Convert.ToString(dr["UserGroupName"] + "");

                            obj.GroupDesc = Convert.ToString(dr["GroupDesc"] + "");

                            objList.Add(obj);

                        }

                    }

                    dr.Close();

                }

                return objList;

			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot fetch UserGroup list.", ex, t, SpineException.SpineExceptionType.Loging);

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
		/// Returns a default UserGroup when no row matches and null only after a logged exception;
		/// lstGroupAssignRole is not filled here.
		/// </summary>
		public UserGroup GetItem(int id)
		{
			try {

				DBCommon.GetCommand(ref mCmd1);

                obj = new UserGroup();

				sb = new StringBuilder();

                sb.Clear();

                sb.Append(" Select ");

                sb.Append(" UA_UserGroupMaster.UserGroupId, UA_UserGroupMaster.UserGroupName, ");

                sb.Append(" UA_UserGroupMaster.GroupDesc From UA_UserGroupMaster ");

                sb.Append(" Where UA_UserGroupMaster.UserGroupId=?");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer);

				mCmd1.Parameters["@UserGroupId"].Value = id;

				dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

				if (dr != null) {

                    if (dr.HasRows)
                    {

						dr.Read();

                        obj.UserGroupId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UserGroupId"] + ""));

                        obj.UserGroupName = Convert.ToString(dr["UserGroupName"] + "");

                        obj.GroupDesc = Convert.ToString(dr["GroupDesc"] + "");

					}

					dr.Close();

				}
				return obj;
			} catch (Exception ex) {

				System.Type t = System.Type.GetType(MYNAMESPACE);

				SpineException.ExceptionLog("Cannot fetch UA_UserGroupMaster list.", ex, t, SpineException.SpineExceptionType.Loging);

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
        /// For a new group, any row with the trimmed name counts as a clash; for an existing group,
        /// its own id is excluded. ErrorMsg is written only on a clash, and an exception returns
        /// true, so a caller treats the name as unavailable.
        /// </summary>
        public bool IsUserGroupExist(UserGroup obj, ref string ErrorMsg)
        {
            try
            {
                bool isExist = false;

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                if (obj.UserGroupId == 0)
                {

                    sb.Append("SELECT UserGroupId FROM UA_UserGroupMaster WHERE UserGroupName = ?");

                }
                else
                {

                    sb.Append("SELECT UserGroupId FROM UA_UserGroupMaster WHERE UserGroupId != ? AND UserGroupName = ?");

                    // Added before the name parameter to match the order of the ? markers in the
                    // query text.
                    mCmd1.Parameters.Add("@UserGroupId", OleDbType.Integer).Value = obj.UserGroupId;

                }

                // A null UserGroupName throws here and ends in the catch, which returns true.
                mCmd1.Parameters.Add("@UserGroupName", OleDbType.VarChar).Value = obj.UserGroupName.Trim();

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {

                    if (dr.HasRows)
                    {

                        isExist = true;

                        ErrorMsg = "Record already exist with user group name " + obj.UserGroupName + ".";

                    }

                    dr.Close();
                }

                return isExist;

            }
            catch (Exception ex)
            {

                System.Type t = System.Type.GetType(MYNAMESPACE);

                SpineException.ExceptionLog("Cannot check role name in UA_RoleMaster", ex, t, SpineException.SpineExceptionType.Loging);

                return true;

            }
            finally
            {

                // Closes the reader when an exception left it open.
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
