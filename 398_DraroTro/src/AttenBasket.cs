/*
 * Reads and writes the Atten_basket table and its column metadata in col_mast through a database
 * object chosen by provider name. The methods reuse one OleDbCommand and one StringBuilder held in
 * fields. The save methods take the employee, month and grade from the public properties and
 * splice caller-supplied column and value text into INSERT or UPDATE statements. Fixed values go
 * in as ? parameters, added in the same order as their markers. GetColumnNameList chains GetGrade
 * and GetColumnList, and SaveAttenBasket first calls CheckAtten_BasketData to choose between
 * insert and update. Each query method catches any exception and returns an empty, null, false or
 * true result, or stores the exception in the public ex field.
 */
#region Using Directives

using System;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Data.OleDb;

using WebConnection;
using SpineDBCommon;
using SpineDBCommon.Factory;
using SpineDBCommon.Interface;
using SpineEssData;
using SpineCommon;

#endregion

namespace DraroTro
{
    #region

    public  class AttenBasket

    {

        #region "Variable Declaration"

        /// <summary>
        /// Provider name handed to SpineDatabaseFactory in the constructor to pick the IDatabase
        /// implementation.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Shared command holding SQL text and parameters. The public methods refresh it through
        /// SpineGlobal.GetCommand, but DeleteAttenBasket uses it as its caller left it, so calls on
        /// one instance must not interleave.
        /// </summary>
        private OleDbCommand mCmd1 = null;
        private DataTable dt = null;
        private DataSet ds = null;

        /// <summary>
        /// Shared builder that several methods replace with a new instance, so a nested call such
        /// as CheckAtten_BasketData inside SaveAttenBasket discards whatever the caller had already
        /// built.
        /// </summary>
        private StringBuilder sb = null;
        /// <summary>
        /// Executes every statement. It is given the command's text and parameter collection rather
        /// than the command itself.
        /// </summary>
        private IDatabase objDB = null;
        /// <summary>
        /// Assigned only when a save or update method fails and never reset, so a value can remain
        /// from an earlier call on the same instance.
        /// </summary>
        public Exception ex = null;

        #endregion

