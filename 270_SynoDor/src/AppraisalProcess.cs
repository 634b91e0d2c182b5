/*
 * Saves an employee's appraisal as it moves through its workflow. Per-goal scores and remarks go
 * into AppraisalValues; stage flags, dates, documents and final scores go into AppraisalSubmit;
 * promotion details go onto the submission row. Each save method builds OleDb SQL whose head
 * columns are picked by the workflow stage number, binds values by position on the shared command
 * mCmd1, and runs it through the IDatabase made from the provider string. AppraisalSubmit moves a
 * submission on for the employee, a head at some stage, or HR, and notifies the next approver or
 * the HR role by email, SMS and WhatsApp, using HRApproverDetails to find them. Other methods list
 * employees whose appraisal can still be reset, delete that data, and update stored document
 * names.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using WebConnection;
using HRUserSetup;
using BridaFen;
using SpineWorkFlow;
using SpineCommon;
using SpineEssData;
using SpineDBCommon;
using SpineDBCommon.Interface;

namespace SynoDor
{
    /// <summary>
    /// Each instance holds one command, one string builder and one database object, and every
    /// method rebuilds them from scratch. No SQL state carries between calls, but two calls running
    /// at once on one instance would overwrite each other's text and parameters.
    /// </summary>
    public class AppraisalProcess
    {
        OleDbConnection mCon;
        /// <summary>
        /// Shared command that carries the SQL text and parameters for every method. Execution
        /// always goes through objDB, never through this command directly.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        private Exception _ex = null;
        /// <summary>
        /// Holds the last exception caught by the methods that record one. No method clears it, so
        /// a value can remain from an earlier call. SaveAppraisalValue, SaveSelfAppraisal,
        /// SaveAppraisalValuebySelf and savePromotionInfo return false without setting it.
        /// </summary>
        public Exception Ex { get { return _ex; } set { _ex = value; } }
        /// <summary>
        /// Shared builder for SQL text. HRApproverDetails replaces it, which matters inside
        /// AppraisalSubmit.
        /// </summary>
        StringBuilder sb = null;
        /// <summary>
        /// The same string is passed to the database factory and to the EmpInfo, PayslipUserSetUp
        /// and AppraisalPeriod helpers, and it becomes the ConnectionString of the data source in
        /// GetEmployeeDetailsForAppraisalReset.
        /// </summary>
        string mProvider = string.Empty;
        /// <summary>
        /// Database access object created once per instance; all statements, transactions and data
        /// sets go through it.
        /// </summary>
        SpineDBCommon.Interface.IDatabase objDB = null;
        /// <summary>
        /// The provider string is stored before the factory call because later methods pass it on
        /// again.
        /// </summary>
        public AppraisalProcess(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }

        /// <summary>
        /// Inserts or updates one AppraisalValues row per model, all in one transaction. RecordType
        /// "I" inserts and "U" updates by AppId and emp_code. pEmpWStage picks which head column
        /// pair takes the model's HeadDesc and HeadValue. Returns true on commit; on any exception
        /// it rolls back and returns false.
        /// </summary>
        public bool SaveAppraisalValue(List<AppraisalProcessModel> lstAppraisalProcessModel, int pEmpWStage)
        {
            try
            {
                // The command only carries text and parameters here; objDB executes it.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Every statement in the loop runs through ExecTrans inside this transaction, so a
                // failure on any record undoes the records already written.
                objDB.BeginTrans();
                foreach (AppraisalProcessModel objAppraisalProcessModel in lstAppraisalProcessModel)
                {
                    // The builder is emptied for each record. For a RecordType other than "I" or
                    // "U" it stays empty, and an empty command text is passed to ExecTrans.
                    sb.Clear();
                    if (objAppraisalProcessModel.RecordType == "I")
                    {
                        sb.Append(" INSERT INTO AppraisalValues ");
                        sb.Append(" (SelfDesc, SelfValue, ");
                        // A stage of 0 writes the plain HeadDesc and HeadValue columns; any other
                        // number is appended to the names, so 3 gives HeadDesc3 and HeadValue3.
                        if (pEmpWStage != 0)
                        {
                            sb.Append("HeadDesc");
                            sb.Append(pEmpWStage);
                            sb.Append(" ,HeadValue");
                            sb.Append(pEmpWStage);
                            sb.Append(", ");
                        }
                        else
                        {
                            sb.Append(" HeadDesc, HeadValue, ");
                        }

                        sb.Append(" HRDesc, HRValue, GoalBaseVal, ForHODOnly, GoalGraceVal, ");
                        sb.Append("DocSelfAppr, ");
                        sb.Append(" AppId, emp_code) ");
                        sb.Append(" VALUES ");
                        // Twelve markers for the twelve columns; both stage forms name exactly two
                        // head columns, so the count does not change with pEmpWStage.
                        sb.Append(" (?, ?, ?, ?, ");
                        sb.Append(" ?, ?, ?, ?, ?,?, ");
                        sb.Append(" ?, ?) ");
                    }
                    else if (objAppraisalProcessModel.RecordType == "U")
                    {
                        // The UPDATE sets the same ten value columns in the same order as the
                        // INSERT and then adds the two key markers, so one parameter list serves
                        // both statements.
                        sb.Append(" UPDATE AppraisalValues SET ");
                        sb.Append(" SelfDesc=?, SelfValue=? ");
                        if (pEmpWStage != 0)
                        {
                            sb.Append(", HeadDesc");
                            sb.Append(pEmpWStage);
                            sb.Append("=?");
                            sb.Append(",HeadValue");
                            sb.Append(pEmpWStage);
                            sb.Append("=?");
                        }
                        else
                        {
                            sb.Append(",HeadDesc=?, HeadValue=?");
                        }
                        sb.Append(",HRDesc=?, HRValue=?, GoalBaseVal=?, ForHODOnly=?, GoalGraceVal=? ");
                        sb.Append(" ,DocSelfAppr=?");
                        // The row is matched on both AppId and emp_code.
                        sb.Append(" WHERE AppId = ? AND emp_code = ? ");
                    }

                    // ########### Parameter Define
                    mCmd1.Parameters.Clear();
                    // OleDb binds "?" markers by position, not by name. These Add calls must keep
                    // the same order as the markers in both the INSERT and the UPDATE text; the
                    // names only serve the indexer lookups below.
                    mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SelfValue", OleDbType.Double);
                    // One HeadDesc/HeadValue pair binds to whichever head column the text named.
                    // With pEmpWStage 3, the model's HeadDesc lands in HeadDesc3.
                    mCmd1.Parameters.Add("@HeadDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HeadValue", OleDbType.Double);

                    mCmd1.Parameters.Add("@HRDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HRValue", OleDbType.Double);
                    // The goal values are bound as Single here, while SaveAppraisalValuebySelf
                    // binds them as Double.
                    mCmd1.Parameters.Add("@GoalBaseVal", OleDbType.Single);
                    mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@GoalGraceVal", OleDbType.Single);
                    mCmd1.Parameters.Add("@DocSelfAppr", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                    // Values are copied straight from the model with no null-to-DBNull conversion.
                    mCmd1.Parameters["@SelfDesc"].Value = objAppraisalProcessModel.SelfDesc;
                    mCmd1.Parameters["@SelfValue"].Value = objAppraisalProcessModel.SelfValue;
                    mCmd1.Parameters["@HeadDesc"].Value = objAppraisalProcessModel.HeadDesc;
                    mCmd1.Parameters["@HeadValue"].Value = objAppraisalProcessModel.HeadValue;
                    mCmd1.Parameters["@HRDesc"].Value = objAppraisalProcessModel.HRDesc;
                    mCmd1.Parameters["@HRValue"].Value = objAppraisalProcessModel.HRValue;
                    mCmd1.Parameters["@GoalBaseVal"].Value = objAppraisalProcessModel.GoalBaseVal;
                    mCmd1.Parameters["@ForHODOnly"].Value = objAppraisalProcessModel.ForHODOnly;
                    mCmd1.Parameters["@GoalGraceVal"].Value = objAppraisalProcessModel.GoalGraceVal;
                    mCmd1.Parameters["@DocSelfAppr"].Value = objAppraisalProcessModel.DocSelfAppr;
                    mCmd1.Parameters["@AppId"].Value = objAppraisalProcessModel.AppId;
                    mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;

                    mCmd1.CommandText = sb.ToString();

                    // Runs inside the open transaction; any error goes to the catch below and
                    // skips the rest of the list.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Commits only after every record's statement has run. An empty list begins and
                // commits a transaction with no statements and returns true.
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception)
            {
                // Rolls back everything written in this call. The exception is dropped, not stored
                // in Ex.
                objDB.RollbackTrans(true);
                return false;
            }
        }
        /// <summary>
        /// Save results of self assessment against AppId and emp_code
        /// </summary>
        /// <param name="lstAppraisalProcessModel"></param>
        /// <param name="pEmpWStage"></param>
        /// <returns></returns>
        public bool SaveSelfAppraisal(List<AppraisalProcessModel> lstAppraisalProcessModel, int pEmpWStage)
        {
            // Writes a single remark column per record: SelfDesc when pEmpWStage is 0, otherwise
            // HeadDesc followed by the stage number. All records share one transaction, and any
            // exception rolls back and returns false.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Statements run through ExecTrans inside this transaction, so the whole list is
                // committed or rolled back together.
                objDB.BeginTrans();
                foreach (AppraisalProcessModel objAppraisalProcessModel in lstAppraisalProcessModel)
                {
                    sb.Clear();
                    // "I" inserts and "U" updates. Any other value leaves the builder empty after
                    // Clear.
                    if (objAppraisalProcessModel.RecordType == "I")
                    {
                        sb.Append("INSERT INTO AppraisalValues(emp_code, ForHODOnly, ");
                        // For example, pEmpWStage 2 gives the column list emp_code, ForHODOnly,
                        // HeadDesc2, AppId.
                        if (pEmpWStage == 0)
                        {
                            sb.Append("SelfDesc,");
                        }
                        else
                        {
                            sb.Append("HeadDesc");
                            sb.Append(pEmpWStage);
                            sb.Append(",");
                        }
                        // Four markers in the order emp_code, ForHODOnly, remark column, AppId;
                        // the parameters below are added in that order.
                        sb.Append(" AppId) VALUES(?, ?, ?, ?) ");
                    }
                    else if (objAppraisalProcessModel.RecordType == "U")
                    {
                        // The UPDATE also rewrites emp_code and ForHODOnly from the model, with
                        // the marker order matching the INSERT.
                        sb.Append("UPDATE AppraisalValues SET emp_code=?, ForHODOnly=?, ");
                        if (pEmpWStage == 0)
                        {
                            sb.Append(" SelfDesc=? ");
                        }
                        else
                        {
                            sb.Append("HeadDesc");
                            sb.Append(pEmpWStage);
                            sb.Append("=?");
                        }
                        // The UPDATE is keyed by AppId alone.
                        sb.Append(" WHERE AppId=? ");
                    }

                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                    // The model's SelfDesc is bound here even when the column is HeadDescN, so a
                    // head stage's remark has to arrive in SelfDesc.
                    mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@AppId", OleDbType.Integer);

                    mCmd1.Parameters["@Emp_Code"].Value = objAppraisalProcessModel.EmpCode;
                    mCmd1.Parameters["@ForHODOnly"].Value = objAppraisalProcessModel.ForHODOnly;
                    mCmd1.Parameters["@SelfDesc"].Value = objAppraisalProcessModel.SelfDesc;
                    mCmd1.Parameters["@AppId"].Value = objAppraisalProcessModel.AppId;

                    // The command text was set before the parameters were rebuilt; the text is
                    // read again at this call.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception)
            {
                // Undoes every record in this call and returns false without recording the
                // exception.
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Fills every head stage and the HR columns with the employee's own score. Each record's
        /// SelfValue is copied into HRValue and into HeadValue1 through HeadValue(pMaxWStage), with
        /// the fixed remark Desc, and all records go in one transaction. It returns false after a
        /// rollback on any exception.
        /// </summary>
        public bool SaveAppraisalValuebySelf(List<AppraisalProcessModel> lstAppraisalProcessModel, int pMaxWStage)
        {
            try
            {
                // The same fixed remark goes into HRDesc and every HeadDescN column.
                string Desc = "Auto Appraisal by Self.";
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // All records share this transaction, so a failure on any one undoes the rest.
                objDB.BeginTrans();
                foreach (AppraisalProcessModel objAppraisalProcessModel in lstAppraisalProcessModel)
                {
                    sb.Clear();
                    if (objAppraisalProcessModel.RecordType == "I")
                    {
                        sb.Append(" INSERT INTO AppraisalValues(");
                        sb.Append(" SelfDesc, SelfValue, HRDesc, HRValue, ");

                        // Adds one HeadDesc/HeadValue column pair per stage from 1 to pMaxWStage;
                        // a value of 0 adds none.
                        for (int i = 1; i <= pMaxWStage; i++)
                        {
                            sb.Append(" HeadDesc");
                            sb.Append(i);
                            sb.Append(" , HeadValue");
                            sb.Append(i);
                            sb.Append(", ");
                        }

                        // The column is spelled Emp_Code here; the other methods use emp_code for
                        // the same name.
                        sb.Append(" GoalBaseVal, ForHODOnly, GoalGraceVal, AppId, Emp_Code) VALUES (");
                        sb.Append(" ?, ?, ?, ?, ");
                        for (int i = 1; i <= pMaxWStage; i++)
                        {
                            sb.Append(" ?, ?, ");
                        }
                        // The marker count is 4 + 2 × pMaxWStage + 5. For pMaxWStage 2 that is 13,
                        // matching the 13 columns named above.
                        sb.Append(" ?, ?, ?, ?, ? ) ");
                    }
                    else if (objAppraisalProcessModel.RecordType == "U")
                    {
                        // The UPDATE sets the same value columns in the same order as the INSERT,
                        // then keys on AppId and Emp_Code.
                        sb.Append(" UPDATE AppraisalValues SET ");
                        sb.Append(" SelfDesc = ?, SelfValue = ?, HRDesc = ?, HRValue = ?, ");

                        for (int i = 1; i <= pMaxWStage; i++)
                        {
                            sb.Append(" HeadDesc");
                            sb.Append(i);
                            sb.Append(" = ?, HeadValue");
                            sb.Append(i);
                            sb.Append(" = ?, ");
                        }
                        sb.Append(" GoalBaseVal = ?, ForHODOnly = ?, GoalGraceVal = ? ");
                        // The UPDATE has 4 + 2 × pMaxWStage + 3 SET markers plus the 2 key
                        // markers, the same total as the INSERT, so one parameter list fits both.
                        sb.Append(" WHERE AppId = ? AND Emp_Code = ? ");
                    }
                    mCmd1.CommandText = sb.ToString();

                    // Parameters follow the column order of the SQL: the self and HR pairs first,
                    // then one head pair per stage, then the goal, flag and key values.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@SelfDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@SelfValue", OleDbType.Double);
                    mCmd1.Parameters.Add("@HRDesc", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@HRValue", OleDbType.Double);

                    // Each stage gets its own named pair, so the indexer can set its value. The
                    // explicit branches cover stages 1 to 5.
                    for (int i = 1; i <= pMaxWStage; i++)
                    {
                        if (i == 1)
                        {
                            mCmd1.Parameters.Add("@HeadDesc1", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@HeadValue1", OleDbType.Double);
                            mCmd1.Parameters["@HeadDesc1"].Value = Desc;
                            // Every head stage receives the employee's own score as its value.
                            mCmd1.Parameters["@HeadValue1"].Value = objAppraisalProcessModel.SelfValue;
                        }
                        else if (i == 2)
                        {
                            mCmd1.Parameters.Add("@HeadDesc2", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@HeadValue2", OleDbType.Double);
                            mCmd1.Parameters["@HeadDesc2"].Value = Desc;
                            mCmd1.Parameters["@HeadValue2"].Value = objAppraisalProcessModel.SelfValue;
                        }
                        else if (i == 3)
                        {
                            mCmd1.Parameters.Add("@HeadDesc3", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@HeadValue3", OleDbType.Double);
                            mCmd1.Parameters["@HeadDesc3"].Value = Desc;
                            mCmd1.Parameters["@HeadValue3"].Value = objAppraisalProcessModel.SelfValue;
                        }
                        else if (i == 4)
                        {
                            mCmd1.Parameters.Add("@HeadDesc4", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@HeadValue4", OleDbType.Double);
                            mCmd1.Parameters["@HeadDesc4"].Value = Desc;
                            mCmd1.Parameters["@HeadValue4"].Value = objAppraisalProcessModel.SelfValue;
                        }
                        else if (i == 5)
                        {
                            mCmd1.Parameters.Add("@HeadDesc5", OleDbType.VarChar);
                            mCmd1.Parameters.Add("@HeadValue5", OleDbType.Double);
                            mCmd1.Parameters["@HeadDesc5"].Value = Desc;
                            mCmd1.Parameters["@HeadValue5"].Value = objAppraisalProcessModel.SelfValue;
                        }
                    }
                    // Added after the head pairs so their positions match the markers that follow
                    // the stage loop in both statements.
                    mCmd1.Parameters.Add("@GoalBaseVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@ForHODOnly", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@GoalGraceVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);

                    mCmd1.Parameters["@SelfDesc"].Value = objAppraisalProcessModel.SelfDesc;
                    mCmd1.Parameters["@SelfValue"].Value = objAppraisalProcessModel.SelfValue;
                    // HR receives the same fixed remark and the self score as the head stages.
                    mCmd1.Parameters["@HRDesc"].Value = Desc;
                    mCmd1.Parameters["@HRValue"].Value = objAppraisalProcessModel.SelfValue;
                    mCmd1.Parameters["@GoalBaseVal"].Value = objAppraisalProcessModel.GoalBaseVal;
                    mCmd1.Parameters["@ForHODOnly"].Value = objAppraisalProcessModel.ForHODOnly;
                    mCmd1.Parameters["@GoalGraceVal"].Value = objAppraisalProcessModel.GoalGraceVal;
                    mCmd1.Parameters["@AppId"].Value = objAppraisalProcessModel.AppId;
                    mCmd1.Parameters["@Emp_Code"].Value = objAppraisalProcessModel.EmpCode;

                    // Runs inside the transaction opened above.
                    objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                }
                objDB.CommitTrans(true);
                return true;
            }
            catch (Exception)
            {
                // Rolls back all records of this call and returns false; Ex is left unchanged.
                objDB.RollbackTrans(true);
                return false;
            }
        }

        /// <summary>
        /// Updates the promotion and transfer fields on one AppraisalSubmit row, found by PeriodId
        /// and the model's PromoEmp_Code. It runs outside any transaction, and any exception
        /// returns false without setting Ex.
        /// </summary>
        public bool savePromotionInfo(AppraisalProcessModel objAppraisalProcessModel)
        {
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                sb.Append(" UPDATE AppraisalSubmit SET ");
                sb.Append(" PromoFlag=?, PromoRemark=?, PromoHODEmp_Code=?, ");
                sb.Append(" IsKeyEmp=?, gr_code_new=?, emp_code_sucr=?, ");
                sb.Append(" br_code_new=?, dept_new=?, DesigId_New=?, ");
                sb.Append(" DivisionId_New=?, GroupId_New=?, UnitId_New=?, CategoryId_New=? ");
                // Fifteen markers: thirteen SET values, then the two keys, in the same order as
                // the parameters added below.
                sb.Append(" WHERE PeriodId = ? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Added in marker order, since OleDb ignores the names when binding.
                mCmd1.Parameters.Add("@PromoFlag", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@PromoRemark", OleDbType.VarChar);
                mCmd1.Parameters.Add("@PromoHODEmp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@IsKeyEmp", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@gr_code_new", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code_sucr", OleDbType.Integer);
                mCmd1.Parameters.Add("@br_code_new", OleDbType.VarChar);
                mCmd1.Parameters.Add("@dept_new", OleDbType.VarChar);
                mCmd1.Parameters.Add("@DesigId_New", OleDbType.Integer);
                mCmd1.Parameters.Add("@DivisionId_New", OleDbType.Integer);
                mCmd1.Parameters.Add("@GroupId_New", OleDbType.Integer);
                mCmd1.Parameters.Add("@UnitId_New", OleDbType.Integer);
                mCmd1.Parameters.Add("@CategoryId_New", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);

                // Every field except PromoFlag and the two keys is marked nullable.
                mCmd1.Parameters["@PromoRemark"].IsNullable = true;
                mCmd1.Parameters["@PromoHODEmp_Code"].IsNullable = true;
                mCmd1.Parameters["@IsKeyEmp"].IsNullable = true;
                mCmd1.Parameters["@gr_code_new"].IsNullable = true;
                mCmd1.Parameters["@emp_code_sucr"].IsNullable = true;
                mCmd1.Parameters["@br_code_new"].IsNullable = true;
                mCmd1.Parameters["@dept_new"].IsNullable = true;
                mCmd1.Parameters["@DesigId_New"].IsNullable = true;
                mCmd1.Parameters["@DivisionId_New"].IsNullable = true;
                mCmd1.Parameters["@GroupId_New"].IsNullable = true;
                mCmd1.Parameters["@UnitId_New"].IsNullable = true;
                mCmd1.Parameters["@CategoryId_New"].IsNullable = true;

                mCmd1.Parameters["@PromoFlag"].Value = objAppraisalProcessModel.PromoFlag;
                // Each nullable field gets DBNull.Value when its model property is null. A missing
                // promotion detail therefore clears the column instead of keeping its old value.
                if (objAppraisalProcessModel.PromoRemark == null)
                {
                    mCmd1.Parameters["@PromoRemark"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PromoRemark"].Value = objAppraisalProcessModel.PromoRemark;
                }

                if (objAppraisalProcessModel.PromoHODEmp_Code == null)
                {
                    mCmd1.Parameters["@PromoHODEmp_Code"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@PromoHODEmp_Code"].Value = objAppraisalProcessModel.PromoHODEmp_Code;
                }

                if (objAppraisalProcessModel.PromoIsKeyEmp == null)
                {
                    mCmd1.Parameters["@IsKeyEmp"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@IsKeyEmp"].Value = objAppraisalProcessModel.PromoIsKeyEmp;
                }

                if (objAppraisalProcessModel.PromoGr_code_new == null)
                {
                    mCmd1.Parameters["@gr_code_new"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@gr_code_new"].Value = objAppraisalProcessModel.PromoGr_code_new;
                }

                if (objAppraisalProcessModel.PromoEmp_code_sucr == null)
                {
                    mCmd1.Parameters["@emp_code_sucr"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@emp_code_sucr"].Value = objAppraisalProcessModel.PromoEmp_code_sucr;
                }

                if (objAppraisalProcessModel.PromoBr_code_new == null)
                {
                    mCmd1.Parameters["@br_code_new"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@br_code_new"].Value = objAppraisalProcessModel.PromoBr_code_new;
                }

                if (objAppraisalProcessModel.PromoDept_new == null)
                {
                    mCmd1.Parameters["@dept_new"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@dept_new"].Value = objAppraisalProcessModel.PromoDept_new;
                }

                if (objAppraisalProcessModel.PromoDesigId_New == null)
                {
                    mCmd1.Parameters["@DesigId_New"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DesigId_New"].Value = objAppraisalProcessModel.PromoDesigId_New;
                }

                if (objAppraisalProcessModel.PromoDivisionId_New == null)
                {
                    mCmd1.Parameters["@DivisionId_New"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@DivisionId_New"].Value = objAppraisalProcessModel.PromoDivisionId_New;
                }

                if (objAppraisalProcessModel.PromoGroupId_New == null)
                {
                    mCmd1.Parameters["@GroupId_New"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@GroupId_New"].Value = objAppraisalProcessModel.PromoGroupId_New;
                }

                if (objAppraisalProcessModel.PromoUnitId_New == null)
                {
                    mCmd1.Parameters["@UnitId_New"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@UnitId_New"].Value = objAppraisalProcessModel.PromoUnitId_New;
                }

                if (objAppraisalProcessModel.PromoCategoryId_New == null)
                {
                    mCmd1.Parameters["@CategoryId_New"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@CategoryId_New"].Value = objAppraisalProcessModel.PromoCategoryId_New;
                }

                mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;
                // The row is found with PromoEmp_Code, not with the model's EmpCode.
                mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.PromoEmp_Code;

                // A single statement run with ExecNonQuery, not inside BeginTrans/CommitTrans.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// To submit self/level-wise appraisal stage-wise and send mail and sms to intended person like higher authority.
        /// </summary>
        /// <param name="objAppraisalProcessModel"></param>
        /// <param name="pSubmitBy"></param>
        /// <param name="pEmpWStage"></param>
        /// <param name="pMaxWStage"></param>
        public void AppraisalSubmit(AppraisalProcessModel objAppraisalProcessModel, string pSubmitBy, int pEmpWStage, int pMaxWStage)
        {
            // Records one submission step in AppraisalSubmit and notifies the next person.
            // pSubmitBy picks the path. "self" creates or updates the employee's row. "head"
            // stamps stage pEmpWStage and either hands over to the next stage or, when pEmpWStage
            // equals pMaxWStage, flags the form for HR. "hr" stores the final score. Any other
            // value writes nothing. The method returns nothing, and failures end up in Ex.
            HRUserSetup.PayslipUserSetUp objDB1;
            BridaFen.EmpInfo objEmpInfo;
            AppraisalPeriod objAppraisalPeriod;
            StringBuilder sb1;
            DataSet ds;
            string adminEmailAdd = string.Empty;
            string appEmpName = string.Empty;
            string appTCode = string.Empty;
            string tcode = string.Empty;
            string name = string.Empty;

            string mailBody = string.Empty;
            string EmpEmail = string.Empty;
            string EmpMobile = string.Empty;
            // Declared outside the try so the finally block can close it whatever path fails.
            DbDataReader odr = null;
            try
            {
                // The appraised employee's name and code feed the message body and the email and
                // SMS subject lines.
                objEmpInfo = new BridaFen.EmpInfo(mProvider);
                objEmpInfo.CallFill_EmpInfo(objAppraisalProcessModel.EmpCode);

                appEmpName = objEmpInfo.EmpName;
                appTCode = objEmpInfo.EmpTCode;

                // After these calls the object supplies AdminEmailAdd, MailUrl, the SMS gateway
                // values and the Y/N switches that decide which notifications go out further down.
                objDB1 = new HRUserSetup.PayslipUserSetUp(mProvider);
                objDB1.GetOtherWebUserSetup();
                objDB1.WebUserSetup();
                objDB1.GetPMSSettings();

                adminEmailAdd = objDB1.AdminEmailAdd;

                // stemp5 is the URL percent-encoding of a line feed and separates lines of the
                // WhatsApp text; tokenHid1 and strWatsAppmessage hold that text.
                string tokenHid1 = string.Empty, stemp5 = "%0a", strWatsAppmessage = "";
                // The module key is read from the session through a Page instance and validated on
                // the SpineEssData object. That object's isSaasClient and EnableWhatsAPP flags
                // later decide whether WhatsApp is sent.
                System.Web.UI.Page objPage = new System.Web.UI.Page();
                SpineEssData.SpineEssData objGlob = new SpineEssData.SpineEssData();
                objGlob.ValidateEssKey(Convert.ToString(objPage.Session["ModuleKey"]));

                // The period's alias and date range are written into the message body.
                objAppraisalPeriod = new AppraisalPeriod(mProvider);
                objAppraisalPeriod.fillAppraisalPeriod(objAppraisalProcessModel.PeriodId);

                sb1 = new StringBuilder();

                // At a head stage (1 or above) the message is written as the approver at that
                // stage, whose name heads the template. At stage 0 it is written as the employee.
                if (pEmpWStage >= 1)
                {
                    // Finds the approver for the current stage under work module 9. If the result
                    // is null or has no rows, reading row 0 below throws, and the outer catch
                    // stores the exception in Ex before anything is written.
                    ds = HRApproverDetails(objAppraisalProcessModel.EmpCode, pEmpWStage, 9);

                    sb1.Append(" has completed the appraisal process for ");
                    sb1.Append(objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode);
                    sb1.Append(" for the period (");
                    sb1.Append(objAppraisalPeriod.PeriodAlias);
                    sb1.Append(") from the date ");
                    sb1.Append(GlobalFunctions.FormatDate(objAppraisalPeriod.FromDt, GlobalFunctions.FromDateType.DateToDriverDTL));
                    sb1.Append(" to ");
                    sb1.Append(GlobalFunctions.FormatDate(objAppraisalPeriod.ToDt, GlobalFunctions.FromDateType.DateToDriverDTL));

                    // DataTable falls back to a case-insensitive column match when there is no
                    // exact one, so "Employee_name" finds the Employee_Name alias.
                    name = ds.Tables[0].Rows[0]["Employee_name"].ToString() + " - " + ds.Tables[0].Rows[0]["Employee_Code"].ToString();
                }
                else
                {
                    sb1.Append(" has submitted appraisal form for the period (");
                    sb1.Append(objAppraisalPeriod.PeriodAlias);
                    sb1.Append(") from the date ");
                    sb1.Append(GlobalFunctions.FormatDate(objAppraisalPeriod.FromDt, GlobalFunctions.FromDateType.DateToDriverDTL));
                    sb1.Append(" to ");
                    sb1.Append(GlobalFunctions.FormatDate(objAppraisalPeriod.ToDt, GlobalFunctions.FromDateType.DateToDriverDTL));

                    name = objEmpInfo.EmpName + " - " + objEmpInfo.EmpTCode;
                }

                // One body is reused for every email sent in this call; tcode is still empty at
                // this point.
                mailBody = SpineCommon.GlobalFunctions.GetEmailTemplate("Appraisal Submission", name, sb1.ToString(), objDB1.MailUrl, "", "", tcode, "");

                // A fresh command and builder for the writes below. HRApproverDetails may replace
                // them again before they are used.
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Branch values are compared exactly, so "Self" or "HR" match no branch and skip
                // all writes and notifications.
                if (pSubmitBy == "self")
                {
                    // Looks up the approver at the next stage, who receives the notification. If
                    // none is found, EmpEmail and EmpMobile stay empty. HRApproverDetails replaces
                    // mCmd1 and sb, which is why the builder is cleared and the parameters rebuilt
                    // right after.
                    ds = HRApproverDetails(objAppraisalProcessModel.EmpCode, (pEmpWStage + 1), 9);
                    if (ds != null)
                    {
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            EmpEmail = Convert.ToString(ds.Tables[0].Rows[0]["Email"]);
                            EmpMobile = Convert.ToString(ds.Tables[0].Rows[0]["mob_tel"]);
                        }
                    }

                    sb.Clear();
                    sb.Append(" SELECT PeriodId FROM AppraisalSubmit ");
                    sb.Append(" WHERE PeriodId=? AND emp_code=? ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;
                    mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;

                    // Whether a row already exists for this period and employee decides between
                    // UPDATE and INSERT. A resubmission overwrites the earlier values and date
                    // instead of adding a second row.
                    odr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                    bool mAdd = true;
                    if (odr.HasRows)
                    {
                        mAdd = false;
                    }
                    // The reader is closed before the next statement runs; the finally block also
                    // closes it if an exception occurs in between.
                    odr.Close();

                    if (mAdd == true)
                    {
                        sb.Clear();
                        // A new row starts with the submitter's flags, scores and document name,
                        // keyed by emp_code and PeriodId.
                        sb.Append(" INSERT INTO AppraisalSubmit ");
                        sb.Append(" ( SubmitHODFlag1, SubmitHRFlag, ");
                        sb.Append(" CompletedByHRFlag, FinalScoreVal, FinalScorePer, docName, SubmitEmpDt, ");
                        sb.Append(" emp_code, PeriodId ) ");
                        sb.Append(" values ( ");
                        sb.Append(" ?, ?,");
                        sb.Append(" ?, ?, ?, ?, ?,");
                        sb.Append(" ?, ? ) ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                        mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                        mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@SubmitEmpDt", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        mCmd1.Parameters["@SubmitHODFlag1"].Value = objAppraisalProcessModel.SubmitHODFlag1;
                        mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHRFlag;
                        mCmd1.Parameters["@CompletedByHRFlag"].Value = objAppraisalProcessModel.CompletedByHRFlag;
                        // Conversion.Val parses the leading number of the string form. A null
                        // becomes "" and gives 0; "72.5" gives 72.5.
                        mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(objAppraisalProcessModel.FinalScoreVal + "");
                        mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(objAppraisalProcessModel.FinalScorePer + "");
                        mCmd1.Parameters["@docName"].Value = objAppraisalProcessModel.DocName;
                        // The submission date is the current time from GlobalFunctions and is
                        // replaced again on each resubmission.
                        mCmd1.Parameters["@SubmitEmpDt"].Value = GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;
                        mCmd1.CommandText = sb.ToString();

                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    else
                    {
                        sb.Clear();
                        // Rewrites the same seven values as the INSERT, with the keys moved to the
                        // WHERE clause in the order emp_code, PeriodId.
                        sb.Append(" UPDATE AppraisalSubmit SET ");
                        sb.Append(" SubmitHODFlag1 = ?, SubmitHRFlag = ?, CompletedByHRFlag = ?, FinalScoreVal = ?, ");
                        sb.Append(" FinalScorePer = ?, docName = ?, SubmitEmpDt = ? ");
                        sb.Append(" WHERE emp_code = ? AND PeriodId = ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                        mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                        mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                        mCmd1.Parameters.Add("@SubmitEmpDt", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        mCmd1.Parameters["@SubmitHODFlag1"].Value = objAppraisalProcessModel.SubmitHODFlag1;
                        mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHRFlag;
                        mCmd1.Parameters["@CompletedByHRFlag"].Value = objAppraisalProcessModel.CompletedByHRFlag;
                        mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(objAppraisalProcessModel.FinalScoreVal + "");
                        mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(objAppraisalProcessModel.FinalScorePer + "");
                        mCmd1.Parameters["@docName"].Value = objAppraisalProcessModel.DocName;
                        mCmd1.Parameters["@SubmitEmpDt"].Value = GlobalFunctions.getDateTimeNow();
                        mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;
                        mCmd1.CommandText = sb.ToString();

                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    // Email goes out only when there is a recipient, there is a sender address,
                    // and the head-notification switch is "Y".
                    if ((EmpEmail.Trim() != string.Empty) && (adminEmailAdd.Trim() != string.Empty) && objDB1.EmailToHODPMS == "Y")
                    {
                        SpineCommon.GlobalFunctions.SendEMail(adminEmailAdd, EmpEmail, "Appraisal submitted by : " + appEmpName + "-[" + appTCode + "] ", mailBody, true);
                    }

                    // SMS depends only on its switch and does not check the mobile number here.
                    // WhatsApp is attempted only inside this block.
                    if (objDB1.SMSToHODPMS == "Y")
                    {
                        string Message = " Appraisal submitted by  the employee " + appEmpName + "-[" + appTCode + "] ";
                        strWatsAppmessage = Message;
                        // GetSMSTemplate wraps the text with MailUrl, treating a null URL as
                        // empty.
                        Message = GlobalFunctions.GetSMSTemplate((objDB1.MailUrl??"").Trim(), Message);
                        GlobalFunctions.SendSMS(objDB1.SMSUrl, objDB1.SMSSender, objDB1.SMSUserId, objDB1.SMSPassword, EmpMobile, Message);
                        // WhatsApp errors are swallowed so they neither stop the method nor reach
                        // Ex; the database writes above have already run.
                        try
                        {
                            if (objGlob.isSaasClient)
                            {
                                if (objGlob.EnableWhatsAPP)
                                {
                                    // The WhatsApp text is the plain message, a blank line, then
                                    // the login prompt followed by MailUrl.
                                    tokenHid1 = strWatsAppmessage + stemp5 + stemp5 + "Please do login with this link" + objDB1.MailUrl;
                                    objGlob.SendWhatsAPP(tokenHid1, EmpMobile, "DALRITIX");
                                }
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }
                }
                else if (pSubmitBy == "head")
                {
                    // The last head stage hands the form to HR; any earlier stage passes it to the
                    // head at pEmpWStage + 1.
                    if (pEmpWStage == pMaxWStage)
                    {
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit ");
                        sb.Append(" set SubmitHRFlag = ?, ");
                        // Column names carry the stage number. Stage 3, for example, sets
                        // SubmitHRFlag, HeadEmp_Code3, SubmitDtHOD3 and HOD3Doc.
                        sb.Append(" HeadEmp_Code");
                        sb.Append(pEmpWStage);
                        sb.Append("= ?, SubmitDtHOD");
                        sb.Append(pEmpWStage);
                        sb.Append("= ? ");
                        sb.Append(",HOD");
                        sb.Append(Convert.ToInt32(pEmpWStage).ToString());
                        sb.Append("Doc = ? ");
                        sb.Append(" where emp_code = ? and PeriodId = ? ");

                        mCmd1.Parameters.Clear();
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        // The order is SubmitHRFlag, head code, date, document, emp_code,
                        // PeriodId. The parameter names are generic because only position counts.
                        mCmd1.Parameters.Add("@HeadEmp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@SubmitDtHOD", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@HODDoc", OleDbType.VarChar);
                        mCmd1.Parameters["@HODDoc"].IsNullable = true;
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHRFlag;

                        // The head code comes from the model property numbered like the stage, for
                        // stages 1 to 5.
                        if (pEmpWStage == 1)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code1;
                        }
                        else if (pEmpWStage == 2)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code2;
                        }
                        else if (pEmpWStage == 3)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code3;
                        }
                        else if (pEmpWStage == 4)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code4;
                        }
                        else if (pEmpWStage == 5)
                        {
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code5;
                        }

                        mCmd1.Parameters["@SubmitDtHOD"].Value = GlobalFunctions.getDateTimeNow();

                        if (pEmpWStage == 1)
                        {
                            // A null, empty or blank document name is stored as NULL; otherwise
                            // the untrimmed name is kept. The same rule repeats for each stage.
                            if ((Convert.ToString(objAppraisalProcessModel.HOD1Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD1Doc;
                            }
                        }
                        else if (pEmpWStage == 2)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD2Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD2Doc;
                            }
                        }
                        else if (pEmpWStage == 3)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD3Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD3Doc;
                            }
                        }
                        else if (pEmpWStage == 4)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD4Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD4Doc;
                            }
                        }
                        else if (pEmpWStage == 5)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD5Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD5Doc;
                            }
                        }

                        mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;
                        mCmd1.CommandText = sb.ToString();

                        // The HR hand-off is written before any notification, so a failed email
                        // does not undo it.
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                        // Recipients of the HR notification come from EmpInfo's role list, called
                        // with "9" and this employee, not from HRApproverDetails.
                        ds = objEmpInfo.RoleBasedEmpListForPMS("9", objAppraisalProcessModel.EmpCode, false);

                        // Short text for SMS and WhatsApp; the email uses the templated mailBody.
                        string mailBody1 = "Appraisal submitted by " + appEmpName + "-" + appTCode;
                        strWatsAppmessage = mailBody1;
                        try
                        {
                            if (ds != null)
                            {
                                if (ds.Tables[0] != null)
                                {
                                    if (ds.Tables[0].Rows.Count > 0)
                                    {
                                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                                        {
                                            // Each listed person is contacted only if their row
                                            // has SendMail "Y". Email and SMS are then gated
                                            // separately by the HR switches.
                                            if (Convert.ToString(ds.Tables[0].Rows[i]["SendMail"] + "") == "Y")
                                            {
                                                // Unlike the head paths, this does not check the
                                                // sender address for emptiness before sending.
                                                if (objDB1.EmailToHRPMS == "Y")
                                                {
                                                    GlobalFunctions.SendEMail(adminEmailAdd, Convert.ToString(ds.Tables[0].Rows[i]["Email"] + ""), "Appraisal submitted by " + appEmpName + "-" + appTCode, mailBody, true);
                                                }

                                                if (objDB1.SMSToHRPMS == "Y")
                                                {
                                                    string Message = mailBody1;
                                                    Message = GlobalFunctions.GetSMSTemplate((objDB1.MailUrl??"").Trim(), Message);
                                                    GlobalFunctions.SendSMS(objDB1.SMSUrl, objDB1.SMSSender, objDB1.SMSUserId, objDB1.SMSPassword, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"] + ""), Message);
                                                    try
                                                    {
                                                        if (objGlob.isSaasClient)
                                                        {
                                                            if (objGlob.EnableWhatsAPP)
                                                            {
                                                                tokenHid1 = strWatsAppmessage + stemp5 + stemp5 + "Please do login with this link" + objDB1.MailUrl;
                                                                objGlob.SendWhatsAPP(tokenHid1, Convert.ToString(ds.Tables[0].Rows[i]["mob_tel"] + ""), "DALRITIX");
                                                            }
                                                        }
                                                    }
                                                    catch (Exception)
                                                    {

                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An empty list sets the global GErrorMsg text instead of
                                        // Ex; the same text is used for a missing table or a null
                                        // data set.
                                        SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";

                                    }
                                }
                                else
                                {
                                    SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                                }
                            }
                            else
                            {
                                SpineCommon.GlobalFunctions.GErrorMsg = "* Mail can not be send to HR role.";
                            }
                        }
                        catch (Exception ex)
                        {
                            // Notification failures here are kept in Ex, but the AppraisalSubmit
                            // update above has already run.
                            this.Ex = ex;
                        }
                    }
                    else
                    {
                        // Looks up the next-stage approver. As in the self path, it replaces mCmd1
                        // and sb before the builder is emptied below.
                        ds = HRApproverDetails(objAppraisalProcessModel.EmpCode, (pEmpWStage + 1), 9);
                        if (ds != null)
                        {
                            if (ds.Tables[0].Rows.Count > 0)
                            {
                                EmpEmail = Convert.ToString(ds.Tables[0].Rows[0]["Email"]);
                                EmpMobile = Convert.ToString(ds.Tables[0].Rows[0]["mob_tel"]);
                            }
                        }

                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit ");
                        // For pEmpWStage 2 this sets SubmitHODFlag3, HeadEmp_Code2, SubmitDtHOD2
                        // and HOD2Doc, which opens stage 3 and stamps stage 2.
                        sb.Append(" set SubmitHODFlag");
                        sb.Append(Convert.ToInt32(pEmpWStage + 1).ToString());
                        sb.Append("= ?, ");
                        sb.Append(" HeadEmp_Code");
                        sb.Append(Convert.ToInt32(pEmpWStage).ToString());
                        sb.Append("= ?, SubmitDtHOD");
                        sb.Append(Convert.ToInt32(pEmpWStage).ToString());
                        sb.Append("= ?");
                        sb.Append(",HOD");
                        sb.Append(Convert.ToInt32(pEmpWStage).ToString());
                        sb.Append("Doc = ? ");
                        sb.Append(" where emp_code = ? and PeriodId = ? ");

                        mCmd1.Parameters.Clear();
                        // The first parameter is named @SubmitHRFlag but binds to the
                        // SubmitHODFlag marker, because OleDb matches by position.
                        mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.SmallInt);
                        mCmd1.Parameters.Add("@HeadEmp_Code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@SubmitDtHOD", SpineGlobal.OleDbDateTime());
                        mCmd1.Parameters.Add("@HODDoc", OleDbType.VarChar);
                        mCmd1.Parameters["@HODDoc"].IsNullable = true;
                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                        // Stage N takes SubmitHODFlag(N+1) and HeadEmp_CodeN from the model;
                        // branches exist for stages 1 to 4.
                        if (pEmpWStage == 1)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHODFlag2;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code1;
                        }
                        else if (pEmpWStage == 2)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHODFlag3;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code2;
                        }
                        else if (pEmpWStage == 3)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHODFlag4;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code3;
                        }
                        else if (pEmpWStage == 4)
                        {
                            mCmd1.Parameters["@SubmitHRFlag"].Value = objAppraisalProcessModel.SubmitHODFlag5;
                            mCmd1.Parameters["@HeadEmp_Code"].Value = objAppraisalProcessModel.HeadEmp_Code4;
                        }

                        mCmd1.Parameters["@SubmitDtHOD"].Value = GlobalFunctions.getDateTimeNow();

                        // The document rule matches the final-stage path: blank or null becomes
                        // NULL.
                        if (pEmpWStage == 1)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD1Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD1Doc;
                            }
                        }
                        else if (pEmpWStage == 2)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD2Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD2Doc;
                            }
                        }
                        else if (pEmpWStage == 3)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD3Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD3Doc;
                            }
                        }
                        else if (pEmpWStage == 4)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD4Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD4Doc;
                            }
                        }
                        else if (pEmpWStage == 5)
                        {
                            if ((Convert.ToString(objAppraisalProcessModel.HOD5Doc??"")).Trim() == "")
                            {
                                mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                            }
                            else
                            {
                                mCmd1.Parameters["@HODDoc"].Value = objAppraisalProcessModel.HOD5Doc;
                            }
                        }

                        mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;

                        mCmd1.CommandText = sb.ToString();
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        // Next-head notifications use their own switches, EmailToNextHODPMS and
                        // SMSToNextHODPMS, but the same body and subject as the self path.
                        if ((EmpEmail.Trim() != string.Empty) && (adminEmailAdd.Trim() != string.Empty) && objDB1.EmailToNextHODPMS == "Y")
                        {
                            SpineCommon.GlobalFunctions.SendEMail(adminEmailAdd, EmpEmail, "Appraisal submitted by : " + appEmpName + "-[" + appTCode + "] ", mailBody, true);
                        }

                        if (objDB1.SMSToNextHODPMS == "Y")
                        {
                            string Message = " Appraisal submitted by  the employee " + appEmpName + "-[" + appTCode + "] ";
                            strWatsAppmessage = Message;
                            Message = GlobalFunctions.GetSMSTemplate((objDB1.MailUrl??"").Trim(), Message);
                            GlobalFunctions.SendSMS(objDB1.SMSUrl, objDB1.SMSSender, objDB1.SMSUserId, objDB1.SMSPassword, EmpMobile, Message);
                            // As elsewhere, WhatsApp failures are ignored so the method carries
                            // on.
                            try
                            {
                                if (objGlob.isSaasClient)
                                {
                                    if (objGlob.EnableWhatsAPP)
                                    {
                                        tokenHid1 = strWatsAppmessage + stemp5 + stemp5 + "Please do login with this link" + objDB1.MailUrl;
                                        objGlob.SendWhatsAPP(tokenHid1, EmpMobile, "DALRITIX");
                                    }
                                }
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }
                    // When more than one approver stage is handled in this submission, the stages
                    // before the current one inside that span are marked done as well. This runs
                    // after either head branch and writes the model's single HeadEmp_Code into
                    // each of those stages.
                    if (objAppraisalProcessModel.MultiStageApproverCount > 1)
                    {
                        mCmd1.Parameters.Clear();
                        sb.Remove(0, sb.Length);
                        sb.Append(" update AppraisalSubmit set ");
                        // pEmpWStage 4 with MultiStageApproverCount 3 gives i = 2 and 3, setting
                        // SubmitHODFlag3, HeadEmp_Code2 and SubmitDtHOD2, then SubmitHODFlag4,
                        // HeadEmp_Code3 and SubmitDtHOD3.
                        for (int i = ((pEmpWStage - objAppraisalProcessModel.MultiStageApproverCount) + 1); i < (pEmpWStage); i++)
                        {
                            sb.Append(" SubmitHODFlag");
                            sb.Append(Convert.ToInt32(i + 1).ToString());
                            sb.Append("= ?, ");
                            sb.Append(" HeadEmp_Code");
                            sb.Append(Convert.ToInt32(i).ToString());
                            sb.Append("= ?, SubmitDtHOD");
                            sb.Append(Convert.ToInt32(i).ToString());
                            sb.Append("= ? ");
                            // A comma separates the stage groups; none follows the last group,
                            // where i = pEmpWStage − 1.
                            if ((i + 1) < pEmpWStage)
                            {
                                sb.Append(",");
                            }

                            // Each name includes the stage number so every Add makes a distinct
                            // entry the indexer can find; the order still follows the markers.
                            mCmd1.Parameters.Add("@SubmitHODFlag" + (i + 1).ToString(), OleDbType.SmallInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code" + i.ToString(), OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD" + i.ToString(), SpineGlobal.OleDbDateTime());

                            // Every earlier stage in the span gets flag 1 and the current time.
                            mCmd1.Parameters["@SubmitHODFlag" + (i + 1).ToString()].Value = 1;
                            mCmd1.Parameters["@HeadEmp_Code" + i.ToString()].Value = objAppraisalProcessModel.HeadEmp_Code;
                            mCmd1.Parameters["@SubmitDtHOD" + i.ToString()].Value = GlobalFunctions.getDateTimeNow();
                        }
                        // With a count above one the loop runs count − 1 times, so the text always
                        // ends in the space after the final "= ?"; removing one character drops
                        // that space.
                        sb.Remove((sb.Length - 1), 1);
                        sb.Append(" where emp_code = ? and PeriodId = ? ");

                        mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                        mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                        mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                        mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;

                        mCmd1.CommandText = sb.ToString();

                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }

                }
                else if (pSubmitBy == "hr")
                {
                    // HR completion stores the final score, the HR reviewer and the date. It
                    // leaves the head columns alone and sends no notification.
                    sb.Remove(0, sb.Length);
                    sb.Append(" update AppraisalSubmit ");
                    sb.Append(" set CompletedByHRFlag = ?, ");
                    sb.Append(" FinalScoreVal = ?, ");
                    sb.Append(" FinalScorePer = ?, ");
                    sb.Append(" HREmp_Code = ?, ");
                    sb.Append(" SubmitDtHR = ? ");
                    sb.Append(" where emp_code = ? ");
                    sb.Append(" and PeriodId = ? ");

                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.SmallInt);
                    mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@SubmitDtHR", SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                    mCmd1.Parameters["@CompletedByHRFlag"].Value = objAppraisalProcessModel.CompletedByHRFlag;
                    // Same Conversion.Val parsing as the self path: a null or non-numeric score is
                    // stored as 0.
                    mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(objAppraisalProcessModel.FinalScoreVal + "");
                    mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(objAppraisalProcessModel.FinalScorePer + "");
                    mCmd1.Parameters["@HREmp_Code"].Value = objAppraisalProcessModel.HREmp_Code;
                    mCmd1.Parameters["@SubmitDtHR"].Value = GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@emp_code"].Value = objAppraisalProcessModel.EmpCode;
                    mCmd1.Parameters["@PeriodId"].Value = objAppraisalProcessModel.PeriodId;

                    mCmd1.CommandText = sb.ToString();

                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a missing approver row or a database error, is stored in
                // Ex. Statements already run are not undone because no transaction is open.
                Ex = ex;
            }
            finally
            {
                // Covers an exception thrown after ExecReader but before the explicit Close in the
                // self path.
                if (odr != null)
                {
                    if (odr.IsClosed == false) odr.Close();
                }
            }
        }

        /// <summary>
        /// Fetch HR approver list stage-wise against EmpCode
        /// </summary>
        /// <param name="pEmpCode"></param>
        /// <param name="pEmpWStage"></param>
        /// <param name="pWorkModuleId"></param>
        /// <returns></returns>
        public DataSet HRApproverDetails(int pEmpCode, int pEmpWStage, int pWorkModuleId)
        {
            // Returns the approvers for one employee at one workflow stage of one work module, as
            // a DataSet whose first table has the aliased columns AppraisalSubmit reads. It
            // returns an empty table when no approver matches and null on any exception. It
            // replaces the shared mCmd1 and sb.
            try
            {
                DataSet ds = new DataSet();
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // The aliases Employee_Name, Employee_Code, Email and mob_tel are the names
                // callers index by.
                sb.Append(" SELECT empinfo.emp_name as Employee_Name,empinfo.emp_code as Code, empinfo.ticket_no as Ticket_Num,");
                sb.Append(" empinfo.emp_t_code as Employee_Code,empinfo.br_code as Branch,empinfo.dept as Department,");
                sb.Append(" empinfo.gr_code as Grade, empinfo.Email,empinfo.mob_tel ");
                // Implicit joins: empinfo is the approver (Apr_Emp_Code), WorkFlow_EmpInfo links
                // the employee to an approval level, and WorkFlow_Rule ties that level to the
                // module and the stage.
                sb.Append(" FROM empinfo,WorkFlow_EmpInfo ,WorkFlow_Rule ");
                sb.Append(" Where empinfo.emp_code = WorkFlow_EmpInfo.Apr_Emp_Code ");
                sb.Append(" And WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                sb.Append(" And WorkFlow_Rule.WorkModule_ID = ? ");
                sb.Append(" And WorkFlow_EmpInfo.Emp_Code = ? ");
                // Only employees with checker 'Y' count as approvers.
                sb.Append(" And empinfo.checker='Y' ");

                // Approval level 1 is left out of the match.
                sb.Append(" And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
                sb.Append(" And WorkFlow_Rule.w_stage=? ");

                mCmd1.CommandText = sb.ToString();

                // Added in marker order: module id, employee code, stage.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mWorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters.Add("@Emp_Code", OleDbType.Integer);
                mCmd1.Parameters.Add("@w_stage", OleDbType.Integer);

                mCmd1.Parameters["@mWorkModule_ID"].Value = pWorkModuleId;
                mCmd1.Parameters["@Emp_Code"].Value = pEmpCode;
                mCmd1.Parameters["@w_stage"].Value = pEmpWStage;

                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return (ds);
            }
            catch (Exception)
            {
                // Callers must check for null; AppraisalSubmit does so before reading Email and
                // mob_tel, but not in its first lookup.
                return null;
            }
        }

        /// <summary>
        /// Filter the employee list against appraisal reset, selected period id
        /// </summary>
        /// <param name="mSqlDataSource1"></param>
        /// <param name="PeriodId"></param>
        /// <param name="mFilterCond"></param>
        /// <param name="strEmpStatus"></param>
        public void GetEmployeeDetailsForAppraisalReset(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int PeriodId, string mFilterCond, string strEmpStatus)
        {
            // Sets up the passed SqlDataSource to list employees whose appraisal for PeriodId can
            // still be reset, meaning the first head flag is 0 or missing. It builds the query and
            // parameters but does not run it, and errors go to Ex.
            try
            {
                sb = new StringBuilder();
                // Clearing first keeps parameters from an earlier setup from shifting the
                // positional markers.
                mSqlDataSource1.SelectParameters.Clear();
                sb.Append(" SELECT DISTINCT Empinfo.Emp_code, Empinfo.Emp_name,Empinfo.Emp_T_code ");
                sb.Append(" FROM appraisalmast ");
                // First half: appraisal masters with a non-zero emp_code, joined to values by both
                // Appid and emp_code.
                sb.Append(" INNER JOIN appraisalvalues ON appraisalmast.Appid = appraisalvalues.Appid AND appraisalmast.emp_code = appraisalvalues.emp_code ");
                sb.Append(" LEFT JOIN appraisalsubmit ON appraisalmast.periodid = appraisalsubmit.periodid ");
                sb.Append(" INNER JOIN Empinfo ON appraisalmast.Emp_code = Empinfo.Emp_code ");
                sb.Append(" WHERE  appraisalmast.emp_code != 0 AND appraisalmast.periodid = ? ");
                // Each half has its own "?" for the period, so the value is added twice under
                // different names, in text order.
                mSqlDataSource1.SelectParameters.Add("@periodid1", TypeCode.Int32, Convert.ToString(PeriodId));
                sb.Append(" AND (appraisalsubmit.SubmitHodFlag1 = 0 OR appraisalsubmit.SubmitHodFlag1 IS NULL) ");
                // mFilterCond is appended as raw SQL to both halves, straight after a condition,
                // so it must begin with its own AND or OR.
                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                // SetEmployeeStatus gets the builder and data source by ref after each half's
                // conditions, so whatever it appends lands inside that half before the UNION ALL.
                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");

                // UNION ALL keeps rows from both halves; DISTINCT removes duplicates only within
                // each half.
                sb.Append(" UNION ALL ");

                sb.Append(" SELECT DISTINCT Empinfo.Emp_code, Empinfo.emp_name,Empinfo.Emp_T_code ");
                sb.Append(" FROM appraisalmast ");
                // Second half: masters with emp_code 0, joined to values by Appid alone. The
                // employee then comes from appraisalvalues.emp_code.
                sb.Append(" INNER JOIN appraisalvalues ON appraisalmast.Appid = appraisalvalues.Appid ");
                sb.Append(" LEFT JOIN appraisalsubmit ON appraisalmast.periodid = appraisalsubmit.periodid ");
                sb.Append(" INNER JOIN Empinfo ON appraisalvalues.Emp_code = Empinfo.Emp_code ");
                sb.Append(" WHERE  appraisalmast.emp_code = 0 AND appraisalmast.periodid = ? ");
                mSqlDataSource1.SelectParameters.Add("@periodid2", TypeCode.Int32, Convert.ToString(PeriodId));
                sb.Append(" AND (appraisalsubmit.SubmitHodFlag1 = 0 OR appraisalsubmit.SubmitHodFlag1 IS NULL) ");
                if (mFilterCond != "")
                {
                    sb.Append(mFilterCond);
                }

                GlobalFunctions.SetEmployeeStatus(ref mSqlDataSource1, ref sb, strEmpStatus, "empinfo");

                mSqlDataSource1.SelectCommand = sb.ToString();
                // Uses the provider name from objDB and the constructor's string as the connection
                // string, then objDB finishes configuring the control.
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (Exception ex)
            {
                // The data source keeps whatever was set before the failure; the exception is only
                // recorded.
                Ex = ex;
            }
        }

        /// <summary>
        /// Reset appraisal against employee code and selected period code
        /// </summary>
        /// <param name="EmpCode"></param>
        /// <param name="PeriodId"></param>
        /// <returns></returns>
        public bool ResetAppraisalRatings(int EmpCode, int PeriodId)
        {
            // Deletes an employee's appraisal values and submission row for a period in one
            // transaction. Returns true on commit; on failure it rolls back, sets Ex and returns
            // false.
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // All three deletes run through ExecTrans inside this transaction, so they succeed
                // or fail together.
                objDB.BeginTrans();

                // First delete: values under masters that belong to this employee for the period,
                // limited by the same SubmitHodFlag1 test as the reset list.
                sb.Append(" DELETE FROM Appraisalvalues WHERE Emp_code = ? AND  AppId IN  ");
                sb.Append(" (SELECT appraisalmast.AppId FROM appraisalmast INNER JOIN appraisalvalues ");
                sb.Append(" ON appraisalmast.Appid = appraisalvalues.Appid AND appraisalmast.emp_code = appraisalvalues.emp_code ");
                sb.Append(" LEFT JOIN appraisalsubmit ON appraisalmast.periodid = appraisalsubmit.periodid  ");
                sb.Append(" WHERE appraisalmast.emp_code != 0 and appraisalmast.emp_code = ?  and appraisalmast.periodid = ? ");
                sb.Append(" and (appraisalsubmit.SubmitHodFlag1 = 0 or appraisalsubmit.SubmitHodFlag1 is null)) ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // Three markers: the outer Emp_code, the inner emp_code and the period. The same
                // EmpCode fills the first two.
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@empcode1", OleDbType.Integer);
                mCmd1.Parameters.Add("@periodid", OleDbType.Integer);
                mCmd1.Parameters["@empcode"].Value = EmpCode;
                mCmd1.Parameters["@empcode1"].Value = EmpCode;
                mCmd1.Parameters["@periodid"].Value = PeriodId;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                sb = new StringBuilder();
                // Second delete covers masters with emp_code 0, matching the second half of the
                // reset list.
                sb.Append(" DELETE FROM Appraisalvalues where Emp_code = ? AND AppId in ");
                sb.Append(" (SELECT appraisalmast.AppId FROM appraisalmast INNER JOIN appraisalvalues ");
                sb.Append(" ON appraisalmast.Appid = appraisalvalues.Appid LEFT JOIN appraisalsubmit ");
                sb.Append(" ON appraisalmast.periodid = appraisalsubmit.periodid ");
                sb.Append(" WHERE appraisalmast.emp_code = 0 AND appraisalvalues.emp_Code = ? AND appraisalmast.periodid = ? ");
                sb.Append(" AND (appraisalsubmit.SubmitHodFlag1 = 0 or appraisalsubmit.SubmitHodFlag1 is null)) ");

                // The parameters are not cleared, so the three values bound above (employee,
                // employee, period) fill this statement's three markers in the same order.
                mCmd1.CommandText = sb.ToString();
                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);

                // The submission row is removed last and with no flag condition. The deletes above
                // read SubmitHodFlag1 from it, so it has to exist while they run.
                sb = new StringBuilder();
                sb.Append(" DELETE FROM AppraisalSubmit WHERE Emp_code = ? and PeriodID = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer);
                mCmd1.Parameters.Add("@periodid", OleDbType.Integer);
                mCmd1.Parameters["@empcode"].Value = EmpCode;
                mCmd1.Parameters["@periodid"].Value = PeriodId;

                objDB.ExecTrans(mCmd1.CommandText, mCmd1.Parameters);
                // Commits only after all three deletes have run.
                objDB.CommitTrans(true);

                return true;
            }
            catch (Exception ex)
            {
                // Rolls back any deletes already made, so a reset is never left half done.
                objDB.RollbackTrans(true);
                Ex = ex;
                return false;
            }
        }

        /// <summary>
        /// To save docapproval for hod stage-wise against emp code and selected appraisal period - to show docapproval duing download of final appraisal sheet
        /// </summary>
        /// <param name="docname"></param>
        /// <param name="emp_code"></param>
        /// <param name="periodId"></param>
        /// <param name="pEmpWStage"></param>
        /// <returns></returns>
        public bool saveHodDocs(string docname, int emp_code, int periodId, int pEmpWStage)
        {
            // Stores or clears the document name in the HOD column for the given stage on one
            // AppraisalSubmit row, outside a transaction. Returns false and sets Ex on failure.
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" update AppraisalSubmit set ");
                sb.Append(" HOD");
                // The stage number is written into the column name, so stage 2 writes HOD2Doc.
                sb.Append(Convert.ToInt32(pEmpWStage).ToString());
                sb.Append("Doc = ? ");
                sb.Append(" where emp_code = ? and PeriodId = ? ");

                mCmd1.Parameters.Clear();
                // Three markers in order: document, emp_code, PeriodId.
                mCmd1.Parameters.Add("@HODDoc", OleDbType.VarChar);
                mCmd1.Parameters["@HODDoc"].IsNullable = true;
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                // Stages 1 to 5 all apply the same rule: null or "" becomes NULL. A name made only
                // of spaces is kept, whereas AppraisalSubmit trims before testing.
                if (pEmpWStage == 1)
                {
                    if ((Convert.ToString(docname??"")) == "")
                    {
                        mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HODDoc"].Value = docname;
                    }
                }
                else if (pEmpWStage == 2)
                {
                    if ((Convert.ToString(docname??"")) == "")
                    {
                        mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HODDoc"].Value = docname;
                    }
                }
                else if (pEmpWStage == 3)
                {
                    if ((Convert.ToString(docname??"")) == "")
                    {
                        mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HODDoc"].Value = docname;
                    }
                }
                else if (pEmpWStage == 4)
                {
                    if ((Convert.ToString(docname??"")) == "")
                    {
                        mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HODDoc"].Value = docname;
                    }
                }
                else if (pEmpWStage == 5)
                {
                    if ((Convert.ToString(docname??"")) == "")
                    {
                        mCmd1.Parameters["@HODDoc"].Value = DBNull.Value;
                    }
                    else
                    {
                        mCmd1.Parameters["@HODDoc"].Value = docname;
                    }
                }

                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@PeriodId"].Value = periodId;
                mCmd1.CommandText = sb.ToString();

                // A single update run with ExecNonQuery; success means no exception was raised,
                // whatever the number of rows matched.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                Ex = ex;
                return false;
            }
        }

        /// <summary>
        /// To update the document name against emp code and selected appraisal period
        /// </summary>
        /// <param name="docname"></param>
        /// <param name="emp_code"></param>
        /// <param name="periodId"></param>
        /// <param name="pEmpWStage"></param>
        /// <returns></returns>
        public bool DeleteEmpDocs(string docname, int emp_code, int periodId, int pEmpWStage)
        {
            // Overwrites docname, the employee's own document column, on the AppraisalSubmit row
            // for the employee and period. No HOD column is touched.
            try
            {
                sb = new StringBuilder();
                SpineGlobal.GetCommand(ref mCmd1);
                sb.Append(" update AppraisalSubmit set ");
                sb.Append(" docname = ? ");
                sb.Append(" where emp_code = ? and PeriodId = ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@docname", OleDbType.VarChar);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);

                // docname is bound as given, with no conversion to DBNull for an empty or null
                // value.
                mCmd1.Parameters["@docname"].Value = docname;
                mCmd1.Parameters["@emp_code"].Value = emp_code;
                mCmd1.Parameters["@PeriodId"].Value = periodId;
                mCmd1.CommandText = sb.ToString();

                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                // Records the exception and returns false; as there is no transaction, nothing
                // needs undoing.
                Ex = ex;
                return false;
            }
        }
    }
}
