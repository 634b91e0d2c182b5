/*
 * Builds and runs the OleDb SQL for the HR stage of an appraisal cycle. It lists employees whose
 * appraisal reached HR but is not completed, and lists employees by PMS category. It copies the
 * last head-stage scores into HRValue and closes the submission in one transaction, writes an
 * imported score into an emppay column, and saves an automatic self appraisal row. Most methods
 * reuse the instance command mCmd1, obtained through SpineGlobal.GetCommand, and several also
 * reuse the shared builder sb, so calls on one instance must not interleave. Every query uses
 * positional "?" markers, so parameters must be added in the same order as their markers appear in
 * the SQL text.
 */
namespace SynoDor
{
    using SpineCommon;
    using SpineDBCommon.Interface;
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Text;
    using System.Text.RegularExpressions;
    using System.Web.UI.WebControls;
    using Microsoft.VisualBasic;
    using System.Data.Common;
    using WebConnection;
    public partial class AppraisalTrans
    {

        /// <summary>
        /// Returns employees for one period whose AppraisalSubmit row has SubmitHRFlag 1 and
        /// CompletedByHRFlag 0, joined to their employee and PMS category data and sorted by
        /// emp_t_code; any failure returns null instead of throwing.
        /// </summary>
        public DataSet HrAppraisalPendingList(int mPeriodId, int mPMSCategoryId, string mFilter, string strEmpStatus)
        {
            DataSet objDsTmp = new DataSet();
            StringBuilder strSQL = new StringBuilder();
            int retval = 0;

            try
            {
              
                SpineGlobal.GetCommand(ref mCmd1);
                strSQL.Append(" SELECT AppraisalSubmit.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, ");
                strSQL.Append(" empinfo.br_code, empinfo.dept , PMSCategory.PMSCategoryName, AppraisalSubmit.SubmitHRFlag, ");
                strSQL.Append(" AppraisalSubmit.CompletedByHRFlag, AppraisalSubmit.PeriodId ");
                strSQL.Append(" FROM  ");
                strSQL.Append(" empinfo, PMSCategory, AppraisalSubmit ");
                strSQL.Append(" Where empinfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                strSQL.Append(" And empinfo.emp_code = AppraisalSubmit.emp_code ");
                strSQL.Append(" And AppraisalSubmit.SubmitHRFlag = 1 And AppraisalSubmit.CompletedByHRFlag = 0 ");
                strSQL.Append(" And AppraisalSubmit.PeriodId =? ");

                // The period marker is the first "?" in the text, so its parameter is added first;
                // the optional category parameter follows in the same order as its marker.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                // A category id of 0 means all categories: for example 3 appends "And
                // empinfo.PMSCategoryId =?" with value 3, while 0 leaves only the period
                // condition.
                if (mPMSCategoryId != 0)
                {
                    strSQL.Append(" And empinfo.PMSCategoryId =? ");
                    mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer);
                    mCmd1.Parameters["@PMSCategoryId"].Value = mPMSCategoryId;
                }

                // The filter is appended verbatim with no parameters, so it must be complete SQL
                // that starts with a connector such as " And"; an empty string adds nothing.
                if (mFilter != "")
                   
                {
                    strSQL.Append(mFilter);
                }

                // Receives both the command and the SQL builder by reference and runs after the
                // caller's filter, before the ORDER BY is appended.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref strSQL, strEmpStatus, "empinfo");

                strSQL.Append(" order by emp_t_code ");

                mCmd1.CommandText = strSQL.ToString();

                // The text and parameter collection are passed to objDB separately, so the command
                // object itself is only a holder for the parameters.
                objDsTmp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return objDsTmp;
            }
            catch (Exception)
            {
                // Any exception, including from the employee status helper, ends here, so callers
                // must check for null.
                objDsTmp = null;
                return null;
            }
        }


