/*
 * Stores and reads goal tasks and their achievement entries for employee appraisals, through a
 * database wrapper created from the provider string given to the constructor. The class doubles as
 * a record: the save methods write its public properties, and the single-row fill methods load a
 * row back into them. SQL text is built in the shared StringBuilder and uses positional "?"
 * markers, so parameters are added in exactly the order of the markers. The grid fill methods set
 * up a caller's SqlDataSource instead of returning rows. Each method catches its own exceptions,
 * stores them in the public ex field and signals failure by returning false, 0 or null.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.OleDb;
using System.Text;
using Microsoft.VisualBasic;
using WebConnection;
using SpineDBCommon.Interface;
using SpineWorkFlow;

namespace SynoDor
{
    public class GoalTaskMast
    {
        /// <summary>
        /// Serves only as a holder for CommandText and a Parameters collection, which are handed to
        /// objDB; the command itself is never executed here. Every method that uses it refetches it
        /// through SpineGlobal.GetCommand and clears its parameters first.
        /// </summary>
        private OleDbCommand mCmd1;
        private OleDbDataAdapter da;
        /// <summary>
        /// Rebuilt at the start of every method, so its contents belong only to the call in
        /// progress.
        /// </summary>
        private StringBuilder sb;

        /// <summary>
        /// Zero selects the insert branch in SaveGoalTaskMast; any other value selects the update
        /// branch and is used as the WHERE key.
        /// </summary>
        public int GoalTaskId { get; set; }
        public int AppId { get; set; }
        public string GoalTask { get; set; }
        public decimal TargetVal { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? TargetDate { get; set; }
        public DateTime? TaskCompDate { get; set; }
        public byte TaskStatus { get; set; }
        public byte WorkingStatus { get; set; }
        public decimal AchivedVal { get; set; }
        public decimal VeriaceVal { get; set; }
        public byte Rate { get; set; }
        public byte IsDelegated { get; set; }
        /// <summary>
        /// Zero is written to the database as NULL, and a NULL read back by FillGoalTaskMast(Int32)
        /// turns into zero again, so zero and NULL mean the same here.
        /// </summary>
        public int RefGoalTaskId { get; set; }
        public int EntryEmp_Code { get; set; }
        public string ClosingRemark { get; set; }
        /// <summary>
        /// Plays the same role for achievement rows that GoalTaskId plays for tasks: zero inserts,
        /// nonzero updates.
        /// </summary>
        public int AchiveId { get; set; }
        public string AchiveRemark { get; set; }
        public decimal AchiveVal { get; set; }
        public DateTime AchiveDate { get; set; }
        public DateTime EntryDate { get; set; }
        /// <summary>
        /// Holds the exception caught by the most recent failing method. Methods only assign it in
        /// their catch blocks and never reset it, so a caller should read it right after a call
        /// that reported failure.
        /// </summary>
        public Exception ex = null;
        /// <summary>
        /// The same string is passed to the database factory and, in the SqlDataSource fill
        /// methods, assigned as the data source's connection string.
        /// </summary>
        private string mProvider = "";
        IDatabase objDB = null;

        /// <summary>
        /// The provider string decides which IDatabase implementation objDB becomes, and every
        /// later query goes through that object.
        /// </summary>
        public GoalTaskMast(string mProvider)
        {
            this.mProvider = mProvider;
            this.objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Inserts when GoalTaskId is zero and updates otherwise, writing every task property in
        /// one statement; returns true only when ExecNonQuery raises no exception.
        /// </summary>
        public bool SaveGoalTaskMast()
        {
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();

                // The insert column list puts GoalTaskId last, matching the update, where
                // GoalTaskId is the last marker (in the WHERE clause). That lets one parameter
                // list, added below in a single order, serve both statements.
                if (GoalTaskId == 0)
                {
                    sb.Append(" Insert into GoalTaskMast( ");
                    sb.Append(" GoalTask,TargetVal,StartDate,TargetDate,TaskCompDate,TaskStatus,WorkingStatus, ");
                    sb.Append(" AchivedVal,VeriaceVal,Rate,IsDelegated,RefGoalTaskId,AppId,EntryEmp_Code,ClosingRemark,GoalTaskId) ");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?, ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ?, ? , ?, ?, ?, ?, ? )");

                    // The new key is fetched before the parameters are filled, so the @GoalTaskId
                    // value assigned below carries it. It is kept in the property even if the
                    // insert then throws, and once the property is nonzero, a later call to this
                    // method on the same object takes the update branch.
                    GoalTaskId = DbCommon.GetMaxID("GoalTaskMast", "GoalTaskId", mProvider);
                }
                else
                {
                    sb.Append(" Update GoalTaskMast Set ");
                    sb.Append(" GoalTask=?,TargetVal=?,StartDate=?,TargetDate=?,TaskCompDate=?,TaskStatus=?,WorkingStatus=?, ");
                    sb.Append(" AchivedVal=?,VeriaceVal=?,Rate=?,IsDelegated=?,RefGoalTaskId=?,AppId=?,EntryEmp_Code=?,ClosingRemark=? ");
                    sb.Append(" Where GoalTaskId=? ");
                }

                mCmd1.Parameters.Clear();

                // OleDb binds by position, not by name, so this order must match the "?" order in
                // both SQL texts above: fifteen data columns, then the key.
                mCmd1.Parameters.Add("@GoalTask",OleDbType.VarChar);
                mCmd1.Parameters.Add("@TargetVal",OleDbType.Decimal);
                mCmd1.Parameters.Add("@StartDate",OleDbType.Date);
                mCmd1.Parameters.Add("@TargetDate",OleDbType.Date);
                mCmd1.Parameters.Add("@TaskCompDate",OleDbType.Date);
                mCmd1.Parameters.Add("@TaskStatus",OleDbType.TinyInt);
                mCmd1.Parameters.Add("@WorkingStatus",OleDbType.TinyInt);
                mCmd1.Parameters.Add("@AchivedVal",OleDbType.Decimal);
                mCmd1.Parameters.Add("@VeriaceVal",OleDbType.Decimal);
                mCmd1.Parameters.Add("@Rate",OleDbType.TinyInt);
                mCmd1.Parameters.Add("@IsDelegated",OleDbType.TinyInt);
                mCmd1.Parameters.Add("@RefGoalTaskId",OleDbType.Integer);
                mCmd1.Parameters.Add("@AppId",OleDbType.Integer);
                mCmd1.Parameters.Add("@EntryEmp_Code",OleDbType.Integer);
                mCmd1.Parameters.Add("@ClosingRemark",OleDbType.VarChar);
                mCmd1.Parameters.Add("@GoalTaskId",OleDbType.Integer);

                // Marks the columns that may receive DBNull below; the three dates and the
                // reference id are the only values that can be sent as NULL.
                mCmd1.Parameters["@StartDate"].IsNullable = true;
                mCmd1.Parameters["@TargetDate"].IsNullable = true;
                mCmd1.Parameters["@TaskCompDate"].IsNullable = true;
                mCmd1.Parameters["@RefGoalTaskId"].IsNullable = true;

                mCmd1.Parameters["@GoalTask"].Value = GoalTask;
                mCmd1.Parameters["@TargetVal"].Value = TargetVal;
                // A nullable date without a value is sent as DBNull.Value, because an empty
                // Nullable cannot be bound as a parameter value.
                if (StartDate.HasValue)
                {
                    mCmd1.Parameters["@StartDate"].Value = StartDate;
                }
                else
                {
                    mCmd1.Parameters["@StartDate"].Value = DBNull.Value;
                }
                if (TargetDate.HasValue)
                {
                    mCmd1.Parameters["@TargetDate"].Value = TargetDate;
                }
                else
                {
                    mCmd1.Parameters["@TargetDate"].Value = DBNull.Value;
                }
                if (TaskCompDate.HasValue)
                {
                    mCmd1.Parameters["@TaskCompDate"].Value = TaskCompDate;
                }
                else
                {
                    mCmd1.Parameters["@TaskCompDate"].Value = DBNull.Value;
                }

                mCmd1.Parameters["@TaskStatus"].Value = TaskStatus;
                mCmd1.Parameters["@WorkingStatus"].Value = WorkingStatus;                
                mCmd1.Parameters["@AchivedVal"].Value = AchivedVal;
                mCmd1.Parameters["@VeriaceVal"].Value = VeriaceVal;
                mCmd1.Parameters["@Rate"].Value = Rate;
                mCmd1.Parameters["@IsDelegated"].Value = IsDelegated;
                // Treats 0 as "no referenced task". For example, RefGoalTaskId = 0 writes NULL,
                // while RefGoalTaskId = 12 writes 12.
                if (RefGoalTaskId != 0)
                {
                    mCmd1.Parameters["@RefGoalTaskId"].Value = RefGoalTaskId;
                }
                else
                {
                    mCmd1.Parameters["@RefGoalTaskId"].Value = DBNull.Value;
                }
                mCmd1.Parameters["@AppId"].Value = AppId;
                mCmd1.Parameters["@EntryEmp_Code"].Value = EntryEmp_Code;
                mCmd1.Parameters["@ClosingRemark"].Value = ClosingRemark;
                mCmd1.Parameters["@GoalTaskId"].Value = GoalTaskId;

                mCmd1.CommandText = sb.ToString();

                // Only the command text and parameter collection reach the wrapper; mCmd1 is not
                // executed directly.
                objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including an exception from GetMaxID during an insert, ends here
                // with the method returning false.
                this.ex = ex;
                return false;
            }
        }


        /// <summary>
        /// Builds the task-list query for a grid and hands it to the caller's SqlDataSource. Each
        /// filter argument that is non-blank after trimming adds one AND clause and its parameters.
        /// A null argument throws on Trim, and that exception is stored in ex.
        /// </summary>
        public void FillGoalTaskMast(ref SqlDataSource mSqlDataSource1, string CallFrom, string mPeriodId, string mEmpCode, string mGoalId, string mAprCode)
        {
            try
            {
                sb = new StringBuilder();

                sb.Append(" SELECT GoalTaskID, GoalTaskMast.AppID,AppraisalMast.Emp_Code,EmpInfo.Emp_T_Code,EmpInfo.Emp_Name,PeriodAlias, ");
                sb.Append(" GoalDef,GoalTask,StartDate,TargetDate,TaskCompDate,TargetVal,AchivedVal,VeriaceVal, TaskStatus,WorkingStatus, ");
                sb.Append(" EntryBy.Emp_T_Code EntryByEmpCode,EntryBy.Emp_Name EntryByEmpName ");
                sb.Append(" FROM GoalTaskMast INNER JOIN AppraisalMast ");
                sb.Append(" ON GoalTaskMast.AppId=AppraisalMast.AppId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalID=GoalMast.GoalID INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId=AppraisalPeriod.PeriodId  INNER JOIN EmpInfo ");
                sb.Append(" ON AppraisalMast.Emp_Code = EmpInfo.Emp_code LEFT JOIN EmpInfo EntryBy ");
                sb.Append(" ON GoalTaskMast.EntryEmp_Code = EntryBy.Emp_Code ");
                // "WHERE 1=1" lets every optional filter below begin with AND, whichever of them
                // are present.
                sb.Append(" WHERE 1=1 ");

                // Select parameters are positional like the markers, so the collection is cleared
                // and refilled in the same order the clauses are appended.
                mSqlDataSource1.SelectParameters.Clear();

                if (mPeriodId.Trim() != "")
                {
                    sb.Append(" AND AppraisalMast.PeriodID=? ");
                    mSqlDataSource1.SelectParameters.Add("@mPeriodId", TypeCode.Int32, mPeriodId);
                }

                if (mEmpCode.Trim() != "")
                {
                    // With CallFrom "HR", the employee filter also matches tasks entered by that
                    // employee, so the code is bound twice. For example, mEmpCode "105" yields
                    // Emp_Code=105 OR EntryEmp_Code=105. Any other caller matches only the
                    // appraised employee.
                    if (CallFrom == "HR")
                    {
                        sb.Append(" AND ( AppraisalMast.Emp_Code=? OR GoalTaskMast.EntryEmp_Code = ? ) ");
                        mSqlDataSource1.SelectParameters.Add("@mEmpCode", TypeCode.Int32, mEmpCode);
                        mSqlDataSource1.SelectParameters.Add("@EntryEmp_Code", TypeCode.Int32, mEmpCode);
                    }
                    else
                    {
                        sb.Append(" AND AppraisalMast.Emp_Code=? ");
                        mSqlDataSource1.SelectParameters.Add("@mEmpCode", TypeCode.Int32, mEmpCode);
                    }
                }
                if (mGoalId.Trim() != "")
                {
                    sb.Append(" AND AppraisalMast.GoalId=? ");
                    mSqlDataSource1.SelectParameters.Add("@mGoalId", TypeCode.Int32, mGoalId);
                }

                // For "HOD", rows are limited to employees whose workflow approver for the
                // goals-and-tasks module is mAprCode, at an approval level other than 1, and who
                // have checker 'Y' and status 'A'. This filter is combined with any employee
                // filter above, not used instead of it.
                if (CallFrom == "HOD")
                {
                    sb.Append(" AND AppraisalMast.Emp_Code IN ( ");
                    sb.Append(" SELECT empinfo.emp_code  ");
                    sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule   ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id   ");
                    sb.Append(" Where WorkFlow_Rule.WorkModule_ID =?");                    
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" And empinfo.checker='Y' and empinfo.empstatus='A'  ");
                    sb.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 )  ");
                    // The module enum value is converted to its integer and then to a string,
                    // because SqlDataSource parameters take a default value as text, typed here as
                    // Int32.
                    mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, Convert.ToString(Convert.ToInt32(WorkFlowRules.Modules.Gaols_Tasks)));
                    mSqlDataSource1.SelectParameters.Add("@Apr_Emp_Code", TypeCode.Int32, mAprCode);
                }

                // The clause returned by the shared helper is appended after all parameterised
                // filters and before ORDER BY; it adds no select parameters here, so it must
                // contain no "?" markers.
                sb.Append(SpineCommon.GlobalFunctions.SetEmpCheckerFilter("empinfo"));

                sb.Append(" Order by StartDate ");

                // The data source gets the wrapper's provider name together with the constructor's
                // string as its connection string, so it queries the same database as objDB.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                // The wrapper finishes configuring the data source passed by reference; rows are
                // read when the bound control selects, not in this method.
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Loads one task row into the object's properties. It returns true even when no row
        /// matches, and in that case the properties keep their earlier values, so callers cannot
        /// use the return value to detect a missing task.
        /// </summary>
        public bool FillGoalTaskMast(Int32 pGoalTaskId)
        {
            DbDataReader oledbread = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT GoalTask,TargetVal,StartDate,TargetDate,TaskCompDate,TaskStatus,WorkingStatus, ");
                sb.Append(" AchivedVal,VeriaceVal,Rate,IsDelegated,RefGoalTaskId,AppId,GoalTaskId,EntryEmp_Code");
                sb.Append(" from GoalTaskMast ");
                sb.Append(" WHERE GoalTaskId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@GoalTaskId", OleDbType.Integer);
                mCmd1.Parameters["@GoalTaskId"].Value = pGoalTaskId;
                // The reader wrapper can return null, which is treated like an empty result.
                oledbread = objDB.ExecReader (mCmd1.CommandText, mCmd1.Parameters);
                if (oledbread != null)
                {
                    if (oledbread.HasRows)
                    {
                        // Only the first row is read; GoalTaskId is the filter, so at most one row
                        // is expected.
                        oledbread.Read();

                        // string.Concat turns DBNull into an empty string, so a NULL GoalTask
                        // loads as "" rather than null. ClosingRemark is not in the SELECT and is
                        // left unchanged.
                        GoalTask = Convert.ToString(string.Concat(oledbread["GoalTask"]));
                        TargetVal = Convert.ToDecimal(Conversion.Val(string.Concat(oledbread["TargetVal"]))); 
                        // A NULL date skips the assignment, so a value left from an earlier load
                        // on the same object remains.
                        if (oledbread["StartDate"] != DBNull.Value)
                        {
                            StartDate = Convert.ToDateTime(string.Concat(oledbread["StartDate"]));
                        }
                        if (oledbread["TargetDate"] != DBNull.Value)
                        {
                            TargetDate = Convert.ToDateTime(string.Concat(oledbread["TargetDate"]));
                        }
                        if (oledbread["TaskCompDate"] != DBNull.Value)
                        {
                            TaskCompDate = Convert.ToDateTime(string.Concat(oledbread["TaskCompDate"]));
                        }
                        // Numbers pass through text and Conversion.Val, which yields 0 for an
                        // empty string. A NULL numeric column therefore loads as 0; for example, a
                        // NULL RefGoalTaskId becomes 0. A status above 255 would overflow
                        // Convert.ToByte and end in the catch.
                        TaskStatus = Convert.ToByte(Conversion.Val(string.Concat(oledbread["TaskStatus"])));
                        WorkingStatus = Convert.ToByte(Conversion.Val(string.Concat(oledbread["WorkingStatus"])));
                        AchivedVal = Convert.ToDecimal(Conversion.Val(string.Concat(oledbread["AchivedVal"])));
                        VeriaceVal = Convert.ToDecimal(Conversion.Val(string.Concat(oledbread["VeriaceVal"])));
                        Rate = Convert.ToByte (Conversion.Val(string.Concat(oledbread["Rate"])));
                        IsDelegated = Convert.ToByte(Conversion.Val(string.Concat(oledbread["IsDelegated"])));
                        RefGoalTaskId = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["RefGoalTaskId"])));
                        EntryEmp_Code = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["EntryEmp_Code"])));
                        AppId = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["AppId"])));
                        GoalTaskId = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["GoalTaskId"])));
                    }
                    // The reader is closed as soon as it has been read. The finally block below
                    // closes it only when an exception left it open.
                    oledbread.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (oledbread != null)
                {
                    if (!oledbread.IsClosed)
                    {
                        oledbread.Close();
                    }
                }
            }
        }


        /// <summary>
        /// Counts tasks with TaskStatus 0, using the same HR/other employee filter and HOD approver
        /// subquery as the grid query. It returns 0 both for no rows and on error, so a zero count
        /// is only reliable when ex has not changed.
        /// </summary>
        public Int32 GoalPendingTask(string CallFrom, string mEmpCode, string mAprCode)
        {
            DbDataReader oledbread = null;
            Int32 PendingCount = 0;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append(" SELECT Count(*) As PendingCount ");
                sb.Append(" FROM GoalTaskMast INNER JOIN AppraisalMast ");
                sb.Append(" ON GoalTaskMast.AppId=AppraisalMast.AppId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalID=GoalMast.GoalID ");
                // The WHERE starts with a real condition, so each optional filter can begin with
                // AND.
                sb.Append(" WHERE TaskStatus=0 ");

                if (mEmpCode.Trim() != "")
                {
                    if (CallFrom == "HR")
                    {
                        sb.Append(" AND ( AppraisalMast.Emp_Code=? OR GoalTaskMast.EntryEmp_Code = ? ) ");
                        // The string code is assigned to an Integer-typed parameter, and OleDb
                        // converts it when the command runs. A non-numeric mEmpCode therefore
                        // fails at execution and ends in the catch.
                        mCmd1.Parameters.Add("@Emp_Code",OleDbType.Integer).Value = mEmpCode;
                        mCmd1.Parameters.Add("@EntryEmp_Code", OleDbType.Integer).Value = mEmpCode;
                    }
                    else
                    {
                        sb.Append(" AND AppraisalMast.Emp_Code=? ");
                        mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer).Value = mEmpCode;
                    }
                }

                // The parameters for this subquery are added after any employee parameters because
                // its markers come later in the text; reordering the blocks would bind the values
                // to the wrong markers.
                if (CallFrom == "HOD")
                {
                    sb.Append(" AND AppraisalMast.Emp_Code IN ( ");
                    sb.Append(" SELECT empinfo.emp_code  ");
                    sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo WorkFlow_EmpInfo ");
                    sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule   ");
                    sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id   ");
                    sb.Append(" Where WorkFlow_Rule.WorkModule_ID =?");
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    sb.Append(" And empinfo.checker='Y' and empinfo.empstatus='A'  ");
                    sb.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 )  ");
                    mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer).Value = Convert.ToInt32(WorkFlowRules.Modules.Gaols_Tasks);
                    mCmd1.Parameters.Add("@mAprCode", OleDbType.Integer).Value = mAprCode;
                }

                mCmd1.CommandText = sb.ToString();
                oledbread = objDB.ExecReader (mCmd1.CommandText, mCmd1.Parameters);
                if (oledbread != null)
                {
                    if (oledbread.HasRows)
                    {
                        oledbread.Read();
                        // COUNT(*) always returns exactly one row, so HasRows is true whenever the
                        // query succeeds.
                        PendingCount = Convert.ToInt32(string.Concat(oledbread["PendingCount"]));
                    }
                    oledbread.Close();
                }
                return PendingCount;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
            finally
            {
                if (oledbread != null)
                {
                    if (!oledbread.IsClosed)
                    {
                        oledbread.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes by key and returns true whenever no exception occurs, including when no row
        /// matched. Achievement rows for the task are not touched here.
        /// </summary>
        public bool DeleteGoalTaskMast(Int32 pGoalTaskId)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete From GoalTaskMast ");
                sb.Append(" WHERE GoalTaskId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@GoalTaskId", OleDbType.Integer);
                mCmd1.Parameters["@GoalTaskId"].Value = pGoalTaskId;

                objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        //GoalTaskMast ------------------- End

        public void FillEmpGoalsForGoalTask(ref SqlDataSource mSqlDataSource1,string mEmpCode, string mPeriodId)
        {
            try
            {
                // Lists the goals an employee can attach tasks to in a period, for a grid or
                // dropdown bound to the caller's data source.
                sb = new StringBuilder();

                sb.Append(" SELECT   GoalDef, GoalId, GoalDesc,GoalCode ");
                sb.Append(" FROM GoalMast ");
                // The first half takes goals from active appraisal rows that have no target
                // transaction. The second half, after UNION, takes goals whose target transaction
                // has status 'A'. UNION drops goals found by both halves, and only goals with a
                // GoalCode appear.
                sb.Append(" Where   GoalCode is Not Null and GoalID in( ");
                sb.Append(" Select GoalID From AppraisalMast Where TargetTransNo IS NULL AND IsActive=1 AND PeriodId=? AND emp_code=?) ");
                sb.Append(" UNION ");
                sb.Append(" SELECT   GoalDef, GoalId, GoalDesc,GoalCode ");
                sb.Append(" FROM GoalMast ");
                sb.Append(" Where  GoalCode is Not Null  and GoalID in( ");
                sb.Append(" Select GoalID From AppraisalTargetMast INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalMast.TargetTransNo=AppraisalTargetMast.TargetTransNo ");
                sb.Append("  AND AppraisalTargetMast.AppStatus='A' Where IsActive=1 AND AppraisalMast.PeriodId=? AND AppraisalMast.emp_code=?) ");
                sb.Append(" Order by GoalDef ");

                mSqlDataSource1.SelectParameters.Clear();
                // There are four markers for two values, so period and employee are each added
                // twice, in marker order: period, employee, period, employee.
                mSqlDataSource1.SelectParameters.Add("@mPeriodId1", TypeCode.Int32, mPeriodId);
                mSqlDataSource1.SelectParameters.Add("@mEmpCode1", TypeCode.Int32, mEmpCode);
                mSqlDataSource1.SelectParameters.Add("@mPeriodId2", TypeCode.Int32, mPeriodId);
                mSqlDataSource1.SelectParameters.Add("@mEmpCode2", TypeCode.Int32, mEmpCode);

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Finds the appraisal row for a period, goal and employee. It returns its AppId, or 0 when
        /// no row matches or the query fails; with several matches, the first row the reader
        /// returns wins.
        /// </summary>
        public Int32 GetAppraisalAppId(Int32 mPeriodId, Int32 mGoalId, Int32 mEmpCode)
        {
            DbDataReader oledbread = null;
            try
            {
                Int32 AppId = 0;

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                sb.Append("  SELECT AppId  ");
                sb.Append(" FROM AppraisalMast ");
                sb.Append(" WHERE PeriodId=? AND GoalId=? AND Emp_code=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = mPeriodId;
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer).Value = mGoalId;
                mCmd1.Parameters.Add("@Emp_code", OleDbType.Integer).Value = mEmpCode;
                oledbread = objDB.ExecReader (mCmd1.CommandText,mCmd1.Parameters);
                if (oledbread != null)
                {
                    if (oledbread.HasRows)
                    {
                        oledbread.Read();
                        // Convert.ToInt32 parses the text form directly, without Conversion.Val,
                        // so a NULL AppId (empty text) throws and the method returns 0 from the
                        // catch.
                        AppId = Convert.ToInt32(string.Concat(oledbread["AppId"]));
                    }
                    oledbread.Close();
                }
                return AppId;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
            finally
            {
                if (oledbread != null)
                {
                    if (!oledbread.IsClosed)
                    {
                        oledbread.Close();
                    }
                }
            }
        }

        //GoalTaskAchiveMast ------------------- Start
        public bool SaveGoalTaskAchiveMast()
        {
            // Saves an achievement entry for GoalTaskId, inserting when AchiveId is zero and
            // updating otherwise. As with tasks, the key comes last in both statements, so one
            // parameter order fits both.
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                if (AchiveId == 0)
                {
                    sb.Append(" Insert into GoalTaskAchiveMast( ");
                    sb.Append(" AchiveRemark,AchiveVal,AchiveDate,EntryDate,GoalTaskId,AchiveId) ");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?, ?, ?, ? )");

                    // The new key is stored in AchiveId before execution, so after a successful
                    // insert the object refers to the new row.
                    AchiveId = DbCommon.GetMaxID("GoalTaskAchiveMast", "AchiveId", mProvider);
                }
                else
                {
                    sb.Append(" Update GoalTaskAchiveMast Set ");
                    sb.Append(" AchiveRemark=?, AchiveVal=?, AchiveDate=?, EntryDate=?, ");
                    sb.Append(" GoalTaskId=? ");
                    sb.Append(" Where AchiveId=? ");
                }

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AchiveRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@AchiveVal", OleDbType.Decimal);
                mCmd1.Parameters.Add("@AchiveDate", OleDbType.Date);
                mCmd1.Parameters.Add("@EntryDate", OleDbType.Date);
                mCmd1.Parameters.Add("@GoalTaskId", OleDbType.Integer);
                mCmd1.Parameters.Add("@AchiveId", OleDbType.Integer);

                // Both dates are non-nullable here and are sent as they stand, with no DBNull
                // mapping; an unset DateTime goes out as DateTime.MinValue.
                mCmd1.Parameters["@AchiveRemark"].Value = AchiveRemark;
                mCmd1.Parameters["@AchiveVal"].Value = AchiveVal;
                mCmd1.Parameters["@AchiveDate"].Value = AchiveDate;
                mCmd1.Parameters["@EntryDate"].Value = EntryDate;
                mCmd1.Parameters["@GoalTaskId"].Value = GoalTaskId;
                mCmd1.Parameters["@AchiveId"].Value = AchiveId;

                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText,mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }


        /// <summary>
        /// Points the caller's data source at all achievement rows of one task, oldest AchiveDate
        /// first. The id stays text and is typed as Int32 by the select parameter.
        /// </summary>
        public void FillGoalTaskAchiveMast(ref SqlDataSource mSqlDataSource1, string mGoalTaskId)
        {
            try
            {
                sb = new StringBuilder();

                sb.Append(" SELECT GoalTaskId,AchiveId,EntryDate,AchiveDate,AchiveVal,AchiveRemark ");
                sb.Append(" FROM GoalTaskAchiveMast ");
                sb.Append(" WHERE GoalTaskId=? ");
                sb.Append(" Order by AchiveDate ");

                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@GoalTaskId", TypeCode.Int32, mGoalTaskId);

                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }

        /// <summary>
        /// Loads one achievement row into the Achive properties and GoalTaskId. Like the task
        /// loader, it returns true when no row matches and leaves the properties unchanged.
        /// </summary>
        public bool FillGoalTaskAchiveMast(Int32 pAchiveId)
        {
            DbDataReader oledbread = null;
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" SELECT AchiveRemark,AchiveVal,AchiveDate,EntryDate,GoalTaskId,AchiveId ");
                sb.Append(" FROM GoalTaskAchiveMast ");
                sb.Append(" WHERE AchiveId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AchiveId", OleDbType.Integer);
                mCmd1.Parameters["@AchiveId"].Value = pAchiveId;
                oledbread = objDB.ExecReader (mCmd1.CommandText, mCmd1.Parameters);
                if (oledbread != null)
                {
                    if (oledbread.HasRows)
                    {
                        oledbread.Read();

                        AchiveRemark = Convert.ToString(string.Concat(oledbread["AchiveRemark"]));
                        AchiveVal = Convert.ToDecimal(Conversion.Val(string.Concat(oledbread["AchiveVal"])));
                        // Dates are converted from their text form with no DBNull check, so a NULL
                        // date gives an empty string that Convert.ToDateTime rejects, and the
                        // method returns false.
                        AchiveDate = Convert.ToDateTime(string.Concat(oledbread["AchiveDate"]));
                        EntryDate = Convert.ToDateTime(string.Concat(oledbread["EntryDate"]));
                        AchiveId = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["AchiveId"])));
                        GoalTaskId = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["GoalTaskId"])));
                    }
                    oledbread.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                if (oledbread != null)
                {
                    if (!oledbread.IsClosed)
                    {
                        oledbread.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Returns how many achievement rows a task has, for example 3 when three entries reference
        /// it; 0 means none or an error.
        /// </summary>
        public Int32 GoalTaskAchiveCount(Int32 GoalTaskID)
        {
            DbDataReader oledbread = null;
            Int32 TotAch = 0;
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
               
                sb.Append(" SELECT Count(AchiveId) as TotalAchCount ");
                sb.Append(" FROM GoalTaskAchiveMast ");
                sb.Append(" WHERE GoalTaskId=? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@GoalTaskID", OleDbType.Integer);
                mCmd1.Parameters["@GoalTaskID"].Value = GoalTaskID;
                oledbread = objDB.ExecReader (mCmd1.CommandText, mCmd1.Parameters);

                if (oledbread != null)
                {
                    if (oledbread.HasRows)
                    {
                        oledbread.Read();
                        // Conversion.Val shields the count conversion from empty text, although
                        // COUNT itself never returns NULL.
                        TotAch = Convert.ToInt32(Conversion.Val(string.Concat(oledbread["TotalAchCount"])));
                    }
                    oledbread.Close();
                }
                return TotAch;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return 0;
            }
            finally
            {
                if (oledbread != null)
                {
                    if (!oledbread.IsClosed)
                    {
                        oledbread.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes a single achievement entry by key. It reports true on any run without an
        /// exception, whether or not a row existed.
        /// </summary>
        public bool DeleteGoalTaskAchiveMast(Int32 pAchiveId)
        {
            try
            {

                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                sb.Append(" Delete From GoalTaskAchiveMast ");
                sb.Append(" WHERE AchiveId = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AchiveId", OleDbType.Integer);
                mCmd1.Parameters["@AchiveId"].Value = pAchiveId;

                // Executed through the same wrapper as the other writes, with the command text and
                // parameters from mCmd1.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
        }

        //GoalTaskAchiveMast ------------------- End

        public DataTable GetGoalDetailFromAppID(Int32 AppID)
        {
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);

                // Joins the appraisal row to its period, goal and employee so one row carries the
                // display names for the given AppID.
                sb.Append(" Select AppraisalMast.AppID,AppraisalMast.PeriodID,PeriodAlias, AppraisalMast.GoalID,GoalDef, AppraisalMast.Emp_Code,Emp_Name ");
                sb.Append(" From AppraisalMast INNER JOIN AppraisalPeriod ON AppraisalMast.PeriodID=AppraisalPeriod.PeriodID ");
                sb.Append(" INNER JOIN GoalMast ON  AppraisalMast.GoalID=GoalMast.GoalID  ");
                sb.Append(" INNER JOIN EmpInfo ON AppraisalMast.Emp_Code=EmpInfo.Emp_Code ");
                sb.Append(" WHERE AppraisalMast.AppID = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();

                mCmd1.Parameters.Add("@AppID", OleDbType.Integer);
                mCmd1.Parameters["@AppID"].Value = AppID;
             
                // The data set returned by the wrapper is reduced to a DataTable by the shared
                // helper; an empty result still comes back as a table, not null.
                DataTable dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
            return dt;
        }
        catch (Exception ex)
        {
            // Null is returned only on an exception, so callers can tell a failed lookup from an
            // empty table.
            this.ex = ex;
            return null;
        }

    }
}
}
