/*
 * Reads and writes candidate language rows in the CandidateLang table, where each row is keyed by
 * the pair CandidateID and Lang_ID. The constructor looks up a connection for the company code and
 * builds the database object that every query goes through. Save first calls IsRecordExist on the
 * same command, then builds either an INSERT or an UPDATE. The two-argument Save wraps that work
 * in a transaction. The read methods return raw rows, or rows joined with CandidateMaster and
 * Lang_Mast with competency codes resolved to display text. The command, reader, builder and
 * result objects are instance fields shared by all methods, so overlapping calls on one instance
 * overwrite each other's state.
 */
using DraroTro.BO.Recruitment;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineDBCommon;
using SpineDBHelper;
using SpineDBCommon.Factory;
using SpineCommonLib;
using System.Data.SqlClient;
using SoldaFen.DAL;
using SoldaFen.BO;
using Microsoft.VisualBasic;

namespace DraroTro.DAL.Recruitment
{
    public class CandidateLangDB
    {
        /// <summary>
        /// Passed to Type.GetType when logging errors, so it must match this class's full name;
        /// after a rename or move, the lookup would yield null for the logged type.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.Recruitment.CandidateLangDB";
        SoldaFen.BO.DalriTra objDalriTra;
        /// <summary>
        /// Working fields reused by every method instead of locals. In particular, dr and obj keep
        /// whatever the last call left in them until the next call resets them.
        /// </summary>
        StringBuilder sb = null;
        SpineDBCommon.Interface.IDatabase objDB = null;
        OleDbCommand mCmd1 = null;
        System.Data.Common.DbDataReader dr = null;
        CandidateLang obj = null;
        List<CandidateLang> objList = null;
        string mCompanyCode = "", mProvider = "";
        /// <summary>
        /// Result holds the outcome of the last transactional Save; mGDatabaseType is the code
        /// SetDatabaseType derives from the configured provider name.
        /// </summary>
        int mGDatabaseType = 0, Result = 0;
        /// <summary>
        /// Both the connection string and its provider name come from the configuration entry named
        /// by the company code. If no such entry exists, the indexer yields null and the
        /// constructor throws before objDB is set.
        /// </summary>
        public CandidateLangDB(string mCompanyCode, SoldaFen.BO.DalriTra objDalriTra)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = SpineCommonLib.GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            // The factory receives the string after EncodeData has processed it, not the raw
            // configured value.
            mProvider = SpineCommonLib.GlobalFunctions.EncodeData(mProvider);
            this.objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);