        /// <summary>
        /// Lists employees with their joining date and PMS category name; the LEFT JOIN keeps
        /// employees with no matching category, whose category name comes back null.
        /// </summary>
        public DataSet getPMSCategoryListReport(string mFilter, string mPMSCategory, string strEmpStatus)
            {
                sb = new StringBuilder();
                DataSet objDsTmp = new DataSet();
                
                try
                {
                    SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    sb.Append(" SELECT Emp_t_Code, Emp_Name, do_join, PMSCategory.PMSCategoryName ");
                    sb.Append(" FROM EmpInfo LEFT JOIN PMSCategory ");
                    sb.Append(" ON EmpInfo.PMSCategoryId = PMSCategory.PMSCategoryId ");
                    // "1=1" lets every later condition, including the caller's filter, start with
                    // AND.
                    sb.Append(" WHERE 1=1 ");
                    // A null category throws at Trim and ends in the catch, returning null.
                    // Conversion.Val reads the leading number, so "4" filters on 4, "12abc" on 12
                    // and "abc" on 0.
                    if (mPMSCategory.Trim() != string.Empty)
                    {
                        sb.Append(" AND EmpInfo.PMSCategoryId = ?");
                        mCmd1.Parameters.Add("@PMSCategoryId", OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mPMSCategory ?? ""));
                    }
                    // Appended without any check; it must start with AND and carry literal values,
                    // since only the optional category parameter is bound here.
                    sb.Append(mFilter);
                    SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                    sb.Append(" order by Emp_t_code ");
                    mCmd1.CommandText = sb.ToString();
                    objDsTmp = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                    return objDsTmp;
                }
                catch (Exception)
                {
                    objDsTmp = null;
                    return null;
                }
            }


          /// <summary>
          /// Closes one employee's appraisal for a period: each goal row gets HRValue set from its
          /// HeadValue column for stage MaxWStage, then the AppraisalSubmit row takes the HR flag,
          /// final scores and HR employee code from instance fields that must be set before the
          /// call. For example MaxWStage 3 copies column "HeadValue3".
          /// </summary>
          public bool setAppraisal(int mPeriodId, int mEmp_Code, int MaxWStage)
                {
                    try
                    {
                        DataTable dt = new DataTable();
                        // Read before the command and builder are prepared here, because
                        // getEmpApprGoals replaces the contents of mCmd1 and sb; calling it later
                        // would overwrite the update text.
                        dt = getEmpApprGoals(mPeriodId, mEmp_Code);

                        SpineGlobal.GetCommand(ref mCmd1);
                        sb = new StringBuilder();
                    
                        sb.Append("Update AppraisalValues set HRValue=? where AppId=? and Emp_Code=? ");

                        mCmd1.CommandText = sb.ToString();
                        // Both updates run through ExecTrans inside this transaction, so they are
                        // committed together or rolled back together in the catch. If the goal
                        // read returned null the loop is skipped but the submission row is still
                        // updated.
                        objDB.BeginTrans();
                        if (dt != null)
                        {
                            foreach (DataRow dr in dt.Rows)
                            {
                                mCmd1.Parameters.Clear();
                                mCmd1.Parameters.Add("@HRValue", OleDbType.Double);
                                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);

                                mCmd1.Parameters["@HRValue"].Value = Convert.ToDouble(dr["HeadValue" + MaxWStage]);
                                mCmd1.Parameters["@AppId"].Value = Convert.ToInt32(dr["AppId"]);
                                mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                            }
                        }

                        // The shared builder is emptied so the second statement does not carry the
                        // first one's text.
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit ");
                        sb.Append(" set CompletedByHRFlag = ?, ");
                        sb.Append(" FinalScoreVal = ?, ");
                        sb.Append(" FinalScorePer = ?, ");
                        sb.Append(" HREmp_Code = ? ");
                        sb.Append(" where emp_code = ? ");
                        sb.Append(" and PeriodId = ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                        mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                        mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        mCmd1.Parameters["@CompletedByHRFlag"].Value = _CompletedByHRFlag;
                        // Conversion.Val on the field's text yields its leading numeric value, or
                        // 0 when the text has none.
                        mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(this._FinalScoreVal.ToString());
                        mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(this._FinalScorePer.ToString());
                        mCmd1.Parameters["@HREmp_Code"].Value=this._HREmp_Code;
                        mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;

                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                        objDB.CommitTrans(true);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Undoes every statement run since BeginTrans and keeps the exception in
                        // the ex field for the caller, which only sees false.
                        objDB.RollbackTrans(true);
                        this.ex = ex;
                        return false;
                    }
                    finally
                    {
                        
                    }
                }

