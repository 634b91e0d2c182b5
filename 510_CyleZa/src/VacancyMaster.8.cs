/*
 * Reads and writes job roles, job descriptions (JDMaster), the links between them (JDRoles), job
 * skills and candidate statuses. It uses SQL with positional '?' placeholders. The instance
 * methods share the class fields mCmd1, sb, objDB, mProvider and ex: each call resets mCmd1 with
 * SpineGlobal.GetCommand, builds its SQL in sb, adds parameters in placeholder order and runs the
 * command through objDB. Save and Get methods pass data through instance properties such as JDId,
 * JDCode and the JobSkill_ values, so callers set them before a save and read them after a get.
 * The static Fill methods build their own database object from a provider string and set up a
 * SqlDataSource for binding.
 */
using System;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.OleDb;
using System.Data.Common;
using System.Web.UI;
using WebConnection;
using SpineCommon;
using Microsoft.VisualBasic;

namespace CyleZa
{
    public partial class VacancyMaster
    {
        #region "Job Role" 
        /// <summary>
        /// Returns true when at least one JobRoleMaster row has exactly the given name. It returns
        /// false when no row matches, when the reader is null, or when any exception occurs, so a
        /// database error looks the same as "name not used".
        /// </summary>
        public bool CheckJobRoleMasterExit(string pJobRoleName)
        {
            DbDataReader mDataReader = null;
            try
            {
                bool mblnRet = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT JobRoleId, JobRoleName, JobRoleDesc FROM JobRoleMaster ");
                sb.Append(" WHERE JobRoleName= ? ");
                // OleDb-style '?' placeholders bind by position, not by the '@' label. Clearing
                // first makes this value the only parameter, so nothing left on the shared mCmd1
                // from an earlier call can shift it.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleName", OleDbType.VarChar).Value = pJobRoleName;
                mCmd1.CommandText = sb.ToString();
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A null reader from ExecReader is treated as "no match" rather than as an error.
                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        mblnRet = true;
                    }
                    // The reader is closed here on the normal path. The finally block closes it
                    // only if it is still open, so it is closed once whether or not an exception
                    // occurred.
                    mDataReader.Close();
                }
                return mblnRet;
            }
            catch (Exception ex)
            {
                return false;

            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }

        #endregion

