/*
 * Stores and reads the skills recorded for recruitment candidates, one CandidateSkills row per
 * candidate and skill pair. The constructor builds a database object from the company's connection
 * string, and every method then builds SQL with positional ? markers, fills the shared OleDb
 * command and runs it through that object. Save first checks whether the pair exists and then
 * inserts or updates. Reads map each row into CandidateSkills objects, and the joined reads also
 * resolve the competency code to its display text. Every method logs its failures through
 * SpineException and returns -1, null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Configuration;
using System.Data.SqlClient;
using System.Data.Common;
using System.Web;
using SpineCommonLib;
using SpineDBCommon;
using SpineDBCommon.Factory;
using DraroTro.BO.Recruitment;
using System.Linq;
using SoldaFen.BO;
using Microsoft.VisualBasic;
using SoldaFen.DAL;


namespace DraroTro.DAL.Recruitment
{
    /// <summary>
    /// Data access for the CandidateSkills table, keyed by the pair CandidateID and SkillId; the
    /// two-argument Save wraps a write in a transaction, while Delete and the reads run on their
    /// own.
    /// </summary>
    public class CandidateSkillsDB
    {
        # region Variables

        /// <summary>
        /// Passed to Type.GetType so that every logged exception is tagged with this class.
        /// </summary>
        const string MYNAMESPACE = "DraroTro.DAL.Recruitment.CandidateSkillsDB";
        DalriTra objDalriTra;

        /// <summary>
        /// The builder, reader, command, result object, list and Result are instance fields reused
        /// by each call, so calls on one instance must not overlap or they would overwrite each
        /// other's command and reader.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;

        DbDataReader dr = null;
        CandidateSkills obj = null;
        List<CandidateSkills> objList = null;

        string mCompanyCode = "";
        string mProvider = "";
        int mGDatabaseType = 0;
        int Result = 0;
        #endregion

        # region Constructor

        /// <summary>
        /// The company code names the connection string entry, and its ProviderName picks the
        /// database type. A code with no such entry makes the ConnectionStrings lookup return null,
        /// and the constructor then throws.
        /// </summary>
        public CandidateSkillsDB(string mCompanyCode, DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);

            // The connection string goes through GlobalFunctions.EncodeData before the factory
            // receives it, so the factory is given the processed string, not the raw configuration
            // value.
            mProvider = GlobalFunctions.EncodeData(mProvider);

            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
            this.objDalriTra = objDalriTra;
        }

        # endregion Constructor

        # region Save Skill

        /// <summary>
        /// Inserts or updates one skill row on a command the caller supplies, so that it can run
        /// inside the caller's transaction. It returns the affected row count from ExecNonQuery, or
        /// -1 after logging an exception. IsRecordExists tells the caller which path was taken.
        /// </summary>
        public int Save(CandidateSkills obj, ref OleDbCommand mCmd1, ref bool IsRecordExists)
        {
            try
            {
                // The existence check must run first: it reuses mCmd1 and clears its parameters,
                // and the write command built below then replaces its text and parameters.
                IsRecordExists = this.IsRecordExist(obj.CandidateID, obj.SkillId, ref mCmd1);

                sb = new StringBuilder();

                // An exception during the check is logged and comes back as false, so in that case
                // the insert path is taken.
                if (IsRecordExists == false)
                {
                    // Both statements list their markers in the same order (ExpYears, ExpMonths,
                    // Competency, Docs, Remarks, CandidateID, SkillId), so the single parameter
                    // sequence added below serves both. OleDb binds ? markers by position, not by
                    // name.
                    sb.Append(" Insert into CandidateSkills( ");
                    sb.Append("  ExpYears, ExpMonths, Competency");
                    sb.Append(", Docs, Remarks, CandidateID , SkillId ) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ?  ) ");
                }
                else
                {
                    sb.Append(" Update CandidateSkills Set  ");
                    sb.Append(" ExpYears = ?, ExpMonths = ?, Competency = ?");
                    sb.Append(", Docs = ?, Remarks = ? ");
                    sb.Append(" Where CandidateID = ?  and SkillId = ? ");
                }

                mCmd1.CommandText = sb.ToString();
                // Cleared because the existence check left its two key parameters on the same
                // command.
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@ExpYears", OleDbType.Integer).Value = obj.ExpYears;
                mCmd1.Parameters.Add("@ExpMonths", OleDbType.Integer).Value = obj.ExpMonths;

                // Empty or null strings are stored as database NULL. The readers turn NULL back
                // into "" through ToString, so both "" and null round-trip as "".
                if (string.IsNullOrEmpty(obj.Competency))
                {
                    mCmd1.Parameters.Add("@Competency", OleDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@Competency", OleDbType.VarChar).Value = obj.Competency;
                }
              
                if (string.IsNullOrEmpty(obj.Docs))
                {
                    mCmd1.Parameters.Add("@Docs", OleDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@Docs", OleDbType.VarChar).Value = obj.Docs;
                }

                if (string.IsNullOrEmpty(obj.Remarks))
                {
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = System.DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = obj.Remarks;

                }

                // The key parameters go last because they fill the last two markers in both the
                // insert values and the update's WHERE clause.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.SkillId;
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot save CandidateSkills.", ex, objType, objSpineExceptionType);
                return -1;
            }
        }


        /// <summary>
        /// Runs the three-argument Save inside a transaction on objDB. A result of 1 or more
        /// commits. A result of 0 (no row touched) or -1 (failure logged inside) rolls back. The
        /// result is returned either way, so callers see -1 for any failure.
        /// </summary>
        public int Save(CandidateSkills obj, ref bool IsRecordExists)
        {
            try
            {
                // DBCommon.GetCommand fills the shared mCmd1 field, which the inner Save then
                // receives by ref.
                DBCommon.GetCommand(ref mCmd1);
                // The transaction begins before the existence check, so the check and the write
                // both run after BeginTrans on the same objDB.
                objDB.BeginTrans();

                Result = this.Save(obj, ref mCmd1, ref IsRecordExists);

                if (Result >= 1)
                {
                    objDB.CommitTrans(true);
          
                }
                else
                {
                    objDB.RollbackTrans(true);

                }

                return Result;
            }
            catch (Exception ex)
            {
                // Reached only for exceptions thrown outside the inner Save, which catches its
                // own; the transaction is still rolled back before -1 is returned.
                objDB.RollbackTrans(true);
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot Save Skill Details.", ex, objType, objSpineExceptionType);
                return -1;
            }

        }

        # endregion Save Skill

        /// <summary>
        /// Deletes the row for the object's CandidateID and SkillId without a transaction. It
        /// returns the affected row count, which is 0 when the pair does not exist, or -1 after
        /// logging an exception.
        /// </summary>
        public int Delete(CandidateSkills obj)
        {
            try
            {
                sb = new StringBuilder();

                DBCommon.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" Delete from  CandidateSkills Where CandidateID = ?  ");
                sb.Append(" and SkillId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = obj.SkillId;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot delete CandidateSkills master.", ex, objType, objSpineExceptionType);
                return -1;
            }
        }

        /// <summary>
        /// Reads every CandidateSkills row with no filter and no join. It returns an empty list
        /// when the reader is null or has no rows, and null only after an exception, so callers can
        /// tell "none" from "failed".
        /// </summary>
        public List<CandidateSkills> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objList = new List<CandidateSkills>();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,SkillId,ExpYears,ExpMonths, ");
                sb.Append(" Competency,Docs,Remarks ");
                sb.Append(" FROM CandidateSkills ");
                mCmd1.CommandText = sb.ToString();
                // Unlike the other readers, this one sends whatever parameters the command
                // obtained from GetCommand holds, since the query has no markers and nothing is
                // cleared first.
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            CandidateSkills obj = new CandidateSkills();

                            // Conversion.Val reads the leading number of the text and yields 0 for
                            // "", so a NULL column becomes 0. For example "12" gives 12.0, and
                            // Convert.ToInt32 then gives 12.
                            obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                            obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"].ToString()));
                            obj.ExpYears = Convert.ToInt32(Conversion.Val(dr["ExpYears"].ToString()));
                            obj.ExpMonths = Convert.ToInt32(Conversion.Val(dr["ExpMonths"].ToString()));
                            obj.Competency = Convert.ToString(dr["Competency"].ToString());
                            obj.Docs =Convert.ToString(dr["Docs"].ToString());
                            obj.Remarks = Convert.ToString(dr["Remarks"].ToString());
                            objList.Add(obj);
                        }
                    }
                    // The normal path closes the reader here. The finally block closes it only if
                    // an exception left it open.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot fetch CandidateSkills list.", ex, objType, objSpineExceptionType);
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
        /// Looks up by CandidateID only and fills the object from the first row the reader returns.
        /// A candidate with several skills therefore yields just one of them, in whatever order the
        /// database returns rows.
        /// </summary>
        public CandidateSkills GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // The object is created before the query, so a candidate with no rows gets an
                // empty CandidateSkills object back, not null; null means an exception was logged.
                obj = new CandidateSkills();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,SkillId,ExpYears,ExpMonths, ");
                sb.Append(" Competency,Docs,Remarks ");
                sb.Append(" FROM CandidateSkills ");
                sb.Append(" WHERE CandidateID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();

                        obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                        obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"].ToString()));
                        obj.ExpYears = Convert.ToInt32(Conversion.Val(dr["ExpYears"].ToString()));
                        obj.ExpMonths = Convert.ToInt32(Conversion.Val(dr["ExpMonths"].ToString()));
                        obj.Competency = Convert.ToString(dr["Competency"].ToString());
                        obj.Docs = Convert.ToString(dr["Docs"].ToString());
                        obj.Remarks = Convert.ToString(dr["Remarks"].ToString());
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot fetch CandidateSkills list.", ex, objType, objSpineExceptionType);
                // The logged message is the same text as the list reads use.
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
        /// Returns all skills of one candidate, joined to CandidateMaster for CanCode and to
        /// skillmast for SkillName. The inner joins leave out any skill row whose candidate or
        /// skill has no master row.
        /// </summary>
        public List<CandidateSkills> GetList(int id)
        {
            try
            {
                SoldaFen.DAL.EntityConstantDB objConstDB = new EntityConstantDB(mCompanyCode);
                // The competency constants are loaded once before the query and reused for each
                // row; if this lookup throws, the method logs the error and returns null before
                // any query runs.
                List<EntityConstant> entityConstList = objConstDB.GetList("CandidateSkills", "Competency");

                DBCommon.GetCommand(ref mCmd1);
                objList = new List<CandidateSkills>();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" candidateSkills.CandidateID, CandidateMaster.CanCode, candidateSkills.SkillId, ");
                sb.Append(" skillmast.SkillName,candidateSkills.ExpYears, candidateSkills.ExpMonths, ");
                sb.Append(" candidateSkills.Competency, candidateSkills.Docs, candidateSkills.Remarks ");
                sb.Append(" FROM CandidateSkills ");
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateSkills.CandidateID ");
                sb.Append(" INNER JOIN skillmast on skillmast.SkillId= candidateSkills.SkillId ");
                sb.Append(" Where CandidateSkills.CandidateID = ? ");
                // Rows come back sorted by CandidateID, then SkillId. Because of the filter this
                // means sorted by SkillId within the one candidate.
                sb.Append(" ORDER BY CandidateSkills.CandidateID,CandidateSkills.SkillId ");


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = id;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            CandidateSkills obj = new CandidateSkills();
                            obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                            obj.CanCode = Convert.ToString(dr["CanCode"].ToString());
                            obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"].ToString()));
                            obj.SkillName = Convert.ToString(dr["SkillName"].ToString());
                            obj.ExpYears = Convert.ToInt32(Conversion.Val(dr["ExpYears"].ToString()));
                            obj.ExpMonths = Convert.ToInt32(Conversion.Val(dr["ExpMonths"].ToString()));
                            obj.Competency = Convert.ToString(dr["Competency"].ToString());
                            // The stored Competency code is matched against ItemVal to get
                            // ItemText. An empty code gives "", and a code with no matching
                            // constant gives null from FirstOrDefault, so CompetencyName can be
                            // "", null or the text.
                            obj.CompetencyName = string.IsNullOrEmpty(obj.Competency) ? "" : entityConstList.Where(x => x.ItemVal == Convert.ToString(obj.Competency)).Select(z => z.ItemText).FirstOrDefault();
                            obj.Docs = Convert.ToString(dr["Docs"].ToString());
                            obj.Remarks = Convert.ToString(dr["Remarks"].ToString());
                            objList.Add(obj);
                        }

                    }

                    dr.Close();
                }
                return objList;

            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot fetch CandidateSkills list.", ex, objType, objSpineExceptionType);
                // Returns null rather than a partial list, so rows read before the failure are
                // discarded.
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
        /// Returns one skill of one candidate with the same joins and the same competency lookup as
        /// the list read. Unlike GetItem(int), it returns null both when no row matches and when an
        /// exception is logged.
        /// </summary>
        public CandidateSkills GetItem(int candidateID, int skillID)
        {
            try
            {
                SoldaFen.DAL.EntityConstantDB objConstDB = new EntityConstantDB(mCompanyCode);
                List<EntityConstant> entityConstList = objConstDB.GetList("CandidateSkills", "Competency");

                DBCommon.GetCommand(ref mCmd1);
                // Reset to null so that a missing row returns null instead of an object left from
                // an earlier call on this instance.
                obj = null;
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" candidateSkills.CandidateID, CandidateMaster.CanCode, candidateSkills.SkillId, ");
                sb.Append(" skillmast.SkillName,candidateSkills.ExpYears, candidateSkills.ExpMonths, ");
                sb.Append(" candidateSkills.Competency, candidateSkills.Docs, candidateSkills.Remarks ");
                sb.Append(" FROM CandidateSkills ");
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateSkills.CandidateID ");
                sb.Append(" INNER JOIN skillmast on skillmast.SkillId= candidateSkills.SkillId ");
                sb.Append(" WHERE CandidateSkills.CandidateID = ? and CandidateSkills.SkillId = ?");


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = candidateID;
                // The parameter name differs in case from the one in Save, but OleDb binds these
                // by position, so only the order of the two adds matters.
                mCmd1.Parameters.Add("@skillID", OleDbType.Integer).Value = skillID;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        // The object is created only once a row is known to exist, which is what
                        // makes "not found" come back as null.
                        obj = new CandidateSkills();
                        obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"].ToString()));
                        obj.CanCode = Convert.ToString(dr["CanCode"].ToString());
                        obj.SkillId = Convert.ToInt32(Conversion.Val(dr["SkillId"].ToString()));
                        obj.SkillName = Convert.ToString(dr["SkillName"].ToString());
                        obj.ExpYears = Convert.ToInt32(Conversion.Val(dr["ExpYears"].ToString()));
                        obj.ExpMonths = Convert.ToInt32(Conversion.Val(dr["ExpMonths"].ToString()));
                        obj.Competency = Convert.ToString(dr["Competency"].ToString());
                        obj.CompetencyName = string.IsNullOrEmpty(obj.Competency) ? "" : entityConstList.Where(x => x.ItemVal == Convert.ToString(obj.Competency)).Select(z => z.ItemText).FirstOrDefault();
                        obj.Docs = Convert.ToString(dr["Docs"].ToString());
                        obj.Remarks = Convert.ToString(dr["Remarks"].ToString());

                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Cannot fetch CandidateSkills list.", ex, objType, objSpineExceptionType);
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

        #region Private Functions:

        /// <summary>
        /// Tells Save whether the candidate and skill pair already has a row. It uses the caller's
        /// command, so it overwrites that command's text and parameters, and it reads through
        /// TransReader, where the public reads use ExecReader.
        /// </summary>
        private bool IsRecordExist(int candidateID ,int skillID, ref OleDbCommand mCmd1)
        {
            try
            {
                bool _IsExist = false;

                sb = new StringBuilder();
                sb.Clear();
           
                sb.Append(" Select");
                sb.Append(" CandidateID ");
                sb.Append(" From CandidateSkills ");
                // The condition 1=1 is always true, so the two key conditions appended after it
                // decide the match.
                sb.Append(" Where 1=1");
                sb.Append(" And CandidateID = ? ");
                sb.Append(" And SkillId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The parameters are added first and valued afterwards by name; the order of the
                // two adds still has to match the two markers.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = candidateID;
                mCmd1.Parameters["@SkillId"].Value = skillID;


                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    // Any returned row means the pair exists; rows are not read, only their
                    // presence is tested.
                    if (dr.HasRows == true)
                    {
                        _IsExist = true;
                    }
                    else
                    {
                        _IsExist = false;
                    }
                    dr.Close();
                }
                return _IsExist;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.SpineExceptionType objSpineExceptionType = SpineException.SpineExceptionType.DBException;
                SpineException.ExceptionLog("Can not fatch record.", ex, objType, objSpineExceptionType);
                // An exception is logged and reported as "not found", and the calling Save then
                // builds an insert.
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

        #endregion//Private Functions
    }
}
