/*
 * Reads and lists appraisal submission state for the HR stage of the appraisal workflow.
 * Callfill_AppraisalSubmit loads one employee's AppraisalSubmit row for one period into this
 * object's fields. The two HRPendingApprisalSubmition methods build SELECT text and bind it to a
 * caller's SqlDataSource, and HRApproverDetails returns approver rows as a DataSet. The first
 * three reuse the shared sb builder, and the first and last reuse the shared mCmd1 command, so
 * calls on one instance must not overlap. The first three catch failures and store them in ex
 * instead of throwing, so callers must check ex afterwards.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

//
//      Purpose: This Entity is used for PMS APA HR Access
//         Objects Included : Property: SubmitHODFlag,SubmitHRFlag,CompletedByHRFlag
//                          : ,FinalScoreVal,FinalScorePer
//


namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Fills this object's fields from the AppraisalSubmit row that matches both the employee
        /// code and the period. Callers read the results through the class's fields and properties,
        /// not through a return value.
        /// </summary>
        public void Callfill_AppraisalSubmit(int mEmpCode, int mPeriodId)
        {
            // Declared outside the try so the finally block can still close the reader if a later
            // step throws.
            System.Data.Common.DbDataReader mDbDataReader1 = null;

            try
            {
                // GetCommand prepares the shared mCmd1 by reference; only its parameter collection
                // and text are used below, passed to objDB.ExecReader.
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" Select SubmitHODFlag,SubmitHRFlag, ");
                sb.Append(" CompletedByHRFlag,FinalScoreVal,FinalScorePer, ");
                sb.Append(" HeadEmp_Code, HREmp_Code, SubmitHODFlag1, HeadEmp_Code1,");
                sb.Append(" SubmitHODFlag2, HeadEmp_Code2, SubmitHODFlag3, HeadEmp_Code3,");
                sb.Append(" SubmitHODFlag4, HeadEmp_Code4, SubmitHODFlag5, HeadEmp_Code5, ");
                sb.Append(" docName, SignOffByEmp,Hod1Doc,Hod2Doc,Hod3Doc,Hod4Doc,Hod5Doc from AppraisalSubmit ");
                // The placeholders are positional, so the parameters added below must stay in the
                // same order: employee code first, then period.
                sb.Append(" where emp_code = " + "?" + " and PeriodId = " + "?" + " ");

                // mCmd1 is shared with other methods, so clearing it stops parameters left from an
                // earlier call from shifting the two placeholders here.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                mCmd1.CommandText = sb.ToString();

                mDbDataReader1 = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // When no row matches, nothing is assigned, and every field, including _EmpCode
                // and _PeriodId, keeps the value it had before the call.
                if (mDbDataReader1.HasRows)
                {
                    // Only the first row is read, so if more than one row matches the employee and
                    // period, the rest are ignored.
                    mDbDataReader1.Read();
                    _EmpCode = mEmpCode;
                    _PeriodId = mPeriodId;
                    _docName = Convert.ToString(mDbDataReader1["docName"]);

                    // Each nullable column is copied only when it is not DBNull. A NULL column
                    // therefore leaves the field at its earlier value instead of resetting it to
                    // 0.
                    if (mDbDataReader1["SubmitHODFlag"] != DBNull.Value)
                        _SubmitHODFlag = Convert.ToByte(mDbDataReader1["SubmitHODFlag"]);
                    
                    if (mDbDataReader1["SubmitHRFlag"] != DBNull.Value)
                        _SubmitHRFlag = Convert.ToByte(mDbDataReader1["SubmitHRFlag"]);

                    if (mDbDataReader1["CompletedByHRFlag"] != DBNull.Value)
                        _CompletedByHRFlag = Convert.ToByte(mDbDataReader1["CompletedByHRFlag"]);

                    if (mDbDataReader1["FinalScoreVal"] != DBNull.Value)
                        _FinalScoreVal = Convert.ToDouble(mDbDataReader1["FinalScoreVal"]);

                    if (mDbDataReader1["FinalScorePer"] != DBNull.Value)
                        _FinalScorePer = Convert.ToDouble(mDbDataReader1["FinalScorePer"]);

                    if (mDbDataReader1["SubmitHODFlag1"] != DBNull.Value)
                        _SubmitHODFlag1 = Convert.ToByte(mDbDataReader1["SubmitHODFlag1"]);

                    if (mDbDataReader1["SubmitHODFlag2"] != DBNull.Value)
                        _SubmitHODFlag2 = Convert.ToByte(mDbDataReader1["SubmitHODFlag2"]);

                    if (mDbDataReader1["SubmitHODFlag3"] != DBNull.Value)
                        _SubmitHODFlag3 = Convert.ToByte(mDbDataReader1["SubmitHODFlag3"]);

                    if (mDbDataReader1["SubmitHODFlag4"] != DBNull.Value)
                        _SubmitHODFlag4 = Convert.ToByte(mDbDataReader1["SubmitHODFlag4"]);

                    if (mDbDataReader1["SubmitHODFlag5"] != DBNull.Value)
                        _SubmitHODFlag5 = Convert.ToByte(mDbDataReader1["SubmitHODFlag5"]);

                    //Supervisor
                    if (mDbDataReader1["HeadEmp_Code1"] != DBNull.Value)
                        _HeadEmp_Code1 = Convert.ToInt32(mDbDataReader1["HeadEmp_Code1"]);

                    if (mDbDataReader1["HeadEmp_Code2"] != DBNull.Value)
                        _HeadEmp_Code2 = Convert.ToInt32(mDbDataReader1["HeadEmp_Code2"]);

                    if (mDbDataReader1["HeadEmp_Code3"] != DBNull.Value)
                        _HeadEmp_Code3 = Convert.ToInt32(mDbDataReader1["HeadEmp_Code3"]);

                    if (mDbDataReader1["HeadEmp_Code4"] != DBNull.Value)
                        _HeadEmp_Code4 = Convert.ToInt32(mDbDataReader1["HeadEmp_Code4"]);

                    if (mDbDataReader1["HeadEmp_Code5"] != DBNull.Value)
                        _HeadEmp_Code5 = Convert.ToInt32(mDbDataReader1["HeadEmp_Code5"]);

                    if (mDbDataReader1["SignOffByEmp"] != DBNull.Value)
                        this._SignOffByEmp = Convert.ToByte(mDbDataReader1["SignOffByEmp"]);

                    // Concatenating with "" turns a DBNull column into an empty string, so the
                    // five HOD document fields are never null after a row is read.
                    this.HODDoc1 = Convert.ToString(mDbDataReader1["Hod1Doc"] + "");
                    this.HODDoc2 = Convert.ToString(mDbDataReader1["Hod2Doc"] + "");
                    this.HODDoc3 = Convert.ToString(mDbDataReader1["Hod3Doc"] + "");
                    this.HODDoc4 = Convert.ToString(mDbDataReader1["Hod4Doc"] + "");
                    this.HODDoc5 = Convert.ToString(mDbDataReader1["Hod5Doc"] + "");

                }

                // This closes the reader on the success path; the finally block covers the case
                // where an exception skipped this line.
                mDbDataReader1.Close();



            }
            catch (Exception Exp)
            {
                // The exception is kept in ex and not rethrown, so the method returns normally
                // with the fields partly filled.
                ex = Exp;
            }
            finally
            {
                // The reader is still null if GetCommand or ExecReader threw before it was
                // assigned.
                if (mDbDataReader1 != null)
                {
                    if (!mDbDataReader1.IsClosed)
                    {
                        mDbDataReader1.Close();
                    }
                }

            }

        }

        /// <summary>
        /// Binds a per-approver count of pending HR submissions to the given SqlDataSource. Each
        /// result row is one approver in the work module, with their name, code and PMS category.
        /// The string arguments are passed through as Int32 select parameters, and "0" switches off
        /// the matching filter.
        /// </summary>
        public void HRPendingApprisalSubmitionSumm(System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mWorkModuleId, string mPeriodId, string mApproverEmpCode)
        {

            try
            {
                sb = new StringBuilder();

                // Only these four database types build a query. Any other type leaves sb empty,
                // but the filters and GROUP BY below are still appended.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oledb:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQlCeIphone:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQlClient:
                        // The LEFT JOIN keeps employees with no AppraisalSubmit row at all, and
                        // the IS NULL test then counts them as pending alongside rows whose
                        // SubmitHRFlag is 0.
                        sb.Append(" SELECT Count(*) AS PendingHODCount, WorkFlow_EmpInfo.Apr_Emp_Code, empinfo_1.emp_name,");
                        sb.Append(" empinfo_1.emp_t_code, PMSCategory.PMSCategoryName FROM (empinfo AS empinfo_1 INNER JOIN (((empinfo INNER JOIN WorkFlow_EmpInfo");
                        sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code) INNER JOIN WorkFlow_Rule");
                        sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id) LEFT JOIN AppraisalSubmit");
                        sb.Append(" ON WorkFlow_EmpInfo.Emp_Code = AppraisalSubmit.emp_code)");
                        sb.Append(" ON empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code) INNER JOIN PMSCategory");
                        sb.Append(" ON empinfo_1.PMSCategoryId = PMSCategory.PMSCategoryId ");
                        sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID=? ");
                        sb.Append(" AND (AppraisalSubmit.SubmitHRFlag=0 Or AppraisalSubmit.SubmitHRFlag Is Null)");

                        break;

                    // This branch uses comma joins with equality conditions, so an employee must
                    // have an AppraisalSubmit row to be counted here.
                    case (int)WebConnection.SpineGlobal.DatabaseType.Mysql:
                        sb.Append(" SELECT Count(*) AS PendingHODCount, WorkFlow_EmpInfo.Apr_Emp_Code, empinfo_1.emp_name,");
                        sb.Append(" empinfo_1.emp_t_code, PMSCategory.PMSCategoryName FROM ");
                        sb.Append(" empinfo AS empinfo_1,empinfo,WorkFlow_EmpInfo,WorkFlow_Rule,AppraisalSubmit,PMSCategory");
                        sb.Append(" Where empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id");
                        sb.Append(" And WorkFlow_EmpInfo.Emp_Code = AppraisalSubmit.emp_code");
                        sb.Append(" And empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code ");
                        sb.Append(" And empinfo_1.PMSCategoryId = PMSCategory.PMSCategoryId ");
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID = ? ");
                        sb.Append(" AND (AppraisalSubmit.SubmitHRFlag=0 Or AppraisalSubmit.SubmitHRFlag Is Null)");

                        break;
                }

                // Parameters are added in the same order as their ? placeholders appear in the
                // text: WorkModule_ID first, then period, then approver.
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, mWorkModuleId);

                // Example: mPeriodId "5" with mApproverEmpCode "0" appends only the period
                // condition and leaves two parameters, WorkModule_ID and PeriodId.
                if (mPeriodId != "0")
                {
                    sb.Append(" And AppraisalSubmit.periodid = ? ");
                    mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriodId);
                }

                if (mApproverEmpCode != "0")
                {
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    mSqlDataSource1.SelectParameters.Add("@ApproverEmpCode", TypeCode.Int32, mApproverEmpCode);
                }


                // GROUP BY has to come after every optional AND condition, so it is appended only
                // once the filters are in place.
                sb.Append(" GROUP BY WorkFlow_EmpInfo.Apr_Emp_Code, empinfo_1.emp_name,");
                sb.Append(" empinfo_1.emp_t_code, PMSCategory.PMSCategoryName ");

                // Provider, connection string and select text are all set before
                // objDB.GetSqlDataSource receives the data source by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();

                objDB.GetSqlDataSource(ref mSqlDataSource1);


            }
            catch (Exception Exp)
            {
                ex = Exp;

            }
        }


        /// <summary>
        /// Binds the list of individual employees whose appraisal is not yet submitted to HR in the
        /// given work module. It has no period argument, and it can be narrowed to one approver by
        /// passing a code other than "0".
        /// </summary>
        public void HRPendingApprisalSubmitionDet(System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, string mWorkModuleId, string mApproverEmpCode)
        {
            try
            {
                sb = new StringBuilder();
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oledb:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQlCeIphone:
                    case (int)WebConnection.SpineGlobal.DatabaseType.SQlClient:

                        sb.Append(" SELECT empinfo.emp_name, empinfo.emp_t_code, PMSCategory.PMSCategoryName, empinfo.gr_code, empinfo.br_code ");
                        sb.Append(" , empinfo.dept FROM (empinfo AS empinfo_1 INNER JOIN (((empinfo INNER JOIN WorkFlow_EmpInfo");
                        sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code) INNER JOIN WorkFlow_Rule");
                        sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id) LEFT JOIN AppraisalSubmit");
                        sb.Append(" ON WorkFlow_EmpInfo.Emp_Code = AppraisalSubmit.emp_code)");
                        sb.Append(" ON empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code) INNER JOIN PMSCategory");
                        // This query joins PMSCategory on the employee (empinfo), while the
                        // summary query joins it on the approver (empinfo_1), so the category
                        // shown here is the employee's own.
                        sb.Append(" ON empinfo.PMSCategoryId = PMSCategory.PMSCategoryId");
                        sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID=? AND (AppraisalSubmit.SubmitHRFlag=0 Or AppraisalSubmit.SubmitHRFlag Is Null)");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.Mysql:

                        sb.Append(" SELECT empinfo.emp_name, empinfo.emp_t_code, PMSCategory.PMSCategoryName, empinfo.gr_code, empinfo.br_code ");
                        sb.Append(" , empinfo.dept FROM empinfo AS empinfo_1,empinfo,WorkFlow_EmpInfo,WorkFlow_Rule,AppraisalSubmit,PMSCategory");
                        sb.Append(" Where empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code ");
                        sb.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                        sb.Append(" And WorkFlow_EmpInfo.Emp_Code = AppraisalSubmit.emp_code ");
                        sb.Append(" And empinfo_1.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code");
                        sb.Append(" And empinfo.PMSCategoryId = PMSCategory.PMSCategoryId");
                        // As in the summary, this branch requires a matching AppraisalSubmit row,
                        // while the other branch's LEFT JOIN also lists employees who have none.
                        sb.Append(" And WorkFlow_Rule.WorkModule_ID=? AND (AppraisalSubmit.SubmitHRFlag=0 Or AppraisalSubmit.SubmitHRFlag Is Null)");

                        break;




                }
                mSqlDataSource1.SelectParameters.Clear();
                mSqlDataSource1.SelectParameters.Add("@WorkModule_ID", TypeCode.Int32, mWorkModuleId);

                // The approver parameter is added after WorkModule_ID, which matches the order of
                // the placeholders in the text.
                if (mApproverEmpCode != "0")
                {
                    sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
                    mSqlDataSource1.SelectParameters.Add("@ApproverEmpCode", TypeCode.Int32, mApproverEmpCode);
                }


                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();

                objDB.GetSqlDataSource(ref mSqlDataSource1);

            }
            catch (Exception Exp)
            {
                ex = Exp;

            }
        }



        //HR Approver Details

        public DataSet HRApproverDetails(int empCode, int empWStage, int mWorkModuleId)
        {

            // GetCommand is called outside the try, so any exception it raises reaches the caller
            // instead of producing a null result.
            StringBuilder mStrBuilder1 = new StringBuilder();
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            DataSet mDataset1 = new DataSet();

            try
            {

                mStrBuilder1.Append(" SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Code, empinfo.ticket_no as Ticket_Num,");
                mStrBuilder1.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                mStrBuilder1.Append(" empinfo.gr_code as Grade, empinfo.Email,empinfo.mob_tel ");
                mStrBuilder1.Append(" FROM empinfo,WorkFlow_EmpInfo ,WorkFlow_Rule ");
                mStrBuilder1.Append(" Where empinfo.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code ");
                mStrBuilder1.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                // The three placeholders bind by position to work module, employee code and
                // workflow stage, in the order the parameters are added below.
                mStrBuilder1.Append(" And WorkFlow_Rule.WorkModule_ID = " + "?" + " ");
                mStrBuilder1.Append(" And WorkFlow_EmpInfo.Emp_Code = " + "?" + " ");
                // Only approvers marked checker 'Y' are returned, and approval level 1 is left out
                // by the next condition.
                mStrBuilder1.Append(" And empinfo.checker='Y' ");
                mStrBuilder1.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                mStrBuilder1.Append(" And WorkFlow_Rule.w_stage= " + "?" + " ");

                mCmd1.CommandText = mStrBuilder1.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mWorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@w_stage", OleDbType.Integer);

                mCmd1.Parameters["@mWorkModule_ID"].Value = mWorkModuleId;
                mCmd1.Parameters["@Emp_Code"].Value = empCode;
                mCmd1.Parameters["@w_stage"].Value = empWStage;

                // Whatever DataSet ExecDataSet returns replaces the empty DataSet created above.
                mDataset1 = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);


                return mDataset1;
            }
            catch (Exception)
            {
                mDataset1 = null;
                return null;

            }
        }

    }
}