         /// <summary>
         /// Returns the employee codes for a period that were submitted to HR and not yet
         /// completed; mFilterCond is appended after the fixed conditions, so it must start with
         /// AND and use literal values, as only the period is bound.
         /// </summary>
         public DataTable getEmpApprSubmit(int mPeriodId,string mFilterCond)
                {
                    DataTable dt = new DataTable();
                    sb = new StringBuilder();
                    try
                    {
                        SpineGlobal.GetCommand(ref mCmd1);
                   
                        sb.Append("SELECT AppraisalSubmit.emp_code from AppraisalSubmit INNER JOIN empinfo ");
                        sb.Append(" ON empinfo.emp_code = AppraisalSubmit.emp_code ");
                        sb.Append(" WHERE PeriodId = ? AND SubmitHRFlag = 1 AND CompletedByHRFlag=0 ");
                        sb.Append(mFilterCond);
                        mCmd1.CommandText = sb.ToString();
                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@PeriodId",OleDbType.Integer);
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                        return dt;
                    }
                    catch(Exception)
                    {
                        // Errors yield null rather than an empty table.
                        dt = null;
                        return null;
                    }
                }

        
        /// <summary>
        /// Returns every AppraisalValues column for one employee, limited to goals whose
        /// AppraisalMast row belongs to the period; the period is applied only through this join on
        /// AppId. setAppraisal reads AppId and the HeadValue columns from these rows. It replaces
        /// the shared sb and mCmd1 contents.
        /// </summary>
        public DataTable getEmpApprGoals(int mPeriodId,int mEmp_Code)
                {
                    DataTable dt = new DataTable();
                    sb = new StringBuilder();
                    try
                    {
                        SpineGlobal.GetCommand(ref mCmd1);
                        sb.Append("select AppraisalValues.* from AppraisalValues, AppraisalMast ");
                        sb.Append(" where AppraisalValues.AppId = AppraisalMast.AppId and AppraisalMast.PeriodId=? ");
                        sb.Append(" and AppraisalValues.Emp_Code=? ");
                        mCmd1.CommandText = sb.ToString();
                       
                        mCmd1.Parameters.Clear();
                        // Period is bound before employee code, matching the order of the two
                        // markers.
                        mCmd1.Parameters.Add("@PeriodId",OleDbType.Integer);
                        mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                        mCmd1.Parameters.Add("@Emp_Code",OleDbType.Integer);
                        mCmd1.Parameters["@Emp_Code"].Value = mEmp_Code;
                        dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                        return dt;
                    }
                    catch(Exception)
                    {
                         dt = null;
                        return null;
                    }
                }

