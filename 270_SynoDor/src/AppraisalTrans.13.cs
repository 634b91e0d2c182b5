/*
 * Builds and runs SQL over the appraisal tables through the shared builder sb, the shared command
 * mCmd1 and the database object objDB, reading and updating scores and approver ratings for one
 * period and often one employee. The normalization flow starts with PMSNormalizationFormulaList,
 * which turns configured formulas into per-employee summed score columns for a SqlDataSource.
 * UpdatePMSNormalizationFormulaDetail then writes one employee's totals, together with the per-HOD
 * class fields, into AppraisalSubmit. UpdatePMSKRAandGOAL recomputes similar formulas for each
 * AppId and writes them back to AppraisalValues. The rating methods read slabs from PMSRatingSlab,
 * update one approver or management rating, and read HODn columns whose names are generated from a
 * stage number. Because sb and mCmd1 are instance members that the methods reset at their start,
 * calls on one instance must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using SpineDBCommon.Interface;
using System.Data.OleDb;
using WebConnection;
using System.Web.UI.WebControls;
using System.Text.RegularExpressions;
using SpineCommon;
using Microsoft.VisualBasic;

namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Returns the distinct GoalId and GoalType pairs for goals of type 0 or 1 that have at
        /// least one AppraisalValues row, reached through the inner joins; DISTINCT collapses
        /// repeats across appraisals and employees, and no period or employee filter is applied.
        /// Any failure returns null rather than an empty table, so callers must check for null.
        /// </summary>
        public DataTable getKSAKRA_NonEditable()
        {
            DataTable MyTable = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" SELECT DISTINCT AppraisalMast.GoalId, GoalMast.GoalType ");
                sb.Append(" FROM AppraisalMast INNER JOIN AppraisalValues ");
                sb.Append(" ON AppraisalMast.AppId = AppraisalValues.AppId INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" WHERE GoalMast.GoalType IN (0,1) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                MyTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return MyTable;
            }
            catch (Exception)
            {
                MyTable = null;
                return null;
            }
        }

        #region UpdatePMSnormalization

        /// <summary>
        /// Prepares, without running it, a per-employee SELECT for the given period in which each
        /// configured formula becomes a summed and rounded column, then loads the provider,
        /// connection string and SQL onto the caller's data source. Returns an empty string on
        /// success and a fixed error message if anything throws.
        /// </summary>
        public string PMSNormalizationFormulaList(ref SqlDataSource mSqlDataSource1, int mPeriodId, int decimalPlaces, string mFormula, string mHRRatingFormula,
                                                    string mFilterCond, string strEmpStatus, string mCorrFactorforKRAFormula, string mCorrFactorforGoalFormula)
        {
            try
            {
                mSqlDataSource1.SelectParameters.Clear();

                sb = new StringBuilder();

                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, ");

                // Appending "" turns a null formula into an empty string, so null and empty both
                // yield a constant 0 column instead of a formula.
                if (Convert.ToString(mFormula + "") != "")
                {
                    // With decimalPlaces 2 this emits sum(round((E),2)) NormFormVal, where E is
                    // the SQL text EvalPMSNormForm returns for the formula; each row is rounded
                    // first and the rounded values are then summed per employee by the GROUP BY
                    // below.
                    sb.Append(" sum(round((");
                    sb.Append(EvalPMSNormForm(mFormula));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(")) NormFormVal ");
                }

                else
                {
                    sb.Append(" 0 NormFormVal ");
                }

                sb.Append(" , AppraisalValues.emp_code ");

                if (Convert.ToString(mHRRatingFormula + "") != "")
                {
                    sb.Append(" ,sum(round((");
                    sb.Append(EvalPMSNormForm(mHRRatingFormula));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(")) CalcHRRating ");
                }
                else
                {
                    sb.Append(" ,0 CalcHRRating ");
                }

                // The KRA correction only counts rows whose goal type is 0; rows of other types
                // add 0, so an employee with no type-0 rows gets 0 in this column.
                if (Convert.ToString(mCorrFactorforKRAFormula + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(mCorrFactorforKRAFormula));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRA ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRA ");
                }

                // The goal correction counts only goal type 2 rows, in the same way as the KRA
                // column above counts type 0.
                if (Convert.ToString(mCorrFactorforGoalFormula + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(mCorrFactorforGoalFormula));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoal ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoal ");
                }

                // The five HOD stages take their formulas from the class fields
                // CalCorrFactorforKRAHODn and CalCorrFactorforGoalHODn, not from arguments, so
                // those fields must be set on this instance before the call; each pair repeats the
                // type 0 and type 2 split.
                if (Convert.ToString(CalCorrFactorforKRAHOD1 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforKRAHOD1));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRAHOD1 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRAHOD1 ");
                }

                if (Convert.ToString(CalCorrFactorforGoalHOD1 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforGoalHOD1));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoalHOD1 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoalHOD1 ");
                }

                if (Convert.ToString(CalCorrFactorforKRAHOD2 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforKRAHOD2));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRAHOD2 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRAHOD2 ");
                }

                if (Convert.ToString(CalCorrFactorforGoalHOD2 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforGoalHOD2));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoalHOD2 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoalHOD2 ");
                }

                if (Convert.ToString(CalCorrFactorforKRAHOD3 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforKRAHOD3));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRAHOD3 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRAHOD3 ");
                }

                if (Convert.ToString(CalCorrFactorforGoalHOD3 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforGoalHOD3));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoalHOD3 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoalHOD3 ");
                }

                if (Convert.ToString(CalCorrFactorforKRAHOD4 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforKRAHOD4));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRAHOD4 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRAHOD4 ");
                }

                if (Convert.ToString(CalCorrFactorforGoalHOD4 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforGoalHOD4));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoalHOD4 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoalHOD4 ");
                }

                if (Convert.ToString(CalCorrFactorforKRAHOD5 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforKRAHOD5));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end) CalCorrFactorforKRAHOD5 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRAHOD5 ");
                }

                if (Convert.ToString(CalCorrFactorforGoalHOD5 + "") != "")
                {
                    sb.Append(" ,sum( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(CalCorrFactorforGoalHOD5));
                    sb.Append("),"); sb.Append(decimalPlaces);
                    sb.Append(") else 0 end ) CalCorrFactorforGoalHOD5 ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoalHOD5 ");
                }


                sb.Append(" FROM ");
                sb.Append(" AppraisalValues INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalValues.AppId = AppraisalMast.AppId INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.Emp_Code = empinfo.emp_code INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

                // The single ? is filled by position from SelectParameters, so @PeriodId1 must be
                // the first parameter added.
                sb.Append(" WHERE GoalMast.GoalType in (0,1,2) AND AppraisalMast.PeriodId = ? ");
                mSqlDataSource1.SelectParameters.Add("@PeriodId1", TypeCode.Int32, mPeriodId.ToString());

                // mFilterCond is appended as raw SQL after an open WHERE clause, so it has to
                // begin with its own connector such as AND, and any ? it contains needs a
                // parameter added in the matching position.
                sb.Append(mFilterCond);

                // SetEmployeeStatus is handed the builder and the data source by reference after
                // the period parameter is already in place.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");
                // Grouping by employee makes each result row one employee, with every formula
                // column summed over that employee's goal rows for the period.
                sb.Append(" Group by empinfo.emp_t_code, empinfo.emp_name, AppraisalValues.emp_code ");


                // This method runs no query itself; it fills in the data source and passes it to
                // GetSqlDataSource.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                mSqlDataSource1.SelectCommand = sb.ToString();
                SpineDBCommon.Interface.IDatabase _ObjDB = objDB;
                _ObjDB.GetSqlDataSource(ref mSqlDataSource1);
                return string.Empty;
            }
            catch (Exception)
            {
                return "Some Error Occurred";
            }
        }

        /// <summary>
        /// Writes one employee's totals for a period into AppraisalSubmit. The three score
        /// arguments and the HR rating come from the caller, while the HOD1 to HOD5 score and
        /// rating columns are taken from class fields. Returns true only when at least one row
        /// matches PeriodId and emp_code.
        /// </summary>
        public bool UpdatePMSNormalizationFormulaDetail(double pFinalScoreVal, int pPeriodId, int pEmp_Code, double pFinalScoreforKRA, double pFinalScoreforGoal, double pFinalScoreHRRating)
        {
            int RecordsAffected;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();

                sb.Append(" UPDATE AppraisalSubmit SET FinalScoreVal = ? ");
                sb.Append(" ,FinalScoreforKRA=?, FinalScoreforGoal=? ");
                sb.Append(" ,FinalScoreforGoalHOD1=?, FinalScoreforKRAHOD1=? ");
                sb.Append(" ,FinalScoreforGoalHOD2=?, FinalScoreforKRAHOD2=? ");
                sb.Append(" ,FinalScoreforGoalHOD3=?, FinalScoreforKRAHOD3=? ");
                sb.Append(" ,FinalScoreforGoalHOD4=?, FinalScoreforKRAHOD4=? ");
                sb.Append(" ,FinalScoreforGoalHOD5=?, FinalScoreforKRAHOD5=? ");
                sb.Append(" ,HOD1Rating=?, HOD2Rating=? ");
                sb.Append(" ,HOD3Rating=?, HOD4Rating=? ");
                sb.Append(" ,HOD5Rating=? ");
                sb.Append(" ,FinalScoreHRRating=? ");
                sb.Append(" WHERE PeriodId = ? AND emp_code = ? ");

                // Parameters are bound by position, so the Add calls below must keep the exact
                // order of the ? marks in the text: 19 SET values, then PeriodId, then emp_code.
                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                // Conversion.Val reads the leading numeric part of the text and returns 0 when
                // there is none, so a value whose text is "12.5" stays 12.5, while an empty string
                // becomes 0.
                mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double).Value = Conversion.Val(pFinalScoreVal + "");
                mCmd1.Parameters.Add("@FinalScoreforKRA", OleDbType.Double).Value = Conversion.Val(pFinalScoreforKRA + "");
                mCmd1.Parameters.Add("@FinalScoreforGoal", OleDbType.Double).Value = Conversion.Val(pFinalScoreforGoal + "");

                // Each SET pair lists the Goal column before the KRA column, and the Add calls
                // follow that order; swapping them would write goal scores into the KRA columns.
                mCmd1.Parameters.Add("@FinalScoreforGoalHOD1", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforGoalHOD1 + "");
                mCmd1.Parameters.Add("@FinalScoreforKRAHOD1", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforKRAHOD1 + "");

                mCmd1.Parameters.Add("@FinalScoreforGoalHOD2", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforGoalHOD2 + "");
                mCmd1.Parameters.Add("@FinalScoreforKRAHOD2", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforKRAHOD2 + "");

                mCmd1.Parameters.Add("@FinalScoreforGoalHOD3", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforGoalHOD3 + "");
                mCmd1.Parameters.Add("@FinalScoreforKRAHOD3", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforKRAHOD3 + "");

                mCmd1.Parameters.Add("@FinalScoreforGoalHOD4", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforGoalHOD4 + "");
                mCmd1.Parameters.Add("@FinalScoreforKRAHOD4", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforKRAHOD4 + "");

                mCmd1.Parameters.Add("@FinalScoreforGoalHOD5", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforGoalHOD5 + "");
                mCmd1.Parameters.Add("@FinalScoreforKRAHOD5", OleDbType.Double).Value = Conversion.Val(CalCorrFactorforKRAHOD5 + "");

                // The HOD rating columns take the mHODRatingFormulaHODn fields as plain text, and
                // the + "" step turns a null field into an empty string.
                mCmd1.Parameters.Add("@HOD1Rating", OleDbType.VarChar).Value = Convert.ToString(mHODRatingFormulaHOD1 + "");
                mCmd1.Parameters.Add("@HOD2Rating", OleDbType.VarChar).Value = Convert.ToString(mHODRatingFormulaHOD2 + "");
                mCmd1.Parameters.Add("@HOD3Rating", OleDbType.VarChar).Value = Convert.ToString(mHODRatingFormulaHOD3 + "");
                mCmd1.Parameters.Add("@HOD4Rating", OleDbType.VarChar).Value = Convert.ToString(mHODRatingFormulaHOD4 + "");
                mCmd1.Parameters.Add("@HOD5Rating", OleDbType.VarChar).Value = Convert.ToString(mHODRatingFormulaHOD5 + "");
                mCmd1.Parameters.Add("@FinalScoreHRRating", OleDbType.VarChar).Value = Conversion.Val(pFinalScoreHRRating + "");

                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;

                // A count below 1, which includes the case where no AppraisalSubmit row matches,
                // is returned as false; an exception also gives false, so callers cannot tell the
                // two apart.
                RecordsAffected = -1;
                RecordsAffected = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                if (RecordsAffected < 1)
                {
                    return false;

                }
                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// For one employee and period, recomputes the formulas CF, HRRating, KRA and GOAL for each
        /// AppraisalValues row and writes the results back to that row, running one UPDATE per
        /// AppId. Unlike PMSNormalizationFormulaList nothing is summed, and rounding uses the class
        /// field decimalPlace instead of a parameter.
        /// </summary>
        public bool UpdatePMSKRAandGOAL(int pPeriodId, int pEmp_Code,
                                       string CF,
                                       string HRRating,
                                       string KRA,
                                       string GOAL)
        {

            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                DataTable MyTable = new DataTable();
                sb = new StringBuilder();

                sb.Append(" SELECT AppraisalValues.AppId ");
                // A null or empty CF gives FinalScoreValue 0, so the UPDATE below writes 0 into
                // that column rather than leaving it unchanged; the other three formulas behave
                // the same way.
                if (Convert.ToString(CF + "") != "")
                {
                    sb.Append(" ,round((");
                    sb.Append(EvalPMSNormForm(CF));
                    sb.Append("),"); sb.Append(decimalPlace);
                    sb.Append(") FinalScoreValue ");
                }

                else
                {
                    sb.Append(" ,0 FinalScoreValue ");
                }


                if (Convert.ToString(HRRating + "") != "")
                {
                    sb.Append(" ,round((");
                    sb.Append(EvalPMSNormForm(HRRating));
                    sb.Append("),"); sb.Append(decimalPlace);
                    sb.Append(") FinalScoreHRRating ");
                }
                else
                {
                    sb.Append(" ,0 FinalScoreHRRating ");
                }


                if (Convert.ToString(KRA + "") != "")
                {
                    // A row gets a KRA value only when its goal type is 0 and a goal value only
                    // when its type is 2; type 1 rows, which the WHERE also admits, get 0 in both.
                    sb.Append(" ,( case when GoalMast.GoalType =0 then round((");
                    sb.Append(EvalPMSNormForm(KRA));
                    sb.Append("),"); sb.Append(decimalPlace);
                    sb.Append(") else 0 end) CalCorrFactorforKRA ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforKRA ");
                }


                if (Convert.ToString(GOAL + "") != "")
                {
                    sb.Append(" ,( case when GoalMast.GoalType =2 then round((");
                    sb.Append(EvalPMSNormForm(GOAL));
                    sb.Append("),"); sb.Append(decimalPlace);
                    sb.Append(") else 0 end ) CalCorrFactorforGoal ");
                }
                else
                {
                    sb.Append(" ,0 CalCorrFactorforGoal ");
                }


                sb.Append(" FROM ");
                sb.Append(" AppraisalValues INNER JOIN AppraisalMast ");
                sb.Append(" ON AppraisalValues.AppId = AppraisalMast.AppId INNER JOIN empinfo ");
                sb.Append(" ON AppraisalValues.Emp_Code = empinfo.emp_code INNER JOIN GoalMast ");
                sb.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId INNER JOIN AppraisalPeriod ");
                sb.Append(" ON AppraisalMast.PeriodId = AppraisalPeriod.PeriodId INNER JOIN GoalCategory ");
                sb.Append(" ON GoalMast.GoalCategoryId=GoalCategory.GoalCategoryId ");
                sb.Append(" INNER JOIN PMSApproverCount ON PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code ");
                sb.Append(" INNER JOIN GoalHeadCategory ON GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId ");

                // The parameters below follow the order of the two ? marks: period first, then
                // employee.
                sb.Append(" WHERE GoalMast.GoalType in (0,1,2) AND AppraisalMast.PeriodId = ? and AppraisalValues.emp_code = ? ");

                mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;


                MyTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                // If no rows match, no update runs and the method still returns true.
                if (MyTable.Rows.Count > 0)
                {
                    for (Int32 i = 0; i < MyTable.Rows.Count; i++)
                    {

                        // The builder and the shared command are reused for every UPDATE; the
                        // SELECT result is already held in MyTable, so clearing them does not
                        // disturb the loop.
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalValues set FinalScoreValue=?, FinalScoreforGoal=?, FinalScoreforKRA=?, FinalScoreHRRating=? ");
                        sb.Append(" WHERE AppId = ?");
                        sb.Append(" and  emp_code = ?");

                        mCmd1.CommandText = sb.ToString(); mCmd1.Parameters.Clear();
                        // Values are read by the aliases built above and passed through their text
                        // form and Conversion.Val, so a NULL cell becomes 0. The Add order follows
                        // the UPDATE text: score, goal, KRA, HR rating, AppId, emp_code.
                        mCmd1.Parameters.Add("@FinalScoreValue", OleDbType.Double).Value = Conversion.Val(MyTable.Rows[i]["FinalScoreValue"] + "");
                        mCmd1.Parameters.Add("@FinalScoreforGoal", OleDbType.Double).Value = Conversion.Val(MyTable.Rows[i]["CalCorrFactorforGoal"] + "");
                        mCmd1.Parameters.Add("@FinalScoreforKRA", OleDbType.Double).Value = Conversion.Val(MyTable.Rows[i]["CalCorrFactorforKRA"] + "");
                        mCmd1.Parameters.Add("@FinalScoreHRRating", OleDbType.Double).Value = Conversion.Val(MyTable.Rows[i]["FinalScoreHRRating"] + "");
                        mCmd1.Parameters.Add("@AppId", OleDbType.Integer).Value = Conversion.Val(MyTable.Rows[i]["AppId"] + "");
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;


                        // The affected-row count is not checked, so an AppId that matches no row
                        // passes silently. An exception ends the loop and the method returns
                        // false, without undoing the updates made in earlier passes.
                        int RecordsAffectedMain = objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);


                    }
                }

                return true;

            }
            catch (Exception)
            {
                return false;
            }

        }

        #endregion

        #region GetRatingSlabOfApprover
        /// <summary>
        /// Returns the rating slabs with Rating, FromRating, ToRating and Remarks, sorted by
        /// ascending FromRating. On failure the exception is kept in the ex field and null is
        /// returned.
        /// </summary>
        public DataTable GetRatingSlabOfApprover()
        {
            string strSql = "";
            DataTable MyTable = new DataTable();
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb = new StringBuilder();
                sb.Append(" select Rating,FromRating,ToRating,Remarks from PMSRatingSlab  Order By FromRating ");
                mCmd1.Parameters.Clear();
                mCmd1.CommandText = sb.ToString();
                MyTable = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                return MyTable;

            }
            catch (Exception ex)
            {
                this.ex = ex;
                return null;
            }
        }
        /// <summary>
        /// Fills the given drop-down with ratings from PMSRatingSlab in ascending FromRating order,
        /// using Rating as both the shown text and the value. If the query returns null the list is
        /// left as it was; exceptions are stored in ex and not rethrown.
        /// </summary>
        public void FillEMPRatimg(DropDownList ddl)
        {
            DataSet ds = null;
            try
            {
                sb = new StringBuilder();
                sb.Append(" select Rating from PMSRatingSlab  Order By FromRating ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                if ((ds != null))
                {
                    ddl.DataSource = ds;
                    ddl.DataTextField = "Rating";
                    ddl.DataValueField = "Rating";
                    ddl.DataBind();
                }
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        #endregion

        #region update Approver Rating after update or Change
        /// <summary>
        /// Writes an approver rating or remark for one employee and period into AppraisalSubmit.
        /// When callFrom is "hr" it sets MgmtRating from strApproverRating and MgmtRemark from
        /// strApproverRemark; otherwise strQuery is placed in the SQL as the column name, and that
        /// column receives strApproverRemark.
        /// </summary>
        public void UpdateEMPRatimg(string strQuery, int pPeriodId, int pEmp_Code, int stage, int multistage, string callFrom = "")
        {
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                sb.Remove(0, sb.Length);

                // The comparison is case sensitive, so only the exact lowercase "hr" selects the
                // management branch.
                if (callFrom == "hr")
                {
                    sb.Append("Update  AppraisalSubmit set MgmtRating=?,MgmtRemark=? ");
                    sb.Append("  Where PeriodId=? and emp_Code=? ");
                    mCmd1.Parameters.Add("@MgmtRating", OleDbType.VarChar).Value = strApproverRating;
                }
                else
                {
                    sb.Append("Update  AppraisalSubmit set " + strQuery + "= ?");
                    sb.Append("  Where PeriodId=? and emp_Code=? ");
                }
                // Remark, PeriodId and emp_Code are added after the branch for both forms. In the
                // hr branch the remark fills the second ?, and in the other branch it fills the
                // only SET ?.
                mCmd1.Parameters.Add("@Remark", OleDbType.VarChar).Value = strApproverRemark;
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_Code", OleDbType.Integer).Value = pEmp_Code;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                // ErrorMsg becomes "Success" whenever ExecNonQuery returns, even if no row
                // matched. On an exception ErrorMsg keeps its previous value and the exception
                // goes to ex.
                ErrorMsg = "Success";
            }
            catch (Exception ex)
            {
                this.ex = ex;
            }
        }
        /// <summary>
        /// Reads approver ratings from AppraisalSubmit for one employee and period, either for
        /// every stage up to maxStage or for a single stage, and returns null on failure.
        /// </summary>
        public DataTable FillRatingForApprover(int pPeriodId, int pEmp_Code, string CallFrom = "", int maxStage = 0, int EmpStage = 1)
        {
            DataTable myDt = null;
            try
            {
                sb = new StringBuilder();
                if (CallFrom == "hr")
                {
                    string str = "select ";
                    // For CallFrom "hr" each stage from 1 to maxStage adds three columns; with
                    // maxStage 2 the query reads HOD1Rating, FinalScoreforGoalHOD1,
                    // FinalScoreforKRAHOD1, HOD2Rating, FinalScoreforGoalHOD2 and
                    // FinalScoreforKRAHOD2. A maxStage of 0 leaves the select list empty, so the
                    // query fails and null is returned.
                    for (int i = 1; i <= maxStage; i++)
                    {
                        if (i == 1)
                        {
                            str = str + "HOD" + i + "Rating, FinalScoreforGoalHOD1, FinalScoreforKRAHOD1";
                        }
                        else
                        {
                            str = str + ", HOD" + i + "Rating, FinalScoreforGoalHOD" + i + ", FinalScoreforKRAHOD" + i + "";
                        }
                    }
                    sb.Append(" " + str + " from AppraisalSubmit ");
                    sb.Append(" where PeriodId = ? and emp_Code= ? ");
                }
                else
                {
                    // Otherwise only the stage given by EmpStage is read, under fixed aliases. For
                    // example, EmpStage 3 yields HOD3Rating as HODRating and HOD3Remarks as
                    // HODRemarks, so callers read the same column names for every stage.
                    sb.Append(" select HOD" + EmpStage + "Rating as HODRating, HOD" + EmpStage + "Remarks as HODRemarks from AppraisalSubmit ");
                    sb.Append(" where PeriodId = ? and emp_Code= ? ");
                }

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;

                myDt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return myDt;
            }
            catch (Exception ex)
            {

                this.ex = ex;
                return null;
            }
        }
        /// <summary>
        /// Reads, for one employee and period, the rating, goal score, KRA score and remarks of
        /// every approver stage up to maxStage, followed by the management rating and remark.
        /// </summary>
        public DataTable FillApproverRatingaandScore(int pPeriodId, int pEmp_Code, int maxStage = 0)
        {
            DataTable myDt = null;
            try
            {
                sb = new StringBuilder();

                string str = "select ";
                // Each stage adds four columns; maxStage 1 produces HOD1Rating,
                // FinalScoreforGoalHOD1, FinalScoreforKRAHOD1 and HOD1Remarks, and the management
                // columns follow.
                for (int i = 1; i <= maxStage; i++)
                {
                    if (i == 1)
                    {
                        str = str + "HOD" + i + "Rating, FinalScoreforGoalHOD1, FinalScoreforKRAHOD1, HOD" + i + "Remarks";
                    }
                    else
                    {
                        str = str + ", HOD" + i + "Rating, FinalScoreforGoalHOD" + i + ", FinalScoreforKRAHOD" + i + ",HOD" + i + "Remarks";
                    }
                }
                // The management columns begin with a comma, so maxStage must be at least 1 for
                // the select list to start with a column.
                str = str + " ,MgmtRating,MgmtRemark";
                sb.Append(" " + str + " from AppraisalSubmit ");
                sb.Append(" where PeriodId = ? and emp_Code= ? ");

                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;

                myDt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return myDt;
            }
            catch (Exception ex)
            {

                this.ex = ex;
                return null;
            }
        }

        /// <summary>
        /// Returns the feedback goal rows (goal type 4) of one employee and period, with goal and
        /// category details, the self description and one HeadDesc column for each stage from 1 to
        /// maxStage; returns null on failure.
        /// </summary>
        public DataTable FillApproverFeedback(int pPeriodId, int pEmp_Code, int maxStage = 0)
        {
            DataTable myDt = null;
            try
            {
                sb = new StringBuilder();
                string str = "select GoalMast.GoalID,GoalHeadCategoryName, GoalCategoryName, CatPrintOrder, GoalDef Title,GoalDesc Evalpara ,SelfDesc ";
                for (int i = 1; i <= maxStage; i++)
                {
                    // maxStage 2 adds HeadDesc1 and HeadDesc2, while maxStage 0 adds none and only
                    // SelfDesc is read.
                    str = str + ",HeadDesc" + i;
                }
                sb.Append(str);
                // The tables are joined through conditions in the WHERE clause rather than with
                // JOIN syntax, so each condition below acts as both a join and a filter.
                sb.Append(" FROM AppraisalValues, AppraisalMast, empinfo, GoalMast, PMSCategory,  ");
                sb.Append(" GoalCategory,PMSApproverCount,AppraisalSubmit,GoalHeadCategory  ");
                sb.Append(" Where AppraisalValues.AppId = AppraisalMast.AppId  And AppraisalValues.Emp_Code = empinfo.emp_code  ");
                sb.Append(" And PMSCategory.PMSCategoryId = empinfo.PMSCategoryId  And AppraisalMast.GoalId = GoalMast.GoalId  ");
                sb.Append(" And GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId  AND PMSApproverCount.Emp_Code=AppraisalValues.Emp_Code  ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalSubmit.PeriodId   ");
                // AppraisalMast rows match when they belong to this employee or carry Emp_code 0,
                // so rows with 0 are picked up for every employee.
                sb.Append(" AND (AppraisalMast.Emp_Code = AppraisalSubmit.Emp_Code or AppraisalMast.Emp_code = 0)   ");
                sb.Append(" And AppraisalSubmit.Emp_code = AppraisalValues.Emp_Code   ");
                sb.Append(" And GoalCategory.GoalHeadCategoryId=GoalHeadCategory.GoalHeadCategoryId    ");
                sb.Append(" And empinfo.emp_code=? and AppraisalMast.PeriodId = ? ");
                sb.Append(" And GoalMast.GoalType in (4) ");
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Employee comes before period here, unlike the other readers, because that is the
                // order of the ? marks in this WHERE clause.
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer).Value = pEmp_Code;
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = pPeriodId;
                myDt = GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return myDt;
            }
            catch (Exception ex)
            {

                this.ex = ex;
                return null;
            }
        }


        #endregion
    }
}
