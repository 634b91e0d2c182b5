/*
 * Maps RoleGroup rows to and from RoleGroup objects through one IDatabase, which is built from the
 * provider string at construction. Each public method readies the shared OleDb command with
 * DBCommon.GetCommand and writes SQL with positional ? placeholders into a StringBuilder. It then
 * adds parameters in placeholder order and hands the text and parameters to objDB. Failures are
 * logged through SpineException and come back as -1 for writes or null for reads instead of being
 * thrown. Every call reassigns the command, builder, reader and result fields, so one instance
 * serves one call at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SoldaFen.BO;
using SpineDBCommon;
using SpineDBHelper;
using System.Data.OleDb;
using SpineCommonLib;
using Microsoft.VisualBasic;
using System.Data.Common;

namespace SoldaFen.DAL
{
    public class RoleGroupDB : SpineCommonLib.Interface.IMaster<SoldaFen.BO.RoleGroup, int>
    {
        private const string MYNAMESPACE = "SoldaFen.DAL.RoleGroupDB";
        /// <summary>
        /// Working fields shared by all methods; each call overwrites the ones it uses before
        /// reading them.
        /// </summary>
        private System.Text.StringBuilder sb = null;
        private SpineDBCommon.Interface.IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private System.Data.Common.DbDataReader dr = null;
        private RoleGroup obj = null;
        private List<RoleGroup> objList = null;
        private string mProvider = "";

        /// <summary>
        /// The provider string is kept because Save passes it to DBCommon.GetMaxID when it
        /// allocates a new id.
        /// </summary>
        public RoleGroupDB(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// A RoleGroupId of 0 marks a new group and selects INSERT; any other value updates the row
        /// with that id. Returns what objDB.ExecNonQuery returns, or -1 after logging if anything
        /// throws.
        /// </summary>
        public int Save(RoleGroup obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (obj.RoleGroupId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert Into RoleGroup(");
                    // RoleGroupId is listed last. The same three parameters, added once below in
                    // name, description, id order, then line up with the placeholders of both the
                    // INSERT and the UPDATE, whose WHERE id also comes last.
                    sb.Append(" RoleGroupName,RoleGroupDesc,RoleGroupId)");
                    sb.Append(" Values(");
                    sb.Append(" ?,?,?)");

                    // The id from GetMaxID is written into the caller's object before it is bound,
                    // so the caller's RoleGroup carries the allocated id once Save has run.
                    obj.RoleGroupId = DBCommon.GetMaxID("RoleGroup", "RoleGroupId", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update RoleGroup Set");
                    sb.Append(" RoleGroupName=?,RoleGroupDesc=?");
                    sb.Append(" Where RoleGroupId=?");
                }
                mCmd1.CommandText = sb.ToString();

                // Clearing first leaves only this statement's parameters on the shared command;
                // OleDb binds ? placeholders by position, not by the names used here.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoleGroupName", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RoleGroupDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@RoleGroupId", OleDbType.Integer);

                mCmd1.Parameters["@RoleGroupName"].Value = obj.RoleGroupName;
                mCmd1.Parameters["@RoleGroupDesc"].Value = obj.RoleGroupDesc;
                mCmd1.Parameters["@RoleGroupId"].Value = obj.RoleGroupId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot save role group.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }

        /// <summary>
        /// Deletes by RoleGroupId alone; the other properties of obj are ignored. Returns the
        /// ExecNonQuery result, or -1 after logging on any exception.
        /// </summary>
        public int Delete(RoleGroup obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Delete From RoleGroup");
                sb.Append(" Where RoleGroupId=?");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoleGroupId", OleDbType.Integer);

                mCmd1.Parameters["@RoleGroupId"].Value = obj.RoleGroupId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot delete role group.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return -1;
            }
        }

        /// <summary>
        /// Returns all groups sorted by name. An empty table gives an empty list; only an exception
        /// gives null.
        /// </summary>
        public List<RoleGroup> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objList = new List<RoleGroup>();
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Select ");
                sb.Append(" RoleGroupId, RoleGroupName, RoleGroupDesc ");
                sb.Append(" From RoleGroup ");
                sb.Append(" Order By RoleGroupName ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new RoleGroup();
                            // Appending "" turns DBNull into an empty string, which Conversion.Val
                            // reads as 0, so a NULL id becomes 0. Val reads the leading number of
                            // the text, so "12" gives 12.
                            obj.RoleGroupId = Convert.ToInt32(Conversion.Val(dr["RoleGroupId"] + ""));
                            obj.RoleGroupName = Convert.ToString(dr["RoleGroupName"] + "");
                            obj.RoleGroupDesc = Convert.ToString(dr["RoleGroupDesc"] + "");

                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader only
                    // when an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch role group list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return null;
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

        /// <summary>
        /// Reads only the first matching row. When no row matches, the result is a new RoleGroup
        /// with default values rather than null; null comes back only after a logged exception.
        /// </summary>
        public RoleGroup GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                obj = new RoleGroup();
                sb = new StringBuilder();

                sb.Clear();
                sb.Append(" Select");
                sb.Append(" RoleGroupId,RoleGroupName,RoleGroupDesc");
                sb.Append(" From RoleGroup");
                sb.Append(" Where RoleGroupId=?");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@RoleGroupId", OleDbType.Integer);
                
                mCmd1.Parameters["@RoleGroupId"].Value = id;
                
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Same conversions as in GetList: NULL id reads as 0, NULL name or
                        // description as "".
                        obj.RoleGroupId = Convert.ToInt32(Conversion.Val(dr["RoleGroupId"] + ""));
                        obj.RoleGroupName = Convert.ToString(dr["RoleGroupName"] + "");
                        obj.RoleGroupDesc = Convert.ToString(dr["RoleGroupDesc"] + "");
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                System.Type t = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Cannot fetch role group list.", ex, t, SpineCommonLib.SpineException.SpineExceptionType.InternalException);
                return null;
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