        /// <summary>
        /// Configures the caller's SqlDataSource rather than returning data: it selects employees
        /// whose appraisal for the period is completed by HR, with final score, percentage and
        /// NormVal. Exceptions are swallowed, leaving the data source partly configured.
        /// </summary>
        public void getImportAppraisalScoreEmpList(ref SqlDataSource SqlDataSource1, int mPeriodId, string mFilter, string strEmpStatus)
        {
            try
            {
                SqlDataSource1.SelectParameters.Clear();

                StringBuilder strSQL = new StringBuilder();

                strSQL.Append(" SELECT empinfo.emp_code, empinfo.emp_t_code, empinfo.emp_name, empinfo.gr_code, ");
                strSQL.Append(" empinfo.br_code, empinfo.dept, AppraisalSubmit.FinalScoreVal, ");
                strSQL.Append(" AppraisalSubmit.FinalScorePer, AppraisalSubmit.NormVal ");
                strSQL.Append(" FROM empinfo, AppraisalSubmit WHERE ");
                strSQL.Append(" empinfo.emp_code = AppraisalSubmit.emp_code AND ");
                strSQL.Append(" AppraisalSubmit.CompletedByHRFlag = 1 AND AppraisalSubmit.PeriodId = ?");


                // The period is passed as a string parameter typed Int32 and added before the
                // caller's filter, which follows the period marker in the text.
                SqlDataSource1.SelectParameters.Add("@PeriodId", DbType.Int32, Convert.ToString(mPeriodId));
                strSQL.Append(mFilter);

                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref SqlDataSource1, ref strSQL, strEmpStatus, "empinfo");

                // The provider comes from objDB and the connection string from the mProvider
                // field; GetSqlDataSource is called only after the select command is set.
                SqlDataSource1.ProviderName = objDB.ProviderName;
                SqlDataSource1.ConnectionString = mProvider;
                SqlDataSource1.SelectCommand = strSQL.ToString();
                objDB.GetSqlDataSource(ref SqlDataSource1);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Writes one numeric value into the emppay column named by mCol_code for one employee and
        /// returns false on a rejected name or any error.
        /// </summary>
        public bool ImportAppraisalScore(string mCol_code, int mEmp_Code, double mValue)
        {
            try
            {
                // A column name cannot be a parameter, so it is placed in the SQL text; only an
                // identifier made of a letter or underscore followed by letters, digits or
                // underscores passes, e.g. "Score_1" is used while "1Score" or "a b" returns false
                // without touching the database.
                if (mCol_code == null || !Regex.IsMatch(mCol_code, "^[A-Za-z_][A-Za-z0-9_]*$"))
                {
                    return false;
                }

                SpineGlobal.GetCommand(ref mCmd1);
                StringBuilder strSQL = new StringBuilder();

                strSQL.Append("UPDATE emppay set ");
                strSQL.Append(mCol_code);
                strSQL.Append(" = ? WHERE emp_code = ? ");

                mCmd1.Parameters.Clear();
                // Despite its name this parameter carries the value for the first marker; the
                // employee code binds the second.
                mCmd1.Parameters.Add("@Col_code", OleDbType.Double);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                mCmd1.Parameters["@Col_code"].Value = mValue;
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                mCmd1.CommandText = strSQL.ToString();

                // The affected row count is not checked, so true is returned even when no emppay
                // row has that emp_code.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                
            }
        }

        /// <summary>
        /// Saves an automatic self appraisal into AppraisalValues, inserting for "I" and updating
        /// for "U"; any other action leaves the command text empty. Values come from instance
        /// fields such as SelfDesc, SelfValue, AppId and EmpCode, set before the call.
        /// </summary>
        public bool SaveAppraisalValuebySelf(string mAction)
        {
            try
            {
                string strHeadDesc = "Auto Appraisal by Self.";
                SpineGlobal.GetCommand(ref mCmd1);

                var _with1 = new StringBuilder();
                if (mAction == "I")
                {
                    _with1.Append(" Insert into AppraisalValues(");
                    _with1.Append(" SelfDesc, SelfValue, HRDesc, HRValue, ");
                   
                    // One HeadDesc/HeadValue column pair per stage: with Max_w_stage 2 the insert
                    // names 4 + 4 + 5 = 13 columns and the loop below emits 4 + 4 + 5 = 13
                    // markers.
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        _with1.Append(" HeadDesc");
                        _with1.Append(i);
                        _with1.Append(" , HeadValue");
                        _with1.Append(i);
                        _with1.Append(", ");
                    }
                    _with1.Append(" GoalBaseVal, ForHODOnly, GoalGraceVal, AppId, Emp_Code) Values (");
                    _with1.Append(" ?, ?, ?, ?, ");
                    for (int i = 1; i <= Max_w_stage; i++) {_with1.Append(" ?, ?, ");}
                    _with1.Append(" ?, ?, ?, ?, ? )");
                }
                else if (mAction == "U")
                {
                    _with1.Append(" Update AppraisalValues Set ");
                    _with1.Append(" SelfDesc = ?, SelfValue = ?, HRDesc = ?, HRValue = ?, ");
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        _with1.Append(" HeadDesc");
                        _with1.Append(i);
                        _with1.Append(" = ?, HeadValue");
                        _with1.Append(i);
                        _with1.Append(" = ?, ");
                    }
                    _with1.Append(" GoalBaseVal = ?, ForHODOnly = ?, GoalGraceVal = ? ");
                    // AppId and Emp_Code are the last two markers in both the insert and the
                    // update, so the single parameter list built below serves both statements.
                    _with1.Append(" Where AppId = ? And Emp_Code = ? ");
                }
                mCmd1.CommandText = _with1.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@SelfValue", OleDbType.Double);
                mCmd1.Parameters.Add("@HRDesc", OleDbType.VarChar);
                mCmd1.Parameters.Add("@HRValue", OleDbType.Double);
                // Stage pairs are bound only for stages 1 to 5, so the parameters match the
                // markers built above only while Max_w_stage is at most 5; each stage gets the
                // fixed description and SelfValue, copying the self score into every head stage.
                for (int i = 1; i <= Max_w_stage; i++)
                {
                     if (i == 1)
                     {
                        mCmd1.Parameters.Add("@HeadDesc1", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@HeadValue1", OleDbType.Double);
                        mCmd1.Parameters["@HeadDesc1"].Value = strHeadDesc;
                        mCmd1.Parameters["@HeadValue1"].Value = SelfValue;
                     }
                     else if (i == 2)
                     {
                        mCmd1.Parameters.Add("@HeadDesc2", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@HeadValue2", OleDbType.Double);
                        mCmd1.Parameters["@HeadDesc2"].Value = strHeadDesc;
                        mCmd1.Parameters["@HeadValue2"].Value = SelfValue;
                     }
                     else if (i == 3)
                     {
                        mCmd1.Parameters.Add("@HeadDesc3", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@HeadValue3", OleDbType.Double);
                        mCmd1.Parameters["@HeadDesc3"].Value = strHeadDesc;
                        mCmd1.Parameters["@HeadValue3"].Value = SelfValue;
                     }
                     else if (i == 4)
                     {
                        mCmd1.Parameters.Add("@HeadDesc4", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@HeadValue4", OleDbType.Double);
                        mCmd1.Parameters["@HeadDesc4"].Value = strHeadDesc;
                        mCmd1.Parameters["@HeadValue4"].Value = SelfValue;
                     }
                     else if (i == 5)
                     {
                        mCmd1.Parameters.Add("@HeadDesc5", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@HeadValue5", OleDbType.Double);
                        mCmd1.Parameters["@HeadDesc5"].Value = strHeadDesc;
                        mCmd1.Parameters["@HeadValue5"].Value = SelfValue;
                     }
                }
                // The trailing five parameters are added after all stage pairs to keep their
                // positions aligned with the final markers.
                mCmd1.Parameters.Add("@GoalBaseVal", OleDbType.Double);
                mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@GoalGraceVal", OleDbType.Double);
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);

                mCmd1.Parameters["@SelfDesc"].Value = SelfDesc; ;
                mCmd1.Parameters["@SelfValue"].Value = SelfValue; ;
                // The HR description and value are filled with the same fixed text and self score
                // as the head stages.
                mCmd1.Parameters["@HRDesc"].Value = strHeadDesc;
                mCmd1.Parameters["@HRValue"].Value = SelfValue;



                mCmd1.Parameters["@GoalBaseVal"].Value = GoalBaseVal;
                mCmd1.Parameters["@ForHODOnly"].Value = ForHODOnly;
                mCmd1.Parameters["@GoalGraceVal"].Value = GoalGraceVal;
                mCmd1.Parameters["@AppId"].Value = AppId;
                mCmd1.Parameters["@Emp_Code"].Value = EmpCode;
                // Runs as a single statement outside any transaction; a failure stores the
                // exception in ex and returns false.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                this.ex = ex;
                return false;
            }
            finally
            {
                
            }
        }
    }
}
