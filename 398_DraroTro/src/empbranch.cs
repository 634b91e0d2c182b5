/*
 * Stores and loads branch master records in the empbranch table through a SpineDBCommon database
 * object built from the provider string given to the constructor. Callers set the public
 * properties and call Saveempbranch, which inserts when BranchId is 0 and updates otherwise, or
 * call CallFillempbranch to load one row back into those same properties, joined to state and bank
 * names. Deletes run one id at a time or over a comma-separated list, each first checked for
 * references from empinfo. Every method reuses one OleDb command and one StringBuilder held in
 * fields. Most methods catch errors and report them through a ref message string, the public ex
 * field or a false return.
 */
using System;
using System.Linq;
using System.Text;
using WebConnection;

namespace DraroTro
{
    public  class empbranch
    {
        System.Data.OleDb.OleDbConnection mCon;
        /// <summary>
        /// Shared command object, fetched again by SpineGlobal.GetCommand at the start of each
        /// method. Only its CommandText and Parameters are used, and both are handed to objDB to
        /// run.
        /// </summary>
        System.Data.OleDb.OleDbCommand mCmd1;
        System.Data.OleDb.OleDbDataAdapter da;
        System.Text.StringBuilder sb;
        /// <summary>
        /// Holds the exception last caught by Saveempbranch, CallFillempbranch or the delete
        /// methods. Nothing in this class sets it back to null, so it may still hold an error from
        /// an earlier call.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The same string is passed to the database factory, to DbCommon.GetMaxID and SaveUserLog,
        /// and is set as the SqlDataSource connection string in FillListempbranch.
        /// </summary>
        string mProvider = "";

        /// <summary>
        /// Created once per instance in the constructor; every query and command in this class runs
        /// through it.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        public empbranch(string mProvider)
        {
            this.mProvider = mProvider;
            // The factory call needs the provider string, so it must be set before any other
            // method is used.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);

        }

        public int BranchId { get; set; }

        public string branch { get; set; }

        public int State_ID { get; set; }

        /// <summary>
        /// Filled only by CallFillempbranch from the StateMast join; Saveempbranch never writes it
        /// back.
        /// </summary>
        public string StateMast_State_Name { get; set; }

        public int MakerCode { get; set; }

        public string Checker { get; set; }

        public int CheckerCode { get; set; }

        public string Add1 { get; set; }

        public string Add2 { get; set; }

        public string Add3 { get; set; }

        public string City { get; set; }

        public string Pin_Code { get; set; }

        /// <summary>
        /// This and the other nullable ints are saved as DBNull when they have no value. On load
        /// they are assigned only when the column is not null.
        /// </summary>
        public int? pf_compcode { get; set; }

        public string pf_no { get; set; }

        public string PFlocaloff { get; set; }

        public string pf_prefix { get; set; }

        public string PFAccCode { get; set; }

        public string esic_no { get; set; }

        public byte esic_flag { get; set; }

        public int? esic_genevacode { get; set; }

        public string ESIClocaloff { get; set; }

        public string esic_subcode { get; set; }

        public int? esic_compcode { get; set; }

        public int? esic_prefix { get; set; }

        public string PTRegNo { get; set; }

        public string PTlocaloff { get; set; }

        public int? BankID { get; set; }

        /// <summary>
        /// Filled only from the left join to BankMaster, so it becomes an empty string when the
        /// branch has no bank.
        /// </summary>
        public string BankMaster_BankName { get; set; }

        public string BankACCNo { get; set; }

        public string JVAccCode { get; set; }

        public string JVOppAccCode { get; set; }

        public int? BrFlagVal { get; set; }

        public string BranchEmail { get; set; }

        /// <summary>
        /// Passed as the user argument to every SaveUserLog call in this class.
        /// </summary>
        public byte mPayrollUser { get; set; }

