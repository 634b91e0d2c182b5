/*
 * Reads and writes employee language rows in the EmpLang table through an IDatabase built from a
 * named connection string, or through one the caller passes in. Save first asks IsRecordExist
 * whether a row with the same employee, language and fluency exists, then runs an INSERT or an
 * UPDATE on the same command. Overloads taking a ref OleDbCommand run inside a transaction the
 * caller has already begun; the overloads without one fetch a command, begin a transaction and
 * then commit or roll back themselves. The reads fill LanguageInfo objects from a data reader. The
 * command, builder, reader, result and list are fields that every call overwrites, so calls on one
 * instance must not overlap. On failure, methods log through SpineException and return -1, null or
 * true instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.Common;

using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;

using SpineCommonLib;
using SpineCommonLib.Interface;
using static SpineCommonLib.SpineException;
using DraroTro.BO.EmployeeInfo;
using DraroTro.BO;

namespace DraroTro.DAL.EmployeeInfo
{
    /// <summary>
    /// Works with LanguageInfo keyed by int through IMaster; the interface's Save(LanguageInfo) at
    /// the end hands off to the overload that manages its own transaction.
    /// </summary>
    public class LanguageInfoDB : IMaster<LanguageInfo, int>
    {
        /// <summary>
        /// Each catch passes this name to Type.GetType, and the result (null if no type of that
        /// name loads) goes to ExceptionLog.
        /// </summary>
        private const string MYNAMESPACE = "DraroTro.DAL.LanguageInfoDB";

        /// <summary>
        /// These working fields are shared by all methods and replaced on each call rather than
        /// passed between them.
        /// </summary>
        private StringBuilder sb = null;
        private IDatabase objDB = null;
        private OleDbCommand mCmd1 = null;
        /// <summary>
        /// The reader is held at class level so each finally block can still close it when an
        /// exception leaves it open.
        /// </summary>
        private DbDataReader dr = null;
        private LanguageInfo obj = null;
        private List<LanguageInfo> objList = null;
        private int Result = 0;

        private string mCompanyCode = "";
        private string mProvider = "";
        private int mGDatabaseType = 0;

        /// <summary>
        /// Reads the connection string and provider name for mCompanyCode from configuration; a
        /// name with no entry makes the indexer return null and the property access throws. The
        /// database type is worked out from ProviderName before the factory needs it.
        /// </summary>
        public LanguageInfoDB(string mCompanyCode)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            objDB = SpineDatabaseFactory.CreateFactory(mProvider, mGDatabaseType);
        }

        /// <summary>
        /// Runs this class's statements on an IDatabase the caller already holds, such as one with
        /// a transaction already begun, instead of building a new one.
        /// </summary>
        public LanguageInfoDB(string mCompanyCode, IDatabase objDB)
        {
            this.mCompanyCode = mCompanyCode;
            mProvider = System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ConnectionString;
            mGDatabaseType = GlobalFunctions.SetDatabaseType(System.Configuration.ConfigurationManager.ConnectionStrings[mCompanyCode].ProviderName);
            mProvider = GlobalFunctions.EncodeData(mProvider);
            this.objDB = objDB;
            
        }

        #region Save//bool isRecordExists
        /// <summary>
        /// Runs in the caller's transaction and neither begins nor commits. The existence check and
        /// the write share mCmd1, and isRecordExists tells the caller which statement ran. Returns
        /// the ExecTrans result, or -1 after logging.
        /// </summary>
        public int Save(LanguageInfo obj, ref OleDbCommand mCmd1, ref bool isRecordExists)
        {
            try
            {
                // The match uses employee, language and fluency together, so with a stored row (5,
                // 2, "A"), saving language 2 for employee 5 with fluency "B" finds no match and
                // inserts a second row.
                isRecordExists = IsRecordExist(obj.objLanguage.Lang_ID, obj.objEmployee.emp_code,obj.Fluency,ref mCmd1);

                // IsRecordExist left its own parameters on the command; clearing them keeps only
                // the five added below.
                mCmd1.Parameters.Clear();
                sb = new StringBuilder();

                if (!isRecordExists)
                {
                    sb.Append(" Insert into EmpLang( ");
                    sb.Append(" Competency, UploadID, emp_code, Lang_Id, Fluency) ");
                    sb.Append(" values ( ");
                    sb.Append(" ? , ? , ? , ? , ?  ) ");
                }
                else
                {
                    sb.Append(" UPDATE EmpLang SET ");
                    sb.Append(" Competency = ?, UploadID = ? ");
                    sb.Append(" WHERE emp_code = ? AND Lang_Id = ? AND Fluency = ? ");
                }

                // OleDb binds "?" placeholders by position, not name, so the order Competency,
                // UploadID, emp_code, Lang_Id, Fluency must match both statements: the INSERT
                // column list, and the UPDATE's two SET values then three WHERE values.
                mCmd1.Parameters.Add("@Competency", OleDbType.VarChar);
                mCmd1.Parameters["@Competency"].IsNullable = true;
                // A null, empty or whitespace-only competency such as "  " is stored as NULL
                // rather than as text.
                if (Convert.ToString(obj.Competency ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@Competency"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Competency"].Value = obj.Competency;
                }
                
                mCmd1.Parameters.Add("@UploadID", OleDbType.Integer).Value = obj.UploadID;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = obj.objEmployee.emp_code;
                mCmd1.Parameters.Add("@Lang_Id", OleDbType.Integer).Value = obj.objLanguage.Lang_ID;

                mCmd1.Parameters.Add("@Fluency", OleDbType.VarChar);
                mCmd1.Parameters["@Fluency"].IsNullable = true;
                // Fluency uses the same blank test that IsRecordExist uses, so a blank fluency is
                // written as NULL.
                if (Convert.ToString(obj.Fluency ?? "").Trim() == string.Empty)
                {
                    mCmd1.Parameters["@Fluency"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@Fluency"].Value = obj.Fluency;
                }

                mCmd1.CommandText = sb.ToString();
                // ExecTrans runs on objDB's open transaction, and its return value is what the
                // caller checks.
                Result = objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                return Result;
            }
            catch (Exception e)
            {
                // The caller's transaction is not rolled back here; it must react to the -1.
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot save employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }
        #endregion

        #region Save
        /// <summary>
        /// Gets a fresh command, begins a transaction and runs the inner Save. The inner Save
        /// catches its own exceptions and returns -1, so a failed write reaches the rollback branch
        /// rather than the catch. A result of 1 or more commits; 0 or -1 rolls back.
        /// </summary>
        public int Save(LanguageInfo obj, ref bool isRecordExists)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                Result = Save(obj, ref mCmd1, ref isRecordExists);

                if (Result >= 1)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                return Result;
            }
            catch (Exception e)
            {
                // This catch covers exceptions raised outside the inner Save, such as in
                // GetCommand, BeginTrans or CommitTrans.
                objDB.RollbackTrans();
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Save Language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }
        #endregion

        #region Delete
        /// <summary>
        /// Deletes one row within the caller's transaction. The second placeholder, compared with
        /// Lang_Id, is bound from obj.EmpLangId, so that property must hold the language id when
        /// this is called.
        /// </summary>
        public int Delete(LanguageInfo obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" DELETE FROM EmpLang");
                sb.Append(" WHERE emp_code= ? AND Lang_Id= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;
                mCmd1.Parameters.Add("@Lang_Id", OleDbType.Integer);
                mCmd1.Parameters["@Lang_Id"].Value = obj.EmpLangId;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }

        /// <summary>
        /// Deletes every EmpLang row for the employee, inside the caller's transaction.
        /// </summary>
        public int Delete(Employee obj, ref OleDbCommand mCmd1)
        {
            try
            {
                sb = new StringBuilder();
                sb.Append(" DELETE FROM EmpLang");
                sb.Append(" WHERE emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.emp_code;

                return objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }

        /// <summary>
        /// Same statement as the overload above, but it runs through ExecNonQuery on a freshly
        /// fetched command, with no BeginTrans or commit here.
        /// </summary>
        public int Delete(int emp_code)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM EmpLang");
                sb.Append(" WHERE emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = emp_code;
                
                return objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot delete employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }

        /// <summary>
        /// Unlike Save, this commits on any result of 0 or more, so deleting no rows still commits;
        /// only the -1 error result rolls back.
        /// </summary>
        public int Delete(LanguageInfo obj)
        {
            try
            {
                DBCommon.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                Result = Delete(obj, ref mCmd1);

                if (Result >= 0)
                {
                    objDB.CommitTrans();
                }
                else
                {
                    objDB.RollbackTrans();
                }
                return Result;
            }
            catch (Exception e)
            {
                objDB.RollbackTrans();
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot Delete language information.", e, tType, SpineExceptionType.UnclassifiedError);
                return -1;
            }
        }
        #endregion Delete

        #region GetList
        /// <summary>
        /// Returns every EmpLang row ordered by emp_code. It writes into obj.objEmployee and
        /// obj.objLanguage without creating them, so it depends on LanguageInfo's constructor
        /// having done so.
        /// </summary>
        public List<LanguageInfo> GetList()
        {
            try
            {
                objList = new List<LanguageInfo>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" EmpLangId, emp_code, Lang_Id, Fluency,");
                sb.Append(" Competency, UploadID");
                sb.Append(" FROM EmpLang");
                sb.Append(" ORDER BY emp_code ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new LanguageInfo();
                            // Appending "" turns DBNull into "", which Conversion.Val reads as 0;
                            // Val also stops at the first non-numeric character, so "12abc" gives
                            // 12 before Convert.ToInt32.
                            obj.EmpLangId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["EmpLangId"]) + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["emp_code"]) + ""));
                            obj.objLanguage.Lang_ID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["Lang_Id"]) + ""));
                            // A NULL Fluency reads back as an empty string, not null.
                            obj.Fluency = Convert.ToString((dr["Fluency"]) + "");
                            obj.Competency = Convert.ToString((dr["Competency"]) + "");
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["UploadID"]) + ""));
                            objList.Add(obj);
                        }
                    }
                    // Closes the reader on the normal path; the finally block closes it when an
                    // exception skips this line.
                    dr.Close();
                }
                return objList;
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                // No rows gives an empty list, while an error gives null, so callers can tell the
                // two apart.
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
        /// Returns one employee's languages joined to Lang_Mast for the language name, with display
        /// names for the fluency and competency codes added from constant lists.
        /// </summary>
        public List<LanguageInfo> GetList(int EmpCode)
        {
            try
            {
                SoldaFen.DAL.EntityConstantDB objConstant = new SoldaFen.DAL.EntityConstantDB(mCompanyCode);
                // Both lookup lists are loaded once before the query and then searched for each
                // row read.
                var lstFluency = objConstant.GetList("EMPLANG", "FLUENCY");
                var lstCompetency = objConstant.GetList("EMPLANG", "COMPETENCY");
                objList = new List<LanguageInfo>();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" EmpLang.Lang_Id,Lang_Mast.Lang_Name, EmpLang.emp_code, EmpLang.Fluency, ");
                sb.Append(" EmpLang.Competency, EmpLang.UploadID ");
                sb.Append(" FROM EmpLang ");
                // The inner join leaves out any EmpLang row whose Lang_ID has no Lang_Mast row.
                sb.Append(" INNER JOIN Lang_Mast ON Lang_Mast.Lang_Id=EmpLang.Lang_ID ");
                sb.Append(" WHERE EmpLang.emp_code= ? ");
                sb.Append(" ORDER BY Lang_Id ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters["@Emp_Code"].Value = EmpCode;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj = new LanguageInfo();
                            // This method creates the nested objects itself rather than relying on
                            // the constructor.
                            obj.objEmployee = new Employee();
                            obj.objLanguage = new Language();
                            obj.EmpLangId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["Lang_Id"]) + ""));
                            obj.objLanguage.Lang_Name = Convert.ToString((dr["Lang_Name"]) + "");
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["emp_code"]) + ""));
                            obj.objLanguage.Lang_ID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["Lang_Id"]) + ""));
                            obj.Fluency = Convert.ToString((dr["Fluency"]) + "");
                            // Takes the ItemText of the first fluency constant whose ItemVal
                            // equals the stored code; for example a stored "X" gives the text
                            // listed under "X". A blank code gives "", and a code missing from the
                            // list gives null.
                            obj.FluencyName = !string.IsNullOrWhiteSpace(obj.Fluency) ? lstFluency.Where(x => x.ItemVal == Convert.ToString(obj.Fluency)).Select(z => z.ItemText).FirstOrDefault() : string.Empty;
                            obj.Competency = Convert.ToString((dr["Competency"]) + "");
                            // Competency names are found the same way from the COMPETENCY list.
                            obj.CompetencyName = !string.IsNullOrWhiteSpace(obj.Competency) ? lstCompetency.Where(x => x.ItemVal == Convert.ToString(obj.Competency)).Select(z => z.ItemText).FirstOrDefault() : string.Empty;
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["UploadID"]) + ""));
                            // Every row read here gets IsUIEdit set to 1.
                            obj.IsUIEdit = 1;
                            objList.Add(obj);
                        }
                    }
                    dr.Close();
                }
                return objList;
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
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
        #endregion GetList

        #region Get Item
        /// <summary>
        /// Filters by EmpLangId and emp_code. The emp_code value comes from the LanguageInfo just
        /// created, so it is whatever that constructor leaves there. With no matching row, the new
        /// object returns with its default values rather than null; null means an error. If several
        /// rows match, the loop leaves the last one's values.
        /// </summary>
        public LanguageInfo GetItem(int id)
        {
            try
            {
                obj = new LanguageInfo();
                DBCommon.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT ");
                sb.Append(" EmpLangId, emp_code, Lang_Id, Fluency, ");
                sb.Append(" Competency, UploadID ");
                sb.Append(" FROM EmpLang ");
                sb.Append(" WHERE EmpLangId= ? AND emp_code= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@EmpLangId", OleDbType.Integer);
                mCmd1.Parameters["@EmpLangId"].Value = id;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = obj.objEmployee.emp_code;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        while (dr.Read())
                        {
                            obj.EmpLangId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["EmpLangId"]) + ""));
                            obj.objEmployee.emp_code = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["emp_code"]) + ""));
                            obj.objLanguage.Lang_ID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["Lang_Id"]) + ""));
                            obj.Fluency = Convert.ToString((dr["Fluency"]) + "");
                            obj.Competency = Convert.ToString((dr["Competency"]) + "");
                            obj.UploadID = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val((dr["UploadID"]) + ""));
                        }
                    }
                    dr.Close();
                }
                return obj;
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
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
        #endregion Get Item

        /// <summary>
        /// Reports whether a row with this employee, language and fluency exists, using the
        /// caller's command and TransReader, which pairs with the ExecTrans write that Save runs
        /// next.
        /// </summary>
        private bool IsRecordExist(int mLang_Id, int mEmp_Code, string mFluency, ref OleDbCommand mCmd1)
        {
            try
            {
                bool bReturn = false;
                sb = new StringBuilder();

                sb.Append(" SELECT emp_code, Lang_Id, Fluency FROM EmpLang ");
                sb.Append(" WHERE emp_code= ? AND Lang_Id= ?  ");
                
                // A blank fluency is matched with "is null" because Save stores blanks as NULL,
                // and "= ?" would not match NULL.
                if (Convert.ToString(mFluency ?? "").Trim() == string.Empty)
                {
                    sb.Append(" AND Fluency is null ");
                }
                else
                {
                    sb.Append(" AND Fluency= ? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = mEmp_Code;
                mCmd1.Parameters.Add("@Lang_Id", OleDbType.Integer).Value = mLang_Id;

                // The same blank test decides whether a third parameter is added, so the
                // placeholders and parameters stay equal in count: two for a blank fluency, three
                // otherwise.
                if (Convert.ToString(mFluency ?? "").Trim() != string.Empty)
                {
                    mCmd1.Parameters.Add("@Fluency", OleDbType.VarChar);
                    mCmd1.Parameters["@Fluency"].Value = mFluency;
                }

                dr = objDB.TransReader(mCmd1.CommandText, mCmd1.Parameters);
                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        bReturn = true;
                    }
                    dr.Close();
                }
                return bReturn;
            }
            catch (Exception e)
            {
                Type tType = Type.GetType(MYNAMESPACE);
                SpineException.ExceptionLog("Cannot fetch employee language information.", e, tType, SpineExceptionType.UnclassifiedError);
                // An error reports the row as existing, so Save then takes the UPDATE path.
                return true;
            }
            finally
            {
                if (dr != null)
                {
                    if (!dr.IsClosed) dr.Close();
                }
            }
        }

        #region IMaster<LanguageInfo,int> Members
        /// <summary>
        /// The IMaster entry point; it calls the self-transacting Save and discards the
        /// insert-or-update flag.
        /// </summary>
        public int Save(LanguageInfo obj)
        {
            bool isRecordExists = false;
            return Save(obj, ref isRecordExists);
        }

        #endregion IMaster<LanguageInfo,int> Members

       
    }
}
