/*
 * Stores and reads one employee's appraisal submission row in AppraisalSubmit, keyed by employee
 * code and period, plus that employee's approver chain and promotion details.
 * AppraisalSubmitbySelf inserts the row or updates it, with one set of head-of-department columns
 * per workflow stage up to Max_w_stage. getApprovers lists the approvers for an employee in stage
 * order, and getPromotionInfo and savePromotionInfo load and write the promotion columns of an
 * existing row through the class's Promo properties. Each method reuses the shared command mCmd1
 * and runs its SQL through objDB with OLE DB positional '?' parameters, so the order in which
 * parameters are added must match the order of the placeholders.
 */
using Microsoft.VisualBasic;
using System;
using System.Data;
using System.Data.Common;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using WebConnection;


namespace SynoDor
{
    public partial class AppraisalTrans
    {
        /// <summary>
        /// Upserts the submission row for the current employee and PeriodId, writing all stage and
        /// HR columns from the class's properties; returns true when both statements run without an
        /// exception and false otherwise, with the exception kept in this.ex.
        /// </summary>
        public bool AppraisalSubmitbySelf()
        {
            try
            {
                // Set to true only when the lookup finds an existing row, which picks UPDATE over
                // INSERT below.
                bool Empflag = false;
                // Refreshes the shared mCmd1 before use; every method here reuses it for
                // CommandText and Parameters.
                SpineGlobal.GetCommand(ref mCmd1);
                StringBuilder sb = new StringBuilder();
                sb.Append(" Select emp_code, PeriodId ");
                sb.Append(" From AppraisalSubmit ");
                sb.Append(" WHERE emp_code = ? AND  PeriodId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@empcode", OleDbType.Integer).Value = _EmpCode;
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = PeriodId;
                // The existence check filters on _EmpCode, while the INSERT and UPDATE below bind
                // EmpCode.
                DbDataReader dr = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // A null reader is treated like no rows, so Empflag stays false and an INSERT
                // follows.
                if (!(dr == null))
                {
                    if (dr.HasRows == true)
                    {
                        Empflag = true;
                    }
                    dr.Close();
                }
                // No row yet for this employee and period, so build an INSERT whose column list
                // grows with Max_w_stage.
                if (Empflag == false)
                {
                    sb = new StringBuilder();
                    sb.Append(" Insert into AppraisalSubmit (emp_code, PeriodId, SubmitEmpDt, ");
                    // Adds three columns per stage, numbered by stage: for Max_w_stage = 2 the
                    // list gets SubmitHODFlag1, HeadEmp_Code1, SubmitDtHOD1, SubmitHODFlag2,
                    // HeadEmp_Code2, SubmitDtHOD2.
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        sb.Append(" SubmitHODFlag");
                        sb.Append(i);
                        sb.Append(" , HeadEmp_Code");
                        sb.Append(i);
                        sb.Append(", SubmitDtHOD");
                        sb.Append(i);
                        sb.Append(", ");
                    }
                    sb.Append(" SubmitHRFlag, SubmitDtHR, CompletedByHRFlag, HREmp_Code, ");
                    sb.Append(" docName, FinalScoreVal, FinalScorePer) Values ");
                    // Placeholders are 3 fixed, then 3 per stage, then 7 trailing; with
                    // Max_w_stage = 2 that is 3 + 6 + 7 = 16, one for each column named above.
                    sb.Append(" (?, ?, ?, ");
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        sb.Append(" ?, ?, ?, ");
                    }
                    sb.Append(" ?, ?, ?, ?, ");
                    sb.Append(" ?, ?, ? )");
                    mCmd1.CommandText = sb.ToString();
                    // OLE DB binds '?' markers by position, not by name, so parameters must be
                    // added in the same order as the columns: emp_code, PeriodId, SubmitEmpDt,
                    // then the stage triples, then the seven HR and score fields.
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters.Add("@SubmitEmpDt", WebConnection.SpineGlobal.OleDbDateTime());
                    // Each stage number from 1 to 5 has its own branch that binds the matching
                    // numbered properties, such as SubmitHODFlag3 and HeadEmp_Code3 for stage 3,
                    // and stamps that stage's date with the current time.
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        if (i == 1)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code1", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD1", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag1"].Value = SubmitHODFlag1;
                            mCmd1.Parameters["@HeadEmp_Code1"].Value = HeadEmp_Code1;
                            mCmd1.Parameters["@SubmitDtHOD1"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 2)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag2", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code2", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD2", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag2"].Value = SubmitHODFlag2;
                            mCmd1.Parameters["@HeadEmp_Code2"].Value = HeadEmp_Code2;
                            mCmd1.Parameters["@SubmitDtHOD2"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 3)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag3", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code3", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD3", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag3"].Value = SubmitHODFlag3;
                            mCmd1.Parameters["@HeadEmp_Code3"].Value = HeadEmp_Code3;
                            mCmd1.Parameters["@SubmitDtHOD3"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 4)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag4", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code4", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD4", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag4"].Value = SubmitHODFlag4;
                            mCmd1.Parameters["@HeadEmp_Code4"].Value = HeadEmp_Code4;
                            mCmd1.Parameters["@SubmitDtHOD4"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 5)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag5", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code5", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD5", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag5"].Value = SubmitHODFlag5;
                            mCmd1.Parameters["@HeadEmp_Code5"].Value = HeadEmp_Code5;
                            mCmd1.Parameters["@SubmitDtHOD5"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                    }
                    mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@SubmitDtHR", WebConnection.SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                    // Values are assigned by name after all parameters exist; assigning them by
                    // name does not change the positional order set by the Add calls.
                    mCmd1.Parameters["@emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                    // The employee date, every stage date and the HR date are all set from
                    // getDateTimeNow, regardless of which flags are set.
                    mCmd1.Parameters["@SubmitEmpDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@SubmitHRFlag"].Value = SubmitHRFlag;
                    mCmd1.Parameters["@SubmitDtHR"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@CompletedByHRFlag"].Value = CompletedByHRFlag;
                    mCmd1.Parameters["@HREmp_Code"].Value = HREmp_Code;
                    mCmd1.Parameters["@docName"].Value = DocName;    
                    // string.Concat turns the value into text (null gives an empty string) and
                    // Conversion.Val reads its leading number, so "" gives 0 and "12.5x" gives
                    // 12.5.
                    mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(string.Concat(FinalScoreVal));
                    mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(string.Concat(FinalScorePer));
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }                
                else
                {
                    // A row already exists, so overwrite it; every stage, HR, document and score
                    // column is written again from the current property values, not just the
                    // employee's submit date.
                    sb = new StringBuilder();
                    sb.Append(" Update AppraisalSubmit Set SubmitEmpDt = ?, ");
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        sb.Append(" SubmitHODFlag");
                        sb.Append(i + " = ? ");
                        sb.Append(" , HeadEmp_Code");
                        sb.Append(i + " = ? ");
                        sb.Append(", SubmitDtHOD");
                        sb.Append(i + " = ? ");
                        sb.Append(", ");
                    }
                    sb.Append(" SubmitHRFlag = ?, SubmitDtHR = ?, CompletedByHRFlag = ?, HREmp_Code = ?, ");
                    // The key columns come last in the SQL, so @emp_code and @PeriodId must also
                    // be added last; with Max_w_stage = 2 there are 1 + 6 + 7 + 2 = 16
                    // placeholders.
                    sb.Append(" docName = ?, FinalScoreVal = ?, FinalScorePer = ? WHERE emp_code = ? AND PeriodId = ?  ");                    
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // Added first to match SubmitEmpDt, the first '?' in the SET list.
                    mCmd1.Parameters.Add("@SubmitEmpDt", WebConnection.SpineGlobal.OleDbDateTime());
                    for (int i = 1; i <= Max_w_stage; i++)
                    {
                        if (i == 1)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag1", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code1", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD1", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag1"].Value = SubmitHODFlag1;
                            mCmd1.Parameters["@HeadEmp_Code1"].Value = HeadEmp_Code1;
                            mCmd1.Parameters["@SubmitDtHOD1"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 2)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag2", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code2", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD2", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag2"].Value = SubmitHODFlag2;
                            mCmd1.Parameters["@HeadEmp_Code2"].Value = HeadEmp_Code2;
                            mCmd1.Parameters["@SubmitDtHOD2"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 3)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag3", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code3", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD3", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag3"].Value = SubmitHODFlag3;
                            mCmd1.Parameters["@HeadEmp_Code3"].Value = HeadEmp_Code3;
                            mCmd1.Parameters["@SubmitDtHOD3"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 4)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag4", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code4", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD4", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag4"].Value = SubmitHODFlag4;
                            mCmd1.Parameters["@HeadEmp_Code4"].Value = HeadEmp_Code4;
                            mCmd1.Parameters["@SubmitDtHOD4"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                        else if (i == 5)
                        {
                            mCmd1.Parameters.Add("@SubmitHODFlag5", OleDbType.TinyInt);
                            mCmd1.Parameters.Add("@HeadEmp_Code5", OleDbType.Integer);
                            mCmd1.Parameters.Add("@SubmitDtHOD5", WebConnection.SpineGlobal.OleDbDateTime());
                            mCmd1.Parameters["@SubmitHODFlag5"].Value = SubmitHODFlag5;
                            mCmd1.Parameters["@HeadEmp_Code5"].Value = HeadEmp_Code5;
                            mCmd1.Parameters["@SubmitDtHOD5"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                        }
                    }
                    mCmd1.Parameters.Add("@SubmitHRFlag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@SubmitDtHR", WebConnection.SpineGlobal.OleDbDateTime());
                    mCmd1.Parameters.Add("@CompletedByHRFlag", OleDbType.TinyInt);
                    mCmd1.Parameters.Add("@HREmp_Code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@docName", OleDbType.VarChar);
                    mCmd1.Parameters.Add("@FinalScoreVal", OleDbType.Double);
                    mCmd1.Parameters.Add("@FinalScorePer", OleDbType.Double);
                    // These two fill the WHERE clause and must stay after the seven SET parameters
                    // above.
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                    mCmd1.Parameters["@SubmitEmpDt"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@SubmitHRFlag"].Value = SubmitHRFlag;
                    mCmd1.Parameters["@SubmitDtHR"].Value = SpineCommon.GlobalFunctions.getDateTimeNow();
                    mCmd1.Parameters["@CompletedByHRFlag"].Value = CompletedByHRFlag;
                    mCmd1.Parameters["@HREmp_Code"].Value = HREmp_Code;
                    mCmd1.Parameters["@docName"].Value = DocName;
                    mCmd1.Parameters["@FinalScoreVal"].Value = Conversion.Val(string.Concat(FinalScoreVal));
                    mCmd1.Parameters["@FinalScorePer"].Value = Conversion.Val(string.Concat(FinalScorePer));
                    mCmd1.Parameters["@emp_code"].Value = EmpCode;
                    mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // True means only that no exception was thrown; the row counts from ExecNonQuery
                // are not checked.
                return true;
            }
            catch (Exception ex)
            {
                // Keeps the failure on the instance so callers that get false can inspect the
                // cause.
                this.ex = ex;
                return false;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Returns the approvers configured for employee memp_code in work module mWorkModule_ID,
        /// one row per approver level, ordered by workflow stage; returns null on any exception.
        /// </summary>
        public DataTable getApprovers(int mWorkModule_ID, int memp_code)
        {
            DataTable tb;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                tb = new DataTable();
                sb = new StringBuilder();
                // Emp_Name comes from joining EmpInfo on Apr_Emp_Code, so it is the approver's
                // name, not the employee's.
                sb.Append("Select WorkFlow_EmpInfo.Emp_Code, WorkFlow_EmpInfo.Apr_Emp_Code, ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id, Apr_Level_Name, Emp_Name, WorkFlow_Rule.w_Stage ");
                sb.Append(" from WorkFlow_EmpInfo inner join Aprlevel_Mast on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id = Aprlevel_Mast.Apr_level_id ");
                sb.Append(" Inner Join WorkFlow_Rule on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_level_id= WorkFlow_Rule.Apr_level_id ");
                sb.Append(" Inner Join EmpInfo on ");
                sb.Append(" WorkFlow_EmpInfo.Apr_Emp_Code= EmpInfo.Emp_Code ");
                // Rows with approval level 1 are excluded from the list.
                sb.Append(" where WorkFlow_EmpInfo.Apr_level_id<>1 ");
                sb.Append(" and WorkFlow_EmpInfo.Emp_Code = ? ");
                sb.Append(" and WorkFlow_Rule.WorkModule_ID = ? ");
                sb.Append(" Order by WorkFlow_Rule.w_Stage");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@WorkModule_ID", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = memp_code;
                mCmd1.Parameters["@WorkModule_ID"].Value = mWorkModule_ID;
                // The data set from ExecDataSet is turned into the returned table by getDataTable.
                tb = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                return tb;
            }
            catch (Exception ex)
            {
                // Callers must handle a null result, which here means the query failed.
                tb = null;
                return null;
            }
        }
        /// <summary>
        /// Loads the promotion columns of the AppraisalSubmit row for mEmp_Code and mPeriodId into
        /// the Promo properties; if there is no matching row or an exception occurs, those
        /// properties keep their previous values.
        /// </summary>
        public void getPromotionInfo(int mPeriodId, int mEmp_Code)
        {
            DbDataReader tb = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Descriptive names for the new designation, division, group, unit and category
                // are fetched with the IDs so the display properties can be filled directly.
                sb.Append("SELECT PeriodId, PromoFlag, PromoRemark, PromoHODEmp_Code, ");
                sb.Append(" AppraisalSubmit.IsKeyEmp, AppraisalSubmit.gr_code_new, AppraisalSubmit.emp_code_sucr, ");
                sb.Append(" emp_name, emp_t_code, ");
                sb.Append(" AppraisalSubmit.br_code_new, AppraisalSubmit.dept_new, ");
                sb.Append(" AppraisalSubmit.DesigId_New, DesigMaster.DesigName, ");
                sb.Append(" AppraisalSubmit.DivisionId_New, DivisionMaster.DivisionName, ");
                sb.Append(" AppraisalSubmit.GroupId_New, EmpGroup.GroupName, ");
                sb.Append(" AppraisalSubmit.UnitId_New, EmpUnit.UnitName, ");
                sb.Append(" AppraisalSubmit.CategoryId_New, EmpCategory.CategoryName ");
                // This is an inner join on PromoHODEmp_Code, so a row with no matching promoting
                // employee in empinfo returns nothing and no properties are set.
                sb.Append(" FROM AppraisalSubmit INNER JOIN empinfo ");
                sb.Append(" ON AppraisalSubmit.PromoHODEmp_Code = empinfo.emp_code ");
                // Left joins keep the row when a new ID is null or unmatched; the name column then
                // comes back as DBNull.
                sb.Append(" LEFT JOIN DesigMaster  ");
                sb.Append(" ON AppraisalSubmit.DesigId_New = DesigMaster.DesigId LEFT JOIN DivisionMaster  ");
                sb.Append(" ON AppraisalSubmit.DivisionId_New = DivisionMaster.DivisionId LEFT JOIN EmpGroup ");
                sb.Append(" ON AppraisalSubmit.GroupId_New = EmpGroup.GroupID LEFT JOIN EmpUnit ");
                sb.Append(" ON AppraisalSubmit.UnitId_New = EmpUnit.UnitID LEFT JOIN EmpCategory ");
                sb.Append(" ON AppraisalSubmit.CategoryId_New = EmpCategory.CategoryID");
                sb.Append(" WHERE PeriodId = ? AND AppraisalSubmit.emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = mPeriodId;
                mCmd1.Parameters["@emp_code"].Value = mEmp_Code;
                tb = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read; emp_code and PeriodId together are the key the
                // upsert above relies on.
                if (tb.HasRows == true)
                {
                    tb.Read();
                    // Conversion.Val makes a null or DBNull flag read as 0 before the byte
                    // conversion.
                    PromoFlag = Convert.ToByte(Conversion.Val(string.Concat(tb["PromoFlag"])));
                    PromoRemark = Convert.ToString(tb["PromoRemark"]);
                    // emp_name and emp_t_code belong to the promoting employee because of the join
                    // on PromoHODEmp_Code, joined as "name - code".
                    PromoEmp_Name = Convert.ToString(tb["emp_name"]) + " - " + Convert.ToString(tb["emp_t_code"]);
                    // The query has no level name column, so this is cleared rather than left from
                    // an earlier load.
                    PromoApr_level_Name = string.Empty;
                    PromoIsKeyEmp = Convert.ToByte(Conversion.Val(string.Concat(tb["IsKeyEmp"])));
                    PromoGr_code_new = Convert.ToString(tb["gr_code_new"]);
                    // A null successor code becomes 0 here, not null.
                    PromoEmp_code_sucr = Convert.ToInt32(Conversion.Val(string.Concat(tb["emp_code_sucr"])));
                    PromoBr_code_new = Convert.ToString(tb["br_code_new"]);
                    PromoDept_new = Convert.ToString(tb["dept_new"]);
                    // Convert.ToString turns DBNull from an unmatched left join into an empty
                    // string, so the display names are empty rather than null.
                    PromoDispDesigId_New = Convert.ToString(tb["DesigName"]);
                    PromoDispDivisionId_New = Convert.ToString(tb["DivisionName"]);
                    PromoDispGroupId_New = Convert.ToString(tb["GroupName"]);
                    PromoDispUnitId_New = Convert.ToString(tb["UnitName"]);
                    PromoDispCategoryId_New = Convert.ToString(tb["CategoryName"]);
                }
                tb.Close();

            }
            catch (Exception ex)
            {
            }
            finally
            {
                // Closes the reader when an exception skipped the Close inside the try; the
                // IsClosed check avoids closing it twice.
                if (tb != null)
                {
                    if (!tb.IsClosed)
                        tb.Close();
                }
            }
        }

        /// <summary>
        /// Writes the Promo properties into the existing row for PeriodId and PromoEmp_Code; it
        /// runs only an UPDATE, so it changes nothing unless AppraisalSubmitbySelf or something
        /// else has created the row already.
        /// </summary>
        public bool savePromotionInfo()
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
                sb.Append(" WHERE PeriodId=? AND emp_code = ? ");

                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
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

                // Every column except PromoFlag is marked nullable; PromoFlag is always bound from
                // its property.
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

                mCmd1.Parameters["@PromoFlag"].Value = PromoFlag;
                // Each null string or empty nullable value is bound as DBNull.Value, because
                // ADO.NET sends SQL NULL only for DBNull.Value.
                if (PromoRemark == null)
                    mCmd1.Parameters["@PromoRemark"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@PromoRemark"].Value = PromoRemark;
                if (!PromoHODEmp_Code.HasValue)
                    mCmd1.Parameters["@PromoHODEmp_Code"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@PromoHODEmp_Code"].Value = PromoHODEmp_Code;
                if (!PromoIsKeyEmp.HasValue)
                    mCmd1.Parameters["@IsKeyEmp"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@IsKeyEmp"].Value = PromoIsKeyEmp;
                if (PromoGr_code_new == null)
                    mCmd1.Parameters["@gr_code_new"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@gr_code_new"].Value = PromoGr_code_new;

                if (!PromoEmp_code_sucr.HasValue)
                    mCmd1.Parameters["@emp_code_sucr"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@emp_code_sucr"].Value = PromoEmp_code_sucr;
                if (PromoBr_code_new == null)
                    mCmd1.Parameters["@br_code_new"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@br_code_new"].Value = PromoBr_code_new;
                if (PromoDept_new == null)
                    mCmd1.Parameters["@dept_new"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@dept_new"].Value = PromoDept_new;
                if (!PromoDesigId_New.HasValue)
                    mCmd1.Parameters["@DesigId_New"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@DesigId_New"].Value = PromoDesigId_New;
                if (!PromoDivisionId_New.HasValue)
                    mCmd1.Parameters["@DivisionId_New"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@DivisionId_New"].Value = PromoDivisionId_New;
                if (!PromoGroupId_New.HasValue)
                    mCmd1.Parameters["@GroupId_New"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@GroupId_New"].Value = PromoGroupId_New;
                if (!PromoUnitId_New.HasValue)
                    mCmd1.Parameters["@UnitId_New"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@UnitId_New"].Value = PromoUnitId_New;
                if (!PromoCategoryId_New.HasValue)
                    mCmd1.Parameters["@CategoryId_New"].Value = DBNull.Value;
                else
                    mCmd1.Parameters["@CategoryId_New"].Value = PromoCategoryId_New;
                // The key comes from the class's PeriodId and PromoEmp_Code, not from the
                // arguments given to getPromotionInfo, so both must be set before calling.
                mCmd1.Parameters["@PeriodId"].Value = PeriodId;
                mCmd1.Parameters["@emp_code"].Value = PromoEmp_Code;
                
                // The affected row count is not checked, so true can come back even when no row
                // matched the key.
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return true;
            }
            catch (Exception ex)
            {
                // The exception is dropped here; unlike AppraisalSubmitbySelf, this method does
                // not store it in this.ex.
                return false;
            }
            finally
            {

            }
        }

    }

}