        #region "JDMaster" 
        /// <summary>
        /// Inserts a new JDMaster row when JDId is 0; otherwise it updates the row with that JDId.
        /// The values come from the JDCode, JDName and JDDesc properties. It returns true after the
        /// commit. On any exception it rolls back, stores the exception in ex and returns false.
        /// </summary>
        public bool SaveJDMAster(string _RoleName)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (this.JDId == 0)
                {
                    sb.Append(" INSERT INTO JDMaster (JDCode, JDName, JDDesc, JDId) ");
                    sb.Append(" VALUES (?, ?, ?, ?) ");
                    // The new key is taken from DbCommon.GetMaxID before the insert runs and is
                    // written back to JDId, so after a successful insert the caller can use JDId
                    // (for example with SaveJDRoles). If the insert then fails, JDId keeps this
                    // value, and the next call takes the update branch.
                    JDId = DbCommon.GetMaxID("JDMaster", "JDId", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE JDMaster SET JDCode=? , JDName=?, JDDesc=? ");
                    sb.Append(" WHERE JDId =? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDCode", OleDbType.VarChar).Value = JDCode;
                mCmd1.Parameters.Add("@JDName", OleDbType.VarChar).Value = JDName;
                mCmd1.Parameters.Add("@JDDesc", OleDbType.VarChar).Value = JDDesc;
                // One parameter list serves both branches because the order JDCode, JDName,
                // JDDesc, JDId matches both statements. The insert lists JDId last among its
                // columns, and the update uses JDId in the WHERE clause after the three SET
                // values. Changing either statement means keeping this order.
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer).Value = JDId;                
                // The single statement runs inside objDB's transaction, so the catch block can
                // roll it back.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                objDB.CommitTrans(true);
                return true;

            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                this.ex = ex;
                return false;
            }
        }

        /// <summary>
        /// Removes the one JD-to-role link matching both keys. It returns nothing, and errors are
        /// only stored in ex, so a caller must inspect ex to detect a failure. A pair with no
        /// matching row does not raise an error here.
        /// </summary>
        public void DeleteJDRoles(int pJDId, int pJobRoleID)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" DELETE FROM JDRoles WHERE JDId= ? AND JobRoleId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer).Value = pJDId;
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer).Value = pJobRoleID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        
        /// <summary>
        /// Returns false without touching ex when any vacancymaster row still references the JD
        /// through JD_ID. Otherwise it deletes the JD's JDRoles links and then its JDMaster row in
        /// one transaction and returns true. A false return after an exception also sets ex and
        /// rolls back.
        /// </summary>
        public bool DeleteJDMAster(int pJDId)
        {
            DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT JD_ID FROM vacancymaster ");
                sb.Append(" WHERE JD_ID=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@JD_ID", OleDbType.Integer).Value = pJDId;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        // Returning here leaves the reader open; the finally block closes it.
                        return false;
                    }
                    mDataReader.Close();
                }
                // The builder is reused, and the command text and parameters are fully replaced
                // before each statement runs.
                sb.Clear();

                sb.Append(" DELETE FROM JDRoles WHERE JDId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer).Value = pJDId;

                // The vacancy check above runs outside the transaction; only the two deletes
                // commit or roll back together.
                objDB.BeginTrans();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // For pJDId of 0 or less, only the JDRoles delete runs before the commit, and true
                // is returned. Example: pJDId = 0 removes JDRoles rows with JDId 0 and leaves
                // JDMaster untouched.
                if (pJDId > 0)
                {
                    sb.Clear();

                    sb.Append(" DELETE FROM JDMaster WHERE JDId= ? ");

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@JDId", OleDbType.Integer).Value = pJDId;
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // The JDRoles links are deleted before the JDMaster row, so no link is left
                // pointing at the removed JD.
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception ex)
            {
                objDB.RollbackTrans(true);
                this.ex = ex;
                return false;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }


        /// <summary>
        /// Copies JDCode, JDName and JDDesc for one JDId into the instance properties. JDId itself
        /// is not set from the argument. When no row matches, the properties keep their previous
        /// values. Errors are stored in ex and not rethrown.
        /// </summary>
        public void GetJDMAsterDetails(int mJDId)
        {
            DbDataReader mDataReader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT JDId, JDCode, JDName, JDDesc ");
                sb.Append(" FROM JDMaster ");
                sb.Append(" WHERE JDId = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters["@JDId"].Value = mJDId;

                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        // Only the first row is read, so a JDId matching several rows loads just
                        // one of them.
                        if (mDataReader.Read())
                        {
                            // Convert.ToString turns a DBNull column into an empty string, so a
                            // null description arrives as "" rather than null.
                            JDCode = Convert.ToString(mDataReader["JDCode"]);
                            JDName = Convert.ToString(mDataReader["JDName"]);
                            JDDesc = Convert.ToString(mDataReader["JDDesc"]);
                           
                        }
                    }
                    mDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Points the caller's SqlDataSource at a list of every JD, highest JDId first. It uses
        /// objDB's provider name and the mProvider connection string, then passes the data source
        /// by ref to objDB.GetSqlDataSource. Nothing here catches exceptions, so they reach the
        /// caller.
        /// </summary>
        public void GetJDMAsterList(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" SELECT JDId, JDCode, JDName, JDDesc ");
            sb.Append(" FROM JDMaster ");
            sb.Append(" ORDER BY JDId desc ");

            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        /// <summary>
        /// Returns true when a JDMaster row with code pJDCode exists whose JDId differs from pJDId.
        /// Example: when editing JD 5 with code "A1", row 5 is excluded, so keeping its own code is
        /// not reported as a duplicate. Any exception returns false, which reads as "no duplicate".
        /// </summary>
        public bool CheckJDMAsterExit(string pJDCode, int pJDId =0)
        {
            DbDataReader mDataReader = null;
            try
            {
                bool mblnRet = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" SELECT JDId, JDCode, JDName FROM JDMaster ");
                sb.Append(" WHERE JDCode= ? ");
                // Excluding pJDId lets the same check serve a new entry (default 0) and an edit of
                // an existing JD.
                sb.Append(" And JDId <> ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDCode", OleDbType.VarChar).Value = pJDCode;
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer).Value = pJDId;
                mCmd1.CommandText = sb.ToString();
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        mblnRet = true;
                        
                    }
                    mDataReader.Close();
                }
                return mblnRet;
            }
            catch (Exception ex)
            {
                return false;

            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }
        #endregion


        #region "JobroleMaster"
        /// <summary>
        /// Creates its own database object with SpineDatabaseFactory from mProvider, which is also
        /// used as the connection string. It sets up the data source to list job roles by name,
        /// with JobRoleName exposed as the column Role. The provider name is fixed to
        /// System.Data.OleDb. Any exception is caught and ignored, so the data source may be left
        /// partly configured.
        /// </summary>
        public static void FillJobRoleMasterlist(ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            OleDbCommand mCmd = null;
            SpineDBCommon.Interface.IDatabase mDBConn = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider); 

            SpineGlobal.GetCommand(ref mCmd);
            System.Web.UI.Page p = new System.Web.UI.Page();
            StringBuilder sbFill = new StringBuilder();
            try
            {
                sbFill.Append(" SELECT JobRoleId, JobRoleName as Role ");
                sbFill.Append(" FROM JobRoleMaster ");
                sbFill.Append(" ORDER BY JobRoleName ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectCommand = sbFill.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                mDBConn.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
            }        
        }
        #endregion

        #region "SkillsMaster"
        /// <summary>
        /// Uses the same pattern as FillJobRoleMasterlist for skillmast, with SkillName exposed as
        /// the column Skill and rows sorted by name. Exceptions are again caught and ignored.
        /// </summary>
        public static void FillSkillsMasterlist(ref SqlDataSource mSqlDataSource1, string mProvider)
        {
            OleDbCommand mCmd = null;
            DataSet ds = new DataSet();

            SpineDBCommon.Interface.IDatabase mDBConn = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider); 

            SpineGlobal.GetCommand(ref mCmd);
            System.Web.UI.Page p = new System.Web.UI.Page();
            StringBuilder sbFill = new StringBuilder();
            try
            {
                sbFill.Append(" SELECT SkillId, SkillName  AS Skill FROM skillmast ");
                sbFill.Append(" ORDER BY SkillName ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectCommand = sbFill.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                mDBConn.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
            }        
        }


        #endregion

        #region "Job Skills"
        /// <summary>
        /// Inserts when IsEntry is exactly "INSERT", a case-sensitive match. Any other value,
        /// including null or "insert", updates the row identified by JobSkill_JobRoleId and
        /// JobSkill_SkillId. No transaction is used. Errors go to ex and return false.
        /// </summary>
        public bool SaveJobSkills(string IsEntry)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                if (IsEntry == "INSERT")
                {

                    sb.Append(" INSERT INTO JobSkills (ExpInYrs, ExpInMnth, Rating, JobRoleId, SkillId) ");
                    sb.Append(" VALUES (?, ?, ?, ?, ? ) ");
                }
                else
                {
                    sb.Append(" UPDATE JobSkills SET ExpInYrs=?, ExpInMnth=?, Rating=? ");
                    sb.Append(" WHERE JobRoleId=? AND SkillId=?");
                }
                mCmd1.CommandText = sb.ToString();
                // The order ExpInYrs, ExpInMnth, Rating, JobRoleId, SkillId fits both the insert
                // column list and the update's SET-then-WHERE layout. Reordering either statement
                // requires reordering these Add calls.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@ExpInYrs", OleDbType.Integer).Value = JobSkill_ExpInYrs;
                mCmd1.Parameters.Add("@ExpInMnth", OleDbType.Integer).Value = JobSkill_ExpInMnth;
                mCmd1.Parameters.Add("@Rating", OleDbType.Integer).Value = JobSkill_Rating;
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer).Value = JobSkill_JobRoleId;
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer).Value = JobSkill_SkillId;

                // ExecNonQuery's result is not read, so an update that matches no row still
                // returns true.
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
        /// Deletes the job skill identified by the role and skill pair. It returns true unless an
        /// exception occurs, in which case the exception goes to ex.
        /// </summary>
        public bool DeleteJobSkills(int pJobRoleId, int pSkillId)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" DELETE FROM JobSkills WHERE JobRoleId= ? AND SkillId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer).Value = pJobRoleId;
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
        /// Lists every job skill with its role and skill names, ordered by role id then skill id.
        /// The inner joins leave out any JobSkills row whose role or skill is missing from
        /// JobRoleMaster or skillmast.
        /// </summary>
        public void GetJobSkillsList(ref SqlDataSource mSqlDataSource1)
        {
            
            sb = new StringBuilder();
            sb.Append(" SELECT JobSkills.JobRoleId,JobSkills.SkillId,jobrolemaster.JobRoleName, ");
            sb.Append(" skillmast.SkillName,JobSkills.ExpInYrs,JobSkills.ExpInMnth,JobSkills.Rating  ");
            sb.Append(" FROM JobSkills INNER JOIN JobRoleMaster ");
            sb.Append(" ON JobSkills.JobRoleId=jobrolemaster.JobRoleId INNER JOIN skillmast ");
            sb.Append(" ON skillmast.SkillId=JobSkills.SkillId ");
            sb.Append(" ORDER BY JobSkills.JobRoleId, JobSkills.SkillId ");
            mSqlDataSource1.SelectParameters.Clear();
            mSqlDataSource1.SelectCommand = sb.ToString();

            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

       
        /// <summary>
        /// Loads one job skill's role name, skill name, experience and rating into the JobSkill_
        /// properties. JobSkill_JobRoleId and JobSkill_SkillId are not set from the arguments. When
        /// nothing matches, the properties keep their previous values.
        /// </summary>
        public void GetJobSkillsDetails(int mJobRoleId, int  mSkillId)
        {
            DbDataReader mDataReader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT JobSkills.JobRoleId, JobSkills.SkillId, jobrolemaster.JobRoleName, ");
                sb.Append(" skillmast.SkillName, JobSkills.ExpInYrs, JobSkills.ExpInMnth, JobSkills.Rating ");
                sb.Append(" FROM JobSkills INNER JOIN JobRoleMaster ");
                sb.Append(" ON JobSkills.JobRoleId=jobrolemaster.JobRoleId INNER JOIN skillmast ");
                sb.Append(" ON skillmast.SkillId=JobSkills.SkillId ");
                sb.Append(" WHERE JobSkills.JobRoleId = ? AND JobSkills.SkillId=? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer);
                mCmd1.Parameters.Add("@SkillId", OleDbType.Integer);

                mCmd1.Parameters["@JobRoleId"].Value = mJobRoleId;
                mCmd1.Parameters["@SkillId"].Value = mSkillId;

                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        if (mDataReader.Read())
                        {
                            JobSkill_JobRoleName = Convert.ToString(mDataReader["JobRoleName"]);
                            JobSkill_SkillName = Convert.ToString(mDataReader["SkillName"]);
                            // Conversion.Val reads the leading number in the text and gives 0 for
                            // an empty string. A DBNull column, which Convert.ToString turns into
                            // "", therefore becomes 0 instead of throwing. Example: "3" gives 3
                            // and NULL gives 0.
                            JobSkill_ExpInYrs = Convert.ToInt32(Conversion.Val(Convert.ToString(mDataReader["ExpInYrs"])));
                            JobSkill_ExpInMnth = Convert.ToInt32(Conversion.Val(Convert.ToString(mDataReader["ExpInMnth"])));
                            // Convert.ToByte throws for values outside 0 to 255. That exception
                            // lands in ex, and the fields assigned above from this row stay set.
                            JobSkill_Rating = Convert.ToByte(Conversion.Val(Convert.ToString(mDataReader["Rating"])));
                        }
                    }
                    mDataReader.Close();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Returns true when a JobSkills row exists for the role and skill pair. It returns false
        /// when none exists, when the reader is null, or when any exception occurs.
        /// </summary>
        public bool CheckJobSkillsExit(int mJobRoleId, int mSkillId)
        {
            DbDataReader mDataReader = null;
            try
            {
                bool mblnRet = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT JobRoleId, SkillId, ExpInYrs, ExpInMnth, Rating  ");
                sb.Append(" FROM JobSkills where  JobRoleId=? and SkillId=? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.VarChar).Value = mJobRoleId;
                mCmd1.Parameters.Add("@SkillId", OleDbType.VarChar).Value = mSkillId;

                mCmd1.CommandText = sb.ToString();
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (!(mDataReader ==null))
                {
                    if (mDataReader.HasRows)
                    {
                        mblnRet = true;
                    }
                    mDataReader.Close();
                }
                return mblnRet;
            }
            catch (Exception ex)
            {
                return false;

            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                        mDataReader.Close();
                }
            }
        }

        #endregion

        /// <summary>
        /// Returns the roles linked through JDRoles to the JD held in the JD_ID property, not JDId,
        /// ordered by name. On error it sets ex and returns null instead of the empty table.
        /// </summary>
        public DataTable FillJobRoleName()
        {
            DataTable dtTable = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT JobRoleId, JobRoleName, JobRoleDesc FROM JobRoleMaster ");
                sb.Append(" Where JobRoleMaster.JobRoleId in (Select JobRoleId From JDRoles where JDRoles.JDID = ?) ");
                sb.Append(" ORDER BY JobRoleName ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDID", OleDbType.Integer).Value = JD_ID ;
                mCmd1.CommandText = sb.ToString();
                dtTable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
        
                return dtTable;

            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns the roles not yet linked to pJDId, ordered by name. When JD_ID equals pJDId,
        /// this list and FillJobRoleName's list together cover JobRoleMaster. Under standard SQL
        /// NOT IN rules, a NULL JobRoleId among that JD's links would make this list empty.
        /// </summary>
        public DataTable FillJobRoleNameByID(int pJDId)
        {
            DataTable dtTable = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT JobRoleId, JobRoleName, JobRoleDesc FROM JobRoleMaster ");
                sb.Append(" Where JobRoleMaster.JobRoleId not in (Select JobRoleId From JDRoles where JDRoles.JDID = ?) ");
                sb.Append(" ORDER BY JobRoleName ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters["@JDId"].Value = pJDId;
                mCmd1.CommandText = sb.ToString();
                dtTable = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return dtTable;

            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }

        // fills the drop down of JD
        public static void FillJDName(ref SqlDataSource mSqlDataSource1, string mProvider, string  pJDId)
        {
            DataTable dt = new DataTable();
            try
            {
            OleDbCommand mCmd = null;
            // The factory call sits inside the try, so a failure while creating the database
            // object is also caught and ignored.
            SpineDBCommon.Interface.IDatabase mDBConn = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(mProvider);
            SpineGlobal.GetCommand(ref mCmd);
            System.Web.UI.Page p = new System.Web.UI.Page();
            StringBuilder sbFill = new StringBuilder();

                sbFill.Append(" SELECT JDName, JDId FROM JDMaster ");
                sbFill.Append(" ORDER BY JDName ");
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectCommand = sbFill.ToString();
                mSqlDataSource1.ProviderName = "System.Data.OleDb";
                mSqlDataSource1.ConnectionString = mProvider;
                mDBConn.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
            }        
        }

        /// <summary>
        /// Builds a DataSet for one JD with three named tables. JobDesc holds its JDDesc, RoleMast
        /// holds the distinct names of its linked roles, and SkillMast holds the distinct skill
        /// names across all those roles. On any error it sets ex and returns null, dropping tables
        /// already added.
        /// </summary>
        public DataSet FillRoleSkillName(int pJDId)
        {
            DataTable dt = new DataTable();
            DataSet ds = new DataSet();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT JDDesc FROM JDMaster WHERE JDId= ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters["@JDId"].Value = pJDId;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // Each table is renamed before being added because all three queries go through
                // the same dt variable, and code reading the set finds them by these names.
                dt.TableName = "JobDesc" ; 
                ds.Tables.Add(dt);

                sb.Clear();

                sb.Append(" SELECT DISTINCT JobroleMaster.JobRoleName ");
                sb.Append(" FROM JDMaster INNER JOIN JDRoles ");
                sb.Append(" ON JDMaster.JDId=JDRoles.JDId INNER JOIN JobroleMaster ");
                sb.Append(" ON JDRoles.JobRoleId=JobroleMaster.JobRoleId ");
                sb.Append(" WHERE JDMaster.JDId= ? ");
                sb.Append(" ORDER BY JobroleMaster.JobRoleName ");
            
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters["@JDId"].Value = pJDId;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                dt.TableName = "RoleMast" ; 
                ds.Tables.Add(dt);

                // Skills are reached from JDRoles straight through JobSkills without
                // JobRoleMaster. DISTINCT lists a skill shared by two linked roles only once.
                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT skillmast.SkillName ");
                sb.Append(" FROM JDRoles INNER JOIN JobSkills ");
                sb.Append(" ON JDRoles.JobRoleId=JobSkills.JobRoleId INNER JOIN skillmast ");
                sb.Append(" ON JobSkills.SkillId=skillmast.SkillId ");
                sb.Append(" WHERE JDRoles.JDID= ? ");
                sb.Append(" ORDER BY skillmast.SkillName ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters["@JDId"].Value = pJDId;
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                dt.TableName = "SkillMast";
                ds.Tables.Add(dt);      
            }
            catch (Exception ex)
            {
                this.ex = ex;
                ds = null ; 
                return null;
            }
            return ds;
    }

        /// <summary>
        /// Returns one row per role and skill combination for the JD, with role name and
        /// description, skill name, experience and rating. The LEFT joins keep a JD that has no
        /// roles or skills as a single row of nulls. An unknown JDID returns no rows. Exceptions
        /// from GetCommand, outside the try, reach the caller.
        /// </summary>
        public DataSet GetJobDetails( int JDID)
        {
            DataSet mDS = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
         
            try
            {
                sb.Append(" SELECT DISTINCT JobRoleMaster.JobRoleName, ");
                sb.Append(" JobRoleMaster.JobRoleDesc,SkillMast.SkillName,JobSkills.ExpInYrs, ");
                sb.Append(" JobSkills.ExpInMnth,JobSkills.Rating ");
                sb.Append(" FROM JDMaster ");
                sb.Append(" LEFT join JDRoles on JDRoles.JDID = JDmaster.JDID ");
                sb.Append(" LEFT Join JobRoleMaster on JDRoles.JobRoleID = JobRoleMaster.JobRoleId ");
                sb.Append(" LEFT Join JobSkills on JobSkills.JobroleID = JobRoleMaster.JobRoleId ");
                sb.Append(" LEFT Join SkillMast on JobSkills.SkillID = SkillMast.SkillID ");
                sb.Append(" WHERE JDMaster.JDID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDID", OleDbType.Integer);
                mCmd1.Parameters["@JDID"].Value = JDID;
                // This empty DataSet is assigned before ExecDataSet runs. A failure there returns
                // it, not null, and ex is not set.
                mDS = new DataSet();
                mDS = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
         
                return mDS;
            }
            catch (Exception ex)
            {
                return mDS;
            }
        }

        /// <summary>
        /// Runs the same query as GetJobDetails, with the same columns, null rows and error
        /// behavior.
        /// </summary>
        public DataSet GetSkillDetails(int JDID)
        {
            DataSet mDS = null;
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
         
            try
            {
                sb.Append(" SELECT DISTINCT JobRoleMaster.JobRoleName, ");
                sb.Append(" JobRoleMaster.JobRoleDesc,SkillMast.SkillName,JobSkills.ExpInYrs, ");
                sb.Append(" JobSkills.ExpInMnth,JobSkills.Rating ");
                sb.Append(" FROM JDMaster ");
                sb.Append(" LEFT join JDRoles on JDRoles.JDID = JDmaster.JDID ");
                sb.Append(" LEFT Join JobRoleMaster on JDRoles.JobRoleID = JobRoleMaster.JobRoleId ");
                sb.Append(" LEFT Join JobSkills on JobSkills.JobroleID = JobRoleMaster.JobRoleId ");
                sb.Append(" LEFT Join SkillMast on JobSkills.SkillID = SkillMast.SkillID ");
                sb.Append(" WHERE JDMaster.JDID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDID", OleDbType.Integer);
                mCmd1.Parameters["@JDID"].Value = JDID;
                mDS = new DataSet();
                mDS = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
         
                return mDS;
            }
            catch (Exception ex)
            {
                return mDS;
            }
        }
        #region "JDRolesMaster"
        /// <summary>
        /// Inserts one JDRoles link from this.JDId and this.JobRoleId. After SaveJDMAster inserts a
        /// new JD, JDId already holds the generated key. Any exception returns false without
        /// setting ex. Whether a repeated pair is rejected is up to the table itself.
        /// </summary>
        public bool SaveJDRoles()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Clear();
                
                sb.Append(" INSERT INTO JDRoles(JDId, JobRoleId) ");
                sb.Append(" VALUES(?, ?) ");
            
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@JDId", OleDbType.Integer);
                mCmd1.Parameters.Add("@JobRoleId", OleDbType.Integer);

                mCmd1.Parameters["@JDId"].Value = this.JDId;
                mCmd1.Parameters["@JobRoleId"].Value = this.JobRoleId;

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);    

                return true ;
            }
            catch (Exception ex)
            {
                return false;
            
            }
        }
        #endregion

        #region "Candidate Status"

        /// <summary>
        /// Inserts a CandidateStatusMast row when CandidateStatusID is 0, taking a new key from
        /// GetMaxID and writing it back to the property. Otherwise it updates the status text of
        /// that id. No transaction is used, and errors return false without setting ex.
        /// </summary>
        public bool SaveCandidateStatusMast()
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                if (CandidateStatusID == 0)
                {
                    sb.Append("INSERT INTO CandidateStatusMast(CandidateStatus, CandidateStatusID) ");
                    sb.Append(" VALUES(?, ?)");
                    CandidateStatusID = DbCommon.GetMaxID("CandidateStatusMast","CandidateStatusID", mProvider);
                }
                else
                {
                    sb.Append(" UPDATE CandidateStatusMast set CandidateStatus=? WHERE CandidateStatusID=? ");
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@CandidateStatus", OleDbType.VarChar).Value = CandidateStatus;
                // The order status then id fits both the insert column list and the update's
                // SET-then-WHERE layout.
                mCmd1.Parameters.Add("@CandidateStatusID", OleDbType.Integer).Value = CandidateStatusID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion
    }
}
