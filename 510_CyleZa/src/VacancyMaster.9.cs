/*
 * Data-access methods for candidate status masters, candidate skills and candidate languages, plus
 * lookups that turn a candidate code, skill name or language name into its numeric id. Each method
 * rebuilds the shared StringBuilder sb and the shared command mCmd1, fills positional ? parameters
 * in the order the placeholders appear, and hands text and parameters to objDB for a reader, a
 * data set or a non-query. Detail methods copy one row into the class's own fields and Save
 * methods read those same fields, so a caller loads or sets the fields before saving. Grid methods
 * only configure a SqlDataSource from mProvider and objDB.ProviderName and let
 * objDB.GetSqlDataSource finish it. Failures are caught inside the methods that have a try;
 * several keep the exception in ex and report false, null, 0 or an unchanged field.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using SpineCommon;
using System.Web.UI.WebControls;
using SpineDBCommon;
using WebConnection;
using System.Data.Common;
using Microsoft.VisualBasic;

namespace CyleZa
{
    public partial class VacancyMaster
    {
        #region Candidate Status

        /// <summary>
        /// Looks up the status text for the CandidateStatusID field and stores it in
        /// CandidateStatus. If no row matches, or the query throws, CandidateStatus keeps whatever
        /// value it had before, and the exception is dropped without being kept in ex.
        /// </summary>
        public void GetCandidateStatusMastDetails()
        {
            DbDataReader objDbDataReader = null; ;
            sb = new StringBuilder();
            // GetCommand sits outside the try, so an exception thrown there reaches the caller
            // instead of being swallowed by the empty catch below.
            SpineGlobal.GetCommand(ref mCmd1);

            try
            {
                sb.Append(" SELECT CandidateStatusID, CandidateStatus FROM CandidateStatusMast ");
                sb.Append(" WHERE CandidateStatusID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer);
                // The name @CandidateStatusID is only a label for setting the value; OleDb binds
                // values to the ? markers by the order in which they were added.
                mCmd1.Parameters["@CandidateStatusID"].Value = CandidateStatusID;

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        // Only the first row is read; the WHERE on CandidateStatusID is expected
                        // to pick out one row.
                        objDbDataReader.Read();
                        CandidateStatus = Convert.ToString(objDbDataReader["CandidateStatus"]);
                    }
                    objDbDataReader.Close();
                }
            }
            catch (Exception c)
            {
            }
            finally
            {
                // Closes the reader when an exception skipped the Close inside the try; the
                // IsClosed test keeps the normal path from closing it a second time.
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Points a SqlDataSource at every status row, highest id first, for data-bound controls.
        /// Old select parameters are cleared because this query takes none; the remaining setup is
        /// left to objDB.GetSqlDataSource.
        /// </summary>
        public void GetCandidateStatusMast(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();

            sb.Append(" SELECT CandidateStatusID, CandidateStatus FROM CandidateStatusMast ");
            sb.Append(" ORDER BY CandidateStatusID DESC ");

            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        /// <summary>
        /// Removes the status with the given id. It returns true whenever the statement runs
        /// without an exception, even if no row had that id; on failure the exception goes to ex
        /// and false is returned.
        /// </summary>
        public bool DeleteCandidateStatusMast(int pCandidateStatusID)
        {

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM CandidateStatusMast WHERE CandidateStatusID= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer).Value = pCandidateStatusID;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception c)
            {
                ex = c;
                return false;
            }
        }
        /// <summary>
        /// Reports whether a status with the given text already exists, giving true when the query
        /// returns at least one row. Any exception also gives false, the same answer as not found,
        /// and is not stored in ex.
        /// </summary>
        public bool CheckCandidateStatusMastExit(string mCandidateStatus)
        {
            DbDataReader objDbDataReader = null; ;

            try
            {
                bool mCMFlag = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // On MySQL the column is compared as stored; on MSSQL it is wrapped in UPPER. The
                // argument is passed as given and is not upper-cased here, unlike GetSkillsCode
                // and GetLanguageCode. A database type other than these two appends nothing, so
                // the command text is empty.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MySQL:
                        sb.Append(" SELECT CandidateStatus FROM CandidateStatusMast ");
                        sb.Append(" WHERE CandidateStatus=? ");
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQL:
                        sb.Append(" SELECT CandidateStatus FROM CandidateStatusMast ");
                        sb.Append(" WHERE UPPER(CandidateStatus)=? ");
                        break;
                }

                // Parameters are filled before CommandText is set; the order doesn't matter
                // because both are read only when ExecReader is called.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateStatus", OleDbType.VarChar);
                mCmd1.Parameters["@CandidateStatus"].Value = mCandidateStatus;

                mCmd1.CommandText = sb.ToString();
                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        mCMFlag = true;
                    }
                    objDbDataReader.Close();
                }

                return mCMFlag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (objDbDataReader != null)
                    if (!objDbDataReader.IsClosed) objDbDataReader.Close();
            }
        }
        /// <summary>
        /// Returns every distinct id and status pair as a DataTable, in whatever order the database
        /// yields since there is no ORDER BY. On failure the exception is stored in ex and null is
        /// returned, so callers must test for null rather than for an empty table.
        /// </summary>
        public DataTable GetCandidateStatusMast()
        {
            DataTable dt_Customer = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT Distinct CandidateStatusID,CandidateStatus FROM CandidateStatusMast ");

                mCmd1.CommandText = sb.ToString();

                // No parameters are needed, but clearing makes sure none left on the shared mCmd1
                // by an earlier call are sent with this query.
                mCmd1.Parameters.Clear();

                dt_Customer = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dt_Customer;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        #endregion
        #region Candidate Skills

        /// <summary>
        /// Writes one candidate-skill row from the CandidateSkills_* fields. Only the exact,
        /// case-sensitive string "INSERT" inserts; any other value, including "insert" or null,
        /// runs the UPDATE keyed on CandidateID and SkillId. Both statements list the five data
        /// columns first and the two key columns last, so the same seven parameters, added in that
        /// order, fit either statement.
        /// </summary>
        public bool SaveCandidateSkills(string IsEntry)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (IsEntry == "INSERT")
                {
                    sb.Append(" INSERT INTO CandidateSkills (ExpYears, ExpMonths, Competency, Docs, Remarks, CandidateID, SkillId) ");
                    sb.Append(" VALUES (?, ?, ?, ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Append(" UPDATE CandidateSkills SET ExpYears=?, ExpMonths=?, Competency=?, Docs=?, Remarks=? ");
                    sb.Append(" WHERE CandidateID=? AND SkillId=?");
                }


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The Add order must follow the ? order shared by both statements: ExpYears,
                // ExpMonths, Competency, Docs, Remarks, then CandidateID and SkillId. Reordering
                // these calls would shift values into the wrong columns, because binding is by
                // position.
                mCmd1.Parameters.Add("@ExpYears", OleDbType.Integer);
                mCmd1.Parameters.Add("@ExpMonths", OleDbType.Integer);
                mCmd1.Parameters.Add("@Competency", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Docs", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer);

                mCmd1.Parameters["@ExpYears"].Value = CandidateSkills_ExpYears;
                mCmd1.Parameters["@ExpMonths"].Value = CandidateSkills_ExpMonths;
                mCmd1.Parameters["@Competency"].Value = CandidateSkills_Competency;
                mCmd1.Parameters["@Docs"].Value = CandidateSkills_Docs;
                mCmd1.Parameters["@Remarks"].Value = CandidateSkills_Remarks;

                mCmd1.Parameters["@CandidateID"].Value = CandidateSkills_CandidateID;
                mCmd1.Parameters["@SkillId"].Value = CandidateSkills_SkillId;



                // Returns true whenever no exception occurs; an UPDATE that matched no row still
                // counts as success.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Deletes the single skill entry keyed by both candidate id and skill id; as with the
        /// other deletes, true means only that no exception occurred, and a failure leaves its
        /// exception in ex.
        /// </summary>
        public bool DeleteCandidateSkills(int pCandidateID, int pSkillId)
        {

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM CandidateSkills WHERE CandidateID= ? AND SkillId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = pCandidateID;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = pSkillId;


                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Configures a data source listing every candidate's skills with the candidate's three
        /// name parts and the skill name, sorted by name. The inner joins leave out any
        /// CandidateSkills row whose candidate or skill has no master row.
        /// </summary>
        public void GetCandidateSkills(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();

            sb.Append(" SELECT CandidateSkills.CandidateID, CandidateSkills.SkillId, CanName, CanMiddleName, ");
            sb.Append(" CanLastName, SkillName, ExpYears, ExpMonths, Competency, Docs, Remarks ");
            sb.Append(" FROM CandidateSkills INNER JOIN CandidateMaster ");
            sb.Append(" ON CandidateSkills.CandidateID=CandidateMaster.CandidateID INNER JOIN skillmast ");
            sb.Append(" ON CandidateSkills.SkillId=skillmast.SkillId ");
            sb.Append(" order by CanName, CanMiddleName, CanLastName ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Loads one candidate-skill entry, joined with the candidate's name and the skill name,
        /// into the CandidateSkills_* fields that SaveCandidateSkills also reads. If nothing
        /// matches, every field keeps its previous value, so a caller that needs to tell the cases
        /// apart can check with CheckCandidateSkillsExit first.
        /// </summary>
        public void GetCandidateSkillsDetails(int mCandidateID, int mSkillId)
        {
            DbDataReader objDbDataReader = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT CandidateSkills.CandidateID, CandidateSkills.SkillId, CanName, CanMiddleName, ");
                sb.Append(" CanLastName, SkillName, ExpYears, ExpMonths, Competency, Docs, Remarks ");
                sb.Append(" FROM CandidateSkills INNER JOIN CandidateMaster ");
                sb.Append(" ON CandidateSkills.CandidateID=CandidateMaster.CandidateID INNER JOIN skillmast ");
                sb.Append(" ON CandidateSkills.SkillId=skillmast.SkillId ");
                sb.Append(" WHERE CandidateSkills.CandidateID = ? AND CandidateSkills.SkillId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer);

                mCmd1.Parameters["@CandidateID"].Value = mCandidateID;
                mCmd1.Parameters["@SkillId"].Value = mSkillId;

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        if (objDbDataReader.Read())
                        {
                            CandidateSkills_CanName = Convert.ToString(objDbDataReader["CanName"]);
                            CandidateSkills_CanMiddleName = Convert.ToString(objDbDataReader["CanMiddleName"]);
                            CandidateSkills_CanLastName = Convert.ToString(objDbDataReader["CanLastName"]);
                            CandidateSkills_SkillName = Convert.ToString(objDbDataReader["SkillName"]);
                            // Appending "" turns a DBNull into an empty string, and Conversion.Val
                            // of an empty or non-numeric string is 0, so a NULL ExpYears loads as
                            // 0; a stored 5 becomes "5", then 5.0, then 5.
                            CandidateSkills_ExpYears = Convert.ToInt32(Conversion.Val(objDbDataReader["ExpYears"] + ""));
                            CandidateSkills_ExpMonths = Convert.ToInt32(Conversion.Val(objDbDataReader["ExpMonths"] + ""));
                            CandidateSkills_Competency = Convert.ToString(objDbDataReader["Competency"]);
                            CandidateSkills_Docs = Convert.ToString(objDbDataReader["Docs"]);
                            CandidateSkills_Remarks = Convert.ToString(objDbDataReader["Remarks"]);
                        }
                    }
                    objDbDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                // The error is kept in ex; fields assigned before the failing column keep their
                // new values, and later ones keep their old values.
                this.ex = ex;
            }
            finally
            {
                // Closes the reader when the catch path skipped the Close in the try.
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// True when a CandidateSkills row exists for this candidate and skill pair, which tells a
        /// caller whether to pass "INSERT" to SaveCandidateSkills. An exception is reported as not
        /// found and is not kept in ex.
        /// </summary>
        public bool CheckCandidateSkillsExit(int mCandidateID, int mSkillId)
        {
            DbDataReader objDbDataReader = null; ;

            try
            {
                bool mCMFlag = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT CandidateID FROM CandidateSkills WHERE CandidateID=? AND SkillId=? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer);

                mCmd1.Parameters["@CandidateID"].Value = mCandidateID;
                mCmd1.Parameters["@SkillId"].Value = mSkillId;

                mCmd1.CommandText = sb.ToString();
                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        mCMFlag = true;
                    }
                    objDbDataReader.Close();
                }

                return mCMFlag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (objDbDataReader != null)
                    if (!objDbDataReader.IsClosed) objDbDataReader.Close();
            }
        }
        /// <summary>
        /// Same joined listing as GetCandidateSkills but limited to one candidate. The id is
        /// supplied as a string with TypeCode.Int32, since SqlDataSource parameters carry their
        /// default value as text and convert it to the stated type; the ? marker takes it by
        /// position.
        /// </summary>
        public void GetCandidateViewSkillsDtls(ref SqlDataSource mSqlDataSource1, int mCandidateID)
        {
            sb = new StringBuilder();

            sb.Append(" SELECT CandidateSkills.CandidateID, CandidateSkills.SkillId, CanName, CanMiddleName, ");
            sb.Append(" CanLastName, SkillName, ExpYears, ExpMonths, Competency, Docs, Remarks ");
            sb.Append(" FROM CandidateSkills INNER JOIN CandidateMaster ");
            sb.Append(" ON CandidateSkills.CandidateID=CandidateMaster.CandidateID INNER JOIN skillmast ");
            sb.Append(" ON CandidateSkills.SkillId=skillmast.SkillId ");
            sb.Append(" WHERE CandidateSkills.CandidateID=? ");
            sb.Append(" order by CanName, CanMiddleName, CanLastName ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Add("@CandidateID", TypeCode.Int32, mCandidateID.ToString());
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
        #endregion
        #region Candidate Languages

        /// <summary>
        /// Writes one candidate-language row from the CandidateLang_* fields, inserting only for
        /// the exact string "INSERT" and otherwise updating by CandidateID and Lang_ID. As in
        /// SaveCandidateSkills, the nine parameters serve both statements because the seven data
        /// columns come first and the two keys last.
        /// </summary>
        public bool SaveCandidateLang(string IsEntry)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (IsEntry == "INSERT")
                {
                    sb.Append(" INSERT INTO CandidateLang (IsRead, ReadCompetency, IsWrite, WriteCompetency, IsSpeak, ");
                    sb.Append(" SpeakCompetency, Remarks, CandidateID, Lang_ID) ");
                    sb.Append(" VALUES (?, ?, ?, ?, ?, ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Append(" UPDATE CandidateLang SET IsRead=?, ReadCompetency=?, IsWrite=?, WriteCompetency=?, IsSpeak=?, SpeakCompetency= ?, Remarks= ? ");
                    sb.Append(" WHERE CandidateID=? AND Lang_ID=?");
                }


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // The IsRead, IsWrite and IsSpeak flags are sent as integers and the three
                // competencies as text; each parameter sits at its column's position in both
                // statements.
                mCmd1.Parameters.Add("@IsRead", OleDbType.Integer);
                mCmd1.Parameters.Add("@ReadCompetency", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsWrite", OleDbType.Integer);
                mCmd1.Parameters.Add("@WriteCompetency", OleDbType.VarChar);
                // This parameter's name differs from the column name; that has no effect, since
                // the value is bound by position and the name is used only to set it further down.
                mCmd1.Parameters.Add("@IsSpeakc", OleDbType.Integer);
                mCmd1.Parameters.Add("@SpeakCompetency", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Remarks", OleDbType.VarChar);

                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer);

                mCmd1.Parameters["@IsRead"].Value = CandidateLang_IsRead;
                mCmd1.Parameters["@ReadCompetency"].Value = CandidateLang_ReadCompetency;
                mCmd1.Parameters["@IsWrite"].Value = CandidateLang_IsWrite;
                mCmd1.Parameters["@WriteCompetency"].Value = CandidateLang_WriteCompetency;
                mCmd1.Parameters["@IsSpeakc"].Value = CandidateLang_IsSpeak;
                mCmd1.Parameters["@SpeakCompetency"].Value = CandidateLang_SpeakCompetency;
                mCmd1.Parameters["@Remarks"].Value = CandidateLang_Remarks;

                mCmd1.Parameters["@CandidateID"].Value = CandidateLang_CandidateID;
                mCmd1.Parameters["@Lang_ID"].Value = CandidateLang_Lang_ID;



                // Returns true when no exception occurs, whether or not an UPDATE found its row.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Deletes the one language entry keyed by candidate id and language id; true means only
        /// that the statement ran without an exception, and a failure leaves its exception in ex.
        /// </summary>
        public bool DeleteCandidateLang(int pCandidateID, int pLang_ID)
        {

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" DELETE FROM CandidateLang WHERE CandidateID= ? AND Lang_ID=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer).Value = pCandidateID;
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer).Value = pLang_ID;


                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }
        /// <summary>
        /// Configures a data source listing every candidate's languages with name parts, language
        /// name, the three flags and competencies, sorted by candidate name. Inner joins leave out
        /// rows whose candidate or language has no master row.
        /// </summary>
        public void GetCandidateLang(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();

            sb.Append(" SELECT CandidateLang.CandidateID, CandidateLang.Lang_ID, CanName, CanMiddleName, ");
            sb.Append(" CanLastName, Lang_Name, IsRead, ReadCompetency, IsWrite, WriteCompetency, IsSpeak, SpeakCompetency, Remarks  ");
            sb.Append(" FROM CandidateLang INNER JOIN CandidateMaster ");
            sb.Append(" ON CandidateLang.CandidateID=CandidateMaster.CandidateID INNER JOIN Lang_Mast ");
            sb.Append(" ON CandidateLang.Lang_ID=Lang_Mast.Lang_ID ");
            sb.Append(" order by CanName, CanMiddleName, CanLastName ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Loads one candidate-language entry into the CandidateLang_* fields, including the
        /// candidate's name parts and the language name. When no row matches, all fields keep their
        /// earlier values.
        /// </summary>
        public void GetCandidateLangDetails(int mCandidateID, int mLang_ID)
        {
            DbDataReader objDbDataReader = null;

            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT CandidateLang.CandidateID, CandidateLang.Lang_ID, CanName, CanMiddleName, ");
                sb.Append(" CanLastName, Lang_Name, IsRead, ReadCompetency, IsWrite, WriteCompetency, IsSpeak, SpeakCompetency, Remarks ");
                sb.Append(" FROM CandidateLang INNER JOIN CandidateMaster ");
                sb.Append(" ON CandidateLang.CandidateID=CandidateMaster.CandidateID INNER JOIN Lang_Mast ");
                sb.Append(" ON CandidateLang.Lang_ID=Lang_Mast.Lang_ID ");
                sb.Append(" WHERE CandidateLang.CandidateID = ? AND CandidateLang.Lang_ID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer);

                mCmd1.Parameters["@CandidateID"].Value = mCandidateID;
                mCmd1.Parameters["@Lang_ID"].Value = mLang_ID;

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        if (objDbDataReader.Read())
                        {
                            // IsRead and IsWrite go straight through Convert.ToInt32, so a NULL in
                            // either becomes "" and throws a FormatException, which the catch
                            // stores in ex. Because IsRead is assigned first, a NULL there leaves
                            // every field unchanged, while a NULL IsWrite leaves only IsRead and
                            // ReadCompetency updated.
                            CandidateLang_IsRead = Convert.ToInt32(objDbDataReader["IsRead"] + "");
                            CandidateLang_ReadCompetency = Convert.ToString(objDbDataReader["ReadCompetency"]);
                            CandidateLang_IsWrite = Convert.ToInt32(objDbDataReader["IsWrite"] + "");
                            CandidateLang_WriteCompetency = Convert.ToString(objDbDataReader["WriteCompetency"]);
                            // IsSpeak goes through Conversion.Val instead, so a NULL there loads
                            // as 0 rather than failing.
                            CandidateLang_IsSpeak = Convert.ToInt32(Conversion.Val(objDbDataReader["IsSpeak"] + ""));
                            CandidateLang_SpeakCompetency = Convert.ToString(objDbDataReader["SpeakCompetency"]);
                            CandidateLang_Remarks = Convert.ToString(objDbDataReader["Remarks"]);
                            CandidateLang_CanName = Convert.ToString(objDbDataReader["CanName"]);
                            CandidateLang_CanMiddleName = Convert.ToString(objDbDataReader["CanMiddleName"]);
                            CandidateLang_CanLastName = Convert.ToString(objDbDataReader["CanLastName"]);
                            CandidateLang_LangName = Convert.ToString(objDbDataReader["Lang_Name"]);
                        }
                    }
                    objDbDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                // The exception is kept in ex; the method itself returns nothing, so callers look
                // at ex to learn that loading stopped.
                this.ex = ex;
            }
            finally
            {
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// True when a CandidateLang row exists for this candidate and language pair, which tells a
        /// caller whether to pass "INSERT" to SaveCandidateLang. An exception gives false and is
        /// not kept in ex.
        /// </summary>
        public bool CheckCandidateLangExit(int mCandidateID, int mLang_ID)
        {
            DbDataReader objDbDataReader = null; ;

            try
            {
                bool mCMFlag = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT CandidateID FROM CandidateLang WHERE CandidateID=? AND Lang_ID=? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Lang_ID", OleDbType.Integer);

                mCmd1.Parameters["@CandidateID"].Value = mCandidateID;
                mCmd1.Parameters["@Lang_ID"].Value = mLang_ID;

                mCmd1.CommandText = sb.ToString();
                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (objDbDataReader != null)
                {
                    if (objDbDataReader.HasRows)
                    {
                        mCMFlag = true;
                    }
                    objDbDataReader.Close();
                }

                return mCMFlag;
            }
            catch (Exception ex)
            {
                return false;
            }
            finally
            {
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Same joined listing as GetCandidateLang but limited to one candidate, so it is sorted by
        /// language name instead of candidate name. The id travels as text typed Int32 and binds to
        /// the single ? marker.
        /// </summary>
        public void GetCandidateViewLangDtls(ref SqlDataSource mSqlDataSource1, int mCandidateID)
        {
            sb = new StringBuilder();

            sb.Append(" SELECT CandidateLang.CandidateID, CandidateLang.Lang_ID, CanName, CanMiddleName, ");
            sb.Append(" CanLastName, Lang_Name, IsRead, ReadCompetency, IsWrite, WriteCompetency, IsSpeak, SpeakCompetency, Remarks  ");
            sb.Append(" FROM CandidateLang INNER JOIN CandidateMaster ");
            sb.Append(" ON CandidateLang.CandidateID=CandidateMaster.CandidateID INNER JOIN Lang_Mast ");
            sb.Append(" ON CandidateLang.Lang_ID=Lang_Mast.Lang_ID ");
            sb.Append(" WHERE CandidateLang.CandidateID=? ");
            sb.Append(" ORDER BY Lang_Name ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.SelectParameters.Add("@CandidateID", TypeCode.Int32, mCandidateID.ToString());
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Fills a data source with the distinct competency labels found in one column of one
        /// table; for example mFieldName "ReadCompetency" on table "CandidateLang" yields one
        /// column named mReadCompetency. The codes E, V, G, B and P map to Excellent, Very Good,
        /// Good, Basic and Poor; any other code, or NULL, falls through the CASE, which has no
        /// ELSE, and comes out as NULL.
        /// </summary>
        public void GetDistinctCompetencyList(ref SqlDataSource mSqlDataSource1, string mTablename, string mFieldName, string mFilterCond = "")
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Select distinct ");
                sb.Append(" case when " + mFieldName + "='E' then 'Excellent' when " + mFieldName + "='V' then 'Very Good' when " + mFieldName + "='G' then 'Good' ");
                sb.Append(" when " + mFieldName + "='B' then 'Basic' when " + mFieldName + "='P' then 'Poor' end ");
                sb.Append(" as m" + mFieldName);
                sb.Append(" from ");
                sb.Append(mTablename);
                // WHERE 1=1 lets mFilterCond be appended as is, so a filter must begin with AND,
                // such as " AND CandidateID=5 "; the default empty string keeps all rows.
                sb.Append(" WHERE 1=1 ");
                sb.Append(mFilterCond);



                // Unlike the other data-source methods, the provider name is fixed to
                // System.Data.OleDb rather than taken from objDB, and the SelectParameters already
                // on mSqlDataSource1 are kept as given.
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        #endregion
        #region Supporting Functions For Recruitment

        /// <summary>
        /// Maps a candidate code to its CandidateID, upper-casing the code before the compare, so
        /// "abc12" is searched as "ABC12". It returns 0 when no row matches, when the code is null,
        /// or on any other exception, so callers treat 0 as not found.
        /// </summary>
        public int GetCandidateCode(string mCandidateCode)
        {
            DbDataReader objDbDataReader = null;
            SpineGlobal.GetCommand(ref mCmd1);

            int mCandidateID = 0;

            try
            {
                // This local StringBuilder hides the shared field sb, so the field keeps whatever
                // an earlier method left in it.
                StringBuilder sb = new StringBuilder();

                sb.Append(" SELECT CandidateID FROM CandidateMaster WHERE CanCode = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CanCode", OleDbType.VarChar);
                mCmd1.Parameters["@CanCode"].Value = mCandidateCode.ToUpper();

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // There is no null test on the reader here; if ExecReader gave null, the
                // NullReferenceException is caught and 0 returned.
                if (objDbDataReader.HasRows)
                {
                    objDbDataReader.Read();
                    mCandidateID = Convert.ToInt32(objDbDataReader["CandidateID"]);
                }
                objDbDataReader.Close();

                return mCandidateID;
            }
            catch
            {
                return mCandidateID;
            }
            finally
            {
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the SkillId for a skill name, or 0 when none matches or anything throws,
        /// including a null name. The name is upper-cased first; under MSSQL the column is
        /// upper-cased too, so the match ignores case, while under MySQL the upper-cased value is
        /// compared with the stored name directly.
        /// </summary>
        public int GetSkillsCode(string mSkillName)
        {
            DbDataReader objDbDataReader = null;
            SpineGlobal.GetCommand(ref mCmd1);

            int mSkillId = 0;

            try
            {
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SkillName", OleDbType.VarChar);
                mCmd1.Parameters["@SkillName"].Value = mSkillName.ToUpper();

                // No branch sets CommandText for a database type other than MySQL or MSSQL.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MySQL:
                        mCmd1.CommandText = " Select SkillId from SkillMast Where SkillName= ? ";
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQL:
                        mCmd1.CommandText = " Select SkillId from SkillMast Where UPPER(SkillName)= ? ";
                        break;
                }

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first matching row is used if several skills share a name.
                if (objDbDataReader.HasRows)
                {
                    objDbDataReader.Read();
                    mSkillId = Convert.ToInt32(objDbDataReader["SkillId"]);
                }
                objDbDataReader.Close();

                return mSkillId;
            }
            catch
            {
                return mSkillId;
            }
            finally
            {
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the Lang_ID for a language name, or 0 when none matches or anything throws. It
        /// follows GetSkillsCode: the name is upper-cased, and only the MSSQL query also
        /// upper-cases the column, so "english" and "English" both match there.
        /// </summary>
        public int GetLanguageCode(string mLanguage)
        {
            DbDataReader objDbDataReader = null;
            SpineGlobal.GetCommand(ref mCmd1);

            int mLang_ID = 0;

            try
            {
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Lang_Name", OleDbType.VarChar);
                mCmd1.Parameters["@Lang_Name"].Value = mLanguage.ToUpper();

                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)SpineGlobal.DatabaseType.MySQL:
                        mCmd1.CommandText = " Select Lang_ID from Lang_Mast Where Lang_Name= ? ";
                        break;
                    case (int)SpineGlobal.DatabaseType.MSSQL:
                        mCmd1.CommandText = " Select Lang_ID from Lang_Mast Where UPPER(Lang_Name)= ? ";
                        break;
                }

                objDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first matching row is read; a second language with the same name would
                // be ignored.
                if (objDbDataReader.HasRows)
                {
                    objDbDataReader.Read();
                    mLang_ID = Convert.ToInt32(objDbDataReader["Lang_ID"]);
                }
                objDbDataReader.Close();

                return mLang_ID;
            }
            catch
            {
                return mLang_ID;
            }
            finally
            {
                if (objDbDataReader != null)
                {
                    if (!objDbDataReader.IsClosed)
                    {
                        objDbDataReader.Close();
                    }
                }
            }
        }
        #endregion

        #region General Methods Recruitment

        /// <summary>
        /// Summary counters held as plain auto-properties with no checks; each starts at 0 on a new
        /// instance and holds whatever a caller last assigned.
        /// </summary>
        public int TotalJobs { get; set; }

        public int TotalApplied { get; set; }

        public int TotalShortlistedHR { get; set; }

        public int TotalShortlistedReq { get; set; }

        public int TotalSelected { get; set; }

        public int TotalJoined { get; set; }

        public int TotalNotJoined { get; set; }

        #endregion

    }
}
