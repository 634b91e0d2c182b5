/*
 * Reads and writes rows of the GroupMultiMast and MultiGroupTypeMaster tables through an IDatabase
 * built from a connection string, using OLE DB commands whose "?" placeholders are filled by
 * position. Save chooses insert or update from whether GroupMultiId is zero. Delete first checks
 * empinfo for rows that still point at the record. The fetch methods map reader columns onto BO
 * objects, turning DBNull into null, zero or an empty string. Every method reuses the instance
 * fields sb, mCmd1, dr and obj, so overlapping calls on one instance overwrite each other's
 * command, reader and result. Exceptions are logged through SpineException and become return
 * codes: -1, null, false or 0.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.Common;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro.DAL
{
    public class GroupMultiMastDB : SpineCommonLib.Interface.IMaster<BO.GroupMultiMast, int>
    {
        #region "Declarations"
        /// <summary>
        /// Resolved with Type.GetType in every catch block, and the result is passed to
        /// SpineException.ExceptionLog as the type that raised the error.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.GroupMultiMastDB";
        /// <summary>
        /// Working state shared by all methods. Each call replaces the builder and command text and
        /// reassigns the reader, so none of these values survive from one call to the next in any
        /// useful way.
        /// </summary>
        private System.Text.StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        private DbDataReader dr = null;
        private BO.GroupMultiMast obj = null;
        /// <summary>
        /// Filled only by GetList, and only when the query returns rows; a fresh instance holds
        /// null here.
        /// </summary>
        private List<BO.GroupMultiMast> objList = null;
        private string mCompanyCode = "";
        /// <summary>
        /// Holds the encoded connection string that Save and Delete pass to the DBCommon helpers.
        /// Only the first constructor fills it and mCompanyCode.
        /// </summary>
        private string mProvider = "";
        private int mGDatabaseType = 0;
        #endregion

        #region "Constructor"
        /// <summary>
        /// Looks up the connection string and provider name stored under the company code in the
        /// application configuration. For an unknown code the indexer returns null, so reading
        /// .ConnectionString throws and the object is never built.
        /// </summary>
        public GroupMultiMastDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            // The provider name is read before the connection string is encoded, so the type
            // detection sees the raw configuration value.
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoded string builds the factory object and is also kept in mProvider for the
            // DBCommon calls in Save and Delete.
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// The parameter named mProvider shadows the field, so here the field and mCompanyCode keep
        /// their empty defaults and only objDB is set up.
        /// </summary>
        public GroupMultiMastDB(string mProvider, int dbType)
        {
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, dbType);
        }
        #endregion

        #region "Save And Delete"
        /// <summary>
        /// Returns whatever objDB.ExecNonQuery returns, or -1 after logging an exception. On
        /// insert, the new key is written back into the caller's object before the statement runs,
        /// so the caller can read it afterwards.
        /// </summary>
        public int Save(BO.GroupMultiMast obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                // An id of zero marks a record that has not been stored yet; any other value is
                // treated as an existing key to update.
                if (obj.GroupMultiId == 0)
                {
                    sb.Clear();
                    sb.Append(" Insert Into GroupMultiMast ");
                    sb.Append(" ( GroupMultiName, GroupMultiType ");
                    // GroupMultiId comes last in both the insert column list and the update WHERE
                    // clause, so one parameter order serves both statements.
                    sb.Append(", CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, FlagVal, GroupMultiId )");
                    sb.Append(" values (");
                    sb.Append(" ?, ? ");
                    sb.Append(", ? , ? , ? , ?, ? , ? , ? , ? , ? )");

                    // Must run before the parameters are bound, because the @GroupMultiId
                    // parameter reads obj.GroupMultiId. The value returned here becomes the new
                    // row's key.
                    obj.GroupMultiId = DBCommon.GetMaxID("GroupMultiMast", "GroupMultiId", mProvider);
                }
                else
                {
                    sb.Clear();
                    sb.Append(" Update GroupMultiMast ");
                    sb.Append(" Set ");
                    sb.Append(" GroupMultiName= ?, GroupMultiType= ? ");
                    sb.Append(", CreatedOn = ?, CreatedBy = ?, LastModifyOn = ?, LastModifyBy = ?,Remark = ?, IsRetire = ?, RetireRemark = ? ");
                    sb.Append(", FlagVal = ? ");
                    sb.Append(" where ");
                    sb.Append(" GroupMultiId= ? ");
                }
                mCmd1.CommandText = sb.ToString();
                // OLE DB matches "?" markers by position, not by name. The parameters below must
                // be added in exactly the column order of the SQL above, and the @ names only
                // serve for lookup in this collection.
                mCmd1.Parameters.Clear();

                // A null name or type is stored as an empty string, and surrounding spaces are
                // trimmed. Remark and RetireRemark below get the same null handling but are not
                // trimmed.
                mCmd1.Parameters.Add("@GroupMultiName", OleDbType.VarChar).Value = Convert.ToString(obj.GroupMultiName ?? "").Trim();
                mCmd1.Parameters.Add("@GroupMultiType", OleDbType.VarChar).Value = Convert.ToString(obj.GroupMultiType ?? "").Trim();
                // Each nullable audit column is declared first and then filled with DBNull when
                // the value is missing, so the column receives SQL NULL instead of a default date
                // or zero.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (!obj.CreatedOn.HasValue)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (!obj.CreatedBy.HasValue)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = obj.CreatedBy;
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (!obj.LastModifyOn.HasValue)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (!obj.LastModifyBy.HasValue)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = obj.LastModifyBy;
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "");
                // IsRetire is bound as a one-byte TinyInt, matching the byte that GetList and
                // GetItem read back.
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt).Value = obj.IsRetire;
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "");
                mCmd1.Parameters.Add("@FlagVal", OleDbType.Integer).Value = obj.FlagVal;
                mCmd1.Parameters.Add("@GroupMultiId", OleDbType.Integer).Value = obj.GroupMultiId;
                // Only the text and parameter collection are handed to objDB. mCmd1 serves purely
                // as a holder for building them.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not save Group Multiple master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return -1;
            }
        }

        /// <summary>
        /// Returns -2 without deleting when the record is still in use, -1 after logging an
        /// exception, otherwise the ExecNonQuery result.
        /// </summary>
        public int Delete(BO.GroupMultiMast obj)
        {
            try
            {
                int iStatus = 0;
                sb = new System.Text.StringBuilder();
                bool bUsed = false;
                // Check foreign key
                string strField = "Group" + obj.GroupMultiType;
                bUsed = DBCommon.IsRecordExist<int>("empinfo", strField, mProvider, obj.GroupMultiId, OleDbType.Integer);
                if (bUsed == false)
                {
                    DBCommon.GetCommand(ref mCmd1);
                    sb = new System.Text.StringBuilder();
                    sb.Append(" Delete GroupMultiMast ");
                    sb.Append(" Where ");
                    sb.Append(" GroupMultiId= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();

                    mCmd1.Parameters.Add("@GroupMultiId", OleDbType.Integer).Value = obj.GroupMultiId;
                    iStatus = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // -2 is the in-use code, kept apart from -1 so callers can tell a blocked
                    // delete from a failure.
                    iStatus = -2;
                }
                return iStatus;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not delete Group Multiple Master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return -1;
            }
        }
        #endregion

        #region "Fetch Records"

        /// <summary>
        /// Returns every GroupMultiMast row, retired ones included, with creator and modifier user
        /// names. It returns null on an exception, and the objList field when the query yields no
        /// rows.
        /// </summary>
        public List<BO.GroupMultiMast> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();

                sb.Append(" Select GroupMultiId, GroupMultiType, GroupMultiName, ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName, ");
                sb.Append(" FlagVal ");
                sb.Append(" From GroupMultiMast ");
                // Left joins keep rows whose user ids are null or unknown. Convert.ToString turns
                // the resulting DBNull names into empty strings.
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = GroupMultiMast.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = GroupMultiMast.LastModifyBy  ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A new list is created only when rows exist, so an empty result leaves objList at
                // its current value instead of an empty list.
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objList = new List<BO.GroupMultiMast>();
                        while (dr.Read())
                        {
                            obj = new BO.GroupMultiMast();
                            // Conversion.Val reads leading numeric text. For example, "12" gives
                            // 12, and DBNull becomes "" and gives 0.
                            obj.GroupMultiId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GroupMultiId"])));
                            obj.GroupMultiType = Convert.ToString(dr["GroupMultiType"]);
                            obj.GroupMultiName = Convert.ToString(dr["GroupMultiName"]);
                            if (dr["CreatedOn"] == DBNull.Value)
                            {
                                obj.CreatedOn = null;
                            }
                            else
                            {
                                obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] == DBNull.Value)
                            {
                                obj.CreatedBy = null;
                            }
                            else
                            {
                                obj.CreatedBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["CreatedBy"])));
                            }
                            if (dr["LastModifyOn"] == DBNull.Value)
                            {
                                obj.LastModifyOn = null;
                            }
                            else
                            {
                                obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] == DBNull.Value)
                            {
                                obj.LastModifyBy = null;
                            }
                            else
                            {
                                obj.LastModifyBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["LastModifyBy"])));
                            }
                            obj.Remark = Convert.ToString(dr["Remark"]);
                            // The retire flag goes through Val and then Convert.ToByte. A stored
                            // value outside 0 to 255 overflows and the catch returns null for the
                            // whole list.
                            obj.IsRetire = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsRetire"])));
                            obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                            obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                            obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                            if (dr["FlagVal"] == DBNull.Value)
                            {
                                obj.FlagVal = 0;
                            }
                            else
                            {
                                // Unlike the other integer columns, this uses Convert.ToInt32 on
                                // the text directly. Text that is not a plain integer throws
                                // FormatException, and the catch then returns null.
                                obj.FlagVal = Convert.ToInt32(Convert.ToString(dr["FlagVal"]));
                            }
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path. The finally block checks IsClosed so a
                    // reader left open by an exception is closed without closing it twice.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get list of Group Multiple Master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Works in two modes. A non-zero id loads that record. An id of 0 searches for a different
        /// record with the same type and name as objGroupMultiMast. Only the first row is read, and
        /// null is returned when nothing matches or an error is logged.
        /// </summary>
        private BO.GroupMultiMast GetItem(int id, BO.GroupMultiMast objGroupMultiMast)
        {
            try
            {
                // Reset first so a search that finds no row returns null rather than the object
                // from an earlier call.
                obj = null;
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Select GroupMultiMast.GroupMultiId, GroupMultiMast.GroupMultiType, GroupMultiMast.GroupMultiName,MultiGroupTypeMaster.GroupCaption as 'GroupFieldCaption', ");
                sb.Append(" CreatedOn, CreatedBy, LastModifyOn, LastModifyBy, GroupMultiMast.Remark, IsRetire, RetireRemark, ");
                sb.Append(" U1.UserName as CreatedByName,U2.UserName as LastModifyByName, ");
                sb.Append(" FlagVal ");
                sb.Append(" From GroupMultiMast ");
                // The inner join drops any row whose GroupMultiType has no matching
                // MultiGroupTypeMaster.ID, so such records are not found here even though GetList
                // returns them.
                sb.Append(" Inner Join  MultiGroupTypeMaster ");
                sb.Append(" ON MultiGroupTypeMaster.ID=GroupMultiMast.GroupMultiType ");
                sb.Append(" left join ua_usermaster as U1 on U1.UserId = GroupMultiMast.CreatedBy  ");
                sb.Append(" left join ua_usermaster as U2 on U2.UserId = GroupMultiMast.LastModifyBy  ");
                // "1=1" lets each branch append its condition with a leading AND.
                sb.Append(" Where 1=1 ");
                if (id != 0)
                {
                    sb.Append(" AND GroupMultiId= ? ");
                }
                else
                {
                    sb.Append(" AND GroupMultiType=? and GroupMultiName=? ");
                    // Excluding the record's own id lets an update keep its name unchanged. For
                    // example, editing record 7 with name "North" matches only other rows named
                    // "North", while a new record with id 0 matches any of them.
                    sb.Append(" AND GroupMultiId <>? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                if (id != 0)
                {
                    mCmd1.Parameters.Add("@GroupMultiId", OleDbType.Integer).Value = id;
                }
                else
                {
                    // objGroupMultiMast is read only in this branch. With id 0 and a null object,
                    // the dereference throws and the catch logs it and returns null.
                    mCmd1.Parameters.Add("@GroupMultiType", OleDbType.VarChar).Value = Convert.ToString(objGroupMultiMast.GroupMultiType ?? "").Trim();
                    mCmd1.Parameters.Add("@GroupMultiName", OleDbType.VarChar).Value = Convert.ToString(objGroupMultiMast.GroupMultiName ?? "").Trim();
                    mCmd1.Parameters.Add("@GroupMultiId", OleDbType.Integer).Value = objGroupMultiMast.GroupMultiId;
                }
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj = new BO.GroupMultiMast();
                        obj.GroupMultiId = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GroupMultiId"])));
                        obj.GroupMultiType = Convert.ToString(dr["GroupMultiType"]);
                        obj.GroupMultiName = Convert.ToString(dr["GroupMultiName"]);
                        obj.GroupFieldCaption = Convert.ToString(dr["GroupFieldCaption"]);
                        if (dr["CreatedOn"] == DBNull.Value)
                        {
                            obj.CreatedOn = null;
                        }
                        else
                        {
                            obj.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                        }
                        if (dr["CreatedBy"] == DBNull.Value)
                        {
                            obj.CreatedBy = null;
                        }
                        else
                        {
                            obj.CreatedBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["CreatedBy"])));
                        }
                        if (dr["LastModifyOn"] == DBNull.Value)
                        {
                            obj.LastModifyOn = null;
                        }
                        else
                        {
                            obj.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                        }
                        if (dr["LastModifyBy"] == DBNull.Value)
                        {
                            obj.LastModifyBy = null;
                        }
                        else
                        {
                            obj.LastModifyBy = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["LastModifyBy"])));
                        }
                        obj.Remark = Convert.ToString(dr["Remark"]);
                        obj.IsRetire = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsRetire"])));
                        obj.RetireRemark = Convert.ToString(dr["RetireRemark"]);
                        obj.CreatedByName = Convert.ToString(dr["CreatedByName"]);
                        obj.LastModifyByName = Convert.ToString(dr["LastModifyByName"]);
                        if (dr["FlagVal"] == DBNull.Value)
                        {
                            obj.FlagVal = 0;
                        }
                        else
                        {
                            obj.FlagVal = Convert.ToInt32(Convert.ToString(dr["FlagVal"]));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Group Multiple Master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when another record already has this type and name, using GetItem in search
        /// mode. GetItem logs its own errors and returns null, so a failed lookup also yields false
        /// here.
        /// </summary>
        public bool IsMultiNameExists(BO.GroupMultiMast objGroupMultiMast)
        {
            try
            {
                bool bln = false;
                obj = GetItem(0, objGroupMultiMast);
                if (obj != null)
                {
                    bln = true;
                }
                return bln;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch record of Group Multiple Master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return false;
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
        /// Public lookup by key. It passes null for the search object, so it relies on id being
        /// non-zero.
        /// </summary>
        public BO.GroupMultiMast GetItem(int id)
        {
            return GetItem(id, null);
        }

        /// <summary>
        /// Lists all group types for editing, or returns null when there are no rows or an
        /// exception occurs. The list is a local variable, so unlike GetList no earlier result can
        /// be returned.
        /// </summary>
        public List<BO.MultiGroupTypeMaster> GetGroupMultiTypeMast()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                List<BO.MultiGroupTypeMaster> objListM = null;

                sb.Append(" Select ID, GroupName , GroupCaption , IsMendatory, ");
                sb.Append(" AttachVariable , Remark ");
                sb.Append(" From MultiGroupTypeMaster ");
                // The left join keeps types with no matching page field. If several
                // ua_pagefieldmaster rows match one GroupName with TabName 'empinfo', that type
                // appears once for each match.
                sb.Append(" left join ua_pagefieldmaster on ua_pagefieldmaster.FieldName = MultiGroupTypeMaster.GroupName and ua_pagefieldmaster.TabName='empinfo' ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        objListM = new List<BO.MultiGroupTypeMaster>();
                        BO.MultiGroupTypeMaster objBO = null;
                        while (dr.Read())
                        {
                            objBO = new BO.MultiGroupTypeMaster();
                            objBO.ID = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["ID"])));
                            objBO.GroupName = Convert.ToString(dr["GroupName"]);
                            objBO.GroupCaption = Convert.ToString(dr["GroupCaption"]);
                            // Val turns DBNull or non-numeric text into 0 before the byte
                            // conversion.
                            objBO.IsMendatory = Convert.ToByte(Conversion.Val(Convert.ToString(dr["IsMendatory"])));
                            objBO.AttachVariable = Convert.ToString(dr["AttachVariable"]);
                            objBO.Remark = Convert.ToString(dr["Remark"]);
                            objListM.Add(objBO);
                        }
                    }
                    dr.Close();
                }
                return objListM;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get list of Group Type Multiple Master.", ex, t, SpineException.SpineExceptionType.SendMailAlert);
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
        #endregion

        #region "UpdateMultiGroupMaster"
        /// <summary>
        /// Updates the caption, attached variable and remark of one group type by ID. It returns
        /// the ExecNonQuery result, or -1 after logging an exception.
        /// </summary>
        public int UpdateMultiGroupMaster(BO.MultiGroupTypeMaster obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append(" Update MultiGroupTypeMaster Set  ");
                sb.Append(" GroupCaption = ? , ");
                sb.Append(" AttachVariable = ? , Remark = ? ");
                sb.Append(" Where ID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The caption is bound as given, with no trimming or null substitution, unlike the
                // two optional fields below.
                mCmd1.Parameters.Add("@GroupCaption", OleDbType.VarChar).Value = obj.GroupCaption;

                // Parameters.Add returns the new parameter, so IsNullable is set inline. The value
                // is assigned below by name.
                mCmd1.Parameters.Add("@AttachVariable", OleDbType.VarChar).IsNullable = true;
                // Empty or whitespace-only text is stored as SQL NULL rather than as a blank
                // string.
                if (string.IsNullOrWhiteSpace(obj.AttachVariable))
                {
                    mCmd1.Parameters["@AttachVariable"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@AttachVariable"].Value = obj.AttachVariable;
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).IsNullable = true;
                if (string.IsNullOrWhiteSpace(obj.Remark))
                {
                    mCmd1.Parameters["@Remark"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Remark"].Value = obj.Remark;
                }
                // ID is added last to match the final "?" in the WHERE clause.
                mCmd1.Parameters.Add("@ID", OleDbType.Integer).Value = obj.ID;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not update multiple group type master", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return -1;
            }
        }
        #endregion

        /// <summary>
        /// Returns the GroupMultiId whose type has the given GroupName and whose name matches
        /// exactly, without trimming. It returns 0 when nothing matches or an exception is logged,
        /// so callers cannot tell the two cases apart.
        /// </summary>
        public int GetIdByName(string groupName, string groupMultiName)
        {
            try
            {
                int id = 0;
                DBCommon.GetCommand(ref mCmd1);
                sb = new System.Text.StringBuilder();
                sb.Append("SELECT GroupMultiId FROM GroupMultiMast ");
                // The subquery is compared with "=", so it must yield at most one Id. If several
                // types share a GroupName, the database raises an error and the catch returns 0.
                sb.Append(" WHERE GroupMultiType = (SELECT Id FROM MultiGroupTypeMaster WHERE GroupName = ?) ");
                sb.Append(" AND GroupMultiName = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@groupName", OleDbType.VarChar).Value = groupName;
                mCmd1.Parameters.Add("@groupMultiName", OleDbType.VarChar).Value = groupMultiName;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // Only the first matching row is read. If several records share the name
                        // within the type, the order the database returns them in decides which id
                        // comes back.
                        id = Convert.ToInt32(Conversion.Val(Convert.ToString(dr["GroupMultiId"])));
                    }
                    dr.Close();
                }
                return id;
            }
            catch (Exception ex)
            {
                Type t = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Can not get groupMultiId", ex, t, SpineException.SpineExceptionType.SendMailAlert);
                return 0;
            }
        }
    }
}
