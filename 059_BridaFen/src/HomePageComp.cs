/*
 * Reads employee data from the database: birthdays and anniversaries falling on a given day, one
 * day's meal menu, and the company policy documents an employee may see. Each query method refills
 * the shared OleDbCommand mCmd1 and StringBuilder sb. Where SQL syntax differs, it picks the text
 * by the global database type. It then adds ? parameters in marker order and runs the query
 * through objDB, which the constructor built from the provider name. Every method catches any
 * exception and returns null; BirthdayToday also appends the message to its ref string. MealToday
 * and CompanyPolicyDocs first check lists of grade, branch, department and similar ids, and
 * CompanyPolicyDocs runs one query per document and merges the rows into one table.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Text;
   
namespace  BridaFen
{
	public partial class HomePageComp
    {

        public System.Exception ex = null;

        /// <summary>
        /// Shared by every query method: each one refills it through GetCommand and clears its
        /// parameters before adding its own. Two calls overlapping on one instance would therefore
        /// overwrite each other's text and parameters.
        /// </summary>
        OleDbCommand mCmd1;
        /// <summary>
        /// Holds the SQL text being built; each method assigns a new builder before appending.
        /// </summary>
        StringBuilder sb;
        DataTable dt = null;

        private int mPollID;
        private int mEmpCode;
        private string mProvider;
        private string mPollText;
        private string mOptType1;
        private string mOptType2;
        private string mOptType3;
        private string mOptType4;
        private short mPollType;
        private long mOptVal1;
        private long mOptVal2;
        private long mOptVal3;
        private long mOptVal4;
        private double mOpt1Per;
        private double mOpt2Per;
        private double mOpt3Per;
        private double mOpt4Per;

        private const byte mControlId = 0;
        private const byte mModuleId = 1;
        private const byte mControlName = 2;
        private const byte mOriginalName = 3;
        private const byte mDisplayName = 4;
        private const byte mDataTypeId = 5;
        private const byte mWebFlag = 6;
        private const byte mOrderNo = 7;
        private const byte mAtRow = 8;
        private const byte mAtCol = 9;
        private const byte mSpnOrgCaption = 9;
        private const byte mIsOrgCaption = 10;
        private const byte mOrgOrder = 11;

        /// <summary>
        /// Created from the provider name in either constructor; every query runs through its
        /// ExecDataSet with mCmd1's text and parameter collection.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;

        string MYNAMESPACE = "BridaFen.HomePageComp";

        #region Properties

        public double Opt1Per
        {
            get { return mOpt1Per; }
            set { mOpt1Per = value; }
        }

        public double Opt2Per
        {
            get { return mOpt2Per; }
            set { mOpt2Per = value; }
        }

        public double Opt3Per
        {
            get { return mOpt3Per; }
            set { mOpt3Per = value; }
        }

        public double Opt4Per
        {
            get { return mOpt4Per; }
            set { mOpt4Per = value; }
        }

        public int PollID
        {
            get { return mPollID; }
            set { mPollID = value; }
        }

        public long OptVal1
        {
            get { return mOptVal1; }
            set { mOptVal1 = value; }
        }

        public long OptVal2
        {
            get { return mOptVal2; }
            set { mOptVal2 = value; }
        }

        public long OptVal3
        {
            get { return mOptVal3; }
            set { mOptVal3 = value; }
        }

        public long OptVal4
        {
            get { return mOptVal4; }
            set { mOptVal4 = value; }
        }

        public short PollType
        {
            get { return mPollType; }
            set { mPollType = value; }
        }

        public string OptType1
        {
            get { return mOptType1; }
            set { mOptType1 = value; }
        }

        public string OptType2
        {
            get { return mOptType2; }
            set { mOptType2 = value; }
        }

        public string OptType3
        {
            get { return mOptType3; }
            set { mOptType3 = value; }
        }

        public string OptType4
        {
            get { return mOptType4; }
            set { mOptType4 = value; }
        }

        public string PollText
        {
            get { return mPollText; }
            set { mPollText = value; }
        }

        public int EmpCode
        {
            get { return mEmpCode; }
            set { mEmpCode = value; }
        }

        public int ModuleId { get; set; }
        public int ControlId { get; set; }
        public string ControlName { get; set; }
        public string DisplayName { get; set; }
        public int DataTypeId { get; set; }
        public int WebFlag { get; set; }
        public int OrderNo { get; set; }
        public int AtRow { get; set; }
        public int AtCol { get; set; }
        public System.Web.UI.WebControls.GridView gv { get; set; }
        public int DocCategoryId { get; set; }
        public string DocCategoryName { get; set; }
        public string SpnOrgCaption { get; set; }
        public int IsOrgChartCard { get; set; }
        public int OrgOrder { get; set; }

        public string AllowGR { get; set; }
        public string AllowBR { get; set; }
        public string AllowDEPT { get; set; }
        public string AllowDIV { get; set; }
        public string AllowGRP { get; set; }
        public string AllowUNIT { get; set; }
        public string AllowCAT { get; set; }

        public string RestrictGR { get; set; }
        public string RestrictBR { get; set; }
        public string RestrictDEPT { get; set; }
        public string RestrictDIV { get; set; }
        public string RestrictGRP { get; set; }
        public string RestrictUNIT { get; set; }
        public string RestrictCAT { get; set; }

        public int dbType { get; set; }

        /// <summary>
        /// Single ids that MealToday compares, one each, against the matching comma-wrapped lists
        /// declared below.
        /// </summary>
        public string GradeID { get; set; }
        public string BranchID { get; set; }
        public string DeptID { get; set; }
        public string DivisionId { get; set; }
        public string UnitID { get; set; }
        public string CategoryID { get; set; }
        public string GroupId { get; set; }
        public string DesigId { get; set; }
        public string EmpId { get; set; }
        public int Id { get; set; }
        /// <summary>
        /// MealToday sets this to the Registration entry of CheckerSetupList just before calling
        /// FillRestrictMast.
        /// </summary>
        public int RestrictModuleId { get; set; }
        /// <summary>
        /// Comma separated id lists; MealToday rewrites each non-empty one in place with a leading
        /// and trailing comma, e.g. "3,5" becomes ",3,5,".
        /// </summary>
        public string GradeIds { get; set; }
        public string BranchIds { get; set; }
        public string DeptIds { get; set; }
        public string DesigIds { get; set; }
        public string DivisionIds { get; set; }
        public string GroupIds { get; set; }
        public string CategoryIDs { get; set; }
        public string UnitIds { get; set; }
        public string EmpIds { get; set; }
        public int SubModId { get; set; }

        public int PMCareTransNo { get; set; }
        public int PMCareEmp_Code { get; set; }
        public int PMCareMnthYear { get; set; }
        public int PMCareMnthDays { get; set; }
        public string PMCareRemark { get; set; }
        public bool IsOptPmCaresFund { get; set; }

        public string VaccineName { get; set; }
        public byte IsVac1 { get; set; }
        public string Vac1Certi { get; set; }
        public byte IsVac2 { get; set; }
        public string Vac2Certi { get; set; }
        public DateTime VacDate1 { get; set; }
        public DateTime VacDate2 { get; set; }
        public byte IsBoosterVac1 { get; set; }
        public string BoosterVac1Certi { get; set; }
        public DateTime BoosterVacDate1 { get; set; }
        public int Vacc_EmpCode { get; set; }
        public string HideVacDtl { get; set; }
        public byte CallFromAdminUser { get; set; }

        public int MoodId { get; set; }
        public DateTime MoodEntryDate { get; set; }
        public string MoodType { get; set; }
        public string MoodRemark { get; set; }
        public int MoodEmpCode { get; set; }

        public string SMTPHost { get; set; }
        public int SMTPPort { get; set; }
        public string SMTPUserName { get; set; }
        public string SMTPPassword { get; set; }
        public byte EnableSSL { get; set; }
        public DateTime LastModifiedDate { get; set; }
        public string EnableTLS12 { get; set; }

        public string GoogleClientId { get; set; }
        public string GoogleClientSecret { get; set; }
        public string GoogleRedirectUrl { get; set; }
        public string GoogleRedirectUrlForMobile { get; set; }
        public string AzureADTenantId { get; set; }
        public string AzureADClientId { get; set; }
        public string AzureADClientSecret { get; set; }
        public string AzureADRedirectUrl { get; set; }
        public string AzureADRedirectLogoutUrl { get; set; }
        public string AzureADRedirectUrlForMobile { get; set; }
        public string AzureADRedirectLogoutUrlForMobile { get; set; }
        public DateTime AuthLastModifiedDate { get; set; }

        public string SMSUrl { get; set; }
        public string SenderIdPar { get; set; }
        public string SenderIdVal { get; set; }
        public string UserIdPar { get; set; }
        public string UserIdVal { get; set; }
        public string PassPar { get; set; }
        public string PassVal { get; set; }
        public string MobPar { get; set; }
        public string MsgPar { get; set; }
        public string MobNoPrePar { get; set; }
        public DateTime SMSLastModifiedDate { get; set; }
        public string SMSEnableTLS12 { get; set; }

        public string LocationKeyVendor { get; set; }
        public string GeoAPI { get; set; }
        public DateTime MobileStdLastModifiedDate { get; set; }
        public string strModule_ID { get; set; }

        #endregion Properties

        /// <summary>
        /// Takes the provider name directly and does not touch dbType, so dbType keeps its default
        /// of 0 with this constructor.
        /// </summary>
        public HomePageComp(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }//Constructor

        /// <summary>
        /// Reads the provider name from session state through a Page instance and copies the global
        /// database type into dbType before building objDB.
        /// </summary>
        public HomePageComp()
        {
            System.Web.UI.Page p = new System.Web.UI.Page();

            // Convert.ToString turns a missing session value into an empty string, so the factory
            // receives "" rather than null.
            mProvider = Convert.ToString(p.Session["Provider"]);
            dbType = WebConnection.SpineGlobal.GDatabaseType;

            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }//Constructor

                

        #region Birth Day and Anniversary Wished

        //Birth Day Today
        public DataSet BirthdayToday(int mDay, int mMonth, ref string mError)
        {
            // Returns employees whose birth date or anniversary date has the given day and month,
            // as one table with emp_t_code, the date, emp_name, mType and email. On any exception
            // it returns null and appends the message to mError.
            DataSet ds = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds = new DataSet();

                // The database type is written into mError before the query runs, so the caller
                // gets this text even on success; on failure the catch appends its message after
                // it.
                mError += "Database Type : " + WebConnection.SpineGlobal.GDatabaseType.ToString();

                // SQL Server, Access and Sybase extract day and month with day() and month();
                // Oracle uses to_char with 'dd' and 'mm'. Both branches produce the same columns
                // in the same order, which the UNION needs.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Sybase:
                        // The literal 'B' or 'A' in mType tells the caller whether a row is a
                        // birthday or an anniversary. Because UNION drops only identical rows, a
                        // person with both on the same date yields two rows. do_resign >= today
                        // keeps people whose resignation date is today or later.
                        sb.Append(" Select emp_t_code, do_birth , emp_name, 'B' as mType, email  from empinfo ");
                        sb.Append(" where day(do_birth)=? and month(do_birth)=? and do_resign>=? ");
                        sb.Append(" Union ");
                        // Anniversary dates live in PersonalDetail, so this half joins it to
                        // empinfo on emp_code.
                        sb.Append(" Select emp_t_code, AnvDt , emp_name, 'A' as mType, email from empinfo, PersonalDetail ");
                        sb.Append(" where empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" and day(AnvDt)=? and month(AnvDt)=? and do_resign>=?  ");
                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" Select emp_t_code, do_birth , emp_name, 'B' as mType, email from empinfo ");
                        sb.Append(" where to_char(do_birth,'dd')=? and to_char(do_birth,'mm')=? and do_resign>=? ");
                        sb.Append(" Union ");
                        sb.Append(" Select emp_t_code, AnvDt , emp_name, 'A' as mType, email from empinfo, PersonalDetail ");
                        sb.Append(" where empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" And to_char(AnvDt,'dd')=? and to_char(AnvDt,'mm')=? ");
                        sb.Append(" and do_resign>=? ");
                        break;
                }


                mCmd1.CommandText = sb.ToString();

                // Six parameters are added in the same order as the ? markers they fill: day,
                // month and today for the birthday half, then the same three again for the
                // anniversary half.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mday", OleDbType.Integer);
                mCmd1.Parameters.Add("@mmonth", OleDbType.Integer);
                mCmd1.Parameters.Add("@do_resign", OleDbType.DBDate);

                mCmd1.Parameters.Add("@mday1", OleDbType.Integer);
                mCmd1.Parameters.Add("@mmonth1", OleDbType.Integer);
                mCmd1.Parameters.Add("@do_resign1", OleDbType.DBDate);

                mCmd1.Parameters["@mday"].Value = mDay;
                mCmd1.Parameters["@mmonth"].Value = mMonth;
                // DateTime.Today.Date is midnight today, so an employee whose do_resign is today
                // still matches.
                mCmd1.Parameters["@do_resign"].Value = DateTime.Today.Date;

                mCmd1.Parameters["@mday1"].Value = mDay;
                mCmd1.Parameters["@mmonth1"].Value = mMonth;
                mCmd1.Parameters["@do_resign1"].Value = DateTime.Today.Date;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }//try
            catch (Exception ex)
            {
                // The failure text is appended after the database type already in mError, giving
                // the caller both parts in one string.
                mError += " Error From Bday Mail Process : ";
                mError += ex.Message;
                ds = null;
                return null;
            }
        }//BirthdayToday
        

        //Anniversary day Today
        public DataSet AnniversaryDayToday(int mDay, int mMonth)
        {
            // Returns emp_t_code, AnvDt and emp_name for anniversaries on the given day and month,
            // ordered by name. Only do_left on or after today passes. Unlike BirthdayToday, it
            // reports no error text: any exception returns null.
            DataSet ds = null;
            try
            {

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                ds = new DataSet();

                // As in BirthdayToday, Oracle needs to_char for the day and month parts while the
                // other three types use day() and month().
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (byte)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Sybase:
                        sb.Append(" Select emp_t_code,AnvDt,emp_name from empinfo, PersonalDetail ");
                        sb.Append(" where empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" and day(AnvDt)=? and month(AnvDt)=? and do_left>=? order by emp_name ");

                        break;
                    case (byte)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        sb.Append(" Select emp_t_code,AnvDt,emp_name from empinfo, PersonalDetail ");
                        sb.Append(" where empinfo.emp_code = PersonalDetail.emp_code ");
                        sb.Append(" And to_char(AnvDt,'dd')=? and to_char(AnvDt,'mm')=? ");
                        sb.Append(" and do_left>=? order by emp_name");
                        break;
                }


                mCmd1.CommandText = sb.ToString();

                // Three parameters in marker order: day, month, then today's date for the do_left
                // comparison.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mday", OleDbType.Integer);
                mCmd1.Parameters.Add("@mmonth", OleDbType.Integer);
                mCmd1.Parameters.Add("@do_left", OleDbType.DBDate);

                mCmd1.Parameters["@mday"].Value = mDay;
                mCmd1.Parameters["@mmonth"].Value = mMonth;
                mCmd1.Parameters["@do_left"].Value = DateTime.Today.Date;


                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;

            }//try
            catch (Exception)
            {
                ds = null;
                return null;
            }
        }//AnniversaryDayToday

        #endregion Birth Day and Wished

        #region Meal Menu

        /// <summary>
        /// Returns the MealMast rows for date dt1, but only when the employee's ids pass the
        /// restriction check below. The result is null both when the check blocks the employee and
        /// when any exception occurs, so callers cannot tell the two apart.
        /// </summary>
        public DataSet MealToday(DateTime dt1, int pEmpCode)
        {
            DataSet ds = null;
            try
            {
                // Starts true; the check below may clear it, and the query runs only while it
                // stays true.
                bool flag = true;

                #region MasterRestrict
                // The checks below read the single ids (GradeID, BranchID and so on) and the lists
                // (GradeIds, BranchIds and so on) as held in the properties after these calls.
                GetMasterIds(pEmpCode);
                RestrictModuleId = Convert.ToInt32(CheckerSetup.CheckerSetupList.Registration);
                FillRestrictMast();
                // Wrapping each list in commas lets a Contains test match whole ids only: with
                // GradeIds ",11," and GradeID "1", the search for ",1," fails, while a plain
                // "11".Contains("1") would succeed. Empty, blank or null lists become "".
                GradeIds = Convert.ToString(GradeIds ?? "").Trim() == "" ? "" : "," + GradeIds + ",";
                BranchIds = Convert.ToString(BranchIds ?? "").Trim() == "" ? "" : "," + BranchIds + ",";
                DeptIds = Convert.ToString(DeptIds ?? "").Trim() == "" ? "" : "," + DeptIds + ",";
                DesigIds = Convert.ToString(DesigIds ?? "").Trim() == "" ? "" : "," + DesigIds + ",";
                DivisionIds = Convert.ToString(DivisionIds ?? "").Trim() == "" ? "" : "," + DivisionIds + ",";
                GroupIds = Convert.ToString(GroupIds ?? "").Trim() == "" ? "" : "," + GroupIds + ",";
                CategoryIDs = Convert.ToString(CategoryIDs ?? "").Trim() == "" ? "" : "," + CategoryIDs + ",";
                UnitIds = Convert.ToString(UnitIds ?? "").Trim() == "" ? "" : "," + UnitIds + ",";
                // True when every list is either empty or contains the employee's matching id. For
                // example, GradeIds ",3,5," with GradeID "5" and all other lists empty is true, so
                // flag becomes false and no menu is returned; with GradeID "4" it is false and the
                // menu is read. DesigIds is wrapped above but takes no part in this test.
                if (((GradeIds == "" || ((GradeID != "" && GradeIds != "" && GradeIds.Contains("," + GradeID + ",")))) && (BranchIds == "" || ((BranchID != "" && BranchIds != "" && BranchIds.Contains("," + BranchID + ","))))
                  && (DeptIds == "" || ((DeptID != "" && DeptIds != "" && DeptIds.Contains("," + DeptID + ","))))
                  && (DivisionIds == "" || ((DivisionId != "" && DivisionIds != "" && DivisionIds.Contains("," + DivisionId + ","))))
                  && (UnitIds == "" || ((UnitID != "" && UnitIds != "" && UnitIds.Contains("," + UnitID + ","))))
                  && (CategoryIDs == "" || ((CategoryID != "" && CategoryIDs != "" && CategoryIDs.Contains("," + CategoryID + ","))))
                  && (GroupIds == "" || ((GroupId != "" && GroupIds != "" && GroupIds.Contains("," + GroupId + ","))))))
                {
                    flag = false;
                }
                // If no list holds any id, the employee is never blocked, whatever the combined
                // condition above decided.
                if (GradeIds == "" && BranchIds == "" && DeptIds == "" && DivisionIds == "" && UnitIds == "" && CategoryIDs == "" && GroupIds == "")
                {
                    flag = true;
                }

                #endregion

                // When flag is false, ds is still null here, so the method returns null without
                // querying.
                if (flag)
                {
                    ds = new DataSet();
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    sb = new StringBuilder();
                    // Matches MealDate exactly against dt1 and sorts by meal type, then SrNo
                    // within each type.
                    sb.Append(" Select MealType, MealDate, MealDesc, SrNo from MealMast where MealDate = ? order by  MealType, SrNo");

                    mCmd1.CommandText = sb.ToString();

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@MealDate", OleDbType.DBDate);

                    mCmd1.Parameters["@MealDate"].Value = dt1;

                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                }
                return ds;
            }//try
            catch (Exception)
            {

                ds = null;
                return null;
            }
        }//MealToday

        #endregion Meal Menu



        #region Company Policies

        /// <summary>
        /// Lists the policy documents an employee may see. A first query reads each document's
        /// restriction lists, and then one query per document tests the employee against them. The
        /// rows that pass are collected in the first result's table. A null return means no table
        /// was produced or an exception occurred.
        /// </summary>
        public DataSet CompanyPolicyDocs(string mDocType, int mDocCategoryId, int empCode)
        {
            // Starts as an empty DataSet with no tables. If the first query returns null, it stays
            // that way and the final check turns it into a null return.
            DataSet ds = new DataSet();
            try
            {

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                DataSet ds1 = new DataSet();

                int i;
                string grd = "";
                string brc = "";
                string dpt = "";

                // Reads only the restriction columns and DocId for each document, in OrderId
                // order. "Where 1 = 1" lets every optional filter start with "And".
                sb.Append(" Select GradeIds, BranchIds, DeptIds, DocId,  DesigId, DivisionId, GroupId, CategoryId, UnitId from CompPolicyDocs ");
                sb.Append(" Where 1 = 1 ");
                if (mDocType != "")
                {
                    sb.Append(" And DocType = ? ");
                }
                if (mDocCategoryId != 0)
                {
                    sb.Append(" And DocCategoryId = ? ");
                }
                sb.Append(" order by OrderId");


                // A parameter is added only when its filter was appended above, and in the same
                // order as the ? markers: DocType first, then DocCategoryId.
                mCmd1.Parameters.Clear();

                if (mDocType != "")
                {
                    mCmd1.Parameters.Add("@DocType", OleDbType.VarChar);
                    mCmd1.Parameters["@DocType"].Value = mDocType;
                }
                if (mDocCategoryId != 0)
                {
                    mCmd1.Parameters.Add("@DocCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@DocCategoryId"].Value = mDocCategoryId;
                }

                mCmd1.CommandText = sb.ToString();
                DataSet dsDocs = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                if (dsDocs != null)
                {

                    // One pass per document row. The restriction strings are reset for each pass
                    // so that values from the previous document do not carry over.
                    for (i = 0; i < dsDocs.Tables[0].Rows.Count; i++)
                    {
                        grd = ""; brc = ""; dpt = "";
                        string desg = string.Empty; string divi = string.Empty;
                        string gp = string.Empty; string tf = string.Empty;
                        string et = string.Empty;
                        grd = dsDocs.Tables[0].Rows[i]["GradeIds"].ToString();
                        brc = dsDocs.Tables[0].Rows[i]["BranchIds"].ToString();
                        dpt = dsDocs.Tables[0].Rows[i]["DeptIds"].ToString();
                        desg = dsDocs.Tables[0].Rows[i]["DesigId"].ToString();
                        divi = dsDocs.Tables[0].Rows[i]["DivisionId"].ToString();
                        gp = dsDocs.Tables[0].Rows[i]["GroupId"].ToString();
                        tf = dsDocs.Tables[0].Rows[i]["CategoryId"].ToString();
                        et = dsDocs.Tables[0].Rows[i]["UnitId"].ToString();

                        // An empty list becomes the sentinel "''", which the query builder below
                        // reads as no restriction for that field.
                        if (grd == "") { grd = "''"; }
                        if (brc == "") { brc = "''"; }
                        if (dpt == "") { dpt = "''"; }
                        // For the single-id columns, 0 also means no restriction and becomes the
                        // sentinel.
                        if (desg == string.Empty || desg == "0")
                        { desg = "''"; }
                        if (divi == string.Empty || divi == "0")
                        { divi = "''"; }
                        if (gp == string.Empty || gp == "0")
                        { gp = "''"; }
                        if (tf == string.Empty || tf == "0")
                        { tf = "''"; }
                        if (et == string.Empty || et == "0")
                        { et = "''"; }

                        // A trailing comma is dropped so it does not leave an empty entry inside
                        // NOT IN, e.g. "2,7," becomes "2,7". The Substring call cannot fail here
                        // because an empty value was already replaced by the two-character
                        // sentinel.
                        if (grd.Substring(grd.Length - 1, 1) == ",") { grd = grd.Substring(0, grd.Length - 1); }
                        if (brc.Substring(brc.Length - 1, 1) == ",") { brc = brc.Substring(0, brc.Length - 1); }
                        if (dpt.Substring(dpt.Length - 1, 1) == ",") { dpt = dpt.Substring(0, dpt.Length - 1); }
                        if (desg.Substring(desg.Length - 1, 1) == ",") { desg = desg.Substring(0, desg.Length - 1); }
                        if (divi.Substring(divi.Length - 1, 1) == ",") { divi = divi.Substring(0, divi.Length - 1); }
                        if (gp.Substring(gp.Length - 1, 1) == ",") { gp = gp.Substring(0, gp.Length - 1); }
                        if (tf.Substring(tf.Length - 1, 1) == ",") { tf = tf.Substring(0, tf.Length - 1); }
                        if (et.Substring(et.Length - 1, 1) == ",") { et = et.Substring(0, et.Length - 1); }

                        // Only parsed integers reach the SQL text built below, because these
                        // values are concatenated into it rather than passed as parameters.
                        grd = SafeIdList(grd); brc = SafeIdList(brc); dpt = SafeIdList(dpt);
                        desg = SafeIdList(desg); divi = SafeIdList(divi); gp = SafeIdList(gp);
                        tf = SafeIdList(tf); et = SafeIdList(et);

                        // With an employee code, a joined query is built that returns this
                        // document only if the employee falls outside every restriction list.
                        if (empCode != 0)
                        {
                            // Clears the text of the previous query so that each document gets its
                            // own statement.
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT CompPolicyDocs.DocId, CompPolicyDocs.DocTitle, CompPolicyDocs.DocDesc, ");
                            sb.Append(" CompPolicyDocs.DocUrl,CompPolicyDocs.WebFlag, CompPolicyDocs.OrderId, CompPolicyDocs.DocType, CompPolicyDocs.DocSubType, ");
                            sb.Append(" CompPolicyDocs.gr_code, CompPolicyDocs.br_code, CompPolicyDocs.Dept ");
                            // empinfo is joined to its department, grade and branch master rows,
                            // so the NOT IN tests can compare the master ids stored in the
                            // document's lists.
                            sb.Append(" FROM CompPolicyDocs, empinfo, empdept,empgrade,empbranch Where 1=1 ");
                            sb.Append(" and empinfo.dept = empdept.dept ");
                            sb.Append(" and empinfo.gr_code = empgrade.grade and empinfo.br_code = empbranch.branch  ");

                            // Both branches append the same clauses. Designation, division, group,
                            // category and unit also accept a NULL value on empinfo: NOT IN
                            // against NULL is not true in SQL, so without the IS NULL alternative
                            // an employee with no designation would be hidden by any designation
                            // list.
                            switch (WebConnection.SpineGlobal.GDatabaseType)
                            {
                                case (byte)WebConnection.SpineGlobal.DatabaseType.Oracle:
                                    if (grd != "''")
                                    {
                                        sb.Append(" And empgrade.GradeId not in (" + grd + ") ");
                                    }
                                    if (brc != "''")
                                    {
                                        sb.Append(" And empbranch.BranchId not in (" + brc + ") ");
                                    }
                                    if (dpt != "''")
                                    {
                                        sb.Append(" And empdept.deptid not in (" + dpt + ") ");
                                    }
                                    if (desg != "''" )
                                    {
                                        sb.Append(" AND (empinfo.DesigId NOT IN (");
                                        sb.Append(desg);
                                        sb.Append(") OR empinfo.DesigId IS NULL) ");
                                    }
                                    if (divi != "''" )
                                    {
                                        sb.Append(" AND (empinfo.DivisionId NOT IN (");
                                        sb.Append(divi);
                                        sb.Append(") OR empinfo.DivisionId IS NUll ) ");
                                    }
                                    if (gp != "''" )
                                    {
                                        sb.Append(" AND (empinfo.GroupId NOT IN (");
                                        sb.Append(gp);
                                        sb.Append(") OR empinfo.GroupId IS NULL) ");
                                    }
                                    if (tf != "''" )
                                    {
                                        sb.Append(" AND (empinfo.CategoryId NOT IN (");
                                        sb.Append(tf);
                                        sb.Append(") OR empinfo.CategoryId IS NULL) ");
                                    }
                                    if (et != "''")
                                    {
                                        sb.Append(" AND (empinfo.UnitId NOT IN (");
                                        sb.Append(et);
                                        sb.Append(") OR  empinfo.UnitID IS NULL) ");
                                    }
                                    break;
                                case (byte)WebConnection.SpineGlobal.DatabaseType.MSSql:
                                case (byte)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                                case (byte)WebConnection.SpineGlobal.DatabaseType.Sybase:
                                    if (grd != "''")
                                    {
                                        sb.Append(" And empgrade.GradeId not in (");
                                        sb.Append(grd);
                                        sb.Append(") ");
                                    }
                                    if (brc != "''")
                                    {
                                        sb.Append(" And empbranch.BranchId not in (");
                                        sb.Append(brc);
                                        sb.Append(") ");
                                    }
                                    if (dpt != "''")
                                    {
                                        sb.Append(" And empdept.deptid not in (");
                                        sb.Append(dpt);
                                        sb.Append(") ");
                                    }
                                    if (desg != "''" )
                                    {
                                        sb.Append(" AND (empinfo.DesigId NOT IN (");
                                        sb.Append(desg);
                                        sb.Append(") OR empinfo.DesigId IS NULL) ");
                                    }
                                    if (divi != "''" )
                                    {
                                        sb.Append(" AND (empinfo.DivisionId NOT IN (");
                                        sb.Append(divi);
                                        sb.Append(") OR empinfo.DivisionId IS NUll ) ");
                                    }
                                    if (gp != "''" )
                                    {
                                        sb.Append(" AND (empinfo.GroupId NOT IN (");
                                        sb.Append(gp);
                                        sb.Append(") OR empinfo.GroupId IS NULL) ");
                                    }
                                    if (tf != "''" )
                                    {
                                        sb.Append(" AND (empinfo.CategoryId NOT IN (");
                                        sb.Append(tf);
                                        sb.Append(") OR empinfo.CategoryId IS NULL) ");
                                    }
                                    if (et != "''" )
                                    {
                                        sb.Append(" AND (empinfo.UnitId NOT IN (");
                                        sb.Append(et);
                                        sb.Append(") OR  empinfo.UnitID IS NULL) ");
                                    }
                                    break;
                            }

                            if (mDocType != "")
                            {
                                sb.Append(" and DocType = ? ");
                            }
                            if (mDocCategoryId != 0)
                            {
                                sb.Append(" and DocCategoryId = ? ");
                            }
                            // Fixing emp_code and DocId narrows the join to one employee and the
                            // current document. A result row therefore exists only when that
                            // employee passes every clause above.
                            sb.Append(" and empinfo.emp_code=? And DocId=? ");
                        }
                        else
                        {
                            // With no employee code, this branch appends the WebFlag = 1 selection
                            // with the same optional type and category filters.
                            sb.Append(" Select DocTitle,DocDesc,DocUrl from CompPolicyDocs Where WebFlag=1  ");
                            if (mDocType != "")
                            {
                                sb.Append(" and DocType = ? ");
                            }
                            if (mDocCategoryId != 0)
                            {
                                sb.Append(" and DocCategoryId = ? ");
                            }
                        }
                        sb.Append(" order by OrderId ");

                        // Parameters follow the order of the markers in the text built above:
                        // DocType, DocCategoryId, employee code, then DocId. Each is added only
                        // when its marker was appended.
                        mCmd1.Parameters.Clear();

                        if (mDocType != "")
                        {
                            mCmd1.Parameters.Add("@DocType", OleDbType.VarChar);
                            mCmd1.Parameters["@DocType"].Value = mDocType;
                        }
                        if (mDocCategoryId != 0)
                        {
                            mCmd1.Parameters.Add("@DocCategoryId", OleDbType.VarChar);
                            mCmd1.Parameters["@DocCategoryId"].Value = mDocCategoryId;
                        }
                        if (empCode != 0)
                        {
                            mCmd1.Parameters.Add("@empCode", OleDbType.Integer);
                            mCmd1.Parameters["@empCode"].Value = empCode;
                        }

                        mCmd1.Parameters.Add("@DocId", OleDbType.Integer);
                        // DocId comes from the current row of the first query, tying this
                        // statement to that document.
                        mCmd1.Parameters["@DocId"].Value = Convert.ToInt32(dsDocs.Tables[0].Rows[i]["DocId"]);

                        mCmd1.CommandText = sb.ToString();
                        ds1.Tables.Clear();
                        ds1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                        // The first document's result is taken whole, so its table becomes the
                        // template and container for the rows of all later documents.
                        if (i == 0)
                        {
                            ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                        }
                        else
                        {
                            if (ds != null)
                            {
                                if (ds1 != null)
                                {
                                    // For later documents, the first result row is copied by
                                    // column position into a new row of ds.Tables[0]. For example,
                                    // with three documents where the employee is blocked from the
                                    // second, that query returns no row and only the first and
                                    // third end up in the table.
                                    DataRow dr = ds.Tables[0].NewRow();

                                    if (ds1.Tables[0].Rows.Count > 0)
                                    {
                                        for (int il = 0; il < ds1.Tables[0].Columns.Count; il++)
                                        {
                                            dr[il] = ds1.Tables[0].Rows[0][il];
                                        }
                                        ds.Tables[0].Rows.Add(dr);
                                    }
                                }
                            }//if ds!=null
                        }
                    }//for
                }
                // Covers the case where no query ran or none produced a table, turning the empty
                // DataSet into a null return.
                if (ds.Tables.Count == 0)
                {
                    ds = null;
                    return null;
                }
                else
                {
                    return ds;
                }
            }//try

            catch (Exception)
            {

                ds = null;
                return null;
            }
        }//CompanyPolicyDocs

        //Keeps only numeric ids of a comma separated id list
        private static string SafeIdList(string ids)
        {
            // Keeps the numeric entries of a comma separated list and rejoins them with commas,
            // e.g. "2, x,7" becomes "2,7". null and the sentinel "''" are returned unchanged.
            if (ids == null || ids == "''") { return ids; }
            System.Collections.Generic.List<string> valid = new System.Collections.Generic.List<string>();
            foreach (string id in ids.Split(','))
            {
                long n;
                // Each entry is trimmed and must parse as a long; rewriting it with n.ToString
                // turns "007" into "7", and entries such as "7.5" or "abc" are dropped.
                if (long.TryParse(id.Trim(), out n)) { valid.Add(n.ToString()); }
            }
            // If no entry survives, the sentinel "''" is returned, so the caller appends no clause
            // for that field instead of an empty NOT IN list.
            return valid.Count == 0 ? "''" : string.Join(",", valid);
        }//SafeIdList

        #endregion

    }//Homepage
}//Namespace