            this.objDalriTra = objDalriTra;
        }

        /// <summary>
        /// Inserts or updates one language row through a command the caller has already prepared,
        /// and reports through IsRecordExists which path it took. The existence check and the write
        /// reuse the same command object, so the check's text and parameters are replaced before
        /// the write. Returns what ExecNonQuery returns, or -1 after logging an exception.
        /// </summary>
        public Int32 Save(CandidateLang obj, ref OleDbCommand mCmd1, ref bool IsRecordExists)
        {
            try
            {
                // IsRecordExist returns false when its own query fails, so an error in the check
                // leads to an insert attempt rather than an update.
                IsRecordExists = IsRecordExist(obj.CandidateID,obj.Lang_ID, ref mCmd1);

                sb = new StringBuilder();
                if (!IsRecordExists)
                {
                    sb.Append(" Insert into CandidateLang( ");
                    sb.Append(" IsRead, ReadCompetency, IsWrite");
                    sb.Append(" , WriteCompetency, IsSpeak, SpeakCompetency, Remarks, CandidateID, Lang_ID ) ");
                    sb.Append(" values ( ");
                    // OLE DB binds '?' placeholders by position, not by name. For this reason both
                    // the INSERT and the UPDATE list the seven data columns first and CandidateID,
                    // Lang_ID last, so that one parameter sequence below fits either statement.
                    sb.Append(" ? , ? , ? , ? ");
                    sb.Append(", ? , ? , ? , ? , ?  ) ");
                }
                else
                {
                    sb.Append(" Update CandidateLang Set  ");
                    sb.Append(" IsRead = ?, ReadCompetency = ?, IsWrite = ?");
                    sb.Append(" , WriteCompetency = ?, IsSpeak = ?, SpeakCompetency = ?, Remarks = ? ");
                    sb.Append(" Where CandidateID = ?  and Lang_ID  = ? ");
                }

                mCmd1.CommandText = sb.ToString();

                // Needed because IsRecordExist left its two key parameters on this command;
                // without the clear there would be eleven values for nine placeholders.
                mCmd1.Parameters.Clear();
                // The parameter names only label the values. What matters is that the Add calls
                // follow the placeholder order above.
                mCmd1.Parameters.Add("@IsRead", OleDbType.TinyInt).Value = obj.IsRead;

                // A parameter whose Value is null is not sent as SQL NULL, so null strings are
                // mapped to DBNull.Value. An empty string is not null and is stored as an empty
                // string.
                if (obj.ReadCompetency == null)
                {
                    mCmd1.Parameters.Add("@ReadCompetency", OleDbType.VarChar).Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@ReadCompetency", OleDbType.VarChar).Value = obj.ReadCompetency;
                }
                mCmd1.Parameters.Add("@IsWrite", OleDbType.TinyInt).Value = obj.IsWrite;

                if (obj.WriteCompetency == null)
                {
                    mCmd1.Parameters.Add("@WriteCompetency", OleDbType.VarChar).Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@WriteCompetency", OleDbType.VarChar).Value = obj.WriteCompetency;
                }
                mCmd1.Parameters.Add("@IsSpeak", OleDbType.TinyInt).Value = obj.IsSpeak;
                if (obj.SpeakCompetency == null)
                {
                    mCmd1.Parameters.Add("@SpeakCompetency", OleDbType.VarChar).Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@SpeakCompetency", OleDbType.VarChar).Value = obj.SpeakCompetency;
                }
                if (obj.Remarks == null)
                {
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar).Value = obj.Remarks;
                }
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = obj.Lang_ID;

                // Only the text and the parameter collection are handed to objDB, not the command
                // itself. The transactional Save treats a return of 1 or more as success.
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save candidate language.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
                return -1;
            }
        }
        /// <summary>
        /// Transactional entry point: it prepares the shared command field, begins a transaction,
        /// runs the inner Save, and commits or rolls back based on the result. For example, a
        /// return of 0 (nothing written) or -1 (inner failure) is rolled back and then returned to
        /// the caller.
        /// </summary>
        public Int32 Save(CandidateLang obj, ref bool IsRecordExists)
        {
            DBCommon.GetCommand(ref mCmd1);
            try
            {
                // The transaction begins before the existence check, so the check (done through
                // TransReader) and the following write run inside it.
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1, ref IsRecordExists);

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
                objDB.RollbackTrans(true);
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Skill Details.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
                return -1;
            }
        }
        /// <summary>
        /// Deletes the row matching both keys, outside any transaction. Returns ExecNonQuery's
        /// value, or -1 after logging an exception.
        /// </summary>
        public Int32 Delete(CandidateLang obj)
        {
            try
            {
                sb = new StringBuilder();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" Delete from  CandidateLang Where CandidateID = ?  ");
                sb.Append(" and Lang_ID = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = obj.CandidateID;
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = obj.Lang_ID;

                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete CandidateLang master.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
                return -1;
            }
        }

        /// <summary>
        /// Returns every CandidateLang row with no filter and no ordering. The result is an empty
        /// list when the reader is null or has no rows, but null when an exception occurs, so
        /// callers must tell the two apart.
        /// </summary>
        public List<CandidateLang> GetList()
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);

                objList = new List<CandidateLang>();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,Lang_ID,IsRead,ReadCompetency, ");
                sb.Append(" IsWrite,WriteCompetency,IsSpeak,SpeakCompetency, ");
                sb.Append(" Remarks ");
                sb.Append(" FROM CandidateLang ");

                mCmd1.CommandText = sb.ToString();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new CandidateLang();
                            // Appending "" turns a DBNull column into an empty string, and
                            // Conversion.Val then parses the leading number, giving 0 for an empty
                            // string. For example, NULL becomes 0, and "12abc" becomes 12.
                            obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                            obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"] + ""));
                            // Convert.ToByte throws for values above 255. That exception is caught
                            // below, and the whole list comes back as null.
                            obj.IsRead = Convert.ToByte(Conversion.Val(dr["IsRead"] + ""));
                            obj.ReadCompetency = Convert.ToString(dr["ReadCompetency"] + "");
                            obj.IsWrite = Convert.ToByte(Conversion.Val(dr["IsWrite"] + ""));
                            obj.WriteCompetency = Convert.ToString(dr["WriteCompetency"] + "");
                            obj.IsSpeak = Convert.ToByte(Conversion.Val(dr["IsSpeak"] + ""));
                            obj.SpeakCompetency = Convert.ToString(dr["SpeakCompetency"] + "");
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                            objList.Add(obj);
                        }
                    }
                    // Closed here on the normal path; the finally block closes the reader again
                    // only if an exception left it open.
                    dr.Close();
                }

                return objList;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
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
        /// Filters only by CandidateID and reads just the first row returned. With several
        /// languages for one candidate, which language comes back depends on the database, since
        /// there is no ORDER BY.
        /// </summary>
        public CandidateLang GetItem(int id)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                // Created before the query, so when no row matches the caller gets a blank
                // CandidateLang rather than null. This differs from GetItem(candidateID, langID),
                // which returns null in that case.
                obj = new CandidateLang();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateID,Lang_ID,IsRead,ReadCompetency, ");
                sb.Append(" IsWrite,WriteCompetency,IsSpeak,SpeakCompetency, ");
                sb.Append(" Remarks ");
                sb.Append(" FROM CandidateLang ");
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
                        obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                        obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"] + ""));
                        obj.IsRead = Convert.ToByte(Conversion.Val(dr["IsRead"] + ""));
                        obj.ReadCompetency = Convert.ToString(dr["ReadCompetency"] + "");
                        obj.IsWrite = Convert.ToByte(Conversion.Val(dr["IsWrite"] + ""));
                        obj.WriteCompetency = Convert.ToString(dr["WriteCompetency"] + "");
                        obj.IsSpeak = Convert.ToByte(Conversion.Val(dr["IsSpeak"] + ""));
                        obj.SpeakCompetency = Convert.ToString(dr["SpeakCompetency"] + "");
                        obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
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
        /// Returns one candidate's languages, with the candidate code, the language name, Yes/No
        /// flags and competency display text filled in. The inner joins leave out rows whose
        /// candidate or language is missing from CandidateMaster or Lang_Mast.
        /// </summary>
        public List<CandidateLang> GetList(int id)
        {
            try
            {
                EntityConstantDB objECDB = new EntityConstantDB(this.mCompanyCode);
                // Fetched once before the loop, and then used to resolve the read, write and speak
                // competencies alike.
                List<EntityConstant> objECList = objECDB.GetList("CandidateLang", "ReadCompetency");
                DBCommon.GetCommand(ref mCmd1);

                objList = new List<CandidateLang>();
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateLang.CandidateID, CandidateMaster.CanCode, CandidateLang.Lang_ID, ");
                sb.Append(" Lang_Mast.Lang_Name, CandidateLang.IsRead, CandidateLang.ReadCompetency,   ");
                sb.Append(" CandidateLang.IsWrite, CandidateLang.WriteCompetency, CandidateLang.IsSpeak, ");
                sb.Append(" CandidateLang.SpeakCompetency, CandidateLang.Remarks ");
                sb.Append(" FROM CandidateLang ");
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateLang.CandidateID ");
                sb.Append(" INNER JOIN Lang_Mast on Lang_Mast.Lang_ID=CandidateLang.Lang_ID ");
                sb.Append(" Where CandidateLang.CandidateID = ? ");
                sb.Append(" ORDER BY CandidateLang.CandidateID,CandidateLang.Lang_ID ");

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
                            // This local shadows the obj field, so each row gets its own object
                            // and the field is left untouched.
                            CandidateLang obj = new CandidateLang();
                            obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                            obj.CanCode = Convert.ToString(dr["CanCode"] + "");
                            obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"] + ""));
                            obj.Lang_Name = Convert.ToString(dr["Lang_Name"] + "");
                            obj.IsRead = Convert.ToByte(Conversion.Val(dr["IsRead"] + ""));
                            // Only 0 maps to "No"; any other stored value, for example 2, maps to
                            // "Yes".
                            obj.ReadName = obj.IsRead == 0 ? "No" : "Yes";
                            obj.ReadCompetency = Convert.ToString(dr["ReadCompetency"] + "");
                            // Finds the constant whose ItemVal equals the stored code and takes
                            // its ItemText. An empty code gives "", while a code with no matching
                            // constant gives null through FirstOrDefault.
                            obj.ReadCompetencyName = string.IsNullOrEmpty(obj.ReadCompetency) ? "" : objECList.Where(x => x.ItemVal == Convert.ToString(obj.ReadCompetency)).Select(z => z.ItemText).FirstOrDefault();
                            obj.IsWrite = Convert.ToByte(Conversion.Val(dr["IsWrite"] + ""));
                            obj.WriteName = obj.IsWrite == 0 ? "No" : "Yes";
                            obj.WriteCompetency = Convert.ToString(dr["WriteCompetency"] + "");
                            obj.WriteCompetencyName = string.IsNullOrEmpty(obj.WriteCompetency) ? "" : objECList.Where(x => x.ItemVal == Convert.ToString(obj.WriteCompetency)).Select(z => z.ItemText).FirstOrDefault();
                            obj.IsSpeak = Convert.ToByte(Conversion.Val(dr["IsSpeak"] + ""));
                            obj.SpeakName = obj.IsSpeak == 0 ? "No" : "Yes";
                            obj.SpeakCompetency = Convert.ToString(dr["SpeakCompetency"] + "");
                            obj.SpeakCompetencyName = string.IsNullOrEmpty(obj.SpeakCompetency) ? "" : objECList.Where(x => x.ItemVal == Convert.ToString(obj.SpeakCompetency)).Select(z => z.ItemText).FirstOrDefault();
                            obj.Remarks = Convert.ToString(dr["Remarks"] + "");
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
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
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
        /// Returns the single joined row for one candidate and language, with names resolved as in
        /// GetList(int). It returns null when no row matches or on an exception.
        /// </summary>
        public CandidateLang GetItem(int candidateID, int langID)
        {
            try
            {
                EntityConstantDB objECDB = new EntityConstantDB(this.mCompanyCode);
                // Competency names here come from the EMPLANG / COMPETENCY constants, not from the
                // CandidateLang / ReadCompetency list that GetList(int) uses.
                List<EntityConstant> objECList = objECDB.GetList("EMPLANG", "COMPETENCY");
                DBCommon.GetCommand(ref mCmd1);
                // Reset because obj is a field. Without this, a lookup that finds no row would
                // return the object left by an earlier call.
                obj = null;
                sb = new StringBuilder();

                sb.Append(" SELECT  ");
                sb.Append(" CandidateLang.CandidateID, CandidateMaster.CanCode, CandidateLang.Lang_ID, ");
                sb.Append(" Lang_Mast.Lang_Name, CandidateLang.IsRead, CandidateLang.ReadCompetency,   ");
                sb.Append(" CandidateLang.IsWrite, CandidateLang.WriteCompetency, CandidateLang.IsSpeak, ");
                sb.Append(" CandidateLang.SpeakCompetency, CandidateLang.Remarks ");
                sb.Append(" FROM CandidateLang ");
                sb.Append(" INNER JOIN CandidateMaster on CandidateMaster.CandidateID=CandidateLang.CandidateID ");
                sb.Append(" INNER JOIN Lang_Mast on Lang_Mast.Lang_ID=CandidateLang.Lang_ID ");
                sb.Append(" WHERE CandidateLang.CandidateID = ? and CandidateLang.Lang_ID = ?");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = candidateID;
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = langID;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        dr.Read();
                        obj = new CandidateLang();
                        obj.CandidateID = Convert.ToInt32(Conversion.Val(dr["CandidateID"] + ""));
                        obj.CanCode = Convert.ToString(dr["CanCode"] + "");
                        obj.Lang_ID = Convert.ToInt32(Conversion.Val(dr["Lang_ID"] + ""));
                        obj.Lang_Name = Convert.ToString(dr["Lang_Name"] + "");
                        obj.IsRead = Convert.ToByte(Conversion.Val(dr["IsRead"] + ""));
                        obj.ReadName = obj.IsRead == 0 ? "No" : "Yes";
                        obj.ReadCompetency = Convert.ToString(dr["ReadCompetency"] + "");
                        obj.ReadCompetencyName = string.IsNullOrEmpty(obj.ReadCompetency) ? "" :
                           objECList.Where(x => x.ItemVal == Convert.ToString(obj.ReadCompetency)).Select(z => z.ItemText).FirstOrDefault();
                        obj.IsWrite = Convert.ToByte(Conversion.Val(dr["IsWrite"] + ""));
                        obj.WriteName = obj.IsWrite == 0 ? "No" : "Yes";
                        obj.WriteCompetency = Convert.ToString(dr["WriteCompetency"] + "");
                        obj.WriteCompetencyName = string.IsNullOrEmpty(obj.WriteCompetency) ? "" :
                            objECList.Where(x => x.ItemVal == Convert.ToString(obj.WriteCompetency)).Select(z => z.ItemText).FirstOrDefault();
                        obj.IsSpeak = Convert.ToByte(Conversion.Val(dr["IsSpeak"] + ""));
                        obj.SpeakName = obj.IsSpeak == 0 ? "No" : "Yes";
                        obj.SpeakCompetency = Convert.ToString(dr["SpeakCompetency"] + "");
                        obj.SpeakCompetencyName = string.IsNullOrEmpty(obj.SpeakCompetency) ? "" :
                            objECList.Where(x => x.ItemVal == Convert.ToString(obj.SpeakCompetency)).Select(z => z.ItemText).FirstOrDefault();
                        obj.Remarks = Convert.ToString(dr["Remarks"] + "");
                    }
                    dr.Close();
                }

                return obj;
            }
            catch (Exception ex)
            {
                Type objType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch CandidateLang list.",
                    ex, objType, SpineException.SpineExceptionType.Supervised);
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
        /// Reports whether a row with both keys exists, using the caller's command instead of the
        /// field. It returns false both when nothing matches and when the query throws, after
        /// logging the exception.
        /// </summary>
        private bool IsRecordExist(int candidateID, int langID, ref OleDbCommand mCmd1)
        {
            try
            {
                bool Result = false;
                sb = new System.Text.StringBuilder();
                sb.Clear();
                sb.Append(" Select");
                sb.Append(" CandidateID ");
                sb.Append(" From CandidateLang ");
                // "1=1" lets each key condition that follows start with And.
                sb.Append(" Where 1=1");
                sb.Append(" And CandidateID = ? ");
                sb.Append(" And Lang_ID = ? ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                // The parameters are added in placeholder order first, then filled by name.
                // Positional binding depends only on the order of the Add calls.
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer);
                mCmd1.Parameters["@CandidateID"].Value = candidateID;
                mCmd1.Parameters["@Lang_ID"].Value = langID;

                // Reads through TransReader, unlike the ExecReader calls in the Get methods; the
                // transactional Save runs this check after its BeginTrans.
                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    // Any returned row counts as existing; the row itself is not read.
                    if (dr.HasRows)
                    {
                        Result = true;
                    }
                    else
                    {
                        Result = false;
                    }
                    dr.Close();
                }
                return Result;
            }
            catch (Exception ex)
            {
                Type objType = System.Type.GetType(MYNAMESPACE);
                SpineCommonLib.SpineException.ExceptionLog("Can not fatch record.", ex, objType,
                    SpineCommonLib.SpineException.SpineExceptionType.Supervised);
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

    }
}
