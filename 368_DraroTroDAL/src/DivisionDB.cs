/*
 * Reads and writes division master rows and employee division-transfer rows for one company's
 * database, using SQL with positional "?" placeholders. The constructor resolves that company's
 * connection and database object once. Most methods then get the shared command mCmd1 from
 * DBCommon.GetCommand, build SQL in the shared StringBuilder, bind parameters in placeholder order
 * and run it through objDB. Reader rows become Division or DivisionTransfer objects, or anonymous
 * grid rows carrying HTML. Transfer saves and deletes run inside a transaction on objDB and also
 * rewrite empinfo.DivisionId. Data methods catch exceptions, log them and return -1, false or null
 * instead of throwing.
 */
using System;
using System.Data.OleDb;
using System.Configuration;
using PelriZa;
using PelriZa.Interface;
using LanteVo;
using SylaTec;
using System.Collections.Generic;
using DraroTro.BO;
using System.Text;
using SoldaFen.BO;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DraroTro.DAL
{
    /// <summary>
    /// Implements the IMaster contract for Division keyed by int, and adds division-transfer
    /// queries and saves on the same connection. All working state lives in instance fields, so
    /// calls on one instance must not overlap: a second call would replace the command, reader and
    /// result objects the first one is still using.
    /// </summary>
    public class DivisionDB : SylaTec.Interface.IMaster<DraroTro.BO.Division, int>
    {
        /// <summary>
        /// Scratch buffer for SQL text. Each method either assigns a new builder or clears this one
        /// before appending, so no text carries over between calls.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Database object created in the constructor from the encoded connection string and
        /// database type. Every query, non-query and transaction call goes through it.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Passed to SpinePayFilters.BuildStdCondition whenever the standard employee filter is
        /// added to a transfer query.
        /// </summary>
        DalriTra objDalriTra;
        /// <summary>
        /// Command reused by most methods, and taken by ref by DBCommon.GetCommand and by one
        /// SaveDivisionTrans overload. Only its CommandText and Parameters are read by the objDB
        /// calls.
        /// </summary>
        private OleDbCommand mCmd1 = null;

        /// <summary>
        /// Reader shared by the query methods. Each query method's finally block closes it if it is
        /// still open, including after an exception.
        /// </summary>
        private DbDataReader dr = null;
        /// <summary>
        /// Holds the Division being built by GetList and GetItem. GetItem resets it to null first,
        /// so a lookup that finds no row returns null.
        /// </summary>
        private Division objDivisionTrans = null;
        private List<Division> objList = null;
        /// <summary>
        /// Result list shared by GetDivisionTransList and GetDivisionTransListData. Each of them
        /// assigns a new list only when the reader has rows.
        /// </summary>
        private List<DivisionTransfer> lstDivisionTransfer = null;
        private DivisionTransfer objDivisionTransfer = null;
        /// <summary>
        /// Name resolved with Type.GetType in every catch block, so that log entries are tagged
        /// with this class.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.DivisionDB";
        private string mCompanyCode = "";
        /// <summary>
        /// Connection string after SylaTec.GlobalFunctions.EncodeData. Besides building objDB, it
        /// is handed to DBCommon helpers such as IsRecordExist and GetMaxID.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Database type code produced by SetDatabaseType from the configured provider name. It is
        /// passed to the factory together with the connection string.
        /// </summary>
        private int mGDatabaseType = 0;

        /// <summary>
        /// mCompanyCode is used as the key into the connectionStrings configuration section. If
        /// there is no entry with that name, the indexer returns null and the constructor throws
        /// before any field other than mCompanyCode is set.
        /// </summary>
        public DivisionDB(string mCompanyCode,DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SylaTec.GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The encoding step runs after the provider name has been read, so SetDatabaseType
            // sees the configuration value and not the encoded text.
            mProvider = SylaTec.GlobalFunctions.EncodeData(mProvider);
            objDB = PelriZa.Factory.SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }

        /// <summary>
        /// Looks for an existing DivisionMaster row whose DivisionName equals the argument, using
        /// DBCommon.IsRecordExist. A false result means either no such row or a failure that was
        /// logged, because the catch also returns false.
        /// </summary>
        public bool IsDivisionExists(string mDivisionName)
        {
            try
            {
                bool chkflag = false;
                if (DBCommon.IsRecordExist("DivisionMaster", "DivisionName", mProvider, mDivisionName, OleDbType.VarChar))
                {                     
                     chkflag = true;
                }
                return chkflag;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch record of division master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

                return false;
            }
        }

        /// <summary>
        /// Inserts when DivisionId is 0 and updates that row otherwise, returning
        /// objDB.ExecNonQuery's result or -1 after logging an exception. On the insert path the new
        /// id is written back into obj. An update rewrites every column, including CreatedOn and
        /// CreatedBy, so the caller must load those original values into obj first or the update
        /// will overwrite them.
        /// </summary>
        public int Save(Division  obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (obj .DivisionId==0)
                {
                    sb.Append(" Insert into DivisionMaster( ");
                    sb.Append(" DivisionName, MakerCode, Checker, CheckerCode");
                    sb.Append(", JVAccCode, JVOppAccCode, DivFlagVal, DivisionEmail");
                    sb.Append(", DivisionAlias, DivAccNo1, DivAccNo2, DivAccNo3");
                    sb.Append(", DivAccNo4, DivAccNo5,MaxBudCount, MaxBudAmt , CreatedOn ");
                    sb.Append(", CreatedBy,LastModifyOn, LastModifyBy, Remark ");
                    // DivisionId is the last insert column, matching the update's trailing "Where
                    // DivisionId = ?". That lets one parameter list, ending with @DivisionId,
                    // serve both statements. There are 24 placeholders on each path.
                    sb.Append(", IsRetire, RetireRemark, DivisionId )"); 
                    sb.Append(" values ( "); 
                    sb.Append(" ? , ? , ? , ? "); 
                    sb.Append(", ? , ? , ? , ? "); 
                    sb.Append(", ? , ? , ? , ? "); 
                    sb.Append(", ? , ? , ?, ? , ?  ");
                    sb.Append(", ? , ? , ?, ? " );
                    sb.Append(", ? , ? , ? ) ");

                    // The id is assigned to obj before the parameters are bound, so the
                    // @DivisionId value added last carries the id from DBCommon.GetMaxID into the
                    // insert.
                    obj .DivisionId= DBCommon.GetMaxID("DivisionMaster", "DivisionId", mProvider);
                }
                else
                {
                    sb.Append(" Update DivisionMaster Set  "); 
                    sb.Append(" DivisionName = ?, MakerCode = ?, Checker = ?, CheckerCode = ?"); 
                    sb.Append(", JVAccCode = ?, JVOppAccCode = ?, DivFlagVal = ?, DivisionEmail = ?"); 
                    sb.Append(", DivisionAlias = ?, DivAccNo1 = ?, DivAccNo2 = ?, DivAccNo3 = ?"); 
                    sb.Append(", DivAccNo4 = ?, DivAccNo5 = ?,MaxBudCount = ?, MaxBudAmt = ? "); 
                    sb.Append(", CreatedOn = ? , CreatedBy = ?,LastModifyOn = ?, LastModifyBy = ?,Remark =? "); 
                    sb.Append(", IsRetire = ? , RetireRemark = ?"); 
                    sb.Append(" Where DivisionId = ?  ");
                }
                mCmd1.CommandText = sb.ToString();
                // Parameters are matched to "?" placeholders by position and not by name. Every
                // Add below must therefore keep the same order as the column list in both the
                // insert and the update text.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@DivisionName", OleDbType.VarChar).Value = Convert.ToString(obj.DivisionName ?? "").Trim();
                mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                if (obj.MakerCode == null)
                {
                    mCmd1.Parameters["@MakerCode"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@MakerCode"].Value = obj.MakerCode;
                }
                mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                // A null or empty Checker is stored as "Y". Any other value is trimmed and stored
                // as given.
                if(Convert.ToString(obj.Checker ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@Checker"].Value ="Y";
                }
                else
                {
                    mCmd1.Parameters["@Checker"].Value = Convert.ToString(obj.Checker ?? "").Trim();
                }
                mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                if (obj.CheckerCode == null)
                {
                    mCmd1.Parameters["@CheckerCode"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CheckerCode"].Value = obj.CheckerCode;
                }
                // The JV account codes are stored as trimmed strings, so a missing value becomes
                // an empty string rather than NULL. The DivAccNo fields below work differently.
                mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = Convert.ToString(obj.JVAccCode ?? "").Trim();

                mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = Convert.ToString(obj.JVOppAccCode ?? "").Trim();

                mCmd1.Parameters.Add("@DivFlagVal", OleDbType.Integer).Value = obj.DivFlagVal;
                mCmd1.Parameters.Add("@DivisionEmail", OleDbType.VarChar);
                mCmd1.Parameters["@DivisionEmail"].Value = Convert.ToString(obj.DivisionEmail ?? "").Trim();

                mCmd1.Parameters.Add("@DivisionAlias", OleDbType.VarChar);
                mCmd1.Parameters["@DivisionAlias"].Value = Convert.ToString(obj.DivisionAlias ?? "").Trim();

                // Each of the five DivAccNo values becomes a database NULL when null or empty, and
                // is trimmed otherwise. For example, "  A12 " is stored as "A12" and "" as NULL.
                mCmd1.Parameters.Add("@DivAccNo1", OleDbType.VarChar); 
                mCmd1.Parameters["@DivAccNo1"].IsNullable = true;
                if (Convert.ToString(obj.DivAccNo1 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DivAccNo1"].Value =System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivAccNo1"].Value = Convert.ToString(obj.DivAccNo1 ?? "").Trim();
                }

                mCmd1.Parameters.Add("@DivAccNo2", OleDbType.VarChar);
                mCmd1.Parameters["@DivAccNo2"].IsNullable = true;
                if (Convert.ToString(obj.DivAccNo2 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DivAccNo2"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivAccNo2"].Value = Convert.ToString(obj.DivAccNo2 ?? "").Trim();
                }
               
                mCmd1.Parameters.Add("@DivAccNo3", OleDbType.VarChar);
                mCmd1.Parameters["@DivAccNo3"].IsNullable = true;
                if (Convert.ToString(obj.DivAccNo3 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DivAccNo3"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivAccNo3"].Value = Convert.ToString(obj.DivAccNo3 ?? "").Trim();
                }

                mCmd1.Parameters.Add("@DivAccNo4", OleDbType.VarChar);
                mCmd1.Parameters["@DivAccNo4"].IsNullable = true;
                if (Convert.ToString(obj.DivAccNo4 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DivAccNo4"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivAccNo4"].Value = Convert.ToString(obj.DivAccNo4 ?? "").Trim();
                }

                mCmd1.Parameters.Add("@DivAccNo5", OleDbType.VarChar);
                mCmd1.Parameters["@DivAccNo5"].IsNullable = true;
                if (Convert.ToString(obj.DivAccNo5 ?? "") == string.Empty)
                {
                    mCmd1.Parameters["@DivAccNo5"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivAccNo5"].Value = Convert.ToString(obj.DivAccNo5 ?? "").Trim();
                }
                mCmd1.Parameters.Add("@MaxBudCount", OleDbType.Integer).Value = obj.MaxBudCount;

                mCmd1.Parameters.Add("@MaxBudAmt", OleDbType.Double).Value = obj.MaxBudAmt;

                // Nullable audit dates and user ids map null to DBNull. CreatedBy and LastModifyBy
                // are passed through Convert.ToInt32 before binding.
                mCmd1.Parameters.Add("@CreatedOn", OleDbType.DBDate);
                mCmd1.Parameters["@CreatedOn"].IsNullable = true;
                if (obj.CreatedOn == null)
                {
                    mCmd1.Parameters["@CreatedOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedOn"].Value = obj.CreatedOn;
                }
                mCmd1.Parameters.Add("@CreatedBy", OleDbType.Integer);
                mCmd1.Parameters["@CreatedBy"].IsNullable = true;
                if (obj.CreatedBy == null)
                {
                    mCmd1.Parameters["@CreatedBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CreatedBy"].Value = Convert.ToInt32(obj.CreatedBy);
                }
                mCmd1.Parameters.Add("@LastModifyOn", OleDbType.DBDate);
                mCmd1.Parameters["@LastModifyOn"].IsNullable = true;
                if (obj.LastModifyOn == null)
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyOn"].Value = obj.LastModifyOn;
                }
                mCmd1.Parameters.Add("@LastModifyBy", OleDbType.Integer);
                mCmd1.Parameters["@LastModifyBy"].IsNullable = true;
                if (obj.LastModifyBy == null)
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@LastModifyBy"].Value = Convert.ToInt32(obj.LastModifyBy);
                }
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = Convert.ToString(obj.Remark ?? "").Trim();
                mCmd1.Parameters.Add("@IsRetire", OleDbType.TinyInt);
                mCmd1.Parameters["@IsRetire"].Value = Convert.ToByte(obj.IsRetire + "");
                mCmd1.Parameters.Add("@RetireRemark", OleDbType.VarChar).Value = Convert.ToString(obj.RetireRemark ?? "").Trim();
                // On an insert this fills the last VALUES placeholder. On an update it fills the
                // WHERE clause, so it must stay the final parameter.
                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = obj.DivisionId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot save division master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);
                return -1;
            }

        } 

        /// <summary>
        /// Refuses to delete a division that is still referenced and returns -2 in that case.
        /// Otherwise it returns the delete's ExecNonQuery result, or -1 after logging an exception.
        /// </summary>
        public int Delete(Division  obj)
        {
            try
            {
                int retVal = 0;
                sb = new StringBuilder();
                DBCommon.GetCommand(ref mCmd1);

                bool chkflag = false;
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // The id parameter is bound before the reference checks. It is the only parameter
                // the DELETE text uses.
                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = obj.DivisionId;
                // Looks for references first in empinfo and then, only when none were found there,
                // in atten. A hit in either table leaves chkflag true and skips the delete.
                chkflag = DBCommon.IsRecordExist("empinfo", "DivisionId", mProvider, obj.DivisionId, OleDbType.Integer);
                if (!chkflag)
                {
                    chkflag = DBCommon.IsRecordExist("atten", "DivisionId", mProvider, obj.DivisionId, OleDbType.Integer);
                }
                if (!chkflag)
                {
                    sb.Append(" Delete from  DivisionMaster Where DivisionId = ?  ");
                    mCmd1.CommandText = sb.ToString();

                    retVal = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                else
                {
                    // record is there in child table
                    retVal = -2;
                }
                 return retVal;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot delete division master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);
                return -1;
            }
        } 

        /// <summary>
        /// Returns every division ordered by DivisionName, with the creator and last modifier user
        /// names attached. The list is empty when there are no rows and null after a logged
        /// exception.
        /// </summary>
        public List<Division> GetList()
        {
            try
            {
                 DBCommon.GetCommand(ref mCmd1);
                objList = new List<Division>();
                sb = new StringBuilder();
                sb.Append(" SELECT  ");
                sb.Append(" DivisionName,MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,DivFlagVal, ");
                sb.Append(" DivisionEmail,DivisionAlias,DivAccNo1,DivAccNo2, ");
                sb.Append(" DivAccNo3,DivAccNo4,DivAccNo5,MaxBudCount, MaxBudAmt, DivisionId, ");
                sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                sb.Append(" IsRetire,RetireRemark, ");
                // The two LEFT JOINs to UA_UserMaster resolve CreatedBy and LastModifyBy
                // independently. A division with no matching user is still returned, with a NULL
                // name in that column.
                sb.Append(" U1.UserName as CreatedByName, ");
                sb.Append(" U2.UserName as LastModifyByName ");
                sb.Append(" FROM DivisionMaster ");
                sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                sb.Append(" on DivisionMaster.CreatedBy = U1.UserId");
                sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                sb.Append(" on DivisionMaster.LastModifyBy = U2.UserId");
                sb.Append(" order by DivisionName ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            // fill the bo object here
                           objDivisionTrans = new Division();
                            objDivisionTrans.DivisionName = Convert.ToString(dr["DivisionName"] + "");
                            // Numeric columns go through string concatenation and VB Val, so a
                            // NULL becomes "" and then 0, and Val reads only the leading number
                            // (for example "12abc" gives 12). An absent MakerCode therefore reads
                            // back as 0, not null.
                            objDivisionTrans.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + ""));
                            objDivisionTrans.Checker = Convert.ToString(dr["Checker"] + "");
                            objDivisionTrans.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + ""));
                            objDivisionTrans.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                            objDivisionTrans.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                            objDivisionTrans.DivFlagVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivFlagVal"] + ""));
                            objDivisionTrans.DivisionEmail = Convert.ToString(dr["DivisionEmail"] + "");
                            objDivisionTrans.DivisionAlias = Convert.ToString(dr["DivisionAlias"] + "");
                            objDivisionTrans.DivAccNo1 = Convert.ToString(dr["DivAccNo1"] + "");
                            objDivisionTrans.DivAccNo2 = Convert.ToString(dr["DivAccNo2"] + "");
                            objDivisionTrans.DivAccNo3 = Convert.ToString(dr["DivAccNo3"] + "");
                            objDivisionTrans.DivAccNo4 = Convert.ToString(dr["DivAccNo4"] + "");
                            objDivisionTrans.DivAccNo5 = Convert.ToString(dr["DivAccNo5"] + "");
                            objDivisionTrans.DivisionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionId"] + ""));
                            objDivisionTrans.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"] + ""));
                            objDivisionTrans.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"] + ""));
                             

                            // The audit and retire fields are set only when the column is not
                            // DBNull. Otherwise they keep the defaults of a new Division.
                            if (dr["CreatedOn"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (dr["LastModifyOn"] != System.DBNull.Value)
                            {
                                objDivisionTrans.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] != System.DBNull.Value)
                            {
                                objDivisionTrans.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (dr["CreatedByName"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedByName = Convert.ToString(dr["CreatedByName"] + "").Trim();
                            }
                            if (dr["LastModifyByName"] != DBNull.Value)
                            {
                                objDivisionTrans.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "").Trim();
                            }
                            if (dr["IsRetire"] != System.DBNull.Value)
                            {
                                objDivisionTrans.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }
                            objDivisionTrans.Remark = Convert.ToString(dr["Remark"] + "").Trim();
                            objDivisionTrans.RetireRemark = Convert.ToString(dr["RetireRemark"] + "").Trim();

                            objList.Add(objDivisionTrans);

                        }

                    }
                    dr.Close();

                }

                

                return objList;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch division list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

                return null;
            }
            finally 
            {
                // Closes the reader even when mapping threw part-way through the loop. After a
                // normal pass the reader is already closed, so the check skips it.
                if (dr != null)
                {
                    if(!dr .IsClosed )
                    {
                        dr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Delegates with an empty name, so the private lookup filters by id alone. An id of 0 or
        /// less adds no filter.
        /// </summary>
        public Division GetItem(int id)
        {
            return GetItem(id, "");
          }

        /// <summary>
        /// Delegates with id 0, so only the name filter applies. The name is matched exactly and is
        /// not trimmed.
        /// </summary>
        public Division GetItem(string name)
        {
            return GetItem(0, name);
        }


        /// <summary>
        /// Builds one page of divisions for a grid. It excludes the ids listed in
        /// filters.DivisionID, matches filters.SearchText anywhere in DivisionName, and sets
        /// totalRecords to the full match count. With forStandardFilter true, the checkbox HTML
        /// column is left empty.
        /// </summary>
        public List<object> GetList(StandardFilters filters,string filterQuery,ref int totalRecords,bool forStandardFilter=false)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                List<object> lstDivision = new List<object>();
                sb = new StringBuilder();
                sb.Append(" Select DivisionId,DivisionName, ");
                sb.Append(" MakerCode,Checker, ");
                sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,DivFlagVal, ");
                sb.Append(" DivisionEmail,DivisionAlias,DivAccNo1,DivAccNo2, ");
                sb.Append(" DivAccNo3,DivAccNo4,DivAccNo5, COUNT(1) OVER() AS TotalRows ");
                sb.Append(" FROM DivisionMaster ");
                sb.Append(" WHERE DivisionId NOT IN ( ");
                // A null DivisionID list becomes "NOT IN ( 0 )". Otherwise the ids are rebuilt by
                // BuildIdList, for example "4, 9" becomes "4,9". A non-numeric id makes
                // BuildIdList throw, which ends in the catch and a null result.
                sb.Append((filters .DivisionID ==null?"0":BuildIdList(filters .DivisionID)));
                sb.Append(" )");
                sb.Append(" AND DivisionName like ? ");
                // filterQuery is appended as raw SQL between the search condition and ORDER BY.
                // Exactly four parameters are bound below, in a fixed order, so any "?" it
                // contained would shift every later binding.
                if (!string.IsNullOrEmpty(filterQuery))
                {
					sb.Append(filterQuery);
			    }

                sb.Append(" order by ");
                // BuildOrderBy throws ArgumentException for a column or direction it rejects. The
                // catch here logs that and returns null. An ORDER BY is required because the query
                // uses OFFSET/FETCH.
                sb.Append(BuildOrderBy(filters));

                // OFFSET multiplies PageIndex by PageSize, so PageIndex is zero-based. With
                // PageIndex 2 and PageSize 10, rows 1 to 20 are skipped and rows 21 to 30 are
                // returned.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // Binding order matches the placeholder order: the LIKE pattern, then PageIndex
                // and PageSize for the OFFSET product, then PageSize again for FETCH NEXT.
                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        // r numbers the rows on this page from 1. It gives each checkbox a
                        // distinct id such as chkChild1 or chkChild2.
                        int r = 0;
                        int DivisionId = 0;
                        string DivisionName = "";
                        string encdDivisionName="";
                        string encdDivisionID = "";
                        while (dr.Read())
                        {
                            r++;
                           
                            DivisionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionId"] + ""));
                            DivisionName  = Convert.ToString(dr["DivisionName"] + "");
                            // Both id and name are passed through SpineEncryptURL before being put
                            // into the Edit and Details query strings. The plain values go into
                            // the checkbox data attributes.
                            encdDivisionID = SylaTec.GlobalFunctions.SpineEncryptURL(DivisionId.ToString());
                            encdDivisionName = SylaTec.GlobalFunctions.SpineEncryptURL(DivisionName.ToString());

                            // Each grid row is an anonymous object. DT_RowId carries the division
                            // id, and DivisionName also appears under the key Division. TotalRows
                            // repeats the window count on every row.
                            lstDivision.Add(new
                            {
                                emp_check = (forStandardFilter?"":"<div class='checkbox checkbox-info'><input id='chkChild" + r + "' type='checkbox' data-divisionid='" + DivisionId + "' data-divisionname='" + DivisionName + "'><label for='chkChild" + r + "'></label></div>"),
                                DT_RowId = DivisionId,
                                 DivisionName =DivisionName,
                                 DivisionId =DivisionId,
                                 Division = DivisionName,
                                 MakerCode =Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + "")),
                                 Checker =Convert.ToString(dr["Checker"] + ""),
                                 CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + "")),
                                 JVAccCode =Convert.ToString(dr["JVAccCode"] + ""),
                                 JVOppAccCode =Convert.ToString(dr["JVOppAccCode"] + ""),
                                 DivFlagVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivFlagVal"] + "")),
                                DivisionEmail =Convert.ToString(dr["DivisionEmail"] + ""),
                                DivisionAlias =Convert.ToString(dr["DivisionAlias"] + ""),
                                DivAccNo1 =Convert.ToString(dr["DivAccNo1"] + ""),
                                DivAccNo2 =Convert.ToString(dr["DivAccNo2"] + ""),
                                DivAccNo3 =Convert.ToString(dr["DivAccNo3"] + ""),
                                DivAccNo4 =Convert.ToString(dr["DivAccNo4"] + ""),
                                DivAccNo5 =Convert.ToString(dr["DivAccNo5"] + ""),
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='../Division/Edit?DivisionId=" + encdDivisionID + "&"+ "DivisionName=" + encdDivisionName + "' >Edit</a>",
                                Detail = "<a href='../Division/Details?DivisionId=" + encdDivisionID + "&"+ "DivisionName=" + encdDivisionName + "' >Details</a>"
                                                                      
                             });
                           
                        }
                    }
                    dr.Close();
                   
                }
                // COUNT(1) OVER() is computed before OFFSET/FETCH, so the first row's TotalRows is
                // the total number of matches. With no rows on the page, totalRecords keeps the
                // caller's value.
                if (lstDivision .Count > 0)
                {
                    totalRecords = ((dynamic)lstDivision[0]).TotalRows;
                }
                return lstDivision;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch division list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

                return null;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed)
                        dr.Close();
                }
            }
        }


        /// <summary>
        /// Lists transfers narrowed by the standard employee filter, newest TransferId first,
        /// naming both the previous and the new division. It returns null, not an empty list, when
        /// nothing matches.
        /// </summary>
        public List<DivisionTransfer> GetDivisionTrfList(StandardFilters objStandardFilters)
        {
            try
            {
                List<DraroTro.BO.DivisionTransfer> lstDivisionTrf = null;
                DraroTro.BO.DivisionTransfer objDivisionTrf = null;

                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb = new StringBuilder();
                sb.Append(" select PrevDivisionMaster.DivisionName as PrevDivisionName,NewDivisionMaster.DivisionName,DivisionTrf.TransferId, ");
                sb.Append(" DivisionTrf.Emp_Code,DivisionTrf.TransferDate,DivisionTrf.PrevDivisionID,DivisionTrf.DivisionID,DivisionTrf.UploadId ");
                sb.Append(" from DivisionTrf  ");
                sb.Append(" inner join empinfo on DivisionTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join DivisionMaster as PrevDivisionMaster on DivisionTrf.PrevDivisionID=PrevDivisionMaster.DivisionId ");
                sb.Append(" inner join DivisionMaster as  NewDivisionMaster on  DivisionTrf.DivisionID=NewDivisionMaster.DivisionId ");
                sb.Append(" where 1=1 ");
                // "where 1=1" lets the condition string from BuildStdCondition be appended as-is.
                // The filter is applied against the empinfo alias joined above.
                sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                sb.Append(" order by DivisionTrf.TransferId desc ");

                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstDivisionTrf = new List<DivisionTransfer>();
                        while (dr.Read())
                        {
                           objDivisionTrf = new DivisionTransfer();
                            objDivisionTrf.PrevDivision = Convert.ToString(dr["PrevDivisionName"] + "");
                            objDivisionTrf.Division = Convert.ToString(dr["DivisionName"] + "");
                            objDivisionTrf.emp_code= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["Emp_Code"] + ""));
                            // Convert.ToDateTime(null) yields DateTime.MinValue, so a NULL
                            // TransferDate comes back as the minimum date.
                            objDivisionTrf.TransferDate  = Convert.ToDateTime(dr["TransferDate"] == System.DBNull.Value ?null : dr["TransferDate"]);
                            objDivisionTrf.PrevDivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevDivisionID"] + ""));
                            objDivisionTrf.DivisionID= Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionID"] + ""));
                            objDivisionTrf.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));

                            lstDivisionTrf.Add(objDivisionTrf);

                        }

                    }
                    dr.Close();

                }



                return lstDivisionTrf;
                
                
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch division transfer list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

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
        /// Lists all transfers with employee details and both division names, passing null filters
        /// to BuildStdCondition. The result is the shared lstDivisionTransfer field.
        /// </summary>
        public List<DivisionTransfer> GetDivisionTransList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                // DivisionMaster is joined twice. The unaliased copy gives the new division's name
                // and DivisionMaster2 gives the previous one, aliased as PrevDivision.
                sb.Append(" SELECT DivisionMaster.DivisionName,DivisionMaster2.DivisionName as PrevDivision, ");
                sb.Append(" DivisionTrf.PrevDivisionID,DivisionTrf.DivisionID,DivisionTrf.UploadId, DivisionTrf.TransferId,DivisionTrf.TransferDate, ");
                sb.Append(" empinfo.emp_name,  empinfo.emp_code,empinfo.emp_t_code,empinfo.do_join,DivisionTrf.Remarks ");
                sb.Append(" From DivisionTrf ");
                sb.Append(" inner join empinfo on DivisionTrf.Emp_Code=empinfo.emp_code ");
                sb.Append(" inner join DivisionMaster on DivisionTrf.DivisionID=DivisionMaster.DivisionId ");
                sb.Append(" inner join DivisionMaster DivisionMaster2 on DivisionTrf.PrevDivisionID=DivisionMaster2.DivisionId ");
                sb.Append(SpinePayFilters.BuildStdCondition(null, objDalriTra, "empinfo"));
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstDivisionTransfer = new List<DivisionTransfer>();
                        while (dr.Read())
                        {
                            objDivisionTransfer = new DivisionTransfer();
                            objDivisionTransfer.Division =Convert.ToString(dr["DivisionName"] + "");
                            objDivisionTransfer.PrevDivision = Convert.ToString(dr["PrevDivision"] + "");
                            objDivisionTransfer.PrevDivisionID =Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevDivisionID"] + ""));
                            objDivisionTransfer.DivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionID"] + ""));
                            objDivisionTransfer.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            objDivisionTransfer.TransferId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"] + ""));
                            // Null TransferDate and do_join values become DateTime.MinValue
                            // through Convert.ToDateTime(null).
                            objDivisionTransfer.TransferDate = Convert.ToDateTime(dr["TransferDate"] == System.DBNull.Value ? null : dr["TransferDate"]);
                            objDivisionTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objDivisionTransfer.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            objDivisionTransfer.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objDivisionTransfer.objEmployee.do_join =Convert .ToDateTime (dr["do_join"] == System.DBNull.Value?null:dr["do_join"]);
                            objDivisionTransfer.Remarks= Convert.ToString(dr["Remarks"] + "");

                            lstDivisionTransfer .Add(objDivisionTransfer);

                        }

                    }
                    dr.Close();

                }



                return lstDivisionTransfer;
            }

            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch division transfer list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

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
             /// Builds the grid for entering transfers on one date. It unions employees with no
             /// transfer on TransDate, shown with their current division as PrevDivision and zero
             /// ids, with employees who already have a transfer on that date. The objDalriTra
             /// parameter hides the field of the same name, so the filters use the argument.
             /// </summary>
             public List<DivisionTransfer> GetDivisionTransListData(StandardFilters objStandardFilters,DalriTra objDalriTra, DateTime TransDate)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                // In the first branch TransferId, DivisionID and UploadId are the constant 0 and
                // TransferDate is NULL. This marks rows that have no transfer record yet.
                sb.Append(" Select DivisionMaster.DivisionName as PrevDivision ,0 as TransferId,empinfo.emp_code,null as TransferDate, ");
                sb.Append(" empinfo.divisionid as PrevDivisionID,0 as DivisionID, 0 as UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name,null Remarks ");
                sb.Append(" from empinfo Left Join DivisionMaster ");
                sb.Append(" ON empinfo.divisionid=DivisionMaster.divisionId ");
                sb.Append(" WHERE 1=1 ");
                // With null filters, both branches skip the standard and current-employee
                // conditions and cover every employee. BuildCurrentEmpCond gets mCmd1 by ref, with
                // "1" for this branch and "2" for the second.
                if(objStandardFilters!=null){
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "1"));
                }
                // Excludes employees who already have a DivisionTrf row on TransDate, so that they
                // appear only once, through the second branch.
                sb.Append(" AND emp_code not in " +
                          "(select emp_code from DivisionTrf where TransferDate =?) ");
                sb.Append(" UNION ");
                sb.Append(" Select DivisionMaster.DivisionName as PrevDivision,DivisionTrf.TransferId,DivisionTrf.Emp_Code,DivisionTrf.TransferDate,   ");
                sb.Append(" DivisionTrf.PrevDivisionID,DivisionTrf.DivisionID,DivisionTrf.UploadId, ");
                sb.Append(" empinfo.do_join, empinfo.emp_t_code,empinfo.emp_name,DivisionTrf.Remarks ");
                sb.Append(" From DivisionTrf ");
                sb.Append(" inner join empinfo on DivisionTrf.Emp_Code=empinfo.emp_code   ");
                sb.Append(" inner join DivisionMaster on DivisionTrf.PrevDivisionID=DivisionMaster.DivisionId ");
                sb.Append(" WHERE 1=1 ");
                if (objStandardFilters != null)
                {
                    sb.Append(SpinePayFilters.BuildStdCondition(objStandardFilters, objDalriTra, "empinfo"));
                    sb.Append(SpinePayFilters.BuildCurrentEmpCond(ref mCmd1, DateTime.Now, DateTime.Now, SpinePayFilters.GetEmpSettleType(objStandardFilters.EmployeeStatus), "2"));
                }
                sb.Append(" AND TransferDate=? ");

                // Both placeholders receive the same TransDate and are bound by position. The
                // first fills the subquery's "TransferDate =?" and the second the final "AND
                // TransferDate=?".
                mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.Parameters.Add("@EmpTransferDate", OleDbType.DBDate).Value = TransDate;
                mCmd1.CommandText = sb.ToString();
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        lstDivisionTransfer = new List<DivisionTransfer>();
                        while (dr.Read())
                        {
                            objDivisionTransfer = new DivisionTransfer();
                            objDivisionTransfer.PrevDivision = Convert.ToString(dr["PrevDivision"] + "");
                            objDivisionTransfer.TransferId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"] + ""));
                            objDivisionTransfer.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_Code"] + ""));
                            // Rows from the first branch have a NULL TransferDate, which is
                            // replaced with TransDate. Every row therefore carries the requested
                            // date.
                            objDivisionTransfer.TransferDate = Convert.ToDateTime(dr["TransferDate"] == System.DBNull.Value ? TransDate:dr["TransferDate"]);
                            objDivisionTransfer.PrevDivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevDivisionID"] + ""));
                            objDivisionTransfer.DivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionID"] + ""));
                            objDivisionTransfer.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            objDivisionTransfer.objEmployee.do_join =Convert.ToDateTime(dr["do_join"] == System.DBNull.Value ? null : dr["do_join"]);
                            objDivisionTransfer.objEmployee.emp_t_code =Convert.ToString(dr["emp_t_code"] + "");
                            objDivisionTransfer.objEmployee.emp_name = Convert.ToString(dr["emp_name"] + "");
                            objDivisionTransfer.Remarks = Convert.ToString(dr["Remarks"] + "");

                            lstDivisionTransfer.Add(objDivisionTransfer);

                        }

                    }
                    dr.Close();

                }
                return lstDivisionTransfer;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot fetch division transfer list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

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
             /// Writes one transfer using the caller's command, and only through objDB.ExecTrans,
             /// so it relies on a transaction the caller has already begun. It does not commit or
             /// roll back. It returns the last ExecTrans result, or -1 after logging.
             /// </summary>
             public int SaveDivisionTrans(DivisionTransfer objDivisionTrans, ref OleDbCommand mCmd1)
             {
                 try
                 {
                     sb = new StringBuilder();

                     // A TransferId of 0 means insert, and TransferId then gets a new value from
                     // DBCommon.GetMaxID. Any other value updates that transfer.
                     if (objDivisionTrans.TransferId == 0)
                     {
                         sb.Clear();
                         sb.Append(" Insert into DivisionTrf( ");
                         sb.Append(" Emp_Code, TransferDate, PrevDivisionID, DivisionID");
                         sb.Append(", UploadId, Remarks ,TransferId ) ");
                         sb.Append(" values ( ");
                         sb.Append(" ? , ? , ? , ? ");
                         sb.Append(", ? , ? , ? ) ");

                         // Assigned before binding so that @TransferId, added last, carries the
                         // new id into the insert. The caller's object keeps it afterwards.
                         objDivisionTrans.TransferId = DBCommon.GetMaxID("DivisionTrf", "TransferId", mProvider);
                     }
                     else
                     {
                         sb.Clear();
                         sb.Append(" Update DivisionTrf Set  ");
                         sb.Append(" Emp_Code = ?, TransferDate = ?, PrevDivisionID = ?, DivisionID = ?");
                         sb.Append(", UploadId = ? , Remarks = ?  ");
                         sb.Append(" Where TransferId = ?  ");
                     }
                     mCmd1.CommandText = sb.ToString();
                     mCmd1.Parameters.Clear();

                     // Seven parameters serve both statements. TransferId is last because it is
                     // the last insert column and also the update's WHERE value.
                     mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = objDivisionTrans.objEmployee.emp_code;
                     mCmd1.Parameters.Add("@TransferDate", OleDbType.DBDate).Value = objDivisionTrans.TransferDate;
                     mCmd1.Parameters.Add("@PrevDivisionID", OleDbType.Integer).Value = objDivisionTrans.PrevDivisionID;
                     mCmd1.Parameters.Add("@DivisionID", OleDbType.Integer).Value = objDivisionTrans.DivisionID;
                     mCmd1.Parameters.Add("@UploadId", OleDbType.Integer).Value =  objDivisionTrans.UploadId;
                     mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);
                     // Empty or null Remarks are stored as NULL. Anything else is trimmed first.
                     if (Convert.ToString(objDivisionTrans.Remarks ?? "") == string.Empty)
                     {
                         mCmd1.Parameters["@Remarks"].Value = System.DBNull.Value;
                     }
                     else
                     {
                         mCmd1.Parameters["@Remarks"].Value = Convert.ToString(objDivisionTrans.Remarks ?? "").Trim();
                     }

                     mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDivisionTrans.TransferId;

                    int RetVal = objDB .ExecTrans(mCmd1 .CommandText ,mCmd1 .Parameters );



                    // Only after the transfer row is written is empinfo.DivisionId moved to the
                    // new division. For example, moving employee 101 from division 3 to 5 sets
                    // empinfo.DivisionId to 5 for emp_code 101.
                    if (RetVal > 0)
                    {
                        sb.Clear();
                        mCmd1.Parameters.Clear();
		                mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = objDivisionTrans.DivisionID ;
		                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDivisionTrans.objEmployee.emp_code ;
                        sb.Append("Update empinfo set DivisionId=? where emp_code=? ");
                        mCmd1.CommandText = sb.ToString();

                        RetVal = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                    }
                    // If the first write returned 0 or less, that value is returned unchanged and
                    // empinfo is not touched.
                    return RetVal;
                 }
                 catch (Exception e)
                 {
                     Type objtype = Type.GetType(MYNAMESPACE);
                     SylaTec.SpineException.ExceptionLog("Cannot save division transfer master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);
                     return -1;
                 }

             }

             /// <summary>
             /// Opens a transaction and runs the ref overload. It commits only when the result is
             /// greater than 0 and rolls back otherwise. If the inner method logs an exception, it
             /// returns -1, so this method rolls back.
             /// </summary>
             public int SaveDivisionTrans(DivisionTransfer objDivisionTransfer)
             {
                 try
                 {
                     DBCommon.GetCommand(ref mCmd1);
                     int retval = 0;
                     // The transaction has to be open before the inner overload's ExecTrans calls,
                     // which all run within it.
                     objDB.BeginTrans();

                     retval = SaveDivisionTrans(objDivisionTransfer, ref mCmd1);


                     if (retval > 0)
                     {
                         objDB.CommitTrans(true);
                     }
                     else
                     {
                         objDB.RollbackTrans(true);
                     }

                     return retval;

                 }
                 catch (Exception e)
                 {
                     objDB.RollbackTrans(true);
                     Type objtype = Type.GetType(MYNAMESPACE);
                     SylaTec.SpineException.ExceptionLog("Cannot save division transfer master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);
                     objDB.RollbackTrans(true);
                     return -1;
                 }

             }

             /// <summary>
             /// Removes a transfer and sets the employee's DivisionId back to PrevDivisionID inside
             /// one transaction. It commits only when the final step reports more than 0, and
             /// otherwise rolls back and returns that value.
             /// </summary>
             public int DeleteDivisionTrans(DivisionTransfer  objDivisionTransfer )
             {
                 try
                 {
                     DBCommon.GetCommand(ref mCmd1);
                     sb = new StringBuilder();
                     int retVal = 0;
                     objDB.BeginTrans();

                     mCmd1.Parameters.Clear();
                     // Bound in the order of the DELETE's three placeholders: PrevDivisionID,
                     // TransferId, emp_code.
                     mCmd1.Parameters.Add("@PrevDivisionID", OleDbType.Integer).Value = objDivisionTransfer.PrevDivisionID ;
                     mCmd1.Parameters.Add("@TransferId", OleDbType.Integer).Value = objDivisionTransfer.TransferId;
                     mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDivisionTransfer.objEmployee.emp_code;


                     // All three values must match a row. If no row matches, retVal stays 0, the
                     // empinfo update is skipped and the transaction is rolled back.
                     sb.Append("Delete from divisiontrf where PrevDivisionID=? and TransferId=? and emp_code=? ");
                     mCmd1.CommandText = sb.ToString();
                     retVal = objDB .ExecTrans (mCmd1.CommandText,mCmd1.Parameters);

                     if (retVal > 0)
                     {
                         sb.Clear();
                         mCmd1.Parameters.Clear();
                         // The restore statement's placeholders are DivisionId then emp_code, so
                         // PrevDivisionID is bound first as the value to write.
                         mCmd1.Parameters.Add("@PrevDivisionID", OleDbType.Integer).Value = objDivisionTransfer.PrevDivisionID;
                         mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = objDivisionTransfer.objEmployee.emp_code;
                         sb.Append("Update empinfo set DivisionId=?  where emp_code=? ");
                         mCmd1.CommandText = sb.ToString();

                         retVal = objDB .ExecNonQuery (mCmd1.CommandText, mCmd1.Parameters);
                     }
                    
                    
                    // retVal holds the empinfo update's result when the delete succeeded, and the
                    // delete's result otherwise.
                    if(retVal >0)
                    {
                         objDB.CommitTrans(true);
                    }
                    else
                    {
                         objDB.RollbackTrans(true);
                    }
                     return retVal;
                 }
                 catch (Exception e)
                 {
                     objDB.RollbackTrans(true);
                     Type objtype = Type.GetType(MYNAMESPACE);
                     SylaTec.SpineException.ExceptionLog("Cannot delete division transfer master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);
                     objDB.RollbackTrans(true);
                     return -1;
                 }
             }

             /// <summary>
             /// Shared lookup behind both public GetItem overloads. An id greater than 0 and a
             /// non-empty name each add a condition, and both together must match. With neither,
             /// the query has no filter and the first row the database returns is used.
             /// </summary>
             private  Division  GetItem(int id, string name)
             {
                 try
                 {
                     DBCommon.GetCommand(ref mCmd1);
                     objDivisionTrans = null;

                     sb = new StringBuilder();
                     sb.Append(" SELECT  ");
                     sb.Append(" DivisionName,MakerCode,Checker, ");
                     sb.Append(" CheckerCode,JVAccCode,JVOppAccCode,DivFlagVal, ");
                     sb.Append(" DivisionEmail,DivisionAlias,DivAccNo1,DivAccNo2, ");
                     sb.Append(" DivAccNo3,DivAccNo4,DivAccNo5,MaxBudCount, MaxBudAmt,DivisionId, ");
                     sb.Append(" CreatedOn,CreatedBy,LastModifyOn,LastModifyBy, Remark, ");
                     sb.Append(" IsRetire,RetireRemark, ");
                     sb.Append(" U1.UserName as CreatedByName, ");
                     sb.Append(" U2.UserName as LastModifyByName ");
                     sb.Append(" FROM DivisionMaster ");
                     sb.Append(" LEFT JOIN UA_UserMaster as U1 ");
                     sb.Append(" on DivisionMaster.CreatedBy = U1.UserId");
                     sb.Append(" LEFT JOIN UA_UserMaster as U2 ");
                     sb.Append(" on DivisionMaster.LastModifyBy = U2.UserId");
                     sb.Append(" WHERE 1=1 ");
                     mCmd1.Parameters.Clear();
                     // Parameters are added in the same order as their conditions are appended, so
                     // the id comes before the name whenever both are present.
                     if (id > 0)
                     {
                         sb.Append(" AND  DivisionId = ? ");
                         mCmd1.Parameters.Add("@DivisionId", OleDbType.Integer).Value = id;
                     }
                     if (!string.IsNullOrEmpty(name))
                     {
                         sb.Append(" AND   DivisionName=? ");
                         mCmd1.Parameters.Add("@DivisionName", OleDbType.VarChar).Value = name;
                     }


                     mCmd1.CommandText = sb.ToString();
                     dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                     if (dr != null)
                     {
                         if (dr.HasRows)
                         {
                           // Only the first row is read. If several divisions share a name, the
                           // first one returned wins.
                           dr.Read();
                            // fill the bo object here
                           objDivisionTrans = new Division();
                            objDivisionTrans.DivisionName = Convert.ToString(dr["DivisionName"] + "");
                            objDivisionTrans.MakerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MakerCode"] + ""));
                            objDivisionTrans.Checker = Convert.ToString(dr["Checker"] + "");
                            objDivisionTrans.CheckerCode = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["CheckerCode"] + ""));
                            objDivisionTrans.JVAccCode = Convert.ToString(dr["JVAccCode"] + "");
                            objDivisionTrans.JVOppAccCode = Convert.ToString(dr["JVOppAccCode"] + "");
                            objDivisionTrans.DivFlagVal = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivFlagVal"] + ""));
                            objDivisionTrans.DivisionEmail = Convert.ToString(dr["DivisionEmail"] + "");
                            objDivisionTrans.DivisionAlias = Convert.ToString(dr["DivisionAlias"] + "");
                            objDivisionTrans.DivAccNo1 = Convert.ToString(dr["DivAccNo1"] + "");
                            objDivisionTrans.DivAccNo2 = Convert.ToString(dr["DivAccNo2"] + "");
                            objDivisionTrans.DivAccNo3 = Convert.ToString(dr["DivAccNo3"] + "");
                            objDivisionTrans.DivAccNo4 = Convert.ToString(dr["DivAccNo4"] + "");
                            objDivisionTrans.DivAccNo5 = Convert.ToString(dr["DivAccNo5"] + "");
                            objDivisionTrans.DivisionId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionId"] + ""));
                            objDivisionTrans.MaxBudCount = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudCount"] + ""));
                            objDivisionTrans.MaxBudAmt = Convert.ToDouble(Microsoft.VisualBasic.Conversion.Val(dr["MaxBudAmt"] + ""));


                            if (dr["CreatedOn"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedOn = Convert.ToDateTime(dr["CreatedOn"]);
                            }
                            if (dr["CreatedBy"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedBy = Convert.ToInt32(dr["CreatedBy"]);
                            }
                            if (dr["LastModifyOn"] != System.DBNull.Value)
                            {
                                objDivisionTrans.LastModifyOn = Convert.ToDateTime(dr["LastModifyOn"]);
                            }
                            if (dr["LastModifyBy"] != System.DBNull.Value)
                            {
                                objDivisionTrans.LastModifyBy = Convert.ToInt32(dr["LastModifyBy"]);
                            }
                            if (dr["CreatedByName"] != System.DBNull.Value)
                            {
                                objDivisionTrans.CreatedByName = Convert.ToString(dr["CreatedByName"] + "").Trim();
                            }
                            if (dr["LastModifyByName"] != DBNull.Value)
                            {
                                objDivisionTrans.LastModifyByName = Convert.ToString(dr["LastModifyByName"] + "").Trim();
                            }
                            if (dr["IsRetire"] != System.DBNull.Value)
                            {
                                objDivisionTrans.IsRetire = Convert.ToByte(dr["IsRetire"]);
                            }
                            objDivisionTrans.Remark = Convert.ToString(dr["Remark"] + "").Trim();
                            objDivisionTrans.RetireRemark = Convert.ToString(dr["RetireRemark"] + "").Trim();
                         }
                        dr.Close();
                    }
                     return objDivisionTrans;
                 }
                 catch (Exception e)
                 {
                     Type objtype = Type.GetType(MYNAMESPACE);
                     SylaTec.SpineException.ExceptionLog("Cannot fetch division list.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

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
        /// Builds one page of transfer rows for a grid with employee details, previous and new
        /// division names and an Edit link. Paging, sorting, filterQuery and totalRecords work as
        /// in the paged GetList.
        /// </summary>
        public List<object> GetDivisionTransferList(StandardFilters filters, string filterQuery,ref int totalRecords)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                List<object> lstDivision = new List<object>();

                sb = new StringBuilder();
                sb.Append(" Select  PrevDivision.DivisionName as PrevDivision,DivisionTrf.PrevDivisionId, ");
                sb.Append(" NewDivision.DivisionName , DivisionTrf.DivisionId, ");
                sb.Append(" DivisionTrf.TransferId,DivisionTrf.TransferDate, DivisionTrf.UploadId, ");
                sb.Append(" DivisionTrf.emp_code,empinfo.emp_t_code,emp_name,");
                sb.Append(" empinfo.do_resign,empinfo.do_join,DivisionTrf.Remarks, ");
                sb.Append(" COUNT(1) OVER() AS TotalRows ");

                sb.Append(" From DivisionTrf ");
                sb.Append(" inner join empinfo on DivisionTrf.Emp_Code=empinfo.emp_code   ");
                sb.Append(" inner join DivisionMaster as PrevDivision on DivisionTrf.PrevDivisionID=PrevDivision.DivisionID ");
                sb.Append(" inner join DivisionMaster as NewDivision on DivisionTrf.DivisionID=NewDivision.DivisionID ");

                sb.Append(" where 1=1 ");
			    // The search text is matched against the concatenation of employee code, employee
			    // name and both division names. A search for "ales" would match a previous
			    // division named "Sales" as well as an employee name containing it.
			    sb.Append(" AND empinfo.emp_t_code+empinfo.emp_name+PrevDivision.DivisionName+NewDivision.DivisionName like ? ");
                if (!string.IsNullOrEmpty(filterQuery))
                {
                    sb.Append(filterQuery);
			    }

                sb.Append(" ORDER BY ");
                sb.Append(BuildOrderBy(filters));

                // PageIndex is zero-based: with PageIndex 0 and PageSize 25, the first 25 rows are
                // returned.
                sb.Append(" OFFSET ? * ? ROWS ");
                sb.Append(" FETCH NEXT ? ROWS ONLY ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@SearchText", OleDbType.VarChar).Value = "%" + filters.SearchText + "%";
                mCmd1.Parameters.Add("@PageIndex", OleDbType.Integer).Value = filters.PageIndex;
                mCmd1.Parameters.Add("@PageSize", OleDbType.Integer).Value = filters.PageSize;
                mCmd1.Parameters.Add("@FetchCount", OleDbType.Integer).Value = filters.PageSize;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        int r = 0;

                        while (dr.Read())
                        {
                            r++;
                            DraroTro.BO.DivisionTransfer objDivTrans = new DraroTro.BO.DivisionTransfer();
                            objDivTrans.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["emp_code"] + ""));
                            objDivTrans.objEmployee.emp_t_code = Convert.ToString(dr["emp_t_code"] + "");
                            objDivTrans.objEmployee.emp_name = Convert.ToString(dr["emp_name"]);
                            // Null do_join or do_resign values become DateTime.MinValue. That is
                            // the value the Edit link's FormatDate calls then receive.
                            objDivTrans.objEmployee.do_join = Convert.ToDateTime(dr["do_join"] == System.DBNull.Value ? null : dr["do_join"]);
                            objDivTrans.objEmployee.do_resign = Convert.ToDateTime(dr["do_resign"] == System.DBNull.Value ? null : dr["do_resign"]);
                            objDivTrans.TransferId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["TransferId"]) + "");
                            // A NULL TransferDate is replaced with the current time here, not with
                            // the minimum date used elsewhere in this class.
                            objDivTrans.TransferDate = Convert.ToDateTime(dr["TransferDate"] == System.DBNull.Value ? DateTime.Now : dr["TransferDate"]);
                            objDivTrans.PrevDivision = Convert.ToString(dr["PrevDivision"] + "");
                            objDivTrans.PrevDivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["PrevDivisionID"] + ""));
                            objDivTrans.DivisionName = Convert.ToString(dr["DivisionName"] + "");
                            objDivTrans.DivisionID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["DivisionID"]+""));
                            objDivTrans.UploadId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dr["UploadId"] + ""));
                            objDivTrans.Remarks = Convert.ToString(dr["Remarks"] + "");

                            // The Edit anchor carries the transfer's fields as data-* attributes
                            // for transferManager.FillDivTransListNew. Checkbox ids use the prefix
                            // div_chkChild with the row number r.
                            lstDivision.Add(new
                            {
                                emp_check = "<div class='checkbox checkbox-info'><input id='div_chkChild" + r + "' type='checkbox'  ><label for='chkChild" + r + "'></label></div>",
                                emp_code = objDivTrans.objEmployee.emp_code,
                                emp_t_code = objDivTrans.objEmployee.emp_t_code,
                                emp_name = objDivTrans.objEmployee.emp_name,
                                do_resign = objDivTrans.objEmployee.do_resign,
                                do_join = objDivTrans.objEmployee.do_join,
                                TransferDate = objDivTrans.TransferDate,
                                TransferId = objDivTrans.TransferId,
                                PrevDivision = objDivTrans.PrevDivision,
                                PrevDivisionID = objDivTrans.PrevDivisionID,
                                DivisionName = objDivTrans.DivisionName,
                                DivisionID = objDivTrans.DivisionID,
                                UploadId = objDivTrans.UploadId ,
                                Remarks = objDivTrans.Remarks ,
                                TotalRows = dr["TotalRows"],
                                Edit = "<a href='#' class='aEdit' onclick='transferManager.FillDivTransListNew(this)'" +
                                " data-emptcode='" + objDivTrans.objEmployee.emp_t_code + "' data-ec='" + objDivTrans.objEmployee.emp_code + "'" +
                                " data-empname='" + objDivTrans.objEmployee.emp_name + "' data-doresign='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDivTrans.objEmployee.do_resign.Value, string.Empty) + "' data-joindt='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDivTrans.objEmployee.do_join.Value, string.Empty) + "'" +
                                " data-transdt='" + SpineCommonLib.SpineStdFunctions.FormatDate(objDivTrans.TransferDate, string.Empty) + "'" +
                                " data-transid='" + objDivTrans.TransferId + "' data-divisionid='" + objDivTrans.DivisionID + "' data-divisionname='" + objDivTrans.DivisionName + "' " +
                                " data-prevdivisionid='" + objDivTrans.PrevDivisionID + "' data-prevdivision='" + objDivTrans.PrevDivision + "' data-Remarks='" + objDivTrans.Remarks + "'>Edit</a>"
                            });

                        }
                    }
                    dr.Close();

                }
                // As in GetList, the first row's window count becomes totalRecords. An empty page
                // leaves the caller's value untouched.
                if (lstDivision.Count > 0)
                {
                    totalRecords = ((dynamic)lstDivision[0]).TotalRows;
                }
                return lstDivision;
            }
            catch (Exception e)
            {
                Type objtype = Type.GetType(MYNAMESPACE);
                SylaTec.SpineException.ExceptionLog("Cannot list division master.", e, objtype, SylaTec.SpineException.SpineExceptionType.SQLException);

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
        /// Turns the filter's sort settings into ORDER BY text. The column must be one identifier
        /// or a dotted pair of identifiers, and the direction must be empty, ASC or DESC in any
        /// case. Anything else throws ArgumentException.
        /// </summary>
        private static string BuildOrderBy(StandardFilters filters)
        {
            string column = (filters.orderByColumn + "").Trim();
            string direction = (filters.orderByDirection + "").Trim();
            // Allows names such as "DivisionName" or "DivisionTrf.TransferDate". An empty column
            // or "Name desc", which contains a space, fails the match and throws.
            if (!Regex.IsMatch(column, @"^[A-Za-z_][A-Za-z0-9_]*(\.[A-Za-z_][A-Za-z0-9_]*)?$"))
            {
                throw new ArgumentException("Invalid sort column.");
            }
            // An empty direction is allowed and leaves the database's default ascending order.
            if (direction.Length > 0
                && !direction.Equals("ASC", StringComparison.OrdinalIgnoreCase)
                && !direction.Equals("DESC", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid sort direction.");
            }
            // For example, "DivisionName" with "desc" gives "DivisionName desc". With no direction
            // it gives "DivisionName " with a trailing space.
            return column + " " + direction;
        }

        /// <summary>
        /// Normalizes a comma-separated id list into plain integers for a NOT IN clause. "3, 7,,12"
        /// becomes "3,7,12", and a list with no entries, such as " , ", becomes "0".
        /// </summary>
        private static string BuildIdList(string ids)
        {
            List<string> values = new List<string>();
            foreach (string part in ids.Split(','))
            {
                string item = part.Trim();
                if (item.Length == 0)
                {
                    continue;
                }
                // int.Parse with NumberStyles.Integer accepts surrounding whitespace and a leading
                // sign, so "+5" becomes "5". Text that is not a number throws FormatException, and
                // a value outside the int range throws OverflowException.
                values.Add(int.Parse(item, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
            }
            // Returning "0" for an empty list keeps the NOT IN list from being empty.
            return values.Count == 0 ? "0" : string.Join(",", values);
        }

      }
}
