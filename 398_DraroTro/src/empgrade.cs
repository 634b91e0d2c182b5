/*
 * Keeps one grade record of the empgrade table in public properties and moves it to and from the
 * database through the IDatabase object built in the constructor from the provider string.
 * Saveempgrade inserts when GradeId is 0 and updates otherwise. Deleteempgrade removes a grade
 * only after the grade name is found to be unreferenced. Both write a user log entry through
 * MasterGeneral on success. CallFillempgrade loads one row into the properties, and Deleteempgrade
 * uses it to learn the grade name before checking references. Failures surface two ways: as text
 * through a ref message string, or as the caught exception in the public ex field.
 */
using System;
using System.Linq;
using System.Text;
using WebConnection;
using System.Data.OleDb;
using System.Web.UI.WebControls;
using SpineDBCommon;

namespace DraroTro
{
    public class empgrade
    {
        private OleDbConnection mCon;
        private OleDbCommand mCmd1;
        private OleDbDataAdapter da;
        private StringBuilder sb;
        /// <summary>
        /// Holds the last exception swallowed by a method. It starts null and no method here resets
        /// it, so a value may be left over from an earlier call.
        /// </summary>
        public Exception ex = null;
        private string mProvider = "";
        /// <summary>
        /// Built by the factory from mProvider. Every query and command in this class runs through
        /// it; mCmd1 only carries CommandText and Parameters.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        
        public empgrade(string mProvider)
        {
            // mProvider selects the database implementation here. It is also handed to GetMaxID
            // and SaveUserLog, and is used as the connection string in FillListempgrade.
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);

        }
        #region Properties       
        /// <summary>
        /// Zero marks a new record for Saveempgrade. After an insert it holds the new id, and
        /// CallFillempgrade sets it to 0 when no row matches.
        /// </summary>
        public int GradeId { get; set; }
        public string grade { get; set; }
        public float gr_basic { get; set; }
        public string WklyOff { get; set; }
        public string IncremBase { get; set; }
        public string TlyBasicName { get; set; }
        public string TlyNetSalName { get; set; }
        public int MakerCode { get; set; }
        public string Checker { get; set; }
        public int CheckerCode { get; set; }
        public string JVAccCode { get; set; }
        public string JVOppAccCode { get; set; }
        public int GrFlagVal { get; set; }     
        public int NoticePeriod { get; set; }
        public byte NoPrintDP { get; set; }

        public string GradeEmail { get; set; }

        /// <summary>
        /// Passed as the user to SaveUserLog on each successful save or delete.
        /// </summary>
        public byte mPayrollUser { get; set; }
        /// <summary>
        /// Raw SQL condition pasted after WHERE in FillListempgrade, so it must hold a valid
        /// condition before that call.
        /// </summary>
        public string CheckUserGrade { get; set; }
        public string CheckUserBranch { get; set; }

        public string CheckUserEmpinfo { get; set; }
        #endregion