        public string CheckUserGrade { get; set; }
        /// <summary>
        /// Raw SQL text appended straight after AND in CallFillempbranch (only when a branch id is
        /// given) and in FillListempbranch. It must therefore be a complete boolean condition.
        /// </summary>
        public string CheckUserBranch { get; set; }
        public string CheckUserEmpinfo { get; set; }
        /// <summary>
        /// Saved as DBNull when null, unlike the other string properties, which are passed as they
        /// are.
        /// </summary>
        public string PFBranchExtn { get; set; }


        /// <summary>
        /// Writes the current property values as one branch row and logs the action. Returns false
        /// with ErrorMsg set for a duplicate name or a database error, or false with ex set for any
        /// other exception.
        /// </summary>
        public bool Saveempbranch(ref string ErrorMsg)
        {
            int mMaxId = 0;
            bool mflag = true;

            try
            {
                sb = new System.Text.StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);


                // The duplicate check compares the upper-cased name, and it also receives the key
                // column and the current BranchId.
                if (DbCommon.CheckDuplicateRecord("empbranch", "branch", SpineGlobal.ConvertUpperCase(branch), objDB, ref ErrorMsg, "BranchId", BranchId) == true)
                {
                    ErrorMsg = "Branch already exist";
                    mflag = false;
                    return mflag;
                }
                else if (ErrorMsg != string.Empty)
                {
                    // Getting here with a non-empty ErrorMsg means the duplicate check itself
                    // reported an error rather than a match, so the save stops with that message.
                    mflag = false;
                    return mflag;
                }




                // BranchId 0 selects the insert path. After this block BranchId holds the new id,
                // so the caller's object points at the saved row.
                if (BranchId == 0)
                {

                    sb.Append(" Insert into empbranch (BranchId,branch,State_ID,MakerCode,Checker,CheckerCode,Add1,Add2,Add3,City,Pin_Code,pf_compcode,pf_no,PFlocaloff,pf_prefix,PFAccCode,esic_no,esic_flag,esic_genevacode,ESIClocaloff,esic_subcode,esic_compcode,esic_prefix,PTRegNo,PTlocaloff,BankID,BankACCNo,JVAccCode,JVOppAccCode,BrFlagVal,BranchEmail,PFBranchExtn ) ");
                    sb.Append(" Values (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?) ");

                    // mMaxId doubles as the insert-path marker for the rest of the method. It is
                    // non-zero only here and is tested again when parameters are added and when
                    // logging.
                    mMaxId = DbCommon.GetMaxID("empbranch", "BranchId", true, mProvider);
                    BranchId = mMaxId;
                }
                else
                {
                    // The branch name is not in the SET list, so an update never renames a branch,
                    // even though the name is checked for duplicates above.
                    sb.Append(" Update empbranch Set State_ID=?,MakerCode=?,Checker=?,CheckerCode=?,Add1=?,Add2=?,Add3=?,City=?,Pin_Code=?,pf_compcode=?,pf_no=?,PFlocaloff=?,pf_prefix=?,PFAccCode=?,esic_no=?,esic_flag=?,esic_genevacode=?,ESIClocaloff=?,esic_subcode=?,esic_compcode=?,esic_prefix=?,PTRegNo=?,PTlocaloff=?,BankID=?,BankACCNo=?,JVAccCode=?,JVOppAccCode=?,BrFlagVal=?,BranchEmail=?,PFBranchExtn=? ");
                    sb.Append(" Where BranchId=? ");
                }

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                // OleDb binds ? placeholders by position, not by name. On insert, BranchId and
                // branch are therefore added first to match the first two columns of the insert
                // list.
                if (mMaxId != 0)
                {
                    mCmd1.Parameters.Add("@BranchId", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@BranchId"].Value = BranchId;

                    mCmd1.Parameters.Add("@branch", System.Data.OleDb.OleDbType.VarChar);
                    // Only for the SQLOleDb database type is the name stored upper-cased; other
                    // types keep the caller's casing.
                    if (SpineGlobal.GDatabaseType == Convert.ToInt32(SpineGlobal.GetDatabaseType.SQLOleDb))
                    {
                        mCmd1.Parameters["@branch"].Value = branch.ToUpper();
                    }
                    else
                    {
                        mCmd1.Parameters["@branch"].Value = branch;
                    }
                }

                // These parameters follow in the same order as the columns from State_ID onward.
                // That order is shared by the insert list and the update SET list, so it must stay
                // aligned with both SQL strings.
                mCmd1.Parameters.Add("@State_ID", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@State_ID"].Value = State_ID;

                mCmd1.Parameters.Add("@MakerCode", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@MakerCode"].Value = MakerCode;

                mCmd1.Parameters.Add("@Checker", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@Checker"].Value = Checker;

                mCmd1.Parameters.Add("@CheckerCode", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@CheckerCode"].Value = CheckerCode;

                mCmd1.Parameters.Add("@Add1", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@Add1"].Value = Add1;

                mCmd1.Parameters.Add("@Add2", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@Add2"].Value = Add2;

                mCmd1.Parameters.Add("@Add3", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@Add3"].Value = Add3;

                mCmd1.Parameters.Add("@City", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@City"].Value = City;

                mCmd1.Parameters.Add("@Pin_Code", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@Pin_Code"].Value = Pin_Code;

                mCmd1.Parameters.Add("@pf_compcode", System.Data.OleDb.OleDbType.Integer);
                // A null nullable int is sent as DBNull.Value so that the column is stored as
                // NULL.
                if (pf_compcode.HasValue == true)
                {
                    mCmd1.Parameters["@pf_compcode"].Value = pf_compcode;
                }
                else
                {
                    mCmd1.Parameters["@pf_compcode"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@pf_no", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@pf_no"].Value = pf_no;

                mCmd1.Parameters.Add("@PFlocaloff", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@PFlocaloff"].Value = PFlocaloff;

                mCmd1.Parameters.Add("@pf_prefix", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@pf_prefix"].Value = pf_prefix;

                mCmd1.Parameters.Add("@PFAccCode", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@PFAccCode"].Value = PFAccCode;

                mCmd1.Parameters.Add("@esic_no", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@esic_no"].Value = esic_no;

                // esic_flag is a non-nullable byte, so it is always sent, as 0 when never set.
                mCmd1.Parameters.Add("@esic_flag", System.Data.OleDb.OleDbType.TinyInt);
                mCmd1.Parameters["@esic_flag"].Value = esic_flag;

                mCmd1.Parameters.Add("@esic_genevacode", System.Data.OleDb.OleDbType.Integer);
                if (esic_genevacode.HasValue == true)
                {
                    mCmd1.Parameters["@esic_genevacode"].Value = esic_genevacode;
                }
                else
                {
                    mCmd1.Parameters["@esic_genevacode"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@ESIClocaloff", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@ESIClocaloff"].Value = ESIClocaloff;

                mCmd1.Parameters.Add("@esic_subcode", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@esic_subcode"].Value = esic_subcode;

                mCmd1.Parameters.Add("@esic_compcode", System.Data.OleDb.OleDbType.Integer);
                if (esic_compcode.HasValue == true)
                {
                    mCmd1.Parameters["@esic_compcode"].Value = esic_compcode;
                }
                else
                {
                    mCmd1.Parameters["@esic_compcode"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@esic_prefix", System.Data.OleDb.OleDbType.Integer);
                if (esic_prefix.HasValue == true)
                {
                    mCmd1.Parameters["@esic_prefix"].Value = esic_prefix;
                }
                else
                {
                    mCmd1.Parameters["@esic_prefix"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@PTRegNo", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@PTRegNo"].Value = PTRegNo;

                mCmd1.Parameters.Add("@PTlocaloff", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@PTlocaloff"].Value = PTlocaloff;

                mCmd1.Parameters.Add("@BankID", System.Data.OleDb.OleDbType.Integer);
                if (BankID.HasValue == true)
                {
                    mCmd1.Parameters["@BankID"].Value = BankID;
                }
                else
                {
                    mCmd1.Parameters["@BankID"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@BankACCNo", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@BankACCNo"].Value = BankACCNo;

                mCmd1.Parameters.Add("@JVAccCode", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@JVAccCode"].Value = JVAccCode;

                mCmd1.Parameters.Add("@JVOppAccCode", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@JVOppAccCode"].Value = JVOppAccCode;

                mCmd1.Parameters.Add("@BrFlagVal", System.Data.OleDb.OleDbType.Integer);
                if (BrFlagVal.HasValue == true)
                {
                    mCmd1.Parameters["@BrFlagVal"].Value = BrFlagVal;
                }
                else
                {
                    mCmd1.Parameters["@BrFlagVal"].Value = DBNull.Value;
                }

                mCmd1.Parameters.Add("@BranchEmail", System.Data.OleDb.OleDbType.VarChar);
                mCmd1.Parameters["@BranchEmail"].Value = BranchEmail;

                mCmd1.Parameters.Add("@PFBranchExtn", System.Data.OleDb.OleDbType.VarChar);
                if (PFBranchExtn != null)
                {
                    mCmd1.Parameters["@PFBranchExtn"].Value = PFBranchExtn;
                }
                else
                {
                    mCmd1.Parameters["@PFBranchExtn"].Value = DBNull.Value;
                } 

                // On the update path the key goes last, matching the ? in the trailing WHERE
                // BranchId=? clause.
                if (mMaxId == 0)
                {
                    mCmd1.Parameters.Add("@BranchId", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@BranchId"].Value = BranchId;
                }

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                MasterGeneral objmastergen = new MasterGeneral();

                // The insert path logs with action code 2 and the update path with 1, both using
                // the upper-cased branch name.
                if (mMaxId == 0)
                {
                    objmastergen.SaveUserLog(mProvider, mPayrollUser, "Branch Master", 2, 1, SpineGlobal.ConvertUpperCase(branch), " ");
                }
                else
                {
                    objmastergen.SaveUserLog(mProvider, mPayrollUser, "Branch Master", 1, 1, SpineGlobal.ConvertUpperCase(branch), " ");
                }

                return mflag;
            }
            catch (System.Data.OleDb.OleDbException objx)
            {
                // A fixed error code is checked together with the message text to tell a
                // related-records conflict from a duplicate-value conflict. Any other database
                // error falls to a generic message that includes the code.
                if (objx.ErrorCode.ToString() == "-2147467259" && objx.Message.Contains("related records") == true)
                {
                    ErrorMsg = "Cannot Save Data : Reference Already Exist in another data";
                }
                else if (objx.ErrorCode.ToString() == "-2147467259" && objx.Message.Contains("duplicate values") == true)
                {
                    ErrorMsg = "Cannot Save Data :You are trying to Insert Duplicate Value";
                }
                else
                {
                    ErrorMsg = objx.ErrorCode.ToString() + " Cannot Save Data ";
                }

                return false;
            }
            catch (Exception objex)
            {
                // Non-database exceptions leave ErrorMsg untouched; the caller has to check ex to
                // learn the reason.
                ex = objex;
                return false;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Loads one branch into the properties, filtered by id when pBranchId is greater than 0
        /// and by exact name when pbranch is non-empty. Both filters can apply together. With
        /// neither, the first row of the unfiltered join is loaded.
        /// </summary>
        public void CallFillempbranch(int pBranchId, string pbranch = "")
        {
            System.Data.Common.DbDataReader mDbDataReader = null;

            try
            {
                sb = new System.Text.StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("Select empbranch.BranchId, empbranch.branch, empbranch.State_ID, ");
                sb.Append(" empbranch.MakerCode, empbranch.Checker, empbranch.CheckerCode, ");
                sb.Append(" empbranch.Add1, empbranch.Add2, empbranch.Add3, empbranch.City, ");
                sb.Append(" empbranch.Pin_Code, empbranch.pf_compcode, empbranch.pf_no, ");
                sb.Append(" empbranch.PFlocaloff, empbranch.pf_prefix, empbranch.PFAccCode, ");
                sb.Append(" empbranch.esic_no, empbranch.esic_flag, empbranch.esic_genevacode, ");
                sb.Append(" empbranch.ESIClocaloff, empbranch.esic_subcode, empbranch.esic_compcode, ");
                sb.Append(" empbranch.esic_prefix, empbranch.PTRegNo, empbranch.PTlocaloff, ");
                sb.Append(" empbranch.BankID, empbranch.BankACCNo, empbranch.JVAccCode, ");
                sb.Append(" empbranch.JVOppAccCode, empbranch.BrFlagVal, empbranch.BranchEmail, ");
                sb.Append(" empbranch.PFBranchExtn, ");
                sb.Append(" StateMast.State_Name, BankMaster.BankName ");
                // The inner join to StateMast means a branch whose State_ID has no StateMast row
                // is never found. The left join keeps branches without a bank.
                sb.Append(" FROM (empbranch INNER JOIN StateMast ON StateMast.State_ID = empbranch.State_ID) ");
                sb.Append(" LEFT JOIN BankMaster ON empbranch.BankID = BankMaster.Bankid ");
                // WHERE 1=1 lets each optional filter start with AND, whichever of them are added.
                sb.Append(" WHERE 1=1 ");

                mCmd1.Parameters.Clear();
                if (pBranchId > 0)
                {
                    // The id placeholder comes before the name placeholder in both the SQL text
                    // and the parameter list, which keeps positional binding correct when both
                    // filters are used.
                    sb.Append(" AND empbranch.BranchId = ? AND " + CheckUserBranch);
                    mCmd1.Parameters.Add("@BranchId", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@BranchId"].Value = pBranchId;

                }

                if (pbranch != "")
                {
                    sb.Append(" AND empbranch.branch =? ");
                    mCmd1.Parameters.Add("@branch", System.Data.OleDb.OleDbType.VarChar);
                    mCmd1.Parameters["@branch"].Value = pbranch;
                }

                mCmd1.CommandText = sb.ToString();

                mDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDbDataReader != null)
                {
                    if (mDbDataReader.HasRows == true)
                    {
                        // Only the first row is read. Later matches, possible when filtering by
                        // name alone, are ignored.
                        mDbDataReader.Read();
                        BranchId = Convert.ToInt32(mDbDataReader["BranchId"]);
                        branch = Convert.ToString(mDbDataReader["branch"]);
                        State_ID = Convert.ToInt32(mDbDataReader["State_ID"]);
                        StateMast_State_Name = Convert.ToString(mDbDataReader["State_Name"]);
                        MakerCode = Convert.ToInt32(mDbDataReader["MakerCode"]);
                        Checker = Convert.ToString(mDbDataReader["Checker"]);
                        CheckerCode = Convert.ToInt32(mDbDataReader["CheckerCode"]);
                        Add1 = Convert.ToString(mDbDataReader["Add1"]);
                        Add2 = Convert.ToString(mDbDataReader["Add2"]);
                        Add3 = Convert.ToString(mDbDataReader["Add3"]);
                        City = Convert.ToString(mDbDataReader["City"]);
                        Pin_Code = Convert.ToString(mDbDataReader["Pin_Code"]);
                        // Nullable properties are assigned only for non-null columns. If the
                        // column is null, the value from an earlier load or from the caller stays
                        // in place.
                        if (!(mDbDataReader["pf_compcode"] == DBNull.Value)) pf_compcode = Convert.ToInt32(mDbDataReader["pf_compcode"]);
                        pf_no = Convert.ToString(mDbDataReader["pf_no"]);
                        PFlocaloff = Convert.ToString(mDbDataReader["PFlocaloff"]);
                        pf_prefix = Convert.ToString(mDbDataReader["pf_prefix"]);
                        PFAccCode = Convert.ToString(mDbDataReader["PFAccCode"]);
                        esic_no = Convert.ToString(mDbDataReader["esic_no"]);
                        if (!(mDbDataReader["esic_flag"] == DBNull.Value)) esic_flag = Convert.ToByte(mDbDataReader["esic_flag"]);
                        if (!(mDbDataReader["esic_genevacode"] == DBNull.Value)) esic_genevacode = Convert.ToInt32(mDbDataReader["esic_genevacode"]);
                        ESIClocaloff = Convert.ToString(mDbDataReader["ESIClocaloff"]);
                        esic_subcode = Convert.ToString(mDbDataReader["esic_subcode"]);
                        if (!(mDbDataReader["esic_compcode"] == DBNull.Value)) esic_compcode = Convert.ToInt32(mDbDataReader["esic_compcode"]);
                        if (!(mDbDataReader["esic_prefix"] == DBNull.Value)) esic_prefix = Convert.ToInt32(mDbDataReader["esic_prefix"]);
                        PTRegNo = Convert.ToString(mDbDataReader["PTRegNo"]);
                        PTlocaloff = Convert.ToString(mDbDataReader["PTlocaloff"]);
                        if (!(mDbDataReader["BankID"] == DBNull.Value)) BankID = Convert.ToInt32(mDbDataReader["BankID"]);
                        BankMaster_BankName = Convert.ToString(mDbDataReader["BankName"]);
                        BankACCNo = Convert.ToString(mDbDataReader["BankACCNo"]);
                        JVAccCode = Convert.ToString(mDbDataReader["JVAccCode"]);
                        JVOppAccCode = Convert.ToString(mDbDataReader["JVOppAccCode"]);
                        if (!(mDbDataReader["BrFlagVal"] == DBNull.Value)) BrFlagVal = Convert.ToInt32(mDbDataReader["BrFlagVal"]);
                        BranchEmail = Convert.ToString(mDbDataReader["BranchEmail"]);
                        if (!(mDbDataReader["PFBranchExtn"] == DBNull.Value)) PFBranchExtn = Convert.ToString(mDbDataReader["PFBranchExtn"]);
                    }
                    else
                    {
                        // When no row matches, only BranchId is reset to 0 and all other
                        // properties keep their previous values. A BranchId of 0 is the caller's
                        // sign that nothing was found.
                        BranchId = 0;
                    }

                    mDbDataReader.Close();
                }
            }
            catch (Exception objex)
            {
                // Errors are stored in ex and the method returns normally, so a failed load can
                // look like a completed one unless ex is checked.
                ex = objex;
            }
            finally
            {
                // Closes the reader when an exception skipped the Close call above; the IsClosed
                // check avoids a second close.
                if (mDbDataReader != null)
                {
                    if (!mDbDataReader.IsClosed) mDbDataReader.Close();
                }
            }
        }

        /// <summary>
        /// Fills the given SqlDataSource with the same joined columns as CallFillempbranch for all
        /// branches allowed by CheckUserBranch, sorted by branch name. No exception handling is
        /// done here.
        /// </summary>
        public void FillListempbranch(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1)
        {

            sb = new System.Text.StringBuilder();
            sb.Append(" SELECT empbranch.BranchId, empbranch.branch, empbranch.State_ID, ");
            sb.Append(" empbranch.MakerCode, empbranch.Checker, empbranch.CheckerCode, ");
            sb.Append(" empbranch.Add1, empbranch.Add2, empbranch.Add3, empbranch.City, ");
            sb.Append(" empbranch.Pin_Code, empbranch.pf_compcode, empbranch.pf_no, ");
            sb.Append(" empbranch.PFlocaloff, empbranch.pf_prefix, empbranch.PFAccCode, ");
            sb.Append(" empbranch.esic_no, empbranch.esic_flag, empbranch.esic_genevacode, ");
            sb.Append(" empbranch.ESIClocaloff, empbranch.esic_subcode, empbranch.esic_compcode, ");
            sb.Append(" empbranch.esic_prefix, empbranch.PTRegNo, empbranch.PTlocaloff, ");
            sb.Append(" empbranch.BankID, empbranch.BankACCNo, empbranch.JVAccCode, ");
            sb.Append(" empbranch.JVOppAccCode, empbranch.BrFlagVal, empbranch.BranchEmail, ");
            sb.Append(" empbranch.PFBranchExtn, ");
            sb.Append(" StateMast.State_Name, BankMaster.BankName ");
            sb.Append(" FROM (empbranch INNER JOIN StateMast ON StateMast.State_ID = empbranch.State_ID) ");
            sb.Append(" LEFT JOIN BankMaster ON empbranch.BankID = BankMaster.Bankid ");
            sb.Append(" WHERE 1 = 1 " + " AND " + CheckUserBranch);
            sb.Append(" ORDER BY empbranch.branch ");

            mSqlDataSource1.SelectCommand = sb.ToString();
            // The data source takes its provider name from objDB and its connection string from
            // mProvider, so it connects the same way as the rest of the class.
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;

            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }
    

        /// <summary>
        /// Deletes one branch by id and logs it with action code 3. Returns false when empinfo
        /// still references the branch or the reference check fails.
        /// </summary>
        public bool Deleteempbranch(Int32 mBranchId, ref string ErrMsg)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                bool mflag = true;

                // The reference check looks up empinfo.br_code using whatever name the branch
                // property holds at this point. It runs before the reload below, so it uses the
                // name from the object's earlier state, not the name for mBranchId.
                if (DbCommon.CheckRecordReference("empinfo", "br_code", branch, objDB, ref ErrMsg) == true)
                {
                    ErrMsg = " Some records can not be deleted, as it is reference to another entry. ";
                    mflag = false;
                    return mflag;
                }
                else if (ErrMsg != string.Empty)
                {
                    mflag = false;
                    return mflag;
                }

                // Reloads the properties from mBranchId so that the user log below records that
                // branch's name. It runs with no name filter, so only the id and CheckUserBranch
                // restrict it.
                CallFillempbranch(mBranchId);
                sb = new System.Text.StringBuilder();

                sb.Append(" Delete from empbranch Where BranchId= ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BranchId", System.Data.OleDb.OleDbType.Integer);

                // A database error from the delete itself is turned into a message here instead of
                // reaching the outer catch.
                try
                {
                    mCmd1.Parameters["@BranchId"].Value = mBranchId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    MasterGeneral objmastergen = new MasterGeneral();
                    objmastergen.SaveUserLog(mProvider, mPayrollUser, "Branch Master", 3, 1, branch, " ");
                }
                catch (System.Data.OleDb.OleDbException)
                {
                    ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";
                }
                // This returns true even when the inner catch set ErrMsg, so callers must also
                // inspect ErrMsg to detect a failed delete.
                return mflag;

            }
            catch (Exception objex)
            {
                ex = objex;
                return false;
            }
            finally
            {

            }

        }
        /// <summary>
        /// Deletes each id in a comma-separated string by calling the single-id overload. The bool
        /// result of each call is not used, and all items share one ErrMsg, so a later item can
        /// overwrite an earlier message.
        /// </summary>
        public void Deleteempbranch(string mBranchId, ref string ErrMsg)
        {
            try
            {
                sb = new System.Text.StringBuilder();

                // Empty items are kept by StringSplitOptions.None. For "3,,7", id 3 is deleted,
                // then Convert.ToInt32 on the empty item throws a FormatException that the outer
                // catch stores in ex, so 7 is never tried.
                var mDeleteArray = mBranchId.Split(new[] { "," }, StringSplitOptions.None);

                for (int mIndex = 0; mIndex < mDeleteArray.Count(); mIndex++)
                {

                    try
                    {
                        Deleteempbranch(Convert.ToInt32(mDeleteArray[mIndex]), ref ErrMsg);
                    }
                    catch (System.Data.OleDb.OleDbException)
                    {
                        ErrMsg = "Some records can not be deleted, as it is reference to another entry. ";

                    }


                }

            }
            catch (Exception objex)
            {
                ex = objex;
            }
            finally
            {

            }


        }

        /// <summary>
        /// Finds or creates a state named mValue, then inserts a new branch that has the same name
        /// and that state's id. Returns true only when both steps finish.
        /// </summary>
        public bool SaveBranch_StateMaster(string mValue)
        {
            System.Data.Common.DbDataReader mDbDataReader = null;
            try
            {
                Int32 mStateId = 0; 

                SpineGlobal.GetCommand(ref mCmd1);

                sb = new System.Text.StringBuilder();

                sb.Append(" SELECT State_ID ");
                sb.Append(" FROM statemast ");
                sb.Append(" WHERE State_name = ? ");
                 
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@State_name", System.Data.OleDb.OleDbType.VarChar).Value = mValue;
                mDbDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (mDbDataReader != null)
                {
                    if (mDbDataReader.HasRows == true)
                    {
                        // Every matching row is read and the last one wins, so with duplicate
                        // state names the id comes from the final row returned.
                        while (mDbDataReader.Read())
                        {
                            // Val turns the value into a number before the Int32 conversion; a
                            // result of 0 is treated below as no state found.
                            mStateId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(mDbDataReader[0]));
                        }
                    }
                    // The reader is closed here because the same command is reused for the inserts
                    // below.
                    mDbDataReader.Close();
                }


                if (mStateId == 0)
                {
                    // sb still holds the SELECT text, so it is cleared before the insert is built.
                    sb.Clear();
                    sb.Append(" INSERT INTO statemast ");
                    sb.Append(" (State_ID, State_name ) ");
                    sb.Append(" VALUES (?, ?) ");

                    mCmd1.CommandText = sb.ToString();
                    // The new id is fetched after CommandText is set but before the parameters are
                    // rebuilt, and it becomes both the inserted State_ID and the state_id used for
                    // the branch.
                    mStateId = DbCommon.GetMaxID("statemast", "State_ID", true, mProvider);
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@State_ID", System.Data.OleDb.OleDbType.Integer).Value = mStateId;
                    mCmd1.Parameters.Add("@State_name", System.Data.OleDb.OleDbType.VarChar).Value = mValue;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                }

                // The branch is always inserted here, with no duplicate check such as the one in
                // Saveempbranch; only the id, name and state columns are filled.
                sb.Clear();
                sb.Append(" INSERT INTO empbranch ");
                sb.Append(" (BranchId, branch, state_id ) ");
                sb.Append(" VALUES (?, ?, ?) ");

                mCmd1.CommandText = sb.ToString();
                var mBranchId = DbCommon.GetMaxID("empbranch", "BranchId", true, mProvider );
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@BranchId", System.Data.OleDb.OleDbType.Integer).Value = mBranchId;
                mCmd1.Parameters.Add("@branch", System.Data.OleDb.OleDbType.VarChar).Value = mValue;
                mCmd1.Parameters.Add("@state_id", System.Data.OleDb.OleDbType.Integer).Value = mStateId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);




                return true;

            }
            catch (Exception )
            {
                 
                // Any failure returns false without setting ex or a message, so the caller cannot
                // tell which step failed or whether the state insert already ran.
                return false;
            }
            finally
            {
                // Closes the reader when an exception struck before the Close call above.
                if (mDbDataReader != null)
                {
                    if (!mDbDataReader.IsClosed) mDbDataReader.Close();
                }
            }


        }
    }
}
