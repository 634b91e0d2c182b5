/*
 * Builds and runs appraisal queries over AppraisalValues, AppraisalMast, GoalMast, empinfo and
 * related tables. The queries cover a per-employee score summary for normalization bound to a
 * SqlDataSource, export and goal-achievement report DataSets, copying one approval stage's ratings
 * into another, importing and deleting past appraisal rows, and period status checks. Each method
 * rebuilds the shared sb StringBuilder and binds values through OLE DB ? markers, whose values
 * must be added in the same order as the markers appear in the text. Caller-supplied filter
 * fragments and GlobalFunctions.SetEmployeeStatus extend the WHERE clause after the fixed
 * conditions. Failures are mostly caught inside each method and turned into a null, false, a
 * stored exception, a message string or nothing, rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;
using System.Data;
using System.Data.OleDb;
using WebConnection;
using SpineCommon;
using Microsoft.VisualBasic;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Fills mSqlDataSource1 with one row per employee for the period: identity columns, summed
        /// company-goal and self values, one totalheadvalN column per workflow stage, the summed HR
        /// value and the stored NormVal and NormPer. BaseOn picks how each per-goal value is scaled
        /// before it is rounded and summed. Optional ranges filter on NormVal in the WHERE clause
        /// and on the weighted HR total in HAVING.
        /// </summary>
        public void EmpAppraisalListForNormalization(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mPeriodId, int mMaxWorkFlowStage, int decimalPlaces, string mFilterCond, decimal? TotalHRValFrom, decimal? TotalHRValTo, decimal? TotalNormValFrom, decimal? TotalNormValTo, string BaseOn, string strEmpStatus)
        {
            try
            {
                // Clearing first means a reused data source carries no parameters from an earlier
                // query, which would shift the positional ? bindings.
                mSqlDataSource1.SelectParameters.Clear();
                sb = new StringBuilder();

                sb.Append(" SELECT empinfo.emp_name, empinfo.emp_t_code,AppraisalMast.PeriodId, empinfo.emp_code, ");

                // RatingScore only rounds each goal value, WtgRating scales it by CompWtgValue as
                // a percentage, and WtgScore multiplies without dividing. With GoalBaseVal 4 and
                // CompWtgValue 25, RatingScore gives 4, WtgRating gives 4*25/100 = 1 and WtgScore
                // gives 100. Rounding happens per goal row before SUM. Any other BaseOn value adds
                // none of these columns, so the select goes straight to NormVal.
                if (BaseOn == "RatingScore")
                {
                    sb.Append(" sum(round(((AppraisalValues.GoalBaseVal)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");

                    sb.Append(" SUM(round(((AppraisalValues.SelfValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");
                }
                else if(BaseOn == "WtgRating")
                {
                    sb.Append(" sum(round(((AppraisalValues.GoalBaseVal*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");

                    sb.Append(" SUM(round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");

                }
                else if (BaseOn == "WtgScore")
                {
                    sb.Append(" sum(round(((AppraisalValues.GoalBaseVal*GoalMast.CompWtgValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalCompVal,");

                    sb.Append(" SUM(round(((AppraisalValues.SelfValue*GoalMast.CompWtgValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalSelfVal,");
                }
                // Adds one head column per approval stage, numbered from 1. With mMaxWorkFlowStage
                // 3 the select gets totalheadval1, totalheadval2 and totalheadval3 from HeadValue1
                // to HeadValue3. A value of zero or less adds no head columns.
                for (int i = 1; i < mMaxWorkFlowStage + 1; i++)
                {
                    if (BaseOn == "RatingScore")
                    {
                        sb.Append(" SUM(round(((AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append(")),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) AS totalheadval");
                        sb.Append(i);
                        sb.Append(",");
                    }
                    else if (BaseOn == "WtgRating")
                    {
                        sb.Append(" SUM(round(((AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append("*GoalMast.CompWtgValue)/100),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) AS totalheadval");
                        sb.Append(i);
                        sb.Append(",");
                    }
                    else if (BaseOn == "WtgScore")
                    {
                        sb.Append(" SUM(round(((AppraisalValues.HeadValue");
                        sb.Append(i);
                        sb.Append("*GoalMast.CompWtgValue)),");
                        sb.Append(decimalPlaces);
                        sb.Append(")) AS totalheadval");
                        sb.Append(i);
                        sb.Append(",");
                    }
                }
                // The HR total uses the same BaseOn scaling, and its trailing comma leads into the
                // NormVal columns.
                if (BaseOn == "RatingScore")
                {
                    sb.Append(" SUM(round(((AppraisalValues.HRValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");
                }
                else if (BaseOn == "WtgRating")
                {
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");
                }
                else if (BaseOn == "WtgScore")
                {
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) AS TotalHRVal, ");
                }

                // NormVal and NormPer are read without an aggregate, so they must also appear in
                // the GROUP BY below. The FROM uses comma joins whose conditions follow in the
                // WHERE.
                sb.Append(" NormVal as TotalNormVal, NormPer as TotalNormPer FROM AppraisalValues,AppraisalMast,empinfo,GoalMast, AppraisalSubmit ");

                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" And AppraisalValues.Emp_Code = empinfo.emp_code ");  
                sb.Append(" And AppraisalMast.GoalId = GoalMast.GoalId ");  
                // AppraisalSubmit is matched on employee and period, so an employee with no submit
                // row for the period drops out of the list.
                sb.Append(" And AppraisalSubmit.Emp_Code = AppraisalValues.emp_code ");                
                sb.Append(" And AppraisalSubmit.PeriodId = AppraisalMast.PeriodId ");
                // This is the only ? marker in the fixed text. Any markers in mFilterCond or added
                // by SetEmployeeStatus come after it, so their values must be bound after
                // @PeriodId1, because OLE DB matches markers by position.
                sb.Append(" And AppraisalMast.PeriodId = ? ");
                mSqlDataSource1.SelectParameters.Add("@PeriodId1", TypeCode.Int32, mPeriodId.ToString());


                // mFilterCond is appended as raw SQL right after the period condition, so it has
                // to continue the WHERE clause, for example by starting with AND.
                sb.Append(mFilterCond);
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");

                // The NormVal range applies only when both bounds are given. A lower bound of 0
                // also admits employees with no normalization value yet: From 0 and To 5 yield AND
                // ( (NormVal >= 0 AND NormVal <= 5) OR NormVal IS NULL).
                if (TotalNormValFrom.HasValue && TotalNormValTo.HasValue)
                {
                    sb.Append(" AND ");
                    if (TotalNormValFrom == 0)
                    {
                        sb.Append("(");
                    }
                    sb.Append(" (NormVal >= ");
                    sb.Append(TotalNormValFrom);
                    sb.Append(" AND ");
                    sb.Append(" NormVal <= ");
                    sb.Append(TotalNormValTo);
                    sb.Append(") ");
                    if (TotalNormValFrom == 0)
                    {
                        sb.Append(" OR NormVal IS NULL)");
                    }
                }


                sb.Append(" GROUP BY empinfo.emp_name, empinfo.emp_t_code, AppraisalMast.PeriodId, empinfo.emp_code, NormVal, NormPer ");

                // The HR range works on the aggregated total, hence HAVING rather than WHERE, and
                // applies only when both bounds are set. It always uses the weighted form
                // HRValue*CompWtgValue/100, whatever BaseOn chose for the TotalHRVal column.
                if (TotalHRValFrom.HasValue && TotalHRValTo.HasValue)
                {
                    sb.Append(" HAVING ");
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) >= ");
                    sb.Append(TotalHRValFrom);
                    sb.Append(" AND ");
                    sb.Append(" SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                    sb.Append(decimalPlaces);
                    sb.Append(")) <= ");
                    sb.Append(TotalHRValTo);
                }

                // Rows are ordered ascending by the same weighted HR total, independent of BaseOn.
                sb.Append(" order by SUM(round(((AppraisalValues.HRValue*GoalMast.CompWtgValue)/100),");
                sb.Append(decimalPlaces);
                sb.Append(")) ");

                // Provider, connection string and final command text are set on the data source
                // before objDB.GetSqlDataSource receives it by reference.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                // The exception is stored in this.ex and not rethrown, so a caller learns of a
                // failed query only by inspecting ex.
                this.ex = ex;
            }
        }
        /// <summary>
        /// For Export Register
        /// </summary>
        public DataSet GoalCodeWiseAppraisalReport(string mFilter, string mAprPeriod, string strEmpStatus)
        {
            sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // Returns every goal value row for the period, one per employee and goal, with
                // self, head, the five numbered head values and HR values side by side. The inner
                // joins keep only goals with a non-null GoalCode and employees present in EmpInfo.
                sb.Append(" Select AppraisalMast.PeriodID,AppraisalValues.AppID, EmpInfo.Emp_Code,EmpInfo.Emp_T_Code,EmpInfo.Emp_Name, ");
                sb.Append(" GoalMast.GoalID,GoalMast.GoalCode,GoalMast.GoalDef, ");
                sb.Append(" SelfValue,HeadValue,HeadValue1,HeadValue2,HeadValue3,HeadValue4,HeadValue5,HRValue ");
                sb.Append(" from AppraisalMast INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalID=GoalMast.GoalID AND (GoalMast.GoalCode is not null) ");
                sb.Append(" INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppID=AppraisalValues.AppID ");
                sb.Append(" INNER JOIN EmpInfo ON EmpInfo.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" Where AppraisalMast.PeriodID= ? ");

                // Conversion.Val reads the leading numeric part of mAprPeriod, so "12" binds 12,
                // and text with no leading number binds 0 instead of throwing.
                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                // mFilter lands after the period condition and before the status filter and the
                // ORDER BY.
                sb.Append(mFilter);
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                sb.Append(" Order by Emp_Name ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                // Any failure yields null instead of a DataSet, so callers must check for null
                // before using the result.
                ds = null;
                return null;
            }
        }

        /// <summary>
        /// Copies head ratings from approval stage strFrom into stage strTo for the period. It
        /// finds AppraisalValues rows where the From stage is above 0, the To stage is still 0, and
        /// AppraisalSubmit records the same head employee for both stages, then updates each found
        /// row. Returns "Success" when rows were found, "Record Not Found" when none were, and the
        /// current ErrorMsg on any exception.
        /// </summary>
        public string CopyAprRating(string mFilter, string mAprPeriod, string strEmpStatus, string strFrom, string strTo)
        {
            sb = new StringBuilder();
            DataTable dt = new DataTable();
            try
            {
                // The stage suffixes are joined into column names, which cannot be bound as
                // parameters, so only digits are accepted. The throw is caught by this method's
                // own catch, so a bad suffix returns the existing ErrorMsg.
                if (!IsStageSuffix(strFrom) || !IsStageSuffix(strTo))
                {
                    throw new ArgumentException("Invalid approval stage.");
                }
                 SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Append("  Select AppraisalValues.AppId, AppraisalValues.Emp_Code");
                sb.Append(" FROM AppraisalValues ");
                // The left join to AppraisalMast acts as an inner join, because the WHERE
                // condition on AppraisalMast.PeriodId rejects rows with no match.
                sb.Append(" left join  AppraisalMast on AppraisalValues.AppId = AppraisalMast.AppId ");
                sb.Append(" inner join empinfo on AppraisalValues.Emp_Code = empinfo.emp_code ");
                sb.Append(" inner  join AppraisalSubmit on AppraisalSubmit.emp_code = empinfo.emp_code and AppraisalSubmit.PeriodId= ? ");
                sb.Append(" Where ");
                sb.Append(" AppraisalMast.PeriodId = ?  ");                
                // With strFrom "1" and strTo "2" this reads HeadValue1 > 0 and HeadValue2 = 0 and
                // HeadEmp_Code1 = HeadEmp_Code2. Only ratings still missing at stage 2 and owned
                // by the same head at both stages are copied.
                sb.Append(" and  AppraisalValues.HeadValue" + strFrom + " > 0 and  AppraisalValues.HeadValue" + strTo + " = 0 ");
                sb.Append(" and  AppraisalSubmit.HeadEmp_Code" + strFrom + " =  AppraisalSubmit.HeadEmp_Code" + strTo + "");

                // Both parameters share the name @PeriodId, but OLE DB binds by position, so the
                // first fills the AppraisalSubmit join marker and the second fills the WHERE
                // marker.
                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));
                sb.Append(mFilter);
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");
                mCmd1.CommandText = sb.ToString();

                dt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                // The SET clause is built once for all rows, for example HeadValue2 = HeadValue1,
                // so the value is copied inside the database rather than read into code.
                string mFilterField = "HeadValue" + strTo + " = HeadValue" + strFrom;

                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Each row gets its own UPDATE keyed by AppId and Emp_Code, with text and
                        // parameters reset every time. The updates run outside any transaction, so
                        // a failure midway leaves the earlier rows updated.
                        mCmd1.Parameters.Clear();
                        sb.Remove(0, sb.Length);
                        sb.Append("Update  AppraisalValues set " + mFilterField);

                        sb.Append("  Where AppId=? And emp_code = ? ");
                        mCmd1.Parameters.Add("@AppId", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(dt.Rows[i]["AppId"] + ""));
                        // Emp_Code is bound as an integer through Val, so a non-numeric code
                        // becomes 0.
                        mCmd1.Parameters.Add("@Emp_Code", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(dt.Rows[i]["Emp_Code"] + ""));
                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                    }
                    ErrorMsg = "Success";
                }
                else
                {
                    ErrorMsg = "Record Not Found";
                }
                return ErrorMsg;
            }
            catch (Exception ex)
            {
                return ErrorMsg;
            }

        }

        /// <summary>
        /// Returns true only for a non-null string made solely of the digits 0 to 9. An empty
        /// string also passes, because All returns true on an empty sequence.
        /// </summary>
        private static bool IsStageSuffix(string value)
        {
            return value != null && value.All(c => c >= '0' && c <= '9');
        }

        /// <summary>
        /// Import Previous Appraisal Data
        /// </summary>
        public string ImportPreviousAppr(bool IsDelete)
        {
            sb = new StringBuilder();
            string strmsg = "";
            try
            {
                 // Inserts one PastAppraisalInfo row from this instance's fields (EmpCode,
                 // strYear, CTCMonth, CTCYear, PreVal, RatingVal, IsPromot, the comments and
                 // No_Of_Year), which must be set before the call. With IsDelete, existing rows
                 // for that employee and year are deleted first. Both statements go through
                 // ExecTrans between BeginTrans and CommitTrans. Returns "True" after the commit.
                 SpineGlobal.GetCommand(ref mCmd1);
                objDB.BeginTrans();

                if (IsDelete)
                {
                    sb.Remove(0, sb.Length);
                    sb.Append("delete from PastAppraisalInfo where emp_code =  ? And [Year] = ? ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = Convert.ToInt32(EmpCode);
                    mCmd1.Parameters.Add("@Year", OleDbType.VarChar).Value = strYear;
                    mCmd1.CommandText = sb.ToString();
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }

                sb.Remove(0, sb.Length);
                sb.Append("Insert into PastAppraisalInfo ");
                sb.Append(" (Id, emp_code, Year, CTCMonth, CTCYear, PerVal,RatingInfo,IsPromot,ReviewerComment, MgmtComment, Comment,NoofYear) ");
                sb.Append(" Values ");
                sb.Append("( ?, ?, ?, ?, ?, ?, ?, ?, ?, ?, ? ,?)");

                mCmd1.Parameters.Clear();

                // Parameters are added in the same order as the column list and the twelve ?
                // markers, since OLE DB binds by position. The names serve only the lookups below.
                mCmd1.Parameters.Add("@Id", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@Year", OleDbType.VarChar);
                mCmd1.Parameters.Add("@CTCMonth", OleDbType.Decimal);
                mCmd1.Parameters.Add("@CTCYear", OleDbType.Decimal);
                mCmd1.Parameters.Add("@PerVal", OleDbType.Decimal);
                mCmd1.Parameters.Add("@RatingInfo", OleDbType.VarChar);
                mCmd1.Parameters.Add("@IsPromot", OleDbType.VarChar);
                mCmd1.Parameters.Add("@ReviewerComment", OleDbType.VarChar);
                mCmd1.Parameters.Add("@MgmtComment", OleDbType.VarChar);
                mCmd1.Parameters.Add("@Comment", OleDbType.VarChar);
                mCmd1.Parameters.Add("@NoofYear", OleDbType.VarChar);

                // The new Id comes from DbCommon.GetMaxID on PastAppraisalInfo.ID, computed before
                // the insert runs.
                mCmd1.Parameters["@Id"].Value = WebConnection.DbCommon.GetMaxID("PastAppraisalInfo", "ID", mProvider);
                mCmd1.Parameters["@emp_code"].Value = EmpCode;
                mCmd1.Parameters["@Year"].Value = strYear;
                mCmd1.Parameters["@CTCMonth"].Value = CTCMonth;
                mCmd1.Parameters["@CTCYear"].Value = CTCYear;
                // The PreVal field fills the PerVal column.
                mCmd1.Parameters["@PerVal"].Value = PreVal;
                mCmd1.Parameters["@RatingInfo"].Value = RatingVal;
                mCmd1.Parameters["@IsPromot"].Value = IsPromot;
                mCmd1.Parameters["@ReviewerComment"].Value = ReviewerComment;
                mCmd1.Parameters["@MgmtComment"].Value = MgmtComment;
                mCmd1.Parameters["@Comment"].Value = Comment;
                mCmd1.Parameters["@NoofYear"].Value = No_Of_Year;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                objDB.CommitTrans(true);

                strmsg = "True";
                return strmsg;
            }
            catch (Exception ex)
            {
                // The rollback covers the optional delete as well as the insert, and the exception
                // text becomes the return value in place of "True".
                objDB.RollbackTrans(true);
                strmsg = ex.Message.ToString();
                return strmsg;
            }
        }

        /// <summary>
        /// Deletes PastAppraisalInfo rows for the years listed in strYr, limited to the employee
        /// codes returned by FindEmployee(Emp_code) unless Approver is "hr". Any exception is
        /// swallowed, so the caller cannot tell a failure from a success.
        /// </summary>
        public void DeletePreviousAppr(string strYr, int Emp_code, string Approver)
        {
            sb = new StringBuilder();
            DataTable dt2 = null;

            try
            {
                dt2 = FindEmployee(Emp_code);
                List<string> codes = new List<string>();
                // For "hr" the code list stays empty, and an empty list adds no emp_code filter,
                // so the listed years are deleted for every employee. The same happens when
                // FindEmployee returns no rows.
                if (Approver != "hr")
                {
                    for (int i = 0; i < dt2.Rows.Count; i++)
                    {
                        codes.Add(dt2.Rows[i]["Employee_Code"].ToString());
                    }
                }
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();

                sb.Remove(0, sb.Length);
                sb.Append("delete from PastAppraisalInfo ");
                sb.Append(" where  ");
                sb.Append(" [Year] in (");
                // strYr is split on commas, and each part is trimmed of spaces and single quotes,
                // so the input 'a', 'b' binds the two values a and b, with one ? per year.
                string[] years = strYr.Split(',');
                for (int i = 0; i < years.Length; i++)
                {
                    if (i > 0)
                    {
                        sb.Append(",");
                    }
                    sb.Append("?");
                    mCmd1.Parameters.Add("@Year" + i, OleDbType.VarChar).Value = years[i].Trim().Trim('\'');
                }
                sb.Append(") ");
                if (codes.Count > 0)
                {
                    sb.Append(" and emp_code in (");
                    for (int i = 0; i < codes.Count; i++)
                    {
                        if (i > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append("?");
                        // Employee codes are bound as VarChar strings taken from the Employee_Code
                        // column, in the same order as their markers.
                        mCmd1.Parameters.Add("@emp_code" + i, OleDbType.VarChar).Value = codes[i];
                    }
                    sb.Append(")");
                }

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
            }
        }

        /// <summary>
        /// Lists employee goals for the period in one of two ways. For "Achivement Not Added" it
        /// lists goals that have no achievement entry; for any other strFilter it lists each
        /// employee and goal with its count of GoalAchieveList rows. Returns null on failure.
        /// </summary>
        public DataSet GoalAchivementReportsNewReport(string mFilter, string mAprPeriod, string strEmpStatus, string strFilter)
        {
            sb = new StringBuilder();
            DataSet ds = new DataSet();
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                // This branch left-joins GoalAchieveList and later excludes every AppId found in
                // it, so only goals with no achievement rows remain. This branch has no Count
                // column.
                if (strFilter == "Achivement Not Added")
                {
                    sb.Append(" select emp_t_code as EmpCode,emp_name as EmpName,GoalMast.GoalDef ");
                    sb.Append(" from AppraisalMast ");
                    sb.Append(" inner join empinfo on empinfo.emp_code = AppraisalMast.emp_code ");
                    sb.Append(" inner join GoalMast on GoalMast.GoalId = AppraisalMast.GoalId  ");
                    sb.Append(" left join GoalAchieveList on GoalAchieveList.AppraisalAppId = AppraisalMast.AppId ");
                }
                else
                {
                    // The other branch inner-joins GoalAchieveList, so goals without entries
                    // vanish, and it counts SrNo per group. Here mFilter is appended right after
                    // the joins and before the WHERE keyword, unlike the first branch, where it
                    // follows the period condition.
                    sb.Append(" select emp_t_code as EmpCode,emp_name as EmpName,GoalMast.GoalDef, count(GoalAchieveList.SrNo) as [Count] ");
                    sb.Append(" from AppraisalMast ");
                    sb.Append(" inner join empinfo on empinfo.emp_code = AppraisalMast.emp_code ");
                    sb.Append(" inner join GoalAchieveList on GoalAchieveList.AppraisalAppId = AppraisalMast.AppId ");
                    sb.Append(" inner join GoalMast on GoalMast.GoalId = AppraisalMast.GoalId  ");
                    sb.Append(mFilter);
                }
                sb.Append(" Where AppraisalMast.PeriodID= ? ");

                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(Conversion.Val(mAprPeriod));

                if (strFilter == "Achivement Not Added")
                {
                    sb.Append(" and AppraisalMast.AppId not in (select AppraisalAppId from GoalAchieveList) ");
                    sb.Append(mFilter);
                }
                GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // Both branches group by code, name and goal text. In the first branch this
                // collapses repeated rows for the same goal into one.
                sb.Append(" group by emp_t_code,emp_name,GoalMast.GoalDef ");
                sb.Append(" Order by Emp_Name ");

                mCmd1.CommandText = sb.ToString();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                ds = null;
                return null;
            }
        }

        #region Code Added for Approval Skip Emp When Appraisal Period Is Not Approved
        /// <summary>
        /// Check All Parameters of Employee For Appraisal Is Finalise.
        /// </summary>
        public bool CheckAppraisalPeriodIsApproved(int EmpCode, int PeriodID)
        {
            sb = new StringBuilder();
            System.Data.Common.DbDataReader dr = null;
            SpineGlobal.GetCommand(ref mCmd1);
            bool IsApprovalPending = false;
            try
            {
                sb = new StringBuilder();
                sb.Append(" SELECT Count(AppStatus) as AppStatusCount  ");
                sb.Append(" FROM AppraisalTargetMast, empinfo, AppraisalPeriod ");
                sb.Append(" WHERE AppraisalTargetMast.PeriodId = AppraisalPeriod.PeriodId and empinfo.emp_code=AppraisalTargetMast.emp_code  ");
                sb.Append(" and AppraisalTargetMast.emp_code = ?  and AppraisalPeriod.PeriodID = ? AND AppraisalTargetMast.AppStatus <> 'A' ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(EmpCode);
                mCmd1.Parameters.Add("@PeriodID", System.Data.OleDb.OleDbType.Integer).Value = Convert.ToInt32(PeriodID);

                dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A COUNT without GROUP BY yields one row, so the single Read reaches the count
                // that is checked below.
                if (dr.HasRows)
                {
                    dr.Read();
                    
                    if (Convert.ToInt32(dr["AppStatusCount"]) > 0)
                    {
                        IsApprovalPending = true;
                    }
                }

              return IsApprovalPending;
            }
            catch (Exception ex)
            {
                return IsApprovalPending;
            }
        }
        #endregion

        /// <summary>
        /// Reads IsActive and AllowAppraisal for the period held in this instance's PeriodId field
        /// rather than in an argument, so PeriodId must be set before the call. Returns the
        /// DataSet, or null if the query throws.
        /// </summary>
        public DataSet CheckOpenForGoalPeriod()
        {
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);

            DataSet ds = null;
            try
            {
                sb.Append(" SELECT PeriodID,IsActive,AllowAppraisal FROM AppraisalPeriod WHERE PeriodId = ? ");

                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Add("@PeriodId", System.Data.OleDb.OleDbType.Integer).Value = PeriodId;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);

                return ds;
            }
            catch (Exception ex)
            {
                return ds;
            }
        }
    }
}