        #region Methods
        #region Public Save Function
        /// <summary>
        /// Returns false with ErrorMsg set for a duplicate name or a database error. Returns false
        /// with ex set for any other exception. True means the statement ran and the log entry was
        /// written.
        /// </summary>
        public bool Saveempgrade(ref string ErrorMsg)
        {
            int MaxID = 0;
            bool mResult = true;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                
                // The name is compared upper-cased, and GradeId is passed along with it. The check
                // can also report its own problem through ErrorMsg, which the next branch turns
                // into a failure, so ErrorMsg should come in empty.
                if (DbCommon.CheckDuplicateRecord("empgrade", "grade", SpineGlobal.ConvertUpperCase(grade), objDB, ref ErrorMsg, "GradeId", GradeId) == true)
                {
                    ErrorMsg = "Grade already exist";
                    mResult = false;
                }
                else if (ErrorMsg != string.Empty)
                {
                   mResult = false;
                }
                else
                {
                    
                        if (GradeId == 0)
                        {
                            // All 16 columns, including grade, are written on insert. The update
                            // below leaves the grade name unchanged because its SET list omits
                            // grade.
                            sb.Append(" Insert into empgrade (GradeId,grade,gr_basic,WklyOff,IncremBase,TlyBasicName,TlyNetSalName,MakerCode,Checker,CheckerCode,JVAccCode,JVOppAccCode,GrFlagVal,NoticePeriod,NoPrintDP,GradeEmail ) ");         
                            sb.Append(" Values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ");            
                            // The new id comes from GetMaxID before the insert runs. GradeId is
                            // overwritten so the caller can read it afterwards.
                            MaxID = DbCommon.GetMaxID("empgrade", "GradeId", true, mProvider);           
                            GradeId = MaxID;
                        }
                        else
                        {
                            sb.Append(" Update empgrade Set gr_basic=?,WklyOff=?,IncremBase=?,TlyBasicName=?,TlyNetSalName=?,MakerCode=?,Checker=?,CheckerCode=?,JVAccCode=?,JVOppAccCode=?,GrFlagVal=?,NoticePeriod=?,NoPrintDP=?,GradeEmail=?"); 
                            sb.Append(" Where GradeId=? ");
                        } 
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // OleDb placeholders are positional, so parameters must be added in statement
                    // order. On insert, GradeId and grade lead, matching the column list; on
                    // update, GradeId goes last for the WHERE clause. MaxID is nonzero only when
                    // the insert branch ran.
                    if (MaxID != 0)
                    {
                        mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                        mCmd1.Parameters["@GradeId"].Value = GradeId;
                        mCmd1.Parameters.Add("@grade", OleDbType.VarChar);
                        // On PostgreSQL the name is stored upper-cased, so "staff" becomes
                        // "STAFF". Other databases store it as typed.
                        if (SpineGlobal.GDatabaseType == Convert.ToInt32(SpineGlobal.GetDatabaseType.PostgreSQL))
                        {
                            mCmd1.Parameters["@grade"].Value = grade.ToUpper();
                        }
                        else
                        {
                            mCmd1.Parameters["@grade"].Value = grade;
                        }
                    }
                    // These 14 parameters follow the order of both the insert columns after grade
                    // and the update SET list.
                    mCmd1.Parameters.Add("@gr_basic", OleDbType.Single);
                    mCmd1.Parameters["@gr_basic"].Value = gr_basic;                   
                    mCmd1.Parameters.Add("@WklyOff", OleDbType.VarChar);
                    mCmd1.Parameters["@WklyOff"].Value = WklyOff;                   
                    mCmd1.Parameters.Add("@IncremBase", OleDbType.VarChar);
                    mCmd1.Parameters["@IncremBase"].Value = IncremBase;                  
                    mCmd1.Parameters.Add("@TlyBasicName", OleDbType.VarChar);
                    mCmd1.Parameters["@TlyBasicName"].Value = TlyBasicName;                   
                    mCmd1.Parameters.Add("@TlyNetSalName", OleDbType.VarChar);
                    mCmd1.Parameters["@TlyNetSalName"].Value = TlyNetSalName;                   
                    mCmd1.Parameters.Add("@MakerCode", OleDbType.Integer);
                    mCmd1.Parameters["@MakerCode"].Value = MakerCode;                   
                    mCmd1.Parameters.Add("@Checker", OleDbType.VarChar);
                    mCmd1.Parameters["@Checker"].Value = Checker;                   
                    mCmd1.Parameters.Add("@CheckerCode", OleDbType.Integer);
                    mCmd1.Parameters["@CheckerCode"].Value = CheckerCode;                   
                    mCmd1.Parameters.Add("@JVAccCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JVAccCode"].Value = JVAccCode;                  
                    mCmd1.Parameters.Add("@JVOppAccCode", OleDbType.VarChar);
                    mCmd1.Parameters["@JVOppAccCode"].Value = JVOppAccCode;                  
                    mCmd1.Parameters.Add("@GrFlagVal", OleDbType.Integer);
                    mCmd1.Parameters["@GrFlagVal"].Value = GrFlagVal;                   
                    mCmd1.Parameters.Add("@NoticePeriod", OleDbType.Integer);
                    mCmd1.Parameters["@NoticePeriod"].Value = NoticePeriod;                   
                    mCmd1.Parameters.Add("@NoPrintDP", OleDbType.TinyInt);
                    mCmd1.Parameters["@NoPrintDP"].Value = NoPrintDP;                   
                    mCmd1.Parameters.Add("@GradeEmail", OleDbType.VarChar);
                    mCmd1.Parameters["@GradeEmail"].Value = GradeEmail;
                    if (MaxID == 0)
                    {
                        mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                        mCmd1.Parameters["@GradeId"].Value = GradeId;
                    }
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    MasterGeneral objGen = new MasterGeneral();
                    // The two paths log with different action codes, 2 for update and 1 for
                    // insert, and both record the upper-cased name.
                    if (MaxID == 0)
                    {
                        objGen.SaveUserLog(mProvider, mPayrollUser, "grade master", 2, 1, SpineGlobal.ConvertUpperCase(grade), " ");
                    }
                    else
                    {
                        objGen.SaveUserLog(mProvider, mPayrollUser, "grade master", 1, 1, SpineGlobal.ConvertUpperCase(grade), " ");
                    }


                    
                }

                return mResult;
            }
            catch (OleDbException Err)
            {
                // A failure is matched by the error code together with words in the provider
                // message. A message worded differently falls through to the generic text, which
                // carries only the code.
                if (Err.ErrorCode.ToString() == "-2147467259" && Err.Message.Contains("related records"))
                {
                    //Cannot delete or update a parent row: a foreign key constraint fails.
                    ErrorMsg = "Cannot Save Data : Reference Already Exist in another data";
                }
                else if (Err.ErrorCode.ToString() == "-2147467259" && Err.Message.Contains("duplicate values"))
                {
                    ErrorMsg = "Cannot Save Data :You are trying to Insert Duplicate Value";
                }
                else
                {
                    ErrorMsg = Err.ErrorCode.ToString() + " Cannot Save Data ";                 
                }
                return false;

            }
            catch (Exception exp)
            {
                // Non-database exceptions leave ErrorMsg as it was and are reported only through
                // ex.
                ex = exp;
                return false;
            }
            finally
            {

            }

        }
        #endregion Public Save Function

        #region Public Fill Function
        /// <summary>
        /// Loads by id. Afterwards GradeId is 0 if nothing matched.
        /// </summary>
        public void CallFillempgrade(int GradeId)
        {
            CallFillempgrade(GradeId, string.Empty);
        }
     
        /// <summary>
        /// Loads by exact grade name, passing id 0 so that only the name filter applies.
        /// </summary>
        public void CallFillempgrade(string pGrade)
        {
            CallFillempgrade(0, pGrade);
        }
        /// <summary>
        /// Adds the id condition when pGradeId is above 0, and the name condition when pGrade is
        /// non-empty. Each public overload passes just one of them.
        /// </summary>
        private void CallFillempgrade(int pGradeId, string pGrade)
        {
            System.Data.Common.DbDataReader Dreader = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                // Parameters are cleared in case mCmd1 still carries those of an earlier
                // statement.
                mCmd1.Parameters.Clear();
                sb.Append(" Select GradeId,grade,gr_basic,WklyOff,IncremBase,TlyBasicName,TlyNetSalName,MakerCode,Checker,CheckerCode,JVAccCode,JVOppAccCode,GrFlagVal,NoticePeriod,NoPrintDP,GradeEmail");
                sb.Append(" from empgrade");
                sb.Append(" Where ");

                if (pGradeId > 0)
                {
                    sb.Append(" empgrade.GradeId=? ");
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                    mCmd1.Parameters["@GradeId"].Value = pGradeId;
                }
                if (pGrade != string.Empty)
                {
                    sb.Append(" empgrade.grade=? ");
                    mCmd1.Parameters.Add("@grade", OleDbType.VarChar);
                    mCmd1.Parameters["@grade"].Value = pGrade;
                }               

                mCmd1.CommandText = sb.ToString();
                Dreader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (Dreader != null)
                {
                    if (Dreader.HasRows)
                    {
                        // Only the first row is read. Convert.ToString turns a database null into
                        // an empty string, but Convert.ToInt32, ToSingle and ToByte throw on a
                        // null. That throw is caught below, leaving the properties only partly
                        // refreshed.
                        Dreader.Read();                        
                        GradeId = Convert.ToInt32(Dreader["GradeId"]);
                        grade = Convert.ToString(Dreader["grade"]);
                        gr_basic = Convert.ToSingle(Dreader["gr_basic"]);
                        WklyOff = Convert.ToString(Dreader["WklyOff"]);
                        IncremBase = Convert.ToString(Dreader["IncremBase"]);
                        TlyBasicName = Convert.ToString(Dreader["TlyBasicName"]);
                        TlyNetSalName = Convert.ToString(Dreader["TlyNetSalName"]);
                        MakerCode = Convert.ToInt32(Dreader["MakerCode"]);
                        Checker = Convert.ToString(Dreader["Checker"]);
                        CheckerCode = Convert.ToInt32(Dreader["CheckerCode"]);
                        JVAccCode = Convert.ToString(Dreader["JVAccCode"]);
                        JVOppAccCode = Convert.ToString(Dreader["JVOppAccCode"]);
                        GrFlagVal = Convert.ToInt32(Dreader["GrFlagVal"]);
                        NoticePeriod = Convert.ToInt32(Dreader["NoticePeriod"]);
                        NoPrintDP = Convert.ToByte(Dreader["NoPrintDP"]);
                        GradeEmail = Convert.ToString(Dreader["GradeEmail"]);
                    }
                    else
                    {
                        // Only GradeId is reset when nothing matches. The other properties keep
                        // what they held before, so callers test GradeId for not found.
                        GradeId = 0;                       
                    }
                    Dreader.Close();
                }
            }
            catch (Exception exp)
            {
                ex = exp;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close above.
                if (Dreader != null)
                {
                    if (!Dreader.IsClosed)
                    {
                        Dreader.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Does not run the query itself. It fills the data source's select text, provider name and
        /// connection string, then hands it to objDB.GetSqlDataSource. Rows come back filtered by
        /// CheckUserGrade and sorted by grade name.
        /// </summary>
        public void FillListempgrade(ref SqlDataSource mSqlDataSource1)
        {
            sb = new StringBuilder();
            sb.Append(" Select GradeId,grade,gr_basic,WklyOff,IncremBase,TlyBasicName,TlyNetSalName,MakerCode,Checker,CheckerCode,JVAccCode,JVOppAccCode,GrFlagVal,NoticePeriod,NoPrintDP,GradeEmail");
            sb.Append(" from empgrade");
            sb.Append(" where " + CheckUserGrade);            
            sb.Append(" order by grade");
            mSqlDataSource1.SelectCommand = sb.ToString();
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }

        #endregion Public Fill Function      
        #region Public Delete Functions
        /// <summary>
        /// Returns false when the grade is referenced or a check reports an error; other exceptions
        /// go to ex with false. An OleDbException from the delete statement itself is reported only
        /// through ErrMsg, so callers should read ErrMsg as well as the result.
        /// </summary>
        public bool Deleteempgrade(int mGradeId, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
               
                bool mResult = true;
                // Loads the record to get its grade name. The reference checks compare that name
                // against the gr_code columns of empinfo and Setup, and the user log records it.
                CallFillempgrade(mGradeId);
                // Fetched again because CallFillempgrade reused mCmd1 for its select.
                SpineGlobal.GetCommand(ref mCmd1);
                // The || short-circuits, so Setup is checked only when empinfo has no reference.
                if (DbCommon.CheckRecordReference("empinfo", "gr_code", grade, objDB, ref ErrMsg) == true || 
                    DbCommon.CheckRecordReference("Setup", "gr_code", grade, objDB, ref ErrMsg) == true            
                    )
                {
                    ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                    mResult = false;
                }
                else if (ErrMsg != string.Empty)
                {
                    mResult = false;
                }
                else
                {
                    sb = new StringBuilder();
                    sb.Append(" Delete from empgrade Where GradeId= ? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@GradeId", OleDbType.Integer);
                    try
                    {
                        mCmd1.Parameters["@GradeId"].Value = mGradeId;
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        MasterGeneral objGen = new MasterGeneral();
                        // Logs action code 3 with the name as stored, not upper-cased.
                        objGen.SaveUserLog(mProvider, mPayrollUser, "grade master", 3, 1, grade, " ");
                    }
                    catch (OleDbException Err)
                    {
                        ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";                       
                    }
                    
                }               
                return mResult;
            }
            catch (Exception exp)
            {
                ex = exp;
                return false;
            }
            finally
            {
                               
            }          
        }
        /// <summary>
        /// Deletes each id in a comma-separated list in turn, so "3,7" calls Deleteempgrade(3) then
        /// Deleteempgrade(7). Per-id results are discarded, and ErrMsg is shared by ref across the
        /// calls. An entry that is not an integer, such as the empty piece in "3,,7", makes
        /// Convert.ToInt32 throw. The outer catch then stores that exception in ex, and the ids
        /// after it are skipped.
        /// </summary>
        public void Deleteempgrade(string mGradeId, ref string ErrMsg)
        {
            try
            {
                sb = new StringBuilder();
                string[] strVal = new string[] { "," };
                string[] intSplit = mGradeId.Split(strVal, StringSplitOptions.None);
                for (int i = 0; i < intSplit.Length; i++)
                {                    
                    try
                    {
                        Deleteempgrade(Convert.ToInt32(intSplit[i]), ref ErrMsg);
                    }
                    catch (OleDbException Err)
                    {
                        ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                    }
                }             
            }
            catch (Exception exp)
            {
                ex = exp;
            }
            finally
            {                
            }
        }

        #endregion Public Delete Functions
        #endregion Methods      






    }

    }
