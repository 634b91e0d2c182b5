/*
 * Reads and writes AppraisalMast rows, each tying a goal to an appraisal period and an employee
 * code with a weight (CompValue) and an active flag, and builds reports over them. The
 * single-record methods take their values from the properties, which the caller sets first; the
 * GridView overloads set the same backing fields row by row. Statements use positional "?"
 * placeholders, so parameters must be added in the same order as the placeholders. Every call goes
 * through objDB, and most methods store a failure in ex instead of throwing. The two
 * IncompleteAppraisalMastlist methods first make sure the AprPer_KSAKRA and AprPer_Goals summary
 * views exist, creating them if needed.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Text;
using WebConnection;
using System.Web.UI.WebControls;
using SpineDBCommon;
using SpineDBCommon.Interface;
using System.Data.Common;

namespace SynoDor
{
    public class AppraisalMaster
    {
        /// <summary>
        /// Holds the exception caught by the save, update, delete and fill methods, which swallow
        /// errors; callers must check it after a call to detect failure.
        /// </summary>
        public System.Exception ex = null;
        /// <summary>
        /// The constructor passes this string to the database factory, and AppraisalMasterList uses
        /// it as the SqlDataSource connection string.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Created once in the constructor; every query and statement in the class runs through it.
        /// </summary>
        IDatabase objDB = null;
        OleDbConnection mCon;
        /// <summary>
        /// Obtained again through SpineGlobal.GetCommand at the start of each method; it is used
        /// only to hold CommandText and Parameters, which are then handed to objDB.
        /// </summary>
        OleDbCommand mCmd1;
        OleDbDataAdapter da;
        /// <summary>
        /// Shared builder; each method creates it anew or empties it before appending SQL, so text
        /// from a previous statement never leaks in.
        /// </summary>
        StringBuilder sb;
        #region properties and class variable
        private int _AppId = 0;
        public int AppId
        {
            get { return _AppId; }
            set { _AppId = value; }
        }

        private int _PeriodId = 0;
        public int PeriodId
        {
            get { return _PeriodId; }
            set { _PeriodId = value; }
        }

        private int _GoalId = 0;
        public int GoalId
        {
            get { return _GoalId; }
            set { _GoalId = value; }
        }

        private float _CompValue = 0;
        public float CompValue
        {
            get { return _CompValue; }
            set { _CompValue = value; }
        }

        /// <summary>
        /// Bound as OleDbType.TinyInt on save; the grid methods fill it from the dpActive drop-down
        /// value, and the AprPer_Goals view sums only rows where it is 1.
        /// </summary>
        private short _IsActive = 0;
        public short IsActive
        {
            get { return _IsActive; }
            set { _IsActive = value; }
        }

        private string _GoalDef;
        public string GoalDef
        {
            get { return _GoalDef; }
            set { _GoalDef = value; }
        }

        private string _PeriodAlias;
        public string PeriodAlias
        {
            get { return _PeriodAlias; }
            set { _PeriodAlias = value; }
        }

        /// <summary>
        /// UpdateKSAKRAWtg changes only rows whose emp_code is 0, so records saved with 0 here are
        /// the ones it reaches.
        /// </summary>
        private int _emp_code = 0;
        public int Emp_code
        {
            get { return _emp_code; }
            set { _emp_code = value; }
        }

        /// <summary>
        /// When null, both empValue and AprValue are written as DBNull; otherwise this one value is
        /// written to both columns.
        /// </summary>
        public double? TargetEmpValue { get; set; }

        /// <summary>
        /// When null, targetDt is written as DBNull.
        /// </summary>
        public DateTime? TargetEmpDate { get; set; }
        #endregion

        /// <summary>
        /// The single string is used both to build objDB and, later, as a connection string, so it
        /// must suit both uses.
        /// </summary>
        public AppraisalMaster(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = (SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider));
        }
        /// <summary>
        /// Upserts one record keyed by PeriodId, GoalId and emp_code. An existing row for that key
        /// wins over the passed AppId, so the call becomes an update; with no match, an AppId of 0
        /// inserts a new row under an id from DbCommon.GetMaxID, and a nonzero AppId updates that
        /// row. Example: period 4, goal 12, employee 0 already stored as AppId 31, and the call is
        /// made with AppId 0; the lookup sets AppId to 31 and an UPDATE runs.
        /// </summary>
        public void SaveAppraisalMaster(int AppId)
        {
            DbDataReader DtRd = null;
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                //To get existing AppId for enterd PeriodId and GoalId
                sb.Append(" Select appId from AppraisalMast ");
                // The three parameters below are added in the order of these placeholders,
                // PeriodId, GoalId, emp_code, because OLE DB binds "?" by position, not by name.
                sb.Append(" where PeriodId = ? and GoalId = ? and emp_code = ? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = _PeriodId;
                mCmd1.Parameters["@GoalId"].Value = _GoalId;
                mCmd1.Parameters["@emp_code"].Value = _emp_code;
                mCmd1.CommandText = sb.ToString();
                DtRd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                if (DtRd.HasRows)
                {
                    DtRd.Read();
                    // Only the first matching row is read; its id replaces the method's AppId
                    // parameter, not the AppId property.
                    AppId = Convert.ToInt32(DtRd[0]);
                }
                DtRd.Close();
                // Empties the builder so the INSERT or UPDATE text starts fresh after the lookup
                // query.
                sb.Remove(0, sb.Length);
                //Insert or Update
                if (AppId == 0)
                {
                    // AppId is listed last among the columns so that the same parameter list,
                    // ending with @AppId, fits both this INSERT and the UPDATE, whose WHERE
                    // AppId=? is also last.
                    sb.Append("Insert into AppraisalMast( ");
                    sb.Append("PeriodId,GoalId,CompValue,IsActive,emp_code,empValue,AprValue,targetDt,AppId )");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?, ?, ?, ?, ?, ?, ? )");

                    //Before Insert Get Max AppId
                    AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                }
                else
                {
                    sb.Append("Update AppraisalMast Set ");
                    sb.Append("PeriodId=?, ");
                    sb.Append("GoalId=?, ");
                    sb.Append("CompValue=?, ");
                    sb.Append("IsActive=?, ");
                    sb.Append("emp_code=?, ");
                    sb.Append("empValue=?, ");
                    sb.Append("AprValue=?, ");
                    sb.Append("targetDt=? ");
                    sb.Append("where AppId=? ");
                }
                // The parameters are rebuilt from scratch because the lookup left three parameters
                // on the command; nine are needed now, in placeholder order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters.Add("@CompValue", OleDbType.Single);
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@empValue", OleDbType.Double);
                mCmd1.Parameters["@empValue"].IsNullable = true;
                mCmd1.Parameters.Add("@AprValue", OleDbType.Double);
                mCmd1.Parameters["@AprValue"].IsNullable = true;
                mCmd1.Parameters.Add("@targetDt", OleDbType.Date);
                mCmd1.Parameters["@targetDt"].IsNullable = true;
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters["@PeriodId"].Value = _PeriodId;
                mCmd1.Parameters["@GoalId"].Value = _GoalId;
                mCmd1.Parameters["@CompValue"].Value = _CompValue;
                mCmd1.Parameters["@IsActive"].Value = _IsActive;
                mCmd1.Parameters["@emp_code"].Value = _emp_code;
                // The employee's target value is also stored as the approved value, so the two
                // columns are both set or both null.
                if (TargetEmpValue == null)
                {
                    mCmd1.Parameters["@empValue"].Value = DBNull.Value;
                    mCmd1.Parameters["@AprValue"].Value = DBNull.Value;
                }
                else
                {
                    mCmd1.Parameters["@empValue"].Value = TargetEmpValue;
                    mCmd1.Parameters["@AprValue"].Value = TargetEmpValue;//Default Emp Target value will become Approved value
                }
                if (TargetEmpDate == null)
                {
                    mCmd1.Parameters["@targetDt"].Value = DBNull.Value;                    
                }
                else
                {
                    mCmd1.Parameters["@targetDt"].Value = TargetEmpDate;                    
                }
                // By now AppId is the existing row's id, the passed id, or the new id from
                // GetMaxID, so it serves as the inserted key or the UPDATE's WHERE value.
                mCmd1.Parameters["@AppId"].Value = AppId;

                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception Ex)
            {
                // Errors are not rethrown; a failed lookup or write leaves ex set and the table
                // unchanged by this call.
                ex = Ex;
            }
            finally
            {
                // Closes the reader if an exception was thrown before the explicit Close in the
                // try block.
                if (DtRd != null) { if (!DtRd.IsClosed) { DtRd.Close(); } }
            }
        }

        /// <summary>
        /// Saves every checked row of the grid, using cell 10 as GoalId, cell 6 as CompValue, cell
        /// 8 as AppId and the dpActive drop-down as IsActive. PeriodId and emp_code come from the
        /// properties and are the same for every row. A row with AppId 0 is inserted under a new
        /// id; any other row is updated by its AppId. An exception stops the loop, and rows already
        /// written stay written.
        /// </summary>
        public void SaveAppraisalMaster(GridView GridView1)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Parameters are added once, before the loop; each row only overwrites their
                // values, and INSERT and UPDATE take them in the same positional order.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters.Add("@CompValue", OleDbType.Single);
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);

                CheckBox ChkItem;
                DropDownList dpActive;
                //Loop for all records - select which are checked
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    // Resets the per-row fields so that values from the previous row never carry
                    // over, for instance when a row has no dpActive drop-down.
                    _GoalId = 0;
                    _CompValue = 0;
                    _IsActive = 0;
                    _AppId = 0;
                    // Rows without a chkItem control, or with it unchecked, are skipped and
                    // nothing is written for them.
                    ChkItem = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                    if (ChkItem != null)
                    {
                        if (ChkItem.Checked)
                        {                                                       
                            //Get Each Selected Record
                            _GoalId = Convert.ToInt32(GridView1.Rows[i].Cells[10].Text);
                            // Visual Basic Val reads the leading number from the cell text and
                            // gives 0 when there is none, so a blank or non-numeric cell saves a
                            // weight of 0 rather than throwing.
                            _CompValue = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(GridView1.Rows[i].Cells[6].Text ?? ""));

                            dpActive = (DropDownList)(GridView1.Rows[i].FindControl("dpActive"));
                            if (dpActive != null)
                            {
                                // Convert.ToInt16 throws on a non-numeric selected value, which
                                // ends the loop and leaves the exception in ex.
                                _IsActive = Convert.ToInt16(dpActive.SelectedValue);
                            }
                            // AppId here is the property backed by _AppId, so the test below sees
                            // this cell's value; grid rows built by AppraisalMasterList for goals
                            // not yet saved carry AppId 0.
                            _AppId = Convert.ToInt32(GridView1.Rows[i].Cells[8].Text);
                            
                            //Insert or Update
                            if (AppId == 0)
                            {
                                // The builder is cleared per row because the loop can switch
                                // between INSERT and UPDATE text.
                                sb.Remove(0, sb.Length);

                                sb.Append("Insert into AppraisalMast( ");
                                sb.Append("PeriodId,GoalId,CompValue,IsActive,emp_code,AppId )");
                                sb.Append(" Values ");
                                sb.Append("(?, ?, ?, ?, ?, ? )");

                                //Before Insert Get Max AppId
                                AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                            }
                            else
                            {
                                sb.Remove(0, sb.Length);

                                sb.Append("Update AppraisalMast Set ");
                                sb.Append("PeriodId=?, ");
                                sb.Append("GoalId=?, ");
                                sb.Append("CompValue=?, ");
                                sb.Append("IsActive=?, ");
                                sb.Append("emp_code=? ");                                
                                sb.Append("where AppId=? ");
                            }
                            // Values are set in the order of the placeholders: PeriodId, GoalId,
                            // CompValue, IsActive, emp_code, AppId.
                            mCmd1.Parameters["@PeriodId"].Value = _PeriodId;
                            mCmd1.Parameters["@GoalId"].Value = _GoalId;
                            mCmd1.Parameters["@CompValue"].Value = _CompValue;
                            mCmd1.Parameters["@IsActive"].Value = _IsActive;
                            mCmd1.Parameters["@emp_code"].Value = _emp_code;
                            mCmd1.Parameters["@AppId"].Value = AppId;

                            mCmd1.CommandText = sb.ToString();
                            // Runs one statement per checked row; with no checked rows, nothing
                            // runs.
                            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                        }//If Checked
                    }//Check blank
                }//Loop
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same insert-or-update as the grid save, but for one record taken entirely from the
        /// properties, and without the key lookup the int overload does. AppId 0 means insert under
        /// a GetMaxID id; any other value updates that AppId.
        /// </summary>
        public void SaveAppraisalMasterKSA(int AppId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer);
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters.Add("@CompValue", OleDbType.Single);
                mCmd1.Parameters.Add("@IsActive", OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);

                //Insert or Update
                if (AppId == 0)
                {
                    // The INSERT and UPDATE texts take their placeholders in the same order, so
                    // the parameter list built above fits either branch.
                    sb.Remove(0, sb.Length);

                    sb.Append("Insert into AppraisalMast( ");
                    sb.Append("PeriodId,GoalId,CompValue,IsActive,emp_code,AppId )");
                    sb.Append(" Values ");
                    sb.Append("(?, ?, ?, ?, ?, ? )");

                    //Before Insert Get Max AppId
                    AppId = DbCommon.GetMaxID("AppraisalMast", "AppId", mProvider);
                }
                else
                {
                    sb.Remove(0, sb.Length);

                    sb.Append("Update AppraisalMast Set ");
                    sb.Append("PeriodId=?, ");
                    sb.Append("GoalId=?, ");
                    sb.Append("CompValue=?, ");
                    sb.Append("IsActive=?, ");
                    sb.Append("emp_code=? ");
                    sb.Append("where AppId=? ");
                }
                mCmd1.Parameters["@PeriodId"].Value = _PeriodId;
                mCmd1.Parameters["@GoalId"].Value = _GoalId;
                mCmd1.Parameters["@CompValue"].Value = _CompValue;
                mCmd1.Parameters["@IsActive"].Value = _IsActive;
                mCmd1.Parameters["@emp_code"].Value = _emp_code;
                mCmd1.Parameters["@AppId"].Value = AppId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Gives a new weight to one goal in every inactive appraisal period, touching only rows
        /// with emp_code 0. Inactive period ids are read first and joined into an IN list, and the
        /// method returns without writing when there are none.
        /// </summary>
        public void UpdateKSAKRAWtg(int mGoalId, float mCompValue, byte mIsActive)
        {
            string strPeriodId = "";
            DbDataReader DtRd = null;
            try
            {
                //get period ids which are inactive
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                // Takes no parameters; whatever parameters are still on the command are passed
                // along, and the query itself has no placeholders.
                mCmd1.CommandText = "Select periodid from appraisalperiod where IsActive=0";
                DtRd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                if (DtRd.HasRows)
                {
                    while (DtRd.Read())
                    {
                        // Builds a comma-separated list with a trailing comma; for inactive
                        // periods 3 and 5 it becomes "3,5,".
                        strPeriodId = strPeriodId + DtRd[0].ToString()+ ",";
                    }
                }
                DtRd.Close();
                if (strPeriodId.Length > 0)
                {
                    // Drops the trailing comma, so "3,5," becomes "3,5" and the IN list is valid.
                    strPeriodId = strPeriodId.Substring(0, strPeriodId.Length - 1);
                }
                // With no inactive periods the UPDATE would end in "in ()", which is not valid
                // SQL, so the method stops here.
                if (!(strPeriodId.Length > 0)) return;
                sb.Remove(0, sb.Length);                
                sb.Append(" Update AppraisalMast Set ");
                sb.Append(" CompValue=? ");
                // The period ids are written straight into the SQL text; only CompValue and GoalId
                // are bound, in that placeholder order.
                sb.Append(" where GoalId=? and emp_code=0 and periodid in (");
                sb.Append(strPeriodId);
                sb.Append(")");
                // Clears whatever parameters the command carried before this UPDATE is built.
                mCmd1.Parameters.Clear();                
                mCmd1.Parameters.Add("@CompValue", OleDbType.Single);
                mCmd1.Parameters.Add("@GoalId", OleDbType.Integer);
                mCmd1.Parameters["@CompValue"].Value = mCompValue;
                mCmd1.Parameters["@GoalId"].Value = mGoalId;
                mCmd1.CommandText = sb.ToString();
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
                if (DtRd != null) { if (!DtRd.IsClosed) { DtRd.Close(); } }
            }
        }
        /// <summary>
        /// Deletes the single row with this AppId; a missing id deletes nothing, and errors go to
        /// ex.
        /// </summary>
        public void DeleteAppraisalMaster(int AppId)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = "Delete from AppraisalMast Where AppId = ? ";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters["@AppId"].Value = AppId;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
            }
        }

        public void DeleteAppraisalMaster(GridView GridView1)
        {
            try
            {
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);

                CheckBox ChkItem;
                DropDownList dpActive;
                //Loop for all records - select which are checked
                for (int i = 0; i < GridView1.Rows.Count; i++)
                {
                    _AppId = 0;
                    ChkItem = (CheckBox)(GridView1.Rows[i].FindControl("chkItem"));
                    if (ChkItem != null)
                    {
                        if (ChkItem.Checked)
                        {
                            dpActive = (DropDownList)(GridView1.Rows[i].FindControl("dpActive"));
                            if (dpActive != null)
                            {
                                _IsActive = Convert.ToInt16(dpActive.SelectedValue);
                            }
                            // Sets the field behind the AppId property, which the test and the
                            // DELETE below read.
                            _AppId = Convert.ToInt32(GridView1.Rows[i].Cells[8].Text);

                            // Nothing is deleted for AppId 0 because such a row has no
                            // AppraisalMast record.
                            if (AppId == 0)
                            {
                            }
                            else
                            {
                                sb.Remove(0, sb.Length);

                                sb.Append("Delete From AppraisalMast where AppId=? ");
                                mCmd1.Parameters["@AppId"].Value = AppId;

                                mCmd1.CommandText = sb.ToString();
                                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                            }
                        }//If Checked
                    }//Check blank
                }//Loop
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads one record, joined with its goal text and period alias, into the fields. If no row
        /// matches, the fields keep their previous values.
        /// </summary>
        public void fillAppraisalMaster(int AppId)
        {
            DbDataReader DtRd = null;
            try
            {
                sb = new StringBuilder();
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // GoalType is selected but never copied into a field.
                sb.Append(" SELECT GoalMast.GoalDef, GoalMast.GoalType, AppraisalPeriod.PeriodAlias,");
                sb.Append(" AppraisalMast.CompValue, AppraisalMast.IsActive, AppraisalMast.AppId,");
                sb.Append(" AppraisalMast.PeriodId, AppraisalMast.GoalId, emp_code ");
                sb.Append(" FROM AppraisalMast, GoalMast,AppraisalPeriod ");
                sb.Append(" Where AppraisalMast.GoalId = GoalMast.GoalId ");
                sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId and AppraisalMast.AppId = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@AppId", OleDbType.Integer);
                mCmd1.Parameters["@AppId"].Value = _AppId;
                DtRd = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read; since AppId is the key, at most one is expected.
                if (DtRd.HasRows)
                {
                    DtRd.Read();
                    _GoalDef = Convert.ToString(DtRd["GoalDef"]);
                    _PeriodAlias = Convert.ToString(DtRd["PeriodAlias"]);
                    _CompValue = Convert.ToSingle(DtRd["CompValue"]);
                    _IsActive = Convert.ToInt16(DtRd["IsActive"]);
                    _PeriodId = Convert.ToInt32(DtRd["PeriodId"]);
                    _GoalId = Convert.ToInt32(DtRd["GoalId"]);
                    _emp_code = Convert.ToInt32(DtRd["emp_code"]);
                }
                DtRd.Close();
            }
            catch (System.Exception Ex)
            {
                ex = Ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Configures the given SqlDataSource to list, for one period and PMS category, the saved
        /// AppraisalMast rows plus, through the UNION, the category's goals that have no row in
        /// that period yet. The latter come with the goal's COMPWTGVALUE as the weight and 0 for
        /// AppId, PeriodId and IsActive, which is what the grid save and delete methods test on. An
        /// empty mGoalType limits both parts to goal types 0 and 1.
        /// </summary>
        public void AppraisalMasterList(SqlDataSource mSqlDataSource1, string mPeriodId, string mPMSCategoryId, string mGoalType)
        {
            sb = new StringBuilder();
            mSqlDataSource1.SelectParameters.Clear();
            // The column list is the same in both parts of the UNION, since UNION matches columns
            // by position.
            sb.Append(" SELECT GoalMast.GoalDef, GoalMast.GoalType, AppraisalPeriod.PeriodAlias, ");
            sb.Append(" AppraisalMast.CompValue, AppraisalMast.IsActive, AppraisalMast.AppId,  ");
            sb.Append(" AppraisalMast.PeriodId, AppraisalMast.GoalId, GoalMast.ForHODOnly, GoalCategory.GoalCategoryName ");
            sb.Append(" FROM AppraisalMast, GoalMast, AppraisalPeriod, GoalCategory ");
            sb.Append(" Where AppraisalMast.GoalId = GoalMast.GoalId ");
            sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
            sb.Append(" AND GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
            sb.Append(" And AppraisalMast.PeriodId = ? ");
            sb.Append(" And GoalMast.PMSCategoryId = ? ");
            // The select parameters are added in the order of the "?" marks in the final SQL:
            // PeriodId, PMSCategoryId, the optional GoalType, then PeriodId1, PMSCategoryId1,
            // PMSCategoryId2 and the optional GoalType1.
            mSqlDataSource1.SelectParameters.Add("@PeriodId", TypeCode.Int32, mPeriodId);
            mSqlDataSource1.SelectParameters.Add("@PMSCategoryId", TypeCode.Int32, mPMSCategoryId);
            // mGoalType is passed as TypeCode.Byte, so a non-empty value must be a number from 0
            // to 255.
            if (mGoalType != "")
            {
                sb.Append(" And GoalMast.GoalType = ? ");
                mSqlDataSource1.SelectParameters.Add("@GoalType", TypeCode.Byte, mGoalType);
            }
            else
            {
                sb.Append(" And GoalMast.GoalType in (0,1)");//Condition Not to include goals.
            }
            // UNION also removes duplicate rows between the two parts.
            sb.Append(" Union ");
            sb.Append(" SELECT GoalMast.GoalDef, GoalMast.GoalType,'' as PeriodAlias,  ");
            sb.Append(" GoalMast.COMPWTGVALUE as CompValue, 0 as IsActive, 0 as AppId,  ");
            sb.Append(" 0 as PeriodId , GoalMast.GoalId, GoalMast.ForHODOnly, GoalCategory.GoalCategoryName ");
            sb.Append(" FROM GoalMast, GoalCategory ");
            sb.Append(" Where ");
            sb.Append(" GoalMast.GoalCategoryId = GoalCategory.GoalCategoryId ");
            // The subquery picks the goals already saved for this period and category, so the
            // second part yields only the goals still missing.
            sb.Append(" AND GoalMast.GoalId not in (");
            sb.Append(" SELECT AppraisalMast.GoalId ");
            sb.Append(" FROM AppraisalMast, GoalMast, AppraisalPeriod ");
            sb.Append(" Where AppraisalMast.GoalId = GoalMast.GoalId ");
            sb.Append(" And AppraisalMast.PeriodId = AppraisalPeriod.PeriodId ");
            sb.Append(" and AppraisalMast.PeriodId = ? ");
            sb.Append(" and GoalMast.PMSCategoryId = ? ) and GoalMast.PMSCategoryId = ? ");
            // The period and category are bound again because every "?" needs its own parameter;
            // the category appears twice in this part.
            mSqlDataSource1.SelectParameters.Add("@PeriodId1", TypeCode.Int32, mPeriodId);
            mSqlDataSource1.SelectParameters.Add("@PMSCategoryId1", TypeCode.Int32, mPMSCategoryId);
            mSqlDataSource1.SelectParameters.Add("@PMSCategoryId2", TypeCode.Int32, mPMSCategoryId);
            if (mGoalType != "")
            {
                sb.Append(" And GoalMast.GoalType = ? ");
                mSqlDataSource1.SelectParameters.Add("@GoalType1", TypeCode.Byte, mGoalType);
            }
            else
            {
                sb.Append(" And GoalMast.GoalType in (0,1)");//Condition Not to include goals.
            }

            // The provider name comes from objDB, so the data source matches the database behind
            // this instance.
            mSqlDataSource1.ProviderName = objDB.ProviderName;
            mSqlDataSource1.ConnectionString = mProvider;
            mSqlDataSource1.SelectCommand = sb.ToString();
            objDB.GetSqlDataSource(ref mSqlDataSource1);
        }


        /// <summary>
        /// Returns the current employees whose appraisal weights for a period do not add up to a
        /// multiple of 100, for GoalType "all", "goal" or "ksa". The first query joins the KSA/KRA
        /// and goal totals for employees that have both; the UNION parts add employees with KSA/KRA
        /// totals but no goals, and goals in categories with no KSA/KRA totals. FilterCond is added
        /// as raw SQL to every part. If the views cannot be created an empty DataSet is returned,
        /// and any exception returns null.
        /// </summary>
        public DataSet IncompleteAppraisalMastlist(int periodId, string GoalType, string FilterCond)
        {
            DataSet ds = new DataSet();
            try
            {
                // The queries below read AprPer_KSAKRA and AprPer_Goals, so they must exist before
                // this SQL is built.
                if (CreateKSA_KRA_Goals_Views())
                {
                    StringBuilder SB = new StringBuilder();
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    SB.Append(" SELECT AprPer_KSAKRA.PeriodId,empinfo.emp_t_code AS Emp_code, empinfo.emp_name,AprPer_KSAKRA.PMSCategoryName, ");
                    // Picks which total is shown: "all" adds KSA/KRA and goal totals, for example
                    // 60 + 30 = 90; "goal" and "ksa" show only their own total.
                    if (GoalType == "all")
                    {
                        SB.Append(" (AprPer_KSAKRA.TotalKSAKRA + AprPer_Goals.TotalGoal) AS Total ,");
                    }
                    else if (GoalType == "goal")
                    {
                        SB.Append(" AprPer_Goals.TotalGoal AS Total ,");
                    }
                    if (GoalType == "ksa")
                    {
                        SB.Append(" AprPer_KSAKRA.TotalKSAKRA AS Total ,");
                    }
                    SB.Append(" 'Both' as GoalType ");
                    SB.Append(" FROM AprPer_KSAKRA INNER JOIN AprPer_Goals  ");
                    SB.Append(" ON AprPer_KSAKRA.PeriodId = AprPer_Goals.PeriodId ");
                    SB.Append(" AND AprPer_KSAKRA.PMSCategoryId=AprPer_Goals.PMSCategoryId INNER JOIN empinfo ");
                    SB.Append(" ON AprPer_Goals.emp_code = empinfo.emp_code ");
                    // FilterCond comes right after the period placeholder and is not
                    // parameterised, so it must begin with a connector such as " and ".
                    SB.Append(" WHERE AprPer_KSAKRA.PeriodId = ? ");
                    SB.Append(FilterCond);
                    // Keeps employees who have joined on or before today and whose resign date is
                    // today or later; both are bound to today's date.
                    SB.Append(" and empinfo.do_resign >= ? and empinfo.do_join <= ? ");
                    SB.Append(" GROUP BY AprPer_KSAKRA.PeriodId,empinfo.emp_t_code, empinfo.emp_name, AprPer_KSAKRA.PMSCategoryName, ");
                    SB.Append(" AprPer_KSAKRA.TotalKSAKRA , AprPer_Goals.TotalGoal ");
                    // SQL Server uses the % operator and Oracle uses MOD. For "all" the combined
                    // total is tested: 90 % 100 = 90 is listed, while 100 and 200 are dropped. For
                    // "goal" and "ksa" their own total must also miss a multiple of 100. Other
                    // database types get no HAVING clause.
                    switch (WebConnection.SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" HAVING (AprPer_KSAKRA.TotalKSAKRA + AprPer_Goals.TotalGoal) % 100 <> 0 ");
                            if (GoalType == "goal") { SB.Append(" AND (AprPer_Goals.TotalGoal % 100 <> 0) "); }
                            else if (GoalType == "ksa") { SB.Append(" AND (AprPer_KSAKRA.TotalKSAKRA % 100 <> 0) "); }
                            break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" HAVING (AprPer_KSAKRA.TotalKSAKRA + AprPer_Goals.TotalGoal) % 100 <> 0 ");
                            if (GoalType == "goal") { SB.Append(" AND (AprPer_Goals.TotalGoal % 100 <> 0) "); }
                            else if (GoalType == "ksa") { SB.Append(" AND (AprPer_KSAKRA.TotalKSAKRA % 100 <> 0) "); }
                            break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" HAVING MOD((AprPer_KSAKRA.TotalKSAKRA + AprPer_Goals.TotalGoal) , 100) <> 0");
                            if (GoalType == "goal") { SB.Append(" AND MOD( AprPer_Goals.TotalGoal , 100) <> 0"); }
                            else if (GoalType == "ksa") { SB.Append(" AND MOD(AprPer_KSAKRA.TotalKSAKRA , 100) <> 0"); }
                            break;
                    }
                    // These three values bind to the first part's period, resign and join
                    // placeholders; the parameter names repeat later, which does not matter
                    // because binding goes by position.
                    mCmd1.Parameters.Add("@PeriodId1", OleDbType.Integer).Value = periodId;
                    mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Now.Date;
                    // Adds employees whose PMS category has KSA/KRA totals for the period but who
                    // have no goal rows in it; such an employee's goal total counts as nothing.
                    if (GoalType == "all" || GoalType == "ksa")
                    {
                        SB.Append(" Union ");
                        SB.Append(" SELECT AprPer_KSAKRA.PeriodId,empinfo.emp_t_code AS Emp_code, empinfo.emp_name,AprPer_KSAKRA.PMSCategoryName, ");
                        SB.Append(" AprPer_KSAKRA.TotalKSAKRA AS Total ,'KSAKRA' as GoalType ");
                        // This part joins through PMSCategoryId, so every current employee in the
                        // category can be listed, not only those with their own AppraisalMast
                        // rows.
                        SB.Append(" FROM AprPer_KSAKRA INNER JOIN empinfo ON AprPer_KSAKRA.PMSCategoryId = empinfo.PMSCategoryId ");
                        SB.Append(" WHERE empinfo.emp_code NOT IN ");
                        SB.Append(" (SELECT DISTINCT AprPer_Goals.emp_code FROM AprPer_Goals WHERE AprPer_Goals.PeriodId = ? ) AND  ");
                        SB.Append(" AprPer_KSAKRA.PeriodId=? ");
                        SB.Append(FilterCond);
                        SB.Append(" and empinfo.do_resign >= ? and empinfo.do_join <= ? ");
                        SB.Append(" GROUP BY AprPer_KSAKRA.PeriodId,empinfo.emp_t_code, empinfo.emp_name, ");
                        SB.Append(" AprPer_KSAKRA.PMSCategoryName, AprPer_KSAKRA.TotalKSAKRA  ");
                        switch (WebConnection.SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" HAVING AprPer_KSAKRA.TotalKSAKRA  % 100 <> 0 "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" HAVING AprPer_KSAKRA.TotalKSAKRA  % 100 <> 0 "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" HAVING MOD(AprPer_KSAKRA.TotalKSAKRA, 100) <> 0"); break;
                        }
                        // Two period values are needed: one for the NOT IN subquery and one for
                        // the outer WHERE, in that order.
                        mCmd1.Parameters.Add("@PeriodId2", OleDbType.Integer).Value = periodId;
                        mCmd1.Parameters.Add("@PeriodId3", OleDbType.Integer).Value = periodId;
                        mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Now.Date;
                        mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Now.Date;
                    }
                    // Adds goal totals in PMS categories that have no KSA/KRA rows for the period
                    // at all.
                    if (GoalType == "all" || GoalType == "goal")
                    {
                        SB.Append(" Union ");
                        SB.Append(" SELECT AprPer_Goals.PeriodId,empinfo.emp_t_code AS Emp_code, empinfo.emp_name,AprPer_Goals.PMSCategoryName, ");
                        SB.Append(" AprPer_Goals.TotalGoal AS Total,'GOAL' as GoalType ");
                        SB.Append(" FROM AprPer_Goals INNER JOIN empinfo ON AprPer_Goals.emp_code = empinfo.emp_code ");
                        // Binds in the same way as the KSA part: subquery period first, then the
                        // outer period, then resign and join dates.
                        SB.Append(" WHERE AprPer_Goals.PMSCategoryID NOT IN  ");
                        SB.Append(" (SELECT DISTINCT AprPer_KSAKRA.PMSCategoryID FROM AprPer_KSAKRA WHERE AprPer_KSAKRA.PeriodId = ? ) ");
                        SB.Append(" AND AprPer_Goals.PeriodId=? ");
                        SB.Append(FilterCond);
                        SB.Append(" and empinfo.do_resign >= ? and empinfo.do_join <= ? ");
                        SB.Append(" GROUP BY AprPer_Goals.PeriodId,empinfo.emp_t_code, empinfo.emp_name,  ");
                        SB.Append(" AprPer_Goals.PMSCategoryName,AprPer_Goals.TotalGoal ");
                        switch (WebConnection.SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" HAVING AprPer_Goals.TotalGoal % 100 <> 0  "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" HAVING AprPer_Goals.TotalGoal % 100 <> 0  "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" HAVING MOD(AprPer_Goals.TotalGoal, 100) <> 0"); break;
                        }
                        mCmd1.Parameters.Add("@PeriodId4", OleDbType.Integer).Value = periodId;
                        mCmd1.Parameters.Add("@PeriodId5", OleDbType.Integer).Value = periodId;
                        mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Now.Date;
                        mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Now.Date;
                    }
                    // The finished SQL has one "?" for each parameter added above, in the same
                    // order.
                    mCmd1.CommandText = SB.ToString();
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                }
                // An empty DataSet here means the views could not be made, not that no employee
                // matched.
                return ds;
            }
            catch (System.Exception)
            {
                // Any failure is reported as null, so callers must tell apart null and an empty
                // DataSet.
                return null;
            }
        }
        /// <summary>
        /// Makes sure both summary views exist, probing each with a query whose WHERE 1=2 returns
        /// no rows but fails if the view or the probed column is missing. AprPer_KSAKRA is created
        /// when the probe fails; AprPer_Goals is dropped and recreated when it fails, so a version
        /// without the isactive column is replaced. Returns false only if creating a view throws.
        /// </summary>
        private bool CreateKSA_KRA_Goals_Views()
        {
            DataSet ds = null;
            WebConnection.SpineGlobal.GetCommand(ref mCmd1);
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            try
            {
                try
                {
                    SB.Clear();
                    // The 1=2 condition makes the probe cheap: only the existence of the view is
                    // tested.
                    SB.Append(" SELECT * FROM AprPer_KSAKRA WHERE 1=2 ");
                    mCmd1.CommandText = SB.ToString();
                    mCmd1.Parameters.Clear();
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (System.Exception)
                {
                    // SQL Server 2000 gets the dbo. owner prefix; SQL Server 2005 and Oracle get
                    // the bare name.
                    SB.Clear();
                    switch (WebConnection.SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" Create View dbo.AprPer_KSAKRA AS "); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" Create View AprPer_KSAKRA AS "); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" Create View AprPer_KSAKRA AS "); break;
                    }

                    SB.Append(" (Select AppraisalPeriod.PeriodId, AppraisalPeriod.PeriodAlias, ");
                    SB.Append(" PMSCategory.PMSCategoryId,PMSCategory.PMSCategoryName,SUM(AppraisalMast.CompValue) AS TotalKSAKRA ");
                    SB.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast  ");
                    SB.Append(" ON AppraisalPeriod.PeriodId=AppraisalMast.PeriodId INNER JOIN GoalMast ");
                    // Sums CompValue per period and PMS category over goal types 0 and 1, across
                    // all employees and both active and inactive rows.
                    SB.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId AND  GoalMast.GoalType IN (0,1) INNER JOIN PMSCategory ");
                    SB.Append(" ON GoalMast.PMSCategoryId=PMSCategory.PMSCategoryId ");
                    SB.Append(" GROUP BY AppraisalPeriod.PeriodId,AppraisalPeriod.PeriodAlias,");
                    SB.Append(" PMSCategory.PMSCategoryId,PMSCategory.PMSCategoryName ) ");
                    mCmd1.CommandText = SB.ToString();
                    mCmd1.Parameters.Clear();
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                try
                {
                    SB.Clear();
                    // Probes the isactive column as well, so a view that exists but lacks it fails
                    // here and is rebuilt.
                    SB.Append(" SELECT isactive FROM AprPer_Goals WHERE 1=2 ");
                    mCmd1.CommandText = SB.ToString();
                    mCmd1.Parameters.Clear();
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                }
                catch (System.Exception)
                {
                    // The DROP may fail when the view does not exist at all; that error is ignored
                    // so that the CREATE below still runs.
                    try
                    {
                        SB.Clear();
                        switch (WebConnection.SpineGlobal.GDatabaseType)
                        {
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" DROP View dbo.AprPer_Goals "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" DROP View AprPer_Goals "); break;
                            case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" DROP View AprPer_Goals "); break;
                        }
                        mCmd1.CommandText = SB.ToString();
                        mCmd1.Parameters.Clear();
                        objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                    }
                    catch (System.Exception)
                    {
                    }
                    SB.Clear();
                    switch (WebConnection.SpineGlobal.GDatabaseType)
                    {
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" Create View dbo.AprPer_Goals AS "); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" Create View AprPer_Goals AS "); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" Create View AprPer_Goals AS "); break;
                    }

                    SB.Append(" (SELECT AppraisalPeriod.PeriodId, AppraisalPeriod.PeriodAlias, ");
                    SB.Append(" PMSCategory.PMSCategoryId,PMSCategory.PMSCategoryName,SUM(AppraisalMast.CompValue) AS TotalGoal, ");
                    SB.Append(" AppraisalMast.emp_code, AppraisalMast.isactive ");
                    SB.Append(" FROM AppraisalPeriod INNER JOIN AppraisalMast  ");
                    SB.Append(" ON AppraisalPeriod.PeriodId=AppraisalMast.PeriodId INNER JOIN GoalMast ");
                    // This view covers only goal type 2 and groups by emp_code as well, giving one
                    // goal total per employee, period and category.
                    SB.Append(" ON AppraisalMast.GoalId = GoalMast.GoalId AND  GoalMast.GoalType IN (2) INNER JOIN PMSCategory ");
                    SB.Append(" ON GoalMast.PMSCategoryId=PMSCategory.PMSCategoryId ");
                    SB.Append(" WHERE AppraisalMast.isactive = 1 ");//To get only activeted goals in calculations
                    SB.Append(" GROUP BY AppraisalPeriod.PeriodId,AppraisalPeriod.PeriodAlias, ");
                    SB.Append(" PMSCategory.PMSCategoryId,PMSCategory.PMSCategoryName,AppraisalMast.emp_code, AppraisalMast.isactive ) ");
                    mCmd1.CommandText = SB.ToString();
                    mCmd1.Parameters.Clear();
                    objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
                }
                // Both views exist at this point, either found by the probes or created above.
                return true;
            }
            catch (System.Exception)
            {
                // A failed CREATE lands here; the callers then skip their report and return an
                // empty DataSet.
                return false;
            }
        }
        /// <summary>
        /// Lists current employees whose active goal total for a period differs from GoalWetgVal,
        /// read from AprPer_Goals after the views are ensured. With GoalWetgVal 100, an employee at
        /// 90 is listed and one at 100 is not. FilterCond is inserted as raw SQL, an empty DataSet
        /// means the views could not be made, and an exception returns null.
        /// </summary>
        public DataSet IncompleteAppraisalMastlist_Goal(int periodId, string FilterCond, int GoalWetgVal)
        {
            DataSet ds = new DataSet();
            try
            {
                if (CreateKSA_KRA_Goals_Views())
                {
                    StringBuilder SB = new StringBuilder();
                    WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                    mCmd1.Parameters.Clear();
                    // Only the goal view is read here, so KSA/KRA weights do not affect the
                    // result.
                    SB.Append(" SELECT AprPer_Goals.PeriodId,empinfo.emp_t_code AS Emp_code, empinfo.emp_name,AprPer_Goals.PMSCategoryName, ");
                    SB.Append(" AprPer_Goals.TotalGoal AS Total,'GOAL' as GoalType ");
                    SB.Append(" FROM AprPer_Goals INNER JOIN empinfo ON AprPer_Goals.emp_code = empinfo.emp_code ");
                    SB.Append(" WHERE AprPer_Goals.PeriodId=? ");
                    SB.Append(FilterCond);
                    SB.Append(" and empinfo.do_resign >= ? and empinfo.do_join <= ? ");
                    SB.Append(" GROUP BY AprPer_Goals.PeriodId,empinfo.emp_t_code, empinfo.emp_name, ");
                    SB.Append(" AprPer_Goals.PMSCategoryName,AprPer_Goals.TotalGoal ");
                    switch (WebConnection.SpineGlobal.GDatabaseType)
                    {
                        // The required total is written into the SQL text as a number rather than
                        // bound; all three database types use the same comparison.
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2000: SB.Append(" HAVING AprPer_Goals.TotalGoal <> "+GoalWetgVal); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.SQL2005: SB.Append(" HAVING AprPer_Goals.TotalGoal <> "+GoalWetgVal); break;
                        case (int)WebConnection.SpineGlobal.DatabaseType.ORACLE9i: SB.Append(" HAVING AprPer_Goals.TotalGoal <> " + GoalWetgVal); break;
                    }
                    // Added in placeholder order: the period, then today's date for the resign and
                    // join checks.
                    mCmd1.Parameters.Add("@PeriodId", OleDbType.Integer).Value = periodId;
                    mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = DateTime.Now.Date;
                    mCmd1.CommandText = SB.ToString();
                    ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                }
                // ds stays the empty DataSet made at the start if the views could not be created.
                return ds;
            }
            catch (System.Exception)
            {
                return null;
            }
        }

    }

}