        /// <summary>
        /// Creates the database object once, so every later statement on this instance goes through
        /// the provider given here.
        /// </summary>
        public AttenBasket(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        #region "Public Properties"

        /// <summary>
        /// Comma-separated column list placed after the four fixed columns in the INSERT
        /// statements, or on the left of '=' in SaveAttenBasket's UPDATE.
        /// </summary>
        public string colName { get; set; }

        /// <summary>
        /// Raw SQL value text written into the statement as is. For an INSERT its item count must
        /// match colName, e.g. colName "C1,C2" with colValue "100,0".
        /// </summary>
        public string colValue { get; set; }

        /// <summary>
        /// Employee key used in the WHERE and VALUES of the save methods.
        /// </summary>
        public int emp_code { get; set; }

        /// <summary>
        /// Month key matched against Atten_basket.mnth_year in the save and expense methods.
        /// </summary>
        public int mnth_year { get; set; }

        /// <summary>
        /// Sent as a VarChar parameter, so the single character is stored as text.
        /// </summary>
        public char month_daily { get; set; }

        public string gr_code { get; set; }

        #endregion

        /// <summary>
        /// Replaces the employee's basket row for mnth_year by deleting it and inserting a fresh
        /// one from the properties. Nothing happens when the session marks the database as web
        /// payroll, and the insert is skipped if the delete throws.
        /// </summary>
        public void SavefillAttenBasket()
        {
            try
            {
                sb = new StringBuilder();

                // DeleteAttenBasket works on this command without refreshing it, so GetCommand
                // must run before that call.
                SpineGlobal.GetCommand(ref mCmd1);
                if (!Convert.ToBoolean(HttpContext.Current.Session["IsWebPayrollDB"]))
                {
                    if (DeleteAttenBasket(emp_code, mnth_year))
                    {
                        sb.Append("Insert Into Atten_Basket (emp_code, month_daily, mnth_year, gr_code, ");
                        sb.Append(colName);
                        sb.Append(") Values ( ?, ?, ?, ?, ");
                        sb.Append(colValue);
                        sb.Append(")");
                        mCmd1.CommandText = sb.ToString();
                        // The delete left its own two parameters on the command, so they are
                        // cleared before the four insert parameters are added in the order of the
                        // ? markers.
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@month_daily", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer);
                        mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);
                        mCmd1.Parameters["@emp_code"].Value = emp_code;
                        mCmd1.Parameters["@month_daily"].Value = month_daily;
                        mCmd1.Parameters["@mnth_year"].Value = mnth_year;
                        mCmd1.Parameters["@gr_code"].Value = gr_code;                        
                        // A failure here lands in ex instead of propagating, and the caller gets
                        // no return value to test.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                }
            }
            catch (Exception exp)
            {
                ex = exp;
            }
        }

        /// <summary>
        /// Builds the column picker list: codes in GetColumnList's order, paired with names from
        /// col_mast. The list is limited to the grades of employees employed between mFDate and
        /// mTDate and, when given, to the codes in Setup_IncentiveColumns.
        /// </summary>
        public DataTable GetColumnNameList(string mFilter, string mFDate, string mTDate,string Setup_IncentiveColumns)
        {
            DataTable dtr = null;
            // Local table that hides the dt field. It is returned even on failure, so callers get
            // an empty two-column table rather than null.
            DataTable dt = new DataTable();
            dt.Columns.Add("col_code", typeof(string));
            dt.Columns.Add("col_name", typeof(string));

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // Quoted, comma-separated grade list, or empty when no employee matches or the
                // lookup fails. Empty means no grade filter is added below.
                string ls_grlist = GetGrade(mFilter, mFDate, mTDate);

                sb = new StringBuilder();
                sb.Append("Select Distinct col_code,col_name From Col_mast ");
                sb.Append("Where ( ( f_slab='P' Or f_slab='R' )  And Not ( loan_part = 1 Or ");
                // The trailing And 1=1 binds only to loanint = 1, so the condition works out the
                // same as the one in GetColumnList.
                sb.Append("loan_part = 3 Or loan_part = 4 Or loanint = 1 And 1=1 )) ");
                if (ls_grlist != "") sb.Append(" And gr_code in ( " + ls_grlist + " ) ");

                // Setup_IncentiveColumns goes raw into IN (...), so it must already be a quoted,
                // comma-separated list. A null value throws on Trim and ends in the catch with an
                // empty table.
                if (Setup_IncentiveColumns.Trim() != string.Empty)
                {
                    sb.Append(" AND col_code IN (");
                    sb.Append(Setup_IncentiveColumns.Trim());
                    sb.Append(") ");
                }
                mCmd1.CommandText = sb.ToString();
                dtr = new DataTable();
                // Runs now, before GetColumnList overwrites the shared command and builder.
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters))  ;
                // Same filters, but sorted by letter prefix and then by numeric suffix.
                DataTable dt1 = GetColumnList(ls_grlist,Setup_IncentiveColumns);
                DataRow dr = null;
                // The nested match keeps dt1's order. For example, codes C10 and C2 come out as C2
                // then C10, where text order would put C10 first. A code missing from dtr is
                // dropped, and break keeps the first name when several rows share a code.
                for (int i = 0; i < dt1.Rows.Count; i++)
                {
                    for (int k = 0; k < dtr.Rows.Count; k++)
                    {
                        if (dt1.Rows[i]["col_code"].ToString() == dtr.Rows[k]["col_code"].ToString())
                        {
                            dr = dt.NewRow();
                            dr["col_code"] = Convert.ToString(dt1.Rows[i]["col_code"]);
                            dr["col_name"] = Convert.ToString(dtr.Rows[k]["col_name"]);
                            dt.Rows.Add(dr);
                            break;
                        }
                    }
                }
                return dt;
            }
            catch (Exception exp)
            {
                return dt;
            }
        }

