/*
 * Defines two data-access classes for a web application's milestone module. MasterGeneral reads a
 * user's add, edit and delete rights for a menu from a rights string, and writes audit entries
 * through UserLog. MileStoneMast holds one milestone or one employee-milestone row in its
 * properties and saves, loads, lists, deletes and validates rows in the MILESTONEMAST and
 * EMPMILESTONE tables through an IDatabase built from the provider string. Every SQL statement
 * uses positional '?' placeholders, so each method adds its parameters in the exact order the
 * placeholders appear. Errors are not rethrown; they are reported through the public ex field, a
 * ref message, or a false or null return.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Text;
using System.Data.OleDb;
using System.Data.Common;
using WebConnection;
using SpineDBCommon;
using SpineDBCommon.Interface;
using SpineDBCommon.Factory;

namespace DraroTro
{
    /// <summary>
    /// Holds permission flags for the current form and writes audit log entries. Callers run
    /// CheckUserRights first and then read AllowAdd, AllowEdit and AllowDelete.
    /// </summary>
    public class MasterGeneral
    {
        /// <summary>
        /// All three flags start false, so an instance grants nothing until CheckUserRights has
        /// run.
        /// </summary>
        bool l_AllowAdd = false;
        bool l_AllowEdit = false;
        bool l_AllowDelete = false;

        public bool AllowAdd
        {
            get { return l_AllowAdd; }
            set { l_AllowAdd = value; }
        }
        public bool AllowEdit
        {
            get { return l_AllowEdit; }
            set { l_AllowEdit = value; }
        }
        public bool AllowDelete
        {
            get { return l_AllowDelete; }
            set { l_AllowDelete = value; }
        }

        /// <summary>
        /// Builds a UserLog with LogId 0 and the current time, then saves it. Returns true whatever
        /// SaveUserLog reports, because the message written into str is discarded.
        /// </summary>
        public bool SaveUserLog(string mProvider, Byte mUserId, string mModuleId, Byte mAction, int mEntryNo, string mRemarks, string mUserKey)
        {
           
             string str = "";
            UserLog objUserLog = new UserLog(mProvider);
            objUserLog.LogId = 0;
            objUserLog.UserId = mUserId;
            // System.DateTime.Now is already a DateTime, so the conversion keeps the same value.
            objUserLog.EntryTime = Convert.ToDateTime(System.DateTime.Now);
            objUserLog.ModuleId = mModuleId;
            objUserLog.ActionId = mAction;
            objUserLog.EntryNo = mEntryNo;
            objUserLog.Remarks = mRemarks;
            objUserLog.UserKey = mUserKey;
            objUserLog.SaveUserLog(ref str);
            return true; 
        }

        /// <summary>
        /// Reads the rights string for the user and menu, where each of the first three characters
        /// is one flag and only the character '1' enables it. For example, "101" sets AllowAdd
        /// true, AllowEdit false and AllowDelete true.
        /// </summary>
        public void CheckUserRights(string mProvider, Byte mUserId, string mnuName)
        {
            Users objUserAttHol = new Users(mProvider);
            int ctr = 0;
            // The string must have at least three characters; a shorter one makes the indexer
            // throw IndexOutOfRangeException, and the method does not catch it.
            String strFormRights = objUserAttHol.CallFillUsersRights(mUserId, mnuName);
            ctr = 0;
            if (strFormRights[ctr].ToString() == "1")
                AllowAdd = true;
            else
                AllowAdd = false;


            ctr = 1;
            if (strFormRights[ctr].ToString() == "1")
                AllowEdit = true;
            else
                AllowEdit = false;


            ctr = 2;
            if (strFormRights[ctr].ToString() == "1")
                AllowDelete = true;
            else
                AllowDelete = false;

        }
    }

    /// <summary>
    /// Keeps milestone and employee-milestone values in settable properties that the methods read
    /// as input or fill as output. One instance shares a single command, StringBuilder and ex field
    /// across calls, so each call overwrites what the previous one left there.
    /// </summary>
    public class MileStoneMast
    {

        string mProvider = "";
        private SpineDBCommon.Interface.IDatabase objDB = null;

        /// <summary>
        /// Holds the last exception caught by a method that returns false, returns nothing, or
        /// leaves its message unset. It is not cleared on success, so callers must reset it before
        /// a call if they want to check it afterwards.
        /// </summary>
        public Exception ex = null;
        System.Data.OleDb.OleDbCommand mCmd = null;
        System.Text.StringBuilder sb = null;
        System.Data.OleDb.OleDbDataAdapter da = null;

        /// <summary>
        /// mProvider is used both to pick the database implementation and, in
        /// FillListMileStoneMast, as the connection string.
        /// </summary>
        public MileStoneMast(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// The user id passed to each audit entry that this class writes.
        /// </summary>
        public Byte mPayrollUser { get; set; }
        /// <summary>
        /// Chooses the branch in SaveEmpMileStone: "Y" inserts and any other value, including null,
        /// updates.
        /// </summary>
        public String IUFlag { get; set; }
        public int MM_ID { get; set; }
        public string MM_NAME { get; set; }
        public string MM_DOCFLAG { get; set; }
        public string MM_TYPE { get; set; }
        public double MM_WGTPER { get; set; }
        public string MM_DESC { get; set; }
        public Byte ForOnboardMand { get; set; }
        

        //General Parameters

        public int EMP_CODE { get; set; }
        public string ME_DOCNAME { get; set; }
        public string ME_COMPLETED { get; set; }
        public byte ME_FLAG { get; set; }

        #region  MileStoneMast


        /// <summary>
        /// Inserts when MM_ID is 0 and updates otherwise. On insert, MM_ID is replaced with the
        /// value GetMaxID returns, so the caller can read the new id afterwards. Returns false and
        /// fills mErrMsg for OLE DB errors; other errors go to ex with mErrMsg left unchanged.
        /// </summary>
        public bool SaveMileStoneMast(ref String mErrMsg)
        {
            int lv_NewRec = 0;

            try
            {               

                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                if (MM_ID == 0)
                {
                    sb.Append("Insert Into MILESTONEMAST (MM_ID,MM_NAME,MM_DOCFLAG,MM_TYPE,MM_WGTPER,MM_DESC,ForOnboardMand) ");
                    sb.Append("Values (?,?,?,?,?,?,?) ");

                    // lv_NewRec records which branch ran, and later steps use it to decide
                    // parameter order and the audit action.
                    lv_NewRec = DbCommon.GetMaxID("MILESTONEMAST", "MM_ID", mProvider);  
                    MM_ID = lv_NewRec;
                }
                else
                {
                    sb.Append("Update MILESTONEMAST Set MM_NAME=?,MM_DOCFLAG=?,MM_TYPE=?, ");
                    sb.Append("MM_WGTPER=?,MM_DESC=?,ForOnboardMand=? Where MM_ID=? ");
                }

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                // The INSERT lists MM_ID first, so its parameter must be added before the others
                // on that branch.
                if (lv_NewRec != 0)
                {
                    mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                    mCmd.Parameters["@MM_ID"].Value = MM_ID;
                }

                mCmd.Parameters.Add("@MM_NAME", OleDbType.VarChar);
                // The name is stored after passing through SpineGlobal.ConvertUpperCase, and the
                // same converted value is written to the audit log below.
                mCmd.Parameters["@MM_NAME"].Value = SpineGlobal.ConvertUpperCase(MM_NAME);

                mCmd.Parameters.Add("@MM_DOCFLAG", OleDbType.VarChar);
                mCmd.Parameters["@MM_DOCFLAG"].Value = MM_DOCFLAG;

                mCmd.Parameters.Add("@MM_TYPE", OleDbType.VarChar);
                // A null type or description is sent as DBNull so the column gets SQL NULL.
                if (MM_TYPE != null)
                    mCmd.Parameters["@MM_TYPE"].Value = MM_TYPE;
                else
                    mCmd.Parameters["@MM_TYPE"].Value = System.DBNull.Value;

                mCmd.Parameters.Add("@MM_WGTPER", OleDbType.Double);
                mCmd.Parameters["@MM_WGTPER"].Value = MM_WGTPER;

                mCmd.Parameters.Add("@MM_DESC", OleDbType.VarChar);
                if (MM_DESC != null)
                    mCmd.Parameters["@MM_DESC"].Value = MM_DESC;
                else
                    mCmd.Parameters["@MM_DESC"].Value = System.DBNull.Value;


                mCmd.Parameters.Add("@ForOnboardMand", OleDbType.TinyInt);
                mCmd.Parameters["@ForOnboardMand"].Value = ForOnboardMand;

                // The UPDATE has MM_ID in its WHERE clause, after the six SET values, so on that
                // branch it is added last.
                if (lv_NewRec == 0)
                {
                    mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                    mCmd.Parameters["@MM_ID"].Value = MM_ID;
                }

                
                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                MasterGeneral objMg = new MasterGeneral();
                // The update branch logs action 2 and the insert branch logs action 1, both with
                // entry number 1 and the module name MILESTONEMAST.
                if (lv_NewRec == 0)
                {
                    objMg.SaveUserLog(mProvider, mPayrollUser, "MILESTONEMAST", 2, 1, SpineGlobal.ConvertUpperCase(MM_NAME), " ");
                }
                else
                {
                    objMg.SaveUserLog(mProvider, mPayrollUser, "MILESTONEMAST", 1, 1, SpineGlobal.ConvertUpperCase(MM_NAME), " ");
                }

                return true;
            }
            catch (System.Data.OleDb.OleDbException oEx)
            {
                // Both messages share the same error code, so the message text decides which
                // friendly text is used. Any other OLE DB error appends " Cannot Save Data " to
                // the provider message.
                if (oEx.ErrorCode.ToString() == "-2147217873" && oEx.Message.Contains("related records"))
                    mErrMsg = "Cannot Save Data : Reference already exist in another data.";
                else if (oEx.ErrorCode.ToString() == "-2147217873" && oEx.Message.Contains("duplicate key"))
                    mErrMsg = "Cannot Save Data : Record already exists.";
                else
                    mErrMsg = oEx.Message + " Cannot Save Data ";

                return false;

            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
            }


        }

        /// <summary>
        /// Inserts or updates one employee's row for a milestone, keyed by MM_ID and EMP_CODE. It
        /// writes no audit entry, and any failure goes to ex with mErrMsg left unchanged.
        /// </summary>
        public Boolean SaveEmpMileStone(ref String mErrMsg)
        {
            try
            {
                
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                if (IUFlag == "Y")
                {
                    sb.Append("Insert Into EMPMILESTONE (MM_ID,EMP_CODE,ME_DOCNAME,ME_COMPLETED,ME_FLAG) ");
                    sb.Append("Values (?,?,?,?,?) ");
                }
                else
                {
                    sb.Append("Update EMPMILESTONE Set ME_DOCNAME=?,ME_COMPLETED=?,ME_FLAG=? ");
                    sb.Append("Where MM_ID=? And EMP_CODE=? ");
                }

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                // For the insert, the two key values lead the VALUES list. For the update they
                // come after the three SET values, so the same two parameters are added at the end
                // instead.
                if (IUFlag == "Y")
                {
                    mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                    mCmd.Parameters["@MM_ID"].Value = MM_ID;

                    mCmd.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                    mCmd.Parameters["@EMP_CODE"].Value = EMP_CODE;


                }

                mCmd.Parameters.Add("@ME_DOCNAME", OleDbType.VarChar);
                mCmd.Parameters["@ME_DOCNAME"].Value = ME_DOCNAME;

                mCmd.Parameters.Add("@ME_COMPLETED", OleDbType.VarChar);
                // A null completion value is stored as SQL NULL. ME_DOCNAME is sent as it is.
                if (ME_COMPLETED != null)
                    mCmd.Parameters["@ME_COMPLETED"].Value = ME_COMPLETED;
                else
                    mCmd.Parameters["@ME_COMPLETED"].Value = System.DBNull.Value;

                mCmd.Parameters.Add("@ME_FLAG", OleDbType.TinyInt);
                mCmd.Parameters["@ME_FLAG"].Value = ME_FLAG;

                if (IUFlag != "Y")
                {
                    mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                    mCmd.Parameters["@MM_ID"].Value = MM_ID;

                    mCmd.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                    mCmd.Parameters["@EMP_CODE"].Value = EMP_CODE;
                }

                objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);

                MasterGeneral objMg = new MasterGeneral();
                return true;
            }
            
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Loads name, document flag, type and onboarding flag for one milestone into the
        /// properties. If no row matches, the properties keep their previous values. MM_WGTPER and
        /// MM_DESC are not read.
        /// </summary>
        public void CallFillMileStoneMast(int MMID)
        {
            DbDataReader objDR = null;
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                sb.Append(" SELECT MM_NAME, MM_DOCFLAG, MM_TYPE,ForOnboardMand ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" WHERE MM_ID=? ");

                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd.Parameters["@MM_ID"].Value = MMID;

                objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (objDR.HasRows)
                {
                    objDR.Read();
                    MM_NAME = Convert.ToString(objDR["MM_NAME"]);
                    MM_DOCFLAG = Convert.ToString(objDR["MM_DOCFLAG"]);
                    // Convert.ToString turns a DBNull column into an empty string, so a NULL type
                    // comes back as "" and not null.
                    MM_TYPE = Convert.ToString(objDR["MM_TYPE"]);
                    // Val makes the flag numeric even when it is NULL or text. For example, NULL
                    // gives "" and then 0, and "1" gives 1.
                    ForOnboardMand = Convert.ToByte(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objDR["ForOnboardMand"])));
                }
                objDR.Close();
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
            finally
            {
                // Closes the reader if an exception left it open after ExecReader.
                if (objDR != null)
                {
                    if (!objDR.IsClosed)
                        objDR.Close();
                }
            }
        }

        /// <summary>
        /// Configures the caller's SqlDataSource to list every milestone's id, name and document
        /// flag, using this object's provider name and connection string, and then passes it to the
        /// database layer.
        /// </summary>
        public void FillListMileStoneMast(ref SqlDataSource mSqlDataSource)
        {

            mSqlDataSource.SelectCommand = "SELECT MM_ID,MM_NAME,MM_DOCFLAG FROM MILESTONEMAST";
            mSqlDataSource.ProviderName = objDB.ProviderName;
            mSqlDataSource.ConnectionString = mProvider;
            objDB.GetSqlDataSource(ref mSqlDataSource);




        }
        /// <summary>
        /// Deletes one milestone only when no EmpMilestone row refers to it. Otherwise ErrMsg is
        /// set and nothing is deleted. On success ErrMsg is left as it was.
        /// </summary>
        public void DeleteMileStoneMast(int mMMid, ref String ErrMsg)
        {
           

            try
            {
                SpineGlobal.GetCommand(ref mCmd);                
                DbDataReader objDR = null;
                try
                {

                        mCmd.Parameters.Clear();
                        mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                        mCmd.Parameters["@MM_ID"].Value = mMMid;
                        // The parameter collection is filled before the SELECT and is not cleared,
                        // so the DELETE below reuses the same MM_ID binding.
                        mCmd.CommandText = "SELECT MM_ID FROM EmpMilestone WHERE MM_ID = ?";
                     
                        objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);
                        if (objDR.HasRows)
                        {
                            ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                        }
                        else
                        {
                            mCmd.CommandText = "Delete from MileStoneMast Where MM_ID= ?";
                            objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);
                            MasterGeneral objMg = new MasterGeneral();
                            // The audit entry logs action 3 with whatever the MM_NAME property
                            // holds now, not the name of the row being deleted.
                            objMg.SaveUserLog(mProvider, mPayrollUser, "MileStoneMast", 3, 1, MM_NAME, " ");
                        }

                }
                catch (System.Data.OleDb.OleDbException)
                {
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
                finally
                {
                    if (objDR != null)
                    {
                        if (!objDR.IsClosed)
                            objDR.Close();
                    }
                }

            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {

            }

        }

        /// <summary>
        /// Deletes several milestones given as a comma-separated id list. For example, "3,,7"
        /// deletes 3 and then 7, because empty entries are dropped. Each failure overwrites
        /// mErrMsg, so only the last message survives. A non-numeric entry throws FormatException
        /// into the outer catch, which stops processing the remaining ids.
        /// </summary>
        public void DeleteMileStoneMast(String mMmid, ref String mErrMsg)
        {
            
            try
            {

                sb = new System.Text.StringBuilder();
                String[] splitarray = new String[] {","};
                
                String[] lv_mMmid = mMmid.Split(splitarray,StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < lv_mMmid.Length; i++)
                {
                    try
                    {
                        DeleteMileStoneMast(Convert.ToInt32(lv_mMmid[i]), ref mErrMsg);
                    }
                    catch (System.Data.OleDb.OleDbException)
                    {


                        mErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                    }
                }
            }
            catch (Exception e)
            {
                ex = e;

            }
            finally
            {

            }
        }

        /// <summary>
        /// Removes one employee's assignment to a milestone with no reference check and no audit
        /// entry. The parameter names do not matter, only their order: milestone id, then employee
        /// code.
        /// </summary>
        public void Delete_EmpMileStone(int MMId,int mEmpcode)
        {
            try
            {
               
                    SpineGlobal.GetCommand(ref mCmd);
                    sb = new System.Text.StringBuilder();

                    sb.Append(" DELETE FROM EMPMILESTONE WHERE MM_ID=? AND EMP_CODE=? ");

                    mCmd.Parameters.Clear();
                    mCmd.Parameters.Add("@MMId", OleDbType.Integer);
                    mCmd.Parameters["@MMId"].Value = MMId;
                    mCmd.Parameters.Add("@EMP_CODE", OleDbType.Integer);
                    mCmd.Parameters["@EMP_CODE"].Value = mEmpcode;

                    mCmd.CommandText = sb.ToString();
                    objDB.ExecNonQuery(mCmd.CommandText, mCmd.Parameters);


                
            }
            catch (Exception e)
            {
                ex = e;
            }
            finally
            {

            }


        }

        #endregion

        #region EmpMileStone


        /// <summary>
        /// Returns the employee assignments for one milestone joined to EMPINFO, ordered by
        /// EMP_T_CODE. Employees missing from EMPINFO are still included, through an outer join.
        /// Returns null if the query fails.
        /// </summary>
        public DataSet GetEmpMileStone(int mMmid,String mFilter)
        {
            System.Data.DataSet objDS = null;
            try
            {
                sb = new System.Text.StringBuilder();
                mCmd = new System.Data.OleDb.OleDbCommand();



                // Database types 1, 2 and 4 use ANSI LEFT JOIN. Type 3 uses Oracle's (+)
                // outer-join syntax. For any other value no SELECT is built, and the query fails
                // into the catch.
                switch (SpineGlobal.GDatabaseType)
                {
                    case 1:
                    case 2:
                    case 4:
                        sb.Append("SELECT EMPMILESTONE.MM_ID,EMPINFO.EMP_CODE,EMPINFO.EMP_T_CODE, ");
                        sb.Append("EMPINFO.EMP_NAME,EMPMILESTONE.ME_DOCNAME,EMPINFO.GR_CODE, ");
                        sb.Append("EMPINFO.BR_CODE,EMPINFO.DEPT,EMPMILESTONE.ME_COMPLETED, ");
                        sb.Append("EMPMILESTONE.ME_FLAG FROM EMPMILESTONE LEFT JOIN EMPINFO ");
                        sb.Append("ON EMPINFO.EMP_CODE=EMPMILESTONE.EMP_CODE ");
                        sb.Append("WHERE EMPMILESTONE.MM_ID=? ");
                        break;
                    case 3:
                        sb.Append("SELECT EMPMILESTONE.MM_ID,EMPINFO.EMP_CODE,EMPINFO.EMP_T_CODE, ");
                        sb.Append("EMPINFO.EMP_NAME,EMPMILESTONE.ME_DOCNAME,EMPINFO.GR_CODE, ");
                        sb.Append("EMPINFO.BR_CODE,EMPINFO.DEPT,EMPMILESTONE.ME_COMPLETED, ");
                        sb.Append("EMPMILESTONE.ME_FLAG FROM EMPMILESTONE, EMPINFO ");
                        sb.Append("WHERE EMPMILESTONE.EMP_CODE = EMPINFO.EMP_CODE(+) ");
                        sb.Append("AND EMPMILESTONE.MM_ID=? ");
                        break;
                }



                // The filter is raw SQL inserted between the WHERE clause and ORDER BY. It must
                // start with a connector such as " AND " and end with a space so ORDER BY stays
                // separate.
                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }

                 sb.Append("ORDER BY EMPINFO.EMP_T_CODE ");

                 mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                 mCmd.Parameters["@MM_ID"].Value = mMmid;


                mCmd.CommandText = sb.ToString();
                objDS = new DataSet();
                objDS = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                return objDS;
            }
            catch (Exception)
            {
                return objDS;
            }
        }

        /// <summary>
        /// Returns the codes of employees who have no EMPMILESTONE row for the given milestone. A
        /// non-numeric MMId or a query error returns null.
        /// </summary>
        public DataSet GetEmpListForMilestone(String MMId)
        {
            System.Data.DataSet objDS = null;

            try
            {
                sb = new System.Text.StringBuilder();
                mCmd = new System.Data.OleDb.OleDbCommand();

                sb.Append(" select emp_code from empinfo where emp_code not in ( ");
                sb.Append(" select emp_code from empmilestone where mm_id=?) ");

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd.Parameters["@MM_ID"].Value = Convert.ToInt32( MMId);
                mCmd.CommandText = sb.ToString();
                objDS = new DataSet();               
                objDS = objDB.ExecDataSet(mCmd.CommandText, mCmd.Parameters);

                return objDS;
            }
            catch (Exception ex)
            {
                objDS = null;
                return null;
            }

        }

        #endregion

        /// <summary>
        /// Returns true when another milestone already has the same trimmed and converted name.
        /// Excluding the current MM_ID lets an edit keep its own name, and a new record with MM_ID
        /// 0 is compared against all rows. A null MM_NAME throws inside the try and returns false.
        /// </summary>
        public bool CheckMILESTONEMASTEntryExit()
        {

            DbDataReader objDR = null;
            bool lv_RetVal = false;
            try
            {

                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                sb.Clear();
                sb.Append(" SELECT MM_ID,MM_NAME FROM MILESTONEMAST WHERE MM_NAME=? and MM_ID<>? ");

                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                mCmd.Parameters.Add("@MM_NAME", OleDbType.VarChar);
                mCmd.Parameters["@MM_NAME"].Value = SpineGlobal.ConvertUpperCase(MM_NAME.Trim());

                mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                mCmd.Parameters["@MM_ID"].Value = MM_ID;

                objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (objDR != null)
                {
                    if (objDR.HasRows)
                    {
                        lv_RetVal = true;
                    }
                    objDR.Close();
                }
                return lv_RetVal;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (objDR != null)
                {
                    if (!objDR.IsClosed)
                        objDR.Close();
                }
            }


        }

        /// <summary>
        /// Returns true if any milestone is marked mandatory for onboarding and requires a document
        /// (flag 'Y'). A non-zero pMM_ID leaves that milestone out, so the record being edited can
        /// be checked against the others. Errors also return false.
        /// </summary>
        public bool OnboardMandatoryDocsExist(int pMM_ID=0)
        {
            DbDataReader objDR = null;
            bool lv_RetVal = false;
            try
            {
                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);

                mCmd.Parameters.Clear();

                sb.Clear();
                sb.Append(" SELECT MM_ID ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" WHERE ForOnboardMand=1 ");
                sb.Append(" AND MileStoneMast.MM_DOCFLAG='Y' ");
                // The placeholder and its parameter are added together only in this branch, so
                // with pMM_ID 0 the query has no parameters.
                if (pMM_ID!=0)
                {
                    sb.Append(" AND MileStoneMast.MM_ID <> ?");
                    mCmd.Parameters.Add("@MM_ID", OleDbType.Integer);
                    mCmd.Parameters["@MM_ID"].Value = pMM_ID;
                }

                mCmd.CommandText = sb.ToString();
               
                objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (objDR != null)
                {
                    if (objDR.HasRows)
                    {
                        lv_RetVal = true;
                    }
                    objDR.Close();
                }
                return lv_RetVal;
            }
            catch (Exception e)
            {
                ex = e;
                return false;
            }
            finally
            {
                if (objDR != null)
                {
                    if (!objDR.IsClosed)
                        objDR.Close();
                }
            }
        }

        /// <summary>
        /// Compares the number of mandatory onboarding document milestones with the number this
        /// employee has with ME_flag 1. Returns true only when the two counts match. For example, 3
        /// mandatory and 2 flagged gives false, and 0 and 0 gives true. Any error returns false and
        /// is stored in ex.
        /// </summary>
        public Boolean CheckAllManadatoryDocsAssigned(int pEmpCode)
        {
            DbDataReader objDR = null;
            try
            {

               

                Boolean lv_RetVal=false;
                int lv_MandatoryDocCnt=0;
                int lv_MandatoryAssignedDocCnt = 0;


                sb = new System.Text.StringBuilder();
                SpineGlobal.GetCommand(ref mCmd);
                mCmd.Parameters.Clear();

                sb.Append(" SELECT Count(MM_ID) AS Count ");
                sb.Append(" FROM MILESTONEMAST ");
                sb.Append(" WHERE ForOnboardMand=1 ");
                sb.Append(" AND MileStoneMast.MM_DOCFLAG='Y' ");
                mCmd.CommandText = sb.ToString();
                mCmd.Parameters.Clear();

                objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (objDR != null)
                {
                    if (objDR.HasRows)
                    {
                        // A COUNT query returns one row, so the loop runs once and keeps that
                        // value. Val turns a NULL or empty result into 0.
                        while (objDR.Read()) 
                        {
                            lv_MandatoryDocCnt = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objDR["Count"])));
                        }
                    }
                   
                    objDR.Close();
                }

                // The builder and command are reused for the second query, so both the text and
                // the parameters are reset before it runs.
                sb.Clear();
                sb.Append(" SELECT Count(EmpMilestone.MM_ID) AS Count ");
                sb.Append(" FROM EmpMilestone INNER JOIN MilestoneMast ");
                sb.Append(" ON EmpMilestone.MM_ID = MilestoneMast.MM_ID ");
                sb.Append(" WHERE ForOnboardMand=1 AND ME_flag=1 ");
                sb.Append(" AND MileStoneMast.MM_DOCFLAG='Y' ");
                sb.Append(" AND EmpMilestone.emp_code = ? ");
                mCmd.CommandText = sb.ToString();

                mCmd.Parameters.Clear();
                mCmd.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd.Parameters["@emp_code"].Value = pEmpCode;
                
                objDR = objDB.ExecReader(mCmd.CommandText, mCmd.Parameters);

                if (objDR != null)
                {
                    if (objDR.HasRows)
                    {
                        while (objDR.Read())
                        {
                            lv_MandatoryAssignedDocCnt = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(objDR["Count"])));
                        }
                    }

                    objDR.Close();
                }

                // Only the totals are compared, not which milestone ids match.
                if (lv_MandatoryDocCnt == lv_MandatoryAssignedDocCnt)
                {
                    lv_RetVal = true;
                }
                else
                {
                    lv_RetVal = false;
                }

              
                return lv_RetVal;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (objDR != null)
                {
                    if (!objDR.IsClosed)
                        objDR.Close();
                }
            }
        }
    }
}