        /// <summary>
        /// Returns distinct P or R slab, non-loan column codes, optionally limited to mGrade's
        /// quoted list and the incentive codes. They are sorted by first character, then by the
        /// rest of the code read as a number, with SQL written for each database type.
        /// </summary>
        public DataTable GetColumnList(string mGrade,string Setup_IncentiveColumns)
        {           
            DataTable dtr = null;            
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // Every branch applies the same filter and differs only in string and number
                // functions. A code whose remainder is not numeric can make the conversion raise
                // an error, which ends in the catch.
                switch (SpineGlobal.GDatabaseType)
                {
                    case DataBaseType.Access:

                        // Access uses Csng and Mid for the numeric part, so C12 sorts under 'C'
                        // and then as 12.
                        sb.Append("Select Distinct col_code,Left(col_code,1),Csng(Mid(col_code,2,Len(col_code)-1)) ");
                        sb.Append("From col_mast Where ( ( f_slab='P' Or f_slab='R' ) And Not ( loan_part = 1 Or loan_part = 3 Or loan_part = 4 Or loanint = 1 )) ");
                        
                        if (mGrade != "") sb.Append("And gr_code in ( " + mGrade + " ) ");
                        if (Setup_IncentiveColumns.Trim() != string.Empty)
                        {
                            sb.Append(" AND col_code IN (");
                            sb.Append(Setup_IncentiveColumns.Trim());
                            sb.Append(") ");
                        }
                        sb.Append(" Order By Left(col_code,1),Csng(Mid(col_code,2,Len(col_code)-1)) ");

                        break;

                    case DataBaseType.SqlServer:

                        // SQL Server uses Substring and converts the remainder to Real.
                        sb.Append("Select Distinct col_code,Left(col_code,1),convert(Real,Substring(col_code,2,Len(col_code)-1)) ");
                        sb.Append("From col_mast Where ( ( f_slab='P' Or f_slab='R' ) And Not ( loan_part = 1 Or loan_part = 3 Or loan_part = 4 Or loanint = 1 )) ");
                        
                        if (mGrade != "") sb.Append("And gr_code in ( " + mGrade + " ) ");
                        if (Setup_IncentiveColumns.Trim() != string.Empty)
                        {
                            sb.Append(" AND col_code IN (");
                            sb.Append(Setup_IncentiveColumns.Trim());
                            sb.Append(") ");
                        }
                        
                        sb.Append(" Order By Left(col_code,1),Convert(Real,substring(col_code,2,Len(col_code)-1)) ");
                        break;

                    case DataBaseType.MySql:

                        // MySQL needs Length instead of Len and converts the remainder to a signed
                        // integer rather than Real.
                        sb.Append("Select Distinct col_code,Left(col_code,1),convert(Substring(col_code,2,Length(col_code)-1), signed integer) ");
                        sb.Append("From col_mast Where ( ( f_slab='P' Or f_slab='R' ) And Not ( loan_part = 1 Or loan_part = 3 Or loan_part = 4 Or loanint = 1 )) ");
                        
                        if (mGrade != "") sb.Append("And gr_code in ( " + mGrade + " ) ");
                        if (Setup_IncentiveColumns.Trim() != string.Empty)
                        {
                            sb.Append(" AND col_code IN (");
                            sb.Append(Setup_IncentiveColumns.Trim());
                            sb.Append(") ");
                        }
                        
                        sb.Append(" Order By Left(col_code,1),Convert(substring(col_code,2,Length(col_code)-1), signed integer) ");
                        break;

                    case DataBaseType.Oracle:

                        // Oracle takes the prefix with SUBSTR(col_code,1,1) and the remainder with
                        // TO_NUMBER.
                        sb.Append("Select Distinct col_code,SUBSTR(col_code,1,1),TO_NUMBER(SUBSTR(col_code,2,Length(col_code)-1)) ");
                        sb.Append("From col_mast Where ( ( f_slab='P' Or f_slab='R' ) And Not ( loan_part = 1 Or loan_part = 3 Or loan_part = 4 Or loanint = 1 )) ");

                        if (mGrade != "") sb.Append("And gr_code in ( " + mGrade + " ) ");
                        if (Setup_IncentiveColumns.Trim() != string.Empty)
                        {
                            sb.Append(" AND col_code IN (");
                            sb.Append(Setup_IncentiveColumns.Trim());
                            sb.Append(") ");
                        }
                        
                        sb.Append(" Order By SUBSTR(col_code,1,1),TO_NUMBER(SUBSTR(col_code,2,Length(col_code)-1)) ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();

                // If execution throws, dtr is still this empty table when the catch returns it. It
                // is null only if an earlier step throws.
                dtr = new DataTable();
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));                
                return dtr;
               
            }
            catch (Exception exp)
            {
                return dtr;
            }
        }

        /// <summary>
        /// Returns one grid of employees for MnthYear. Those with an Atten_basket row for that
        /// month carry the mcolName values, and the rest carry mblankCol. The two sets are joined
        /// by UNION ALL and sorted by emp_t_code.
        /// </summary>
        public DataTable GetEmpForAttenBasket(string mcolName, string mblankCol, int MnthYear, string mFilter, 
            string mFDate, string mTDate, string mEmpStatus,int mApr_emp_code,int mWorkModule_ID
            ,string strEmpStatus="")
        {            
            DataTable dtr = null;            
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT DISTINCT Empinfo.emp_code,Empinfo.emp_t_code,Empinfo.emp_name,Empinfo.gr_code, ");
                sb.Append(mcolName);
                sb.Append(" FROM Empinfo ");

                // With an approver code, both halves join the workflow tables so rows can be
                // restricted to that approver's employees.
                if (mApr_emp_code != 0)
                {
                    sb.Append(" INNER JOIN WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                }

                sb.Append(" Left Join Atten_basket ");
                sb.Append(" On Empinfo.emp_code = Atten_basket.emp_code ");
                // This WHERE on the left-joined table keeps only employees that do have a basket
                // row for the month; the others come from the second half.
                sb.Append(" WHERE Atten_basket.mnth_year = ? ");            
                // Keeps anyone employed at some point in the window: leaving on or after mFDate
                // and joining on or before mTDate.
                sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                // mFilter is raw SQL appended after the date tests, so it has to start with its
                // own AND. The same text is appended to both halves.
                sb.Append(mFilter);
            
                // Parameters are added in the order their ? markers appear: these three first,
                // then any status and workflow ones, then whatever SetEmployeeStatus adds.
                mCmd1.Parameters.Add("@mnth_year1", OleDbType.Integer);
                mCmd1.Parameters["@mnth_year1"].Value = MnthYear;

                mCmd1.Parameters.Add("@do_left1", OleDbType.DBDate);
                mCmd1.Parameters["@do_left1"].Value = Convert.ToDateTime(mFDate);

                mCmd1.Parameters.Add("@do_join1", OleDbType.DBDate);
                mCmd1.Parameters["@do_join1"].Value = Convert.ToDateTime(mTDate);

                // "current" keeps those employed today, "left" keeps those whose leaving date is
                // today or earlier, and any other non-blank value is matched against Freeze.
                if (mEmpStatus.Trim() != string.Empty)
                {
                    if (mEmpStatus == "current")
                    {
                        sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                        // Today's date is passed as a string into a Date parameter.
                        mCmd1.Parameters.Add("@do_left_status1", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                        mCmd1.Parameters.Add("@do_join_status1", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                    }
                    else if (mEmpStatus == "left")
                    {
                        sb.Append(" AND empinfo.do_left <= ? ");
                        mCmd1.Parameters.Add("@do_left_status1", OleDbType.Date).Value = DateTime.Today.ToString();
                    }
                    else
                    {
                        sb.Append(" AND empinfo.Freeze = ? ");
                        mCmd1.Parameters.Add("@Freeze_status1", OleDbType.VarChar).Value = mEmpStatus;
                    }
                }

                // Restricts rows to employees assigned to approver mApr_emp_code in module
                // mWorkModule_ID, excluding approval level 1.
                if (mApr_emp_code != 0)
                {
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                    mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer).Value = mWorkModule_ID;
                    mCmd1.Parameters.Add("@Apr_Emp_Code1", OleDbType.Integer).Value = mApr_emp_code;
                }
                // Applies the strEmpStatus filter to this half. It takes the command and builder
                // by reference so its text and parameters stay in step.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // UNION ALL requires mblankCol to yield the same number of columns as mcolName.
                sb.Append(" UNION ALL ");
                sb.Append(" SELECT DISTINCT Empinfo.emp_code,Empinfo.emp_t_code,Empinfo.emp_name,Empinfo.gr_code, ");
                sb.Append(mblankCol);
                sb.Append(" FROM empinfo ");

                if (mApr_emp_code != 0)
                {
                    sb.Append(" INNER JOIN WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                }
                
                sb.Append(" Where empinfo.emp_code NOT IN ");
                // Picks exactly the employees the first half leaves out, so each employee meeting
                // the filters appears in only one half.
                sb.Append(" (SELECT emp_code FROM atten_basket WHERE atten_basket.mnth_year = ?) ");
                sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                sb.Append(mFilter);

                // The second half repeats the first half's values because each ? marker is bound
                // separately.
                mCmd1.Parameters.Add("@mnth_year2", OleDbType.Integer);
                mCmd1.Parameters["@mnth_year2"].Value = MnthYear;

                mCmd1.Parameters.Add("@do_left2", OleDbType.DBDate);
                mCmd1.Parameters["@do_left2"].Value = Convert.ToDateTime(mFDate);

                mCmd1.Parameters.Add("@do_join2", OleDbType.DBDate);
                mCmd1.Parameters["@do_join2"].Value = Convert.ToDateTime(mTDate);

                if (mEmpStatus.Trim() != string.Empty)
                {
                    if (mEmpStatus == "current")
                    {
                        sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                        mCmd1.Parameters.Add("@do_left_status2", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                        mCmd1.Parameters.Add("@do_join_status2", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                    }
                    else if (mEmpStatus == "left")
                    {
                        sb.Append(" AND empinfo.do_left <= ? ");
                        mCmd1.Parameters.Add("@do_left_status2", OleDbType.Date).Value = DateTime.Today.ToString();
                    }
                    else
                    {
                        sb.Append(" AND empinfo.Freeze = ? ");
                        mCmd1.Parameters.Add("@Freeze_status2", OleDbType.VarChar).Value = mEmpStatus;
                    }
                }

                if (mApr_emp_code != 0)
                {
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                    mCmd1.Parameters.Add("@WorkModule_ID2", OleDbType.Integer).Value = mWorkModule_ID;
                    mCmd1.Parameters.Add("@Apr_Emp_Code2", OleDbType.Integer).Value = mApr_emp_code;
                }
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // Sorts the combined result, not just the second half.
                sb.Append(" ORDER BY emp_t_code ");
                mCmd1.CommandText = sb.ToString();

                dtr = new DataTable();
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));                               
                return dtr;
            }
            catch (Exception exp)
            {
                return dtr;
            }
        }
        /// <summary>
        /// Lists employees with Atten rows from FrmMnthYear to ToMnthYear inclusive, one row per
        /// distinct employee, month and mcolName values. It uses the same date, status and approver
        /// filters as GetEmpForAttenBasket but has no second half, so employees without Atten rows
        /// in the range are left out.
        /// </summary>
        public DataTable GetEmpForIncentiveReport(string mcolName, int FrmMnthYear, int ToMnthYear
            , string mFilter, string mFDate, string mTDate, string mEmpStatus
            , int mApr_emp_code, int mWorkModule_ID, string strEmpStatus)
        {
            DataTable dtr = null;
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT DISTINCT Empinfo.emp_code,Empinfo.emp_t_code,Empinfo.emp_name,Empinfo.gr_code, Atten.mnth_year, ");
                sb.Append(mcolName);
                sb.Append(" FROM Empinfo ");

                if (mApr_emp_code != 0)
                {
                    sb.Append(" INNER JOIN WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                }

                sb.Append(" Left Join Atten ");
                sb.Append(" On Empinfo.emp_code = Atten.emp_code ");
                sb.Append(" WHERE Atten.mnth_year >= ? AND Atten.mnth_year <= ? ");
                sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                sb.Append(mFilter);

                // Both month bounds are bound before the two window dates, matching the marker
                // order in the text.
                mCmd1.Parameters.Add("@mnth_year1", OleDbType.Integer);
                mCmd1.Parameters["@mnth_year1"].Value = FrmMnthYear;

                mCmd1.Parameters.Add("@mnth_year2", OleDbType.Integer);
                mCmd1.Parameters["@mnth_year2"].Value = ToMnthYear;

                mCmd1.Parameters.Add("@do_left1", OleDbType.DBDate);
                mCmd1.Parameters["@do_left1"].Value = Convert.ToDateTime(mFDate);

                mCmd1.Parameters.Add("@do_join1", OleDbType.DBDate);
                mCmd1.Parameters["@do_join1"].Value = Convert.ToDateTime(mTDate);

                if (mEmpStatus.Trim() != string.Empty)
                {
                    if (mEmpStatus == "current")
                    {
                        sb.Append(" AND empinfo.do_left >= ? AND empinfo.do_join <= ? ");
                        mCmd1.Parameters.Add("@do_left_status1", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                        mCmd1.Parameters.Add("@do_join_status1", OleDbType.Date).Value = DateTime.Now.Date.ToString();
                    }
                    else if (mEmpStatus == "left")
                    {
                        sb.Append(" AND empinfo.do_left <= ? ");
                        mCmd1.Parameters.Add("@do_left_status1", OleDbType.Date).Value = DateTime.Today.ToString();
                    }
                    else
                    {
                        sb.Append(" AND empinfo.Freeze = ? ");
                        mCmd1.Parameters.Add("@Freeze_status1", OleDbType.VarChar).Value = mEmpStatus;
                    }
                }

                if (mApr_emp_code != 0)
                {
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" AND WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                    mCmd1.Parameters.Add("@WorkModule_ID1", OleDbType.Integer).Value = mWorkModule_ID;
                    mCmd1.Parameters.Add("@Apr_Emp_Code1", OleDbType.Integer).Value = mApr_emp_code;
                }
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                sb.Append(" ORDER BY emp_t_code ");
                mCmd1.CommandText = sb.ToString();

                dtr = new DataTable();
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));                               
                return dtr;
            }
            catch (Exception exp)
            {
                return dtr;
            }
        }

        /// <summary>
        /// Returns col_mast codes and names that are not among the P or R, non-loan columns of
        /// grade mGrade. The outer query has no DISTINCT, so a code listed under several grades can
        /// appear more than once.
        /// </summary>
        public DataTable GetColListFilterWithGrd(string mGrade)
        {            
            DataTable dtr = null;            
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" SELECT col_code,col_name FROM col_mast ");
                sb.Append(" WHERE col_code NOT IN(SELECT col_code ");
                sb.Append(" FROM col_mast WHERE gr_code=? ");
                sb.Append(" AND ((f_slab='P' Or f_slab='R') AND NOT(loan_part = 1 Or ");
                sb.Append(" loan_part = 3 Or loan_part = 4 Or loanint = 1 )) ");
                sb.Append(" )");

                mCmd1.Parameters.Add("@grcode", OleDbType.VarChar);
                mCmd1.Parameters["@grcode"].Value = mGrade;

                mCmd1.CommandText = sb.ToString();
                dtr = new DataTable();
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters)); 
                return dtr;
            }
            catch (Exception exp)
            {
                return dtr;
            }
        }

        /// <summary>
        /// Removes the employee's basket row for the month and returns true even when no row
        /// existed. It returns false only when execution throws, which makes SavefillAttenBasket
        /// skip its insert.
        /// </summary>
        private bool DeleteAttenBasket(int mEmpcode, int mMnthYear)
        {
            try
            {
                mCmd1.CommandText = "Delete From Atten_basket Where Emp_Code=? And mnth_year=? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@MnthYear", OleDbType.Integer);
                mCmd1.Parameters["@Empcode"].Value = mEmpcode;
                mCmd1.Parameters["@MnthYear"].Value = mMnthYear;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        /// <summary>
        /// Runs an UPDATE whose SET clause is colNamesWithVal as given, e.g. "C1=0,C2=0", for the
        /// employee and month. The row itself stays, and failures go to ex.
        /// </summary>
        public void DeleteValAttenBasket(int mEmpcode, int mMnthYear,string colNamesWithVal)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Update Atten_basket Set " + colNamesWithVal + " Where Emp_Code=? And mnth_year=? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@MnthYear", OleDbType.Integer);
                mCmd1.Parameters["@Empcode"].Value = mEmpcode;
                mCmd1.Parameters["@MnthYear"].Value = mMnthYear;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception exp)
            {
                ex = exp;
            }
        }

        /// <summary>
        /// Collects the distinct grades of employees employed within the date window and matching
        /// mFilter, as a quoted list ready for an IN clause.
        /// </summary>
        private string GetGrade(string mFilter, string mFDate, string mTDate)
        {
            DataTable dtr = null;
            string strgrade = "";
            sb = new StringBuilder();

            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append("Select Distinct gr_code From empinfo Where 1=1 ");
                sb.Append("And empinfo.do_left >= ? ");
                sb.Append("And empinfo.do_join <= ? ");
                sb.Append(mFilter);

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@doleft", OleDbType.DBDate);
                mCmd1.Parameters.Add("@dojoin", OleDbType.DBDate);
                mCmd1.Parameters["@doleft"].Value = Convert.ToDateTime(mFDate);
                mCmd1.Parameters["@dojoin"].Value = Convert.ToDateTime(mTDate);
                dtr = new DataTable();
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters)); 

                for (int i = 0; i < dtr.Rows.Count; i++)
                {
                    // Embedded quotes are doubled, so grades A and B'X build "'A','B''X',".
                    strgrade = strgrade + "'" + Convert.ToString(dtr.Rows[i]["gr_code"]).Replace("'", "''") + "',";
                }
                // Drops the trailing comma; with no rows the result stays empty.
                if (strgrade != "") strgrade = strgrade.Substring(0, strgrade.Length - 1);

                return strgrade;

            }
            catch (Exception exp)
            {
                // Any error yields empty, which callers treat as no grade filter.
                return "";
            }
        }

        /// <summary>
        /// Returns the month table's mnth and year columns, newest year first, leaving order within
        /// a year to the database. Unlike the other readers it returns null on failure.
        /// </summary>
        public DataTable GetMnthYear()
        {
            DataTable dtr = new DataTable();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);

                mCmd1.CommandText = "Select mnth, year From Month Order By year Desc";
                dtr = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return dtr;
            }
            catch (Exception exp)
            {
                dtr = null;
                return null;
            }
        }

        /// <summary>
        /// Reports whether Atten has a row for the employee and month. A null reader or any error
        /// gives false.
        /// </summary>
        public bool CheckAttenData(int mEmpcode, int mMnthYr)
        {
            DbDataReader dr = null;
            try
            {
                bool blnRet = false; ;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("Select emp_code From Atten ");
                sb.Append("Where emp_code=? And mnth_year=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;

                mCmd1.Parameters.Add("@year", OleDbType.Integer);
                mCmd1.Parameters["@year"].Value = mMnthYr;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        blnRet = true;
                    }
                    else
                    {
                        blnRet = false;
                    }
                    // Closing here and checking again in finally releases the reader on both the
                    // normal and the exception path.
                    dr.Close();
                }

                return blnRet;
            }
            catch (Exception ex)
            {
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

        /// <summary>
        /// Returns true when the month row for mYear and mMonth has lock_st 'Y' after trimming, and
        /// false when no row exists. Any error, including a null reader, returns true, so a failed
        /// check counts as locked.
        /// </summary>
        public bool getLockedMonth(int mYear, int mMonth)
        {
            DbDataReader dr = null;
            try
            {
                bool blnRet = false;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append(" SELECT year, mnth, lock_st ");
                sb.Append(" FROM month ");
                sb.Append(" WHERE month.year = ? AND month.mnth = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@year", OleDbType.Integer).Value = mYear;
                mCmd1.Parameters.Add("@mnth", OleDbType.Integer).Value = mMonth;
                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr.HasRows)
                {
                    // Only the first matching row is read.
                    dr.Read();
                    if (Convert.ToString(dr["lock_st"]).Trim() == "Y") blnRet = true ;                    
                }
                dr.Close();
                return blnRet;
            }
            catch (Exception e)
            {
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

        /// <summary>
        /// Writes the properties into Atten_basket, inserting or updating depending on whether a
        /// row exists for emp_code and mnth_year. It returns false without executing when the
        /// existence check sets strErr, and false with ex set on an exception.
        /// </summary>
        public bool SaveAttenBasket( ref string strErr)
        {
            

            try
            {
               

                sb = new StringBuilder();

                SpineGlobal.GetCommand(ref mCmd1);
                // The check replaces sb and rebuilds mCmd1, so sb is cleared afterwards rather
                // than relying on the instance made above.
                if (!CheckAtten_BasketData(emp_code, mnth_year,ref strErr ))
                {
                    
                        sb.Clear();
                        sb.Append(" INSERT INTO Atten_Basket (month_daily, gr_code, emp_code, mnth_year, ");
                        sb.Append(colName);
                        sb.Append(") VALUES ( ?, ?, ?, ?, ");
                        sb.Append(colValue);
                        sb.Append(")");
                 }
                else
                 {
                        sb.Clear();
                    sb.Append(" UPDATE Atten_basket SET month_daily=?, gr_code =?, ");
                        // colName and colValue are joined by '=', so together they must form the
                        // SET items, e.g. colName C1 and colValue 250 give C1=250.
                        sb.Append(colName); sb.Append("=");
                        sb.Append(colValue);
                        sb.Append(" WHERE Emp_Code=? AND mnth_year=? ");
                }

                // In web payroll mode a missing or locked row sets strErr and nothing is written.
                // Otherwise strErr stays empty and a missing row takes the insert path.
                if (strErr.Trim() !="" )  return false ;  


                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Both statements place the four fixed markers in this order: month_daily and
                // gr_code first, emp_code and mnth_year last. One parameter list therefore serves
                // either statement.
                mCmd1.Parameters.Add("@month_daily", OleDbType.VarChar);
                mCmd1.Parameters.Add("@gr_code", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer);
                mCmd1.Parameters["@month_daily"].Value = month_daily;
                mCmd1.Parameters["@gr_code"].Value = gr_code;
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@mnth_year"].Value = mnth_year;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception e)
            {
                this.ex = e;
                return false;
            }
        }

        /// <summary>
        /// Returns whether a basket row exists for the employee and month. In web payroll mode it
        /// also fills strErr when the row is missing or its RedProc value reads as 1. strErr is
        /// reset to empty first.
        /// </summary>
        public bool CheckAtten_BasketData(int mEmpcode, int mMnthYr, ref string strErr)
        {
            DbDataReader dr = null;
            try
            {
                bool blnRet = false; ;
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Read from the session on each call, so a current HttpContext with a session is
                // needed. Without one the catch returns false.
                bool isWebPayroll = Convert.ToBoolean(HttpContext.Current.Session["IsWebPayrollDB"]);
                strErr = "";
                if (isWebPayroll)
                {
                    sb.Append(" SELECT RedProc FROM Atten_basket ");
                }
                else

                    sb.Append(" SELECT emp_code FROM Atten_basket ");

                sb.Append(" WHERE emp_code=? AND mnth_year=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = mEmpcode;

                mCmd1.Parameters.Add("@year", OleDbType.Integer);
                mCmd1.Parameters["@year"].Value = mMnthYr;

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (dr != null)
                {
                    if (dr.HasRows)
                    {
                        blnRet = true;
                        // Only the first row's RedProc is examined. Val reads the leading number
                        // of its text, so an empty value counts as 0 and "1" marks the record as
                        // locked.
                        if (isWebPayroll)
                            if (dr.Read())
                                if (Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(Convert.ToString(dr["RedProc"]))) == 1)
                                    strErr = "* Cannot update data as record is locked.";
                    }
                    else
                    {
                        blnRet = false;
                        // Outside web payroll a missing row is not an error; it only leads
                        // SaveAttenBasket to insert.
                        if (isWebPayroll) strErr = "* Cannot update data as record not available in paytime basket.";
                    }
                    dr.Close();
                }

                return blnRet;
            }
            catch (Exception e)
            {
                // Errors give false, and strErr may be left empty, which sends SaveAttenBasket
                // down the insert path.
                return false;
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
        /// Sets column pColCode of the employee's basket row for mnth_year to the approved expense
        /// total for that month. When the ESS key enables expensehr it adds the travel expense
        /// total. Null or non-positive sums count as 0.
        /// </summary>
        public bool SaveExpenseAttenBasket(string pColCode)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                SpineEssData.SpineEssData ObjSEssData = new SpineEssData.SpineEssData();
                // ValidateEssKey runs first. expensehr, read afterwards, decides both the SQL
                // shape and the number of parameters.
                ObjSEssData.ValidateEssKey(Convert.ToString(HttpContext.Current.Session["ModuleKey"]));

                switch (SpineGlobal.GDatabaseType)
                {
                    case DataBaseType.SqlServer:
                    case DataBaseType.MySql:
                        sb.Append(" UPDATE Atten_basket SET  ");
                        sb.Append(pColCode);
                        if (ObjSEssData.expensehr)
                        {
                            // Each sum comes from a one-row subquery. For example, approved 500
                            // and a null travel total give 500 + 0 = 500, and a negative sum also
                            // becomes 0.
                            sb.Append("=( SELECT case when t.val1 > 0 then val1 else 0 end + case when t.val2 > 0 then val2 else 0 end Amt from ( ");
                            sb.Append(" ( SELECT ( SELECT sum(Approved) Amt FROM ExpenseDetail WHERE MnthYear=? AND emp_code=? )val1 ,  ");
                            sb.Append(" ( SELECT sum(TotApproveAmt) Amt FROM TravelExpenseMast WHERE mnth_Year=? AND emp_code=? )val2 ))t ) ");

                        }
                        else
                        {
                            // The test sum > 0 also turns a null sum, when no ExpenseDetail rows
                            // match, into 0.
                            sb.Append(" =( SELECT case when sum(Approved) > 0 then sum(Approved) else 0 end Amt ");
                            sb.Append(" FROM ExpenseDetail WHERE MnthYear=? and emp_code=? ) ");
                        }
                        sb.Append(" WHERE mnth_year=? and emp_code=?  ");
                        break;
                    // Oracle cross-joins two single-row subqueries inside FROM to get val1 and
                    // val2 side by side.
                    case DataBaseType.Oracle:
                                                sb.Append(" UPDATE Atten_basket SET  ");
                        sb.Append(pColCode);
                        if (ObjSEssData.expensehr)
                        {
                            sb.Append(" =( SELECT case when val1 > 0 then val1 else 0 end  + case when val2 > 0 then val2 else 0 end  Amt from ( ");
                            sb.Append(" ( select * from  ( SELECT sum(Approved) val1 FROM ExpenseDetail WHERE MnthYear=? AND emp_code=? ) ,  ");
                            sb.Append(" ( SELECT sum(TotApproveAmt) val2 FROM TravelExpenseMast WHERE mnth_Year=? AND emp_code=? ) ))t ) ");

                        }
                        else
                        {
                            sb.Append(" =( SELECT case when sum(Approved) > 0 then sum(Approved) else 0 end Amt ");
                            sb.Append(" FROM ExpenseDetail WHERE MnthYear=? and emp_code=? ) ");
                        }
                        sb.Append(" WHERE mnth_year=? and emp_code=?  ");
                        break;
                }
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Markers come in month and employee pairs: the expense subquery, the travel
                // subquery when expensehr is set, then the WHERE clause. Every pair holds the same
                // values, so only the count matters, four or six.
                mCmd1.Parameters.Add("@mnth_year1", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code1", OleDbType.Integer);
                mCmd1.Parameters.Add("@mnth_year2", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code2", OleDbType.Integer);
                if (ObjSEssData.expensehr)
                {
                    mCmd1.Parameters.Add("@mnth_year3", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code3", OleDbType.Integer);
                }
                mCmd1.Parameters["@mnth_year1"].Value = mnth_year;
                mCmd1.Parameters["@emp_code1"].Value = emp_code;
                mCmd1.Parameters["@mnth_year2"].Value = mnth_year;
                mCmd1.Parameters["@emp_code2"].Value = emp_code;
                if (ObjSEssData.expensehr)
                {
                    mCmd1.Parameters["@mnth_year3"].Value = mnth_year;
                    mCmd1.Parameters["@emp_code3"].Value = emp_code;
                }
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception e)
            {
                this.ex = e;
                return false;
            }
        }
    }
}
#endregion
