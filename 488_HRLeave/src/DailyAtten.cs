/*
 * Reads and writes DailyAtten rows, each keyed by an employee code and a date, and runs the
 * lookups around them: employee lists for a muster, holiday and weekly-off rows, shift
 * assignments, process-month periods and monthly per-type totals. The constructor reads attendance
 * settings once and uses them to build fixed insert and update commands. Callers then set the
 * public properties and call Insert_DailyAtten, Update_DailyAtten or Delete_DailyAtten, which only
 * bind those properties to the prepared parameters. Each query method rebuilds the shared builder
 * sb and command mCmd1, adds OleDb parameters in the same order as the ? marks, and passes the
 * text to objDB. Several methods append caller-supplied condition text straight into the SQL. An
 * IsCallForArchive flag switches some reads from DailyAtten to DailyAttenArchiveList.
 */
using SpineDBCommon;
using BridaFen;
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI.WebControls;
using WebConnection;

namespace HRLeave
{
    #region "DailyAtten"
    /// <summary>
    /// Holds the values of one attendance row together with the commands prepared for it. The pair
    /// emp_code and dt picks the row for update and delete, so EmpCode and Dt must be set before
    /// those calls. Each method reassigns sb and mCmd1, so one instance should run only one query
    /// at a time.
    /// </summary>
    public class DailyAtten
    {
        #region "Variables"
       
        /// <summary>
        /// Exposed through SrNo. The insert does not bind this field; it takes srno from
        /// WebConnection.DbCommon.GetMaxID instead.
        /// </summary>
        private int mSrno;

        /// <summary>
        /// Employee key. Together with mDt it forms the WHERE key for update and delete, and it is
        /// the first value bound on insert.
        /// </summary>
        private int mEmpcode;

        /// <summary>
        /// Attendance date. It is also the only date used by MusterEmployees, AttenMusterEmployees
        /// and the one-argument Fill_DailyAtten, so set it before calling any of them.
        /// </summary>
        private DateTime mDt;

        /// <summary>
        /// Written to the DAType1 column by both the insert and the update.
        /// </summary>
        private string mDAType1;

        /// <summary>
        /// Written to DAType2. The insert and update parameters for this column are marked
        /// IsNullable, so a null string can be bound.
        /// </summary>
        private string mDAType2;

        /// <summary>
        /// The monthly summary sums portion per attendance type, once under UdaType1 and again
        /// under UdaType2. One row's portion can therefore count toward two types.
        /// </summary>
        private Single mPortion;

        /// <summary>
        /// Bound as OleDb Single to the OtHrs column on both insert and update.
        /// </summary>
        private float mOtHrs;

        /// <summary>
        /// Bound as Single to the nOtHrs column on both insert and update.
        /// </summary>
        private float mnOtHrs;

        private string mInTimeApprov;

        private string mOutTimeApprov;

        /// <summary>
        /// Stored as Double. GetLateMarkCount counts only rows whose LateMark is above zero, so a
        /// value of 0 is not counted there.
        /// </summary>
        private Double mLateMark;

        /// <summary>
        /// Always written by the insert. The update writes it only when mKeepOgInOutReg is not "Y".
        /// </summary>
        private DateTime mInTime;

        private DateTime mOutTime;

        /// <summary>
        /// The shift in/out times and mShiftId appear only in the insert statement. An update
        /// leaves the stored shift columns as they were.
        /// </summary>
        private DateTime mShiftInTime;

        private DateTime mShiftOutTime;

        private int mShiftId;

        /// <summary>
        /// The summary queries group portion by UdaType1 and skip rows whose value is '---'.
        /// </summary>
        private string mUDAType1;

        /// <summary>
        /// Same handling as mUDAType1, but grouped under UdaType2 in the second half of the summary
        /// union.
        /// </summary>
        private string mUDAType2;

        private byte mDayLock = 0;

        // Object Of Database Connection Class 
        private SpineDBCommon.Interface.IDatabase objDB;

        //string To Save Instance Of Application
        private string mProvider = "";

        //  HR Model Variable declaration and other variable declaration
       
        private System.Text.StringBuilder sb;

        //OleDbCommand object for Command operation
        private System.Data.OleDb.OleDbCommand mCmd1;

        //Connection Object
        private System.Data.OleDb.OleDbConnection mCon;

        /// <summary>
        /// Built once in the constructor, with its text and parameter list fixed by the settings
        /// read there. Insert_DailyAtten only sets parameter values.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mInsertCommand;

        /// <summary>
        /// Built in the constructor like the insert. Its SET list depends on mKeepOgInOutReg and
        /// mSaveBodyTemp as they stood at that moment.
        /// </summary>
        private System.Data.OleDb.OleDbCommand mUpdateCommand;

        private System.Data.OleDb.OleDbCommand mDeleteCommand;

        private System.Data.OleDb.OleDbCommand mSelectcommand;

        // temp
       
        private string mKeepOgInOutReg = "";

        /// <summary>
        /// Set from the CaptureTemp setting in the constructor. It decides whether a BodyTemp
        /// column appears in both prepared commands.
        /// </summary>
        private bool mSaveBodyTemp = false;
        /// <summary>
        /// A value at or below zero is written as database NULL, not as a number.
        /// </summary>
        private decimal mBodyTemp;

        #endregion

        #region " Enumeration "
        /// <summary>
        /// Byte-backed enum. Because Insert = 1, the members that follow take Update = 2, Delete =
        /// 3 and CallFill = 4.
        /// </summary>
        public enum OperationMode : byte
        {
            Insert = 1, Update, Delete, CallFill
        }

        #endregion

        #region "Properties"
        public string UDAType1
        {
            get
            {
                return mUDAType1;
            }
            set
            {
                mUDAType1 = value;
            }
        }
        public string UDAType2
        {
            get
            {
                return mUDAType2;
            }
            set
            {
                mUDAType2 = value;
            }
        }
        public int SrNo
        {
            get
            {
                return mSrno;
            }
            set
            {
                mSrno = value;
            }
        }
        public int EmpCode
        {
            get
            {
                return mEmpcode;
            }
            set
            {
                mEmpcode = value;
            }
        }

        /// <summary>
        /// Key date for update and delete, and the filter date for the single-date query methods.
        /// </summary>
        public DateTime Dt
        {
            get
            {
                return mDt;
            }
            set
            {
                mDt = value;
            }
        }

        public string DAType1
        {
            get
            {
                return mDAType1;
            }
            set
            {
                mDAType1 = value;
            }
        }

        public string DAType2
        {
            get
            {
                return mDAType2;
            }
            set
            {
                mDAType2 = value;
            }
        }

        public float OtHrs
        {
            get
            {
                return mOtHrs;
            }
            set
            {
                mOtHrs = value;
            }
        }

        public float NotHrs
        {
            get
            {
                return mnOtHrs;
            }
            set
            {
                mnOtHrs = value;
            }
        }

        /// <summary>
        /// Carried into the Portion column as a Single. It is the quantity summed per type in the
        /// monthly summary.
        /// </summary>
        public Single Portion
        {
            get
            {
                return mPortion;
            }
            set
            {
                mPortion = value;
            }
        }

        public Double LateMark
        {
            get
            {
                return mLateMark;
            }
            set
            {
                mLateMark = value;
            }
        }

        public string InTimeApprov
        {
            get
            {
                return mInTimeApprov;
            }
            set
            {
                mInTimeApprov = value;
            }
        }

        public string OutTimeApprov
        {
            get
            {
                return mOutTimeApprov;
            }
            set
            {
                mOutTimeApprov = value;
            }
        }

        public DateTime InTime
        {
            get
            {
                return mInTime;
            }
            set
            {
                mInTime = value;
            }
        }

        public DateTime OutTime
        {
            get
            {
                return mOutTime;
            }
            set
            {
                mOutTime = value;
            }
        }

        public DateTime ShiftInTime
        {
            get
            {
                return mShiftInTime;
            }
            set
            {
                mShiftInTime = value;
            }
        }

        public DateTime ShiftOutTime
        {
            get
            {
                return mShiftOutTime;
            }
            set
            {
                mShiftOutTime = value;
            }
        }

        // Get set property to store and get Value  in to Private Variable declare on top

        public int ShiftId
        {
            get
            {
                return mShiftId;
            }
            set
            {
                mShiftId = value;
            }
        }

        /// <summary>
        /// Changing this after construction changes which values Update_DailyAtten binds, but not
        /// the SQL text built in the constructor. It must keep the value read at construction for
        /// text and parameters to agree.
        /// </summary>
        public string KeepOgInOutReg // Temp
        {
            get
            {
                return mKeepOgInOutReg;
            }
            set
            {
                mKeepOgInOutReg = value;
            }
        }

        public bool SaveBodyTemp // Temp
        {
            get
            {
                return mSaveBodyTemp;
            }
            set
            {
                mSaveBodyTemp = value;

            }
        }

        /// <summary>
        /// Bound only when SaveBodyTemp is on. Zero or a negative value is sent as NULL.
        /// </summary>
        public decimal BodyTemp
        {
            get
            {
                return mBodyTemp;
            }
            set
            {
                mBodyTemp = value;
            }
        }
    #endregion

        /// <summary> 
        /// Constructor of a Class With Connection Paramenter 
        /// For Database 
        /// </summary> 
        /// <param name="Provider">Connection Provider</param> 
        /// 
        public DailyAtten(string mProvider)
        {
            // The constructor prepares both write commands, so every later insert and update
            // reuses the text built here.
            mDayLock = 0;
            this.mProvider = mProvider;
            // objDB executes every query in this class. The same provider string is later used as
            // the SqlDataSource connection string in the muster methods.
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
            // For KeepOgInOutReg
            HRUserSetup.PayslipUserSetUp objXnSettings = new HRUserSetup.PayslipUserSetUp(mProvider);
            // GetAttenSett must run before the settings properties are read, because
            // KeepOgInOutReg and CaptureTemp are taken from the object after it.
            objXnSettings.GetAttenSett();
            // A null setting becomes an empty string, which counts as "not Y" wherever the flag is
            // tested.
            mKeepOgInOutReg = Convert.ToString(objXnSettings.KeepOgInOutReg ?? "");

            //Check for Save body temeperature
            if (Convert.ToString(objXnSettings.CaptureTemp ?? "") == "Y")
            {
                mSaveBodyTemp = true;
            }



            // A local builder used for both statements. Remove(0, Length) empties it before each
            // one.
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            // Method to use Command is called for storing command object in insert and update
            WebConnection.SpineGlobal.GetCommand(ref this.mInsertCommand);
            WebConnection.SpineGlobal.GetCommand(ref mUpdateCommand);

            // Code for Insert command
            sb.Remove(0, sb.Length);

            // The column order here is the binding order. OleDb matches ? marks to parameters by
            // position, not by name, so the Parameters.Add calls below must follow the same
            // sequence as these columns.
            sb.Append("insert into DailyAtten(emp_code, dt, UDAType1,");
            sb.Append(" Portion, UDAType2, OtHrs, nOtHrs, InTime, OutTime,");
            sb.Append(" InTimeApprov, OutTimeApprov, LateMark, ShiftId,");
            sb.Append(" ShiftInTime, ShiftOutTime,DAType1,DAType2, ");
            // The BodyTemp column and its ? mark are added under the same flag, keeping columns
            // and marks equal. That gives 17 data columns plus srno, 18 in all, or 19 with
            // BodyTemp.
            if (mSaveBodyTemp)
            {
                sb.Append(" BodyTemp, ");
            }

            // srno is last in both the column list and the value list, so its parameter is added
            // last.
            sb.Append("srno)");
            sb.Append("  values ( ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ?, ");
            if (mSaveBodyTemp)
            {
                sb.Append(" ?,");
            }

            sb.Append("?)");


            // Code for Insert Command
            mInsertCommand.Parameters.Clear();
            // Names such as "@mInTime" serve only as keys for setting Value later. The order of
            // these Add calls is what ties each value to a ? mark.
            mInsertCommand.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
            mInsertCommand.Parameters.Add("@dt", System.Data.OleDb.OleDbType.Date);
            mInsertCommand.Parameters.Add("@UDAType1", System.Data.OleDb.OleDbType.VarChar);
            mInsertCommand.Parameters.Add("@Portion", System.Data.OleDb.OleDbType.Single);
            mInsertCommand.Parameters.Add("@UDAType2", System.Data.OleDb.OleDbType.VarChar);
            mInsertCommand.Parameters.Add("@OtHrs", System.Data.OleDb.OleDbType.Single);
            mInsertCommand.Parameters.Add("@nOtHrs", System.Data.OleDb.OleDbType.Single);
            // Date-time columns use the OleDb type returned by SpineGlobal.OleDbDateTime, while dt
            // uses OleDbType.Date.
            mInsertCommand.Parameters.Add("@mInTime", SpineGlobal.OleDbDateTime());
            mInsertCommand.Parameters.Add("@mOutTime", SpineGlobal.OleDbDateTime());
            mInsertCommand.Parameters.Add("@mInTimeApprov", System.Data.OleDb.OleDbType.VarChar);
            mInsertCommand.Parameters.Add("@mOutTimeApprov", System.Data.OleDb.OleDbType.VarChar);
            mInsertCommand.Parameters.Add("@mLateMark", System.Data.OleDb.OleDbType.Double);
            mInsertCommand.Parameters.Add("@ShiftId", System.Data.OleDb.OleDbType.Integer);
            mInsertCommand.Parameters.Add("@ShiftInTime", SpineGlobal.OleDbDateTime());
            mInsertCommand.Parameters.Add("@ShiftOutTime", SpineGlobal.OleDbDateTime());
            mInsertCommand.Parameters.Add("@DAType1", System.Data.OleDb.OleDbType.VarChar);
            mInsertCommand.Parameters.Add("@DAType2", System.Data.OleDb.OleDbType.VarChar);

            // Added between DAType2 and srno, matching where the column and its mark were placed
            // in the text.
            if (mSaveBodyTemp)
            {
                mInsertCommand.Parameters.Add("@BodyTemp", System.Data.OleDb.OleDbType.Decimal);
                mInsertCommand.Parameters["@BodyTemp"].IsNullable = true;
            }

            mInsertCommand.Parameters.Add("@srno", System.Data.OleDb.OleDbType.Integer); // For Auto no
            // To Store Character Type Fields with Null Value
            mInsertCommand.Parameters["@UDAType2"].IsNullable = true;
            // IsNullable on the UDAType2 and DAType2 parameters lets these string values be null.
            mInsertCommand.Parameters["@DAType2"].IsNullable = true;
            // The text is copied out here before the builder is cleared and reused for the update.
            mInsertCommand.CommandText = sb.ToString();

            // Code for Update Command

sb.Remove(0, sb.Length);
            // The update writes attendance types, portion, hours, approvals and late mark, plus
            // in/out times and body temperature when enabled. It never changes ShiftId or the
            // shift times.
            sb.Append(" Update DailyAtten Set UDAType1=?, ");
            sb.Append(" Portion=?, UDAType2=?, OtHrs=?, nOtHrs=?,  ");
            // When KeepOgInOutReg is "Y", the InTime and OutTime columns are left out so stored
            // punch times survive an update. The same test is repeated for parameters and for
            // binding, and all three must agree.
            if (Convert.ToString(mKeepOgInOutReg) != "Y")
            {
                sb.Append(" InTime=?, OutTime=?,");
            }

            sb.Append(" InTimeApprov=?,OutTimeApprov=?,LateMark=?, ");
            sb.Append(" DAType1=?, DAType2=? ");
            if (mSaveBodyTemp)
            {
                sb.Append(" ,BodyTemp = ? ");
            }

            // The key marks come last because this WHERE clause follows every SET mark.
            sb.Append(" where emp_code =? And Dt =? ");
            // Rows whose DayLock holds a non-zero value do not match, so updating a locked day
            // changes nothing. SetDailyAttenDayLock changes the lock itself.
            sb.Append(" And (DayLock=0 Or DayLock Is null) ");
            // Code for Update Command
            mUpdateCommand.Parameters.Clear();
            mUpdateCommand.Parameters.Add("@UDAType1", System.Data.OleDb.OleDbType.VarChar);
            mUpdateCommand.Parameters.Add("@Portion", System.Data.OleDb.OleDbType.Single);
            mUpdateCommand.Parameters.Add("@UDAType2", System.Data.OleDb.OleDbType.VarChar);
            mUpdateCommand.Parameters.Add("@OtHrs", System.Data.OleDb.OleDbType.Single);
            mUpdateCommand.Parameters.Add("@nOtHrs", System.Data.OleDb.OleDbType.Single);
            
            // Repeats the text test above, so the parameter count and order match the SET list.
            if (Convert.ToString(mKeepOgInOutReg) != "Y")
            {
                mUpdateCommand.Parameters.Add("@mInTime", SpineGlobal.OleDbDateTime());
                mUpdateCommand.Parameters.Add("@mOutTime", SpineGlobal.OleDbDateTime());
            }

            mUpdateCommand.Parameters.Add("@mInTimeApprov", System.Data.OleDb.OleDbType.VarChar);
            mUpdateCommand.Parameters.Add("@mOutTimeApprov", System.Data.OleDb.OleDbType.VarChar);

            mUpdateCommand.Parameters.Add("@mLateMark", System.Data.OleDb.OleDbType.Double);
           
            mUpdateCommand.Parameters.Add("@DAType1", System.Data.OleDb.OleDbType.VarChar);
            mUpdateCommand.Parameters.Add("@DAType2", System.Data.OleDb.OleDbType.VarChar);

            // BodyTemp sits after DAType2 and before emp_code, matching the " ,BodyTemp = ? "
            // placed just before the WHERE clause.
            if (mSaveBodyTemp)
            {
                mUpdateCommand.Parameters.Add("@BodyTemp", System.Data.OleDb.OleDbType.Decimal);
                mUpdateCommand.Parameters["@BodyTemp"].IsNullable = true;
            }

            // emp_code and dt are added last to line up with the two WHERE marks.
            mUpdateCommand.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
            mUpdateCommand.Parameters.Add("@dt", System.Data.OleDb.OleDbType.Date);

            mUpdateCommand.Parameters["@UDAType2"].IsNullable = true;
           
            mUpdateCommand.Parameters["@DAType2"].IsNullable = true;
            mUpdateCommand.CommandText = sb.ToString();
           
        }

        #region " Database Query Execution "

        /// <summary>
        /// Function To insert DailyAtten  Fields Into Muster.
        /// </summary>

        public bool Insert_DailyAtten()
        {
            // Binds every property to the command built by this instance's constructor, then runs
            // it through objDB.
            try
            {
                mInsertCommand.Parameters["@emp_code"].Value = mEmpcode;
                mInsertCommand.Parameters["@dt"].Value = mDt;

                mInsertCommand.Parameters["@UDAType1"].Value = mUDAType1;
                mInsertCommand.Parameters["@Portion"].Value = mPortion;
                mInsertCommand.Parameters["@UDAType2"].Value = mUDAType2;
                mInsertCommand.Parameters["@OtHrs"].Value = mOtHrs;
                mInsertCommand.Parameters["@nOtHrs"].Value = mnOtHrs;
                // InTime and OutTime are always written on insert, whatever KeepOgInOutReg holds.
                mInsertCommand.Parameters["@mInTime"].Value = mInTime;
                mInsertCommand.Parameters["@mOutTime"].Value = mOutTime;
                mInsertCommand.Parameters["@mInTimeApprov"].Value = mInTimeApprov;
                mInsertCommand.Parameters["@mOutTimeApprov"].Value = mOutTimeApprov;
                mInsertCommand.Parameters["@mLateMark"].Value = mLateMark;
                mInsertCommand.Parameters["@ShiftId"].Value = mShiftId;
                mInsertCommand.Parameters["@ShiftInTime"].Value = mShiftInTime;
                mInsertCommand.Parameters["@ShiftOutTime"].Value = mShiftOutTime;
                mInsertCommand.Parameters["@DAType1"].Value = mDAType1;
                mInsertCommand.Parameters["@DAType2"].Value = mDAType2;
                if (mSaveBodyTemp)
                {
                    // For example, 36.8 is stored as given, while 0 or a negative value is stored
                    // as NULL.
                    if (mBodyTemp > 0)
                    {
                        mInsertCommand.Parameters["@BodyTemp"].Value = mBodyTemp;
                    }
                    else
                    {
                        mInsertCommand.Parameters["@BodyTemp"].Value = DBNull.Value;
                    }
                    
                }
                // srno comes from GetMaxID over DailyAtten.srno just before execution, not from
                // the SrNo property.
                mInsertCommand.Parameters["@srno"].Value = WebConnection.DbCommon.GetMaxID("DailyAtten", "srno", mProvider);

                // Returns true once objDB has run the statement. An exception from the call
                // reaches the caller through the catch block.
                objDB.ExecNonQuery(this.mInsertCommand.CommandText, mInsertCommand.Parameters);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;

            }
            finally
            {
            }
        }

        /// <summary> 
        /// Function To Update DailyAtten Fields Into Muster.
        /// /// </summary> 
        /// <returns>True</returns>

        /// <remarks>For DailyAtten Updation wrt to Emp Code and Date</remarks>
        public bool Update_DailyAtten()
        {
            bool mResult = false;

            try
            {
                
                // Values are set by name, so their order here does not matter; only the Add order
                // fixed in the constructor does.
                mUpdateCommand.Parameters["@UDAType1"].Value = mUDAType1;
                mUpdateCommand.Parameters["@Portion"].Value = mPortion;
                mUpdateCommand.Parameters["@UDAType2"].Value = mUDAType2;
                mUpdateCommand.Parameters["@OtHrs"].Value = mOtHrs;
                mUpdateCommand.Parameters["@nOtHrs"].Value = mnOtHrs;
                // Must use the same test as the constructor, because "@mInTime" and "@mOutTime"
                // exist in the parameter list only when that test was true there.
                if (Convert.ToString(mKeepOgInOutReg) != "Y")
                {
                    mUpdateCommand.Parameters["@mInTime"].Value = mInTime;
                    mUpdateCommand.Parameters["@mOutTime"].Value = mOutTime;
                }
                mUpdateCommand.Parameters["@mInTimeApprov"].Value = mInTimeApprov;
                mUpdateCommand.Parameters["@mOutTimeApprov"].Value = mOutTimeApprov;
                mUpdateCommand.Parameters["@mLateMark"].Value = mLateMark;
                mUpdateCommand.Parameters["@DAType1"].Value = mDAType1;
                mUpdateCommand.Parameters["@DAType2"].Value = mDAType2;
                // The "@BodyTemp" parameter exists only when the flag was on at construction. Zero
                // or below becomes NULL, as on insert.
                if (mSaveBodyTemp)
                {
                    if (mBodyTemp > 0)
                    {
                        mUpdateCommand.Parameters["@BodyTemp"].Value = mBodyTemp;
                    }
                    else
                    {
                        mUpdateCommand.Parameters["@BodyTemp"].Value = DBNull.Value;
                    }
                    
                }
                
                // emp_code and Dt pick the row. If no unlocked row exists for that pair, nothing
                // is changed.
                mUpdateCommand.Parameters["@emp_code"].Value = mEmpcode;
                mUpdateCommand.Parameters["@dt"].Value = mDt;

                objDB.ExecNonQuery(this.mUpdateCommand.CommandText, mUpdateCommand.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {

            }
            return mResult;
        }

        /// <summary> 
        /// Function to Delete DailyAtten Fields Into Muster.
        /// </summary>
        public void Delete_DailyAtten()
        {
            
            try
            {
                // Builds its statement fresh on each call rather than using a prepared command. It
                // writes into the shared mCmd1, replacing any text another method left there.
                sb = new System.Text.StringBuilder();

                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // Code for Delete Command
                sb.Remove(0, sb.Length);
                // Unlike the update, this statement has no DayLock condition, so it removes the
                // row for that employee and date even when the day is locked.
                sb.Append(" Delete from DailyAtten where emp_code=? And dt=?");
                mCmd1.CommandText = sb.ToString();

                // Code for Delete Command
                mCmd1.Parameters.Clear();
                // emp_code is added before dt to match the order of the two marks.
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@dt", System.Data.OleDb.OleDbType.Date);

                mCmd1.Parameters["@emp_code"].Value = mEmpcode;
                mCmd1.Parameters["@dt"].Value = mDt;

                objDB.ExecNonQuery(this.mCmd1.CommandText, mCmd1.Parameters);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Points a caller's SqlDataSource at employees with checker 'Y' who had joined on or
        /// before Dt and whose do_left is on or after Dt. mCond is appended after that WHERE
        /// clause, so it must begin with its own AND.
        /// </summary>
        public void MusterEmployees(string mCond, ref System.Web.UI.WebControls.SqlDataSource mSqlDatasource1)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Remove(0, sb.Length);
            sb.Append(" SELECT emp_code,emp_name,emp_t_code, do_join FROM empinfo");
            sb.Append(" where  empinfo.checker='Y' and do_left >= ? and do_join <= ? ");
            sb.Append(mCond);
            // Both parameters carry mDt as text with TypeCode.DateTime. doleft is added first
            // because the do_left mark comes first.
            System.Web.UI.WebControls.Parameter pDoLeft = new System.Web.UI.WebControls.Parameter("@doleft", TypeCode.DateTime, mDt.ToString());
            System.Web.UI.WebControls.Parameter pDoJoin = new System.Web.UI.WebControls.Parameter("@dojoin", TypeCode.DateTime, mDt.ToString());
            mSqlDatasource1.SelectParameters.Clear();
            mSqlDatasource1.SelectParameters.Add(pDoLeft);
            mSqlDatasource1.SelectParameters.Add(pDoJoin);

            mSqlDatasource1.SelectCommand = sb.ToString();
            // ProviderName comes from objDB, and the connection string is the provider string
            // given to the constructor.
            mSqlDatasource1.ProviderName = objDB.ProviderName;
            mSqlDatasource1.ConnectionString = mProvider;

            // The configured control is passed by ref to objDB.GetSqlDataSource for the final
            // setup.
            objDB.GetSqlDataSource(ref mSqlDatasource1);
        }

        /// <summary>
        /// Lists employees for whom approver mApr_Emp_Code has a workflow rule in module
        /// mWorkModule_ID, excluding approval level 1. It keeps only those with checker 'Y' or null
        /// who joined by Dt and whose do_resign is on or after Dt.
        /// </summary>
        public void AttenMusterEmployees(string mCond, int mWorkModule_ID, int mApr_Emp_Code, ref System.Web.UI.WebControls.SqlDataSource mSqlDatasource1, string mProvider, string strEmpStatus)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();

            sb.Remove(0, sb.Length);
            // DISTINCT is needed because the LEFT JOIN to DailyAtten gives one row per attendance
            // day, and the workflow joins can also repeat an employee.
            sb.Append(" SELECT distinct empinfo.emp_code, emp_name, emp_t_code, do_join ");
            sb.Append(" FROM empinfo INNER JOIN WorkFlow_EmpInfo ");
            sb.Append(" ON empinfo.emp_code = WorkFlow_EmpInfo.Emp_Code INNER JOIN WorkFlow_Rule");
            sb.Append(" ON WorkFlow_EmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id LEFT JOIN DailyAtten ");
            sb.Append(" ON empinfo.emp_code = DailyAtten.Emp_Code ");
            sb.Append(" WHERE WorkFlow_Rule.WorkModule_ID = ? ");
            sb.Append(" And WorkFlow_EmpInfo.Apr_Emp_Code = ? ");
            sb.Append(" And ( empinfo.checker='Y' OR empinfo.checker is NULL ) ");
            sb.Append(" And empinfo.do_resign >= ? And empinfo.do_join <= ? And WorkFlow_EmpInfo.Apr_level_id <> 1 ");
            sb.Append(mCond);
            // Four parameters, in the order of the marks: module, approver, resign date, join
            // date. Both dates come from the Dt property.
            System.Web.UI.WebControls.Parameter pWorkModule_ID = new System.Web.UI.WebControls.Parameter("@mWorkModule_ID", TypeCode.Int32, mWorkModule_ID.ToString());
            System.Web.UI.WebControls.Parameter pApr_Emp_Code = new System.Web.UI.WebControls.Parameter("@mApr_Emp_Code", TypeCode.Int32, mApr_Emp_Code.ToString());
            System.Web.UI.WebControls.Parameter pDoResign = new System.Web.UI.WebControls.Parameter("@do_resign", TypeCode.DateTime, mDt.ToString());
            System.Web.UI.WebControls.Parameter pDoJoin = new System.Web.UI.WebControls.Parameter("@dojoin", TypeCode.DateTime, mDt.ToString());
            mSqlDatasource1.SelectParameters.Clear();
            mSqlDatasource1.SelectParameters.Add(pWorkModule_ID);
            mSqlDatasource1.SelectParameters.Add(pApr_Emp_Code);
            mSqlDatasource1.SelectParameters.Add(pDoResign);
            mSqlDatasource1.SelectParameters.Add(pDoJoin);

            mSqlDatasource1.SelectCommand = sb.ToString();
            mSqlDatasource1.ProviderName = objDB.ProviderName;
            // Uses the mProvider argument, which hides the field of the same name, as the
            // connection string.
            mSqlDatasource1.ConnectionString = mProvider;
            
            objDB.GetSqlDataSource(ref mSqlDatasource1);
        }

        /// <summary>
        /// Feeds the data source with each distinct date that has DailyAtten rows between the two
        /// dates inclusive, in ascending order. FilterCondi goes in before ORDER BY, so it must
        /// start with its own joiner.
        /// </summary>
        public void AttenMusterMonthly_Old(DateTime mFromDate, DateTime mToDate, ref System.Web.UI.WebControls.SqlDataSource mSqlDatasource1, string mProvider, string FilterCondi="")
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Remove(0, sb.Length);
            sb.Append(" SELECT Distinct Dt FROM DailyAtten Where dt>=? And dt<=? ");
            sb.Append(FilterCondi);
            sb.Append(" order by  Dt ");
            System.Web.UI.WebControls.Parameter pFromDate = new System.Web.UI.WebControls.Parameter("@mFromDate", TypeCode.DateTime, mFromDate.ToString());
            System.Web.UI.WebControls.Parameter pToDate = new System.Web.UI.WebControls.Parameter("@mToDate", TypeCode.DateTime, mToDate.ToString());
            mSqlDatasource1.SelectParameters.Clear();
            mSqlDatasource1.SelectParameters.Add(pFromDate);
            mSqlDatasource1.SelectParameters.Add(pToDate);

            mSqlDatasource1.SelectCommand = sb.ToString();
            mSqlDatasource1.ProviderName = objDB.ProviderName;
            mSqlDatasource1.ConnectionString = mProvider;

            objDB.GetSqlDataSource(ref mSqlDatasource1);
        }

        /// <summary>
        /// Runs the same distinct-date query, except that IsCallForArchive switches the source
        /// table to DailyAttenArchiveList.
        /// </summary>
        public void AttenMusterMonthly(DateTime mFromDate, DateTime mToDate, ref System.Web.UI.WebControls.SqlDataSource mSqlDatasource1, string mProvider, string FilterCondi = "", bool IsCallForArchive = false)
        {
            #region "DailyAtten archive"

            string lDailyAttenTable = "DailyAtten";
            if (IsCallForArchive)
                lDailyAttenTable = "DailyAttenArchiveList";

            #endregion

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Remove(0, sb.Length);
            // The table name is concatenated rather than bound, because a ? mark cannot stand for
            // a table. lDailyAttenTable only ever holds one of the two literals above.
            sb.Append(" SELECT Distinct Dt FROM " + lDailyAttenTable + " Where dt>=? And dt<=? ");
            sb.Append(FilterCondi);
            sb.Append(" order by  Dt ");
            System.Web.UI.WebControls.Parameter pFromDate = new System.Web.UI.WebControls.Parameter("@mFromDate", TypeCode.DateTime, mFromDate.ToString());
            System.Web.UI.WebControls.Parameter pToDate = new System.Web.UI.WebControls.Parameter("@mToDate", TypeCode.DateTime, mToDate.ToString());
            mSqlDatasource1.SelectParameters.Clear();
            mSqlDatasource1.SelectParameters.Add(pFromDate);
            mSqlDatasource1.SelectParameters.Add(pToDate);

            mSqlDatasource1.SelectCommand = sb.ToString();
            mSqlDatasource1.ProviderName = objDB.ProviderName;
            mSqlDatasource1.ConnectionString = mProvider;

            objDB.GetSqlDataSource(ref mSqlDatasource1);
        }

        /// <summary>
        /// Totals Portion per attendance type for one employee over an inclusive date range. It
        /// returns the AttenTypeMaster list with an added mCount column holding each type's total.
        /// The same steps are run, with an archive switch, by AttenMusterMonthlySummury below.
        /// </summary>
        public DataSet AttenMusterMonthlySummury_Old(int mEmpCode, DateTime mFromDate, DateTime mToDate,string mShowLockedRecords="0", string strFilterCondi = "")
        {
            DataSet pDsMusterSummary = new DataSet();
            DataSet pDsUstatus = new DataSet();
            
            int I = 0;
            int j = 0;
            System.Data.DataView pDv1 = new System.Data.DataView();//Created object for DataView class
            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                // The first half sums Portion per UdaType1 and the second per UdaType2. UNION ALL
                // keeps both results, so a type used in both columns yields two rows.
                sb.Append(" Select sum(portion) as mTotal, emp_code, UdaType1 as UdaType  from DAilyAtten ");
                sb.Append(" Where emp_code=? and  dt>=? and dt<=? and UdaType1 <> '---' ");
                if (Convert.ToDouble(mShowLockedRecords) == 1)
                    sb.Append(" and DayLock = 1 ");

                if (strFilterCondi.Trim() != "")
                {
                    sb.Append(" AND DailyAtten.UDAType1 in (");
                    sb.Append(strFilterCondi);
                    sb.Append(" ) ");
                }
                sb.Append(" group by UdaType1, emp_code ");
                sb.Append(" union all ");
                sb.Append(" Select sum(portion) as mTotal, emp_code, UdaType2 as UdaType from DAilyAtten ");
                sb.Append(" Where emp_code=? and dt>=? and dt<=? and UdaType2 <> '---' ");
                if (strFilterCondi.Trim() != "")
                {
                    sb.Append(" AND DailyAtten.UDAType2 in (");
                    sb.Append(strFilterCondi);
                    sb.Append(" ) ");
                }
                if (Convert.ToDouble(mShowLockedRecords) == 1)
                    sb.Append(" and DayLock = 1 ");
                sb.Append(" group by UdaType2, emp_code ");

                mCmd1.Parameters.Clear();
                // Six parameters: emp, from and to for the first SELECT, then the same three again
                // for the second, since each ? mark needs its own entry.
                mCmd1.Parameters.Add("@mEmpCode", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters.Add("@mEmpCode1", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDate1", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate1", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters["@mEmpCode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDate"].Value = mFromDate;
                mCmd1.Parameters["@ToDate"].Value = mToDate;

                mCmd1.Parameters["@mEmpCode1"].Value = mEmpCode;
                mCmd1.Parameters["@FromDate1"].Value = mFromDate;
                mCmd1.Parameters["@ToDate1"].Value = mToDate;

                mCmd1.CommandText = sb.ToString();
                pDsMusterSummary = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                if (pDsMusterSummary != null)
                {
                    pDv1.Table = pDsMusterSummary.Tables[0];
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select UserAttenType, TypeDesc, ColourValue ");
                    sb.Append("  from AttenTypeMaster order by UserAttenType ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    pDsUstatus = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                    if (pDsUstatus != null)
                    {
                        // mCount is a Double column whose default string "0.00" is converted to 0.
                        // A type with no attendance therefore shows zero.
                        DataColumn newDAT = new DataColumn("mCount", System.Type.GetType("System.Double"));
                        newDAT.DefaultValue = "0.00";
                        pDsUstatus.Tables[0].Columns.Add(newDAT);

                        for (I = 0; I <= pDsUstatus.Tables[0].Rows.Count - 1; I++)
                        {
                            // Restricts the grouped rows to one type by its code, which is wrapped
                            // in single quotes inside the filter expression.
                            pDv1.RowFilter = "UdaType=" + "'" + pDsUstatus.Tables[0].Rows[I]["UserAttenType"].ToString() + "'";
                            pDv1.RowStateFilter = DataViewRowState.CurrentRows;

                            for (j = 0; j <= pDv1.Count - 1; j++)
                                pDsUstatus.Tables[0].Rows[I]["mCount"] = Convert.ToDouble(pDsUstatus.Tables[0].Rows[I]["mCount"]) + Convert.ToDouble(pDv1[j]["mTotal"]);
                        }
                    }
                }
                // Types found in the attendance rows but missing from AttenTypeMaster do not
                // appear in the result.
                return pDsUstatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns every AttenTypeMaster row (UserAttenType, TypeDesc, ColourValue) with an mCount
        /// column. mCount is the total Portion that one employee has under that type between
        /// mFromDate and mToDate inclusive, counting both type columns.
        /// </summary>
        public DataSet AttenMusterMonthlySummury(int mEmpCode, DateTime mFromDate, DateTime mToDate, string mShowLockedRecords = "0", string strFilterCondi = "", bool IsCallForArchive = false)
        {
            DataSet pDsMusterSummary = new DataSet();
            DataSet pDsUstatus = new DataSet();

            int I = 0;
            int j = 0;
            System.Data.DataView pDv1 = new System.Data.DataView();//Created object for DataView class
            try
            {
               
                #region "DailyAtten archive"

                // Only these two table names can be selected, and the choice applies to both
                // halves of the union.
                string lDailyAttenTable = "DailyAtten";
                if (IsCallForArchive)
                 lDailyAttenTable = "DailyAttenArchiveList";

                #endregion
                
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                // The first half groups by UdaType1 and the second by UdaType2. A row with
                // UdaType1 'P', UdaType2 'L' and portion 0.5 adds 0.5 to each of the two types.
                sb.Append(" Select sum(portion) as mTotal, emp_code, UdaType1 as UdaType  from " + lDailyAttenTable + " ");
                sb.Append(" Where emp_code=? and  dt>=? and dt<=? and UdaType1 <> '---' ");
                // Pass "1" to count only locked days. The default "0" counts every row, and the
                // same test is applied to the second half.
                if (Convert.ToDouble(mShowLockedRecords) == 1)
                    sb.Append(" and DayLock = 1 ");

                // strFilterCondi is placed inside IN ( ), so it must be a comma-separated list of
                // quoted codes such as 'P','A'. Blank text leaves every type in.
                if (strFilterCondi.Trim() != "")
                {
                    sb.Append(" AND " + lDailyAttenTable + ".UDAType1 in (");
                    sb.Append(strFilterCondi);
                    sb.Append(" ) ");
                }
                sb.Append(" group by UdaType1, emp_code ");
                sb.Append(" union all ");
                sb.Append(" Select sum(portion) as mTotal, emp_code, UdaType2 as UdaType from " + lDailyAttenTable + " ");
                sb.Append(" Where emp_code=? and dt>=? and dt<=? and UdaType2 <> '---' ");
                if (strFilterCondi.Trim() != "")
                {
                    sb.Append(" AND " + lDailyAttenTable + ".UDAType2 in (");
                    sb.Append(strFilterCondi);
                    sb.Append(" ) ");
                }
                if (Convert.ToDouble(mShowLockedRecords) == 1)
                    sb.Append(" and DayLock = 1 ");
                sb.Append(" group by UdaType2, emp_code ");

                mCmd1.Parameters.Clear();
                // Parameters are added twice because the union has two sets of emp, from and to
                // marks, bound in that order.
                mCmd1.Parameters.Add("@mEmpCode", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDate", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters.Add("@mEmpCode1", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@FromDate1", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@ToDate1", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters["@mEmpCode"].Value = mEmpCode;
                mCmd1.Parameters["@FromDate"].Value = mFromDate;
                mCmd1.Parameters["@ToDate"].Value = mToDate;

                mCmd1.Parameters["@mEmpCode1"].Value = mEmpCode;
                mCmd1.Parameters["@FromDate1"].Value = mFromDate;
                mCmd1.Parameters["@ToDate1"].Value = mToDate;

                mCmd1.CommandText = sb.ToString();
                // The result has columns mTotal, emp_code and UdaType, with at most one row per
                // type from each half.
                pDsMusterSummary = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                // If the totals query yields null, the empty DataSet created at the top is
                // returned instead of the type list.
                if (pDsMusterSummary != null)
                {
                    pDv1.Table = pDsMusterSummary.Tables[0];
                    sb.Remove(0, sb.Length);
                    sb.Append(" Select UserAttenType, TypeDesc, ColourValue ");
                    sb.Append("  from AttenTypeMaster order by UserAttenType ");
                    mCmd1.CommandText = sb.ToString();
                    mCmd1.Parameters.Clear();
                    // The type master takes no parameters, so the list is cleared before this
                    // call.
                    pDsUstatus = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                    if (pDsUstatus != null)
                    {
                        // Adding the column to the master table gives every type a starting count
                        // of 0.
                        DataColumn newDAT = new DataColumn("mCount", System.Type.GetType("System.Double"));
                        newDAT.DefaultValue = "0.00";
                        pDsUstatus.Tables[0].Columns.Add(newDAT);

                        for (I = 0; I <= pDsUstatus.Tables[0].Rows.Count - 1; I++)
                        {
                            // Filters the totals view to the current master type on each pass of
                            // the loop.
                            pDv1.RowFilter = "UdaType=" + "'" + pDsUstatus.Tables[0].Rows[I]["UserAttenType"].ToString() + "'";
                            pDv1.RowStateFilter = DataViewRowState.CurrentRows;

                            // Adds every matching mTotal. For example, UdaType1 rows summing to
                            // 2.5 and UdaType2 rows summing to 0.5 for the same type give an
                            // mCount of 3.
                            for (j = 0; j <= pDv1.Count - 1; j++)
                                pDsUstatus.Tables[0].Rows[I]["mCount"] = Convert.ToDouble(pDsUstatus.Tables[0].Rows[I]["mCount"]) + Convert.ToDouble(pDv1[j]["mTotal"]);
                        }
                    }
                }
                // Rows come back in UserAttenType order, as the master query sorts them.
                return pDsUstatus;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns all DailyAtten columns for the date in the Dt property. strFilterCondi is
        /// appended before ORDER BY, so it must start with its own AND.
        /// </summary>
        public DataSet Fill_DailyAtten(string strFilterCondi="")
        {
            DataSet mMuster ;
            mMuster = new DataSet();
            
            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                
                sb.Remove(0, sb.Length);
                sb.Append(" Select * from DailyAtten where dt=? ");
                sb.Append(strFilterCondi);
                sb.Append(" order by dt ");

                mCmd1.Parameters.Clear();
                // The single mark is bound to the Dt property, not to an argument.
                mCmd1.Parameters.Add("@dt", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters["@dt"].Value = mDt;
                   mCmd1.CommandText = sb.ToString();
                   mMuster = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                
            return mMuster;
            } 
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { }
        }


        /// <summary>
        /// Returns one employee's rows between mFrom and mTo inclusive, oldest first. With
        /// mGetNightShift true it also returns the nightshift flag of each row's shift.
        /// </summary>
        public DataSet Fill_DailyAtten(DateTime mFrom, DateTime mTo, int mEmpCode, bool mGetNightShift=false)
        {
            DataSet mData;
            mData = new DataSet();

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                sb.Remove(0, sb.Length);
                if (mGetNightShift == false)
                    sb.Append(" Select * from DailyAtten where dt>=? and dt<=? And emp_code= ? order by dt asc");
                else
                {
                    // The LEFT JOIN keeps attendance rows whose ShiftID has no Shifts row;
                    // nightshift is then NULL for them.
                    sb.Append(" SELECT DailyAtten.* ,Shifts.nightshift ");
                    sb.Append(" FROM DailyAtten LEFT JOIN Shifts ");
                    sb.Append(" ON DailyAtten.ShiftID= Shifts.ShiftId ");
                    sb.Append(" WHERE dt>=? and dt<=? And ");
                    sb.Append(" emp_code= ? ");
                    sb.Append(" ORDER BY dt asc");
                }

                mCmd1.Parameters.Clear();
                // Both SQL texts have the same three marks in the same order, so one parameter
                // list serves either branch.
                mCmd1.Parameters.Add("@mFrom", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters.Add("@mTo", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@mFrom"].Value = mFrom;
                mCmd1.Parameters["@mTo"].Value = mTo;
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;

                mCmd1.CommandText = sb.ToString();
                    mData = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                return mData;

            }
            catch (Exception ex) {
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Builds a daily listing of employee code, name, designation, in/out times, both
        /// attendance types and department for one date. mShiftId limits it to one shift, and
        /// mFilter adds further conditions.
        /// </summary>
        public DataSet Fill_DailyAtten(DateTime mDate, int mShiftId, string mFilter)
        {
            DataSet mMuster = new DataSet();

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.Parameters.Clear();
                
                sb.Remove(0, sb.Length);
                // The first half links attendance to Shifts through the ShiftId stored on the
                // DailyAtten row.
                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, DesigMaster.DesigName, ");
                sb.Append(" DailyAtten.InTime, DailyAtten.OutTime, ");
                sb.Append(" DailyAtten.UDAType1, DailyAtten.UDAType2, empinfo.dept ");
                sb.Append(" FROM Shifts INNER JOIN DailyAtten  ");
                // The RIGHT OUTER JOIN over the nested empinfo-DesigMaster join keeps employee
                // details on one side. The dt condition in WHERE then limits output to employees
                // with attendance on that date.
                sb.Append(" ON Shifts.ShiftId = DailyAtten.ShiftId RIGHT OUTER JOIN empinfo INNER JOIN DesigMaster ");
                sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");
                sb.Append(" ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" Where 1=1 and dt=? ");

                // Each parameter is added right after its mark is appended, so an optional clause
                // keeps text and parameter positions aligned.
                mCmd1.Parameters.Add("@mFrom", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters["@mFrom"].Value = mDate;

                // A ShiftId of 0 means every shift; any other value adds the shift condition and
                // its parameter.
                if (mShiftId != 0)
                {
                    sb.Append(" And DailyAtten.ShiftId=? ");
                    mCmd1.Parameters.Add("@ShiftId", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@ShiftId"].Value = mShiftId;
                }

                // mFilter is appended to both halves, so it must be valid after either WHERE
                // clause.
                if (Convert.ToString(mFilter) != "")
                    sb.Append(mFilter);
                // SetEmployeeStatus receives both the command and the builder after each half.
                // Anything it appends therefore stays in step with the parameters already added
                // for that half.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");

                // UNION drops duplicate rows, so an employee matched by both halves with identical
                // values appears once.
                sb.Append(" Union ");

                sb.Append(" SELECT empinfo.emp_t_code, empinfo.emp_name, DesigMaster.DesigName, ");
                sb.Append(" DailyAtten.InTime, DailyAtten.OutTime, ");
                sb.Append(" DailyAtten.UDAType1, DailyAtten.UDAType2, empinfo.dept ");
               // bottom query fetches rota records.
               sb.Append(" FROM ShiftTrans INNER JOIN DailyAtten  ");
               // The second half matches through ShiftTrans on emp_code and dt. It filters by the
               // shift recorded in ShiftTrans for that day rather than the one on the attendance
               // row.
               sb.Append(" ON ShiftTrans.emp_code = DailyAtten.emp_code And ShiftTrans.dt = DailyAtten.dt RIGHT OUTER JOIN empinfo INNER JOIN DesigMaster ");
               sb.Append(" ON empinfo.DesigId = DesigMaster.DesigId  ");
               sb.Append(" ON DailyAtten.emp_code = empinfo.emp_code ");
                sb.Append(" Where 1=1 and ShiftTrans.dt=? ");

                // The second half needs its own date and shift parameters, because OleDb marks are
                // positional and cannot reuse the first ones.
                mCmd1.Parameters.Add("@mFrom1", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters["@mFrom1"].Value = mDate;

                if (mShiftId != 0)
                {
                    sb.Append(" And ShiftTrans.ShiftId=? ");
                    mCmd1.Parameters.Add("@ShiftId1", System.Data.OleDb.OleDbType.Integer);
                    mCmd1.Parameters["@ShiftId1"].Value = mShiftId;
                }

                if (Convert.ToString(mFilter) != "")
                    sb.Append(mFilter);
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, "1", "empinfo");

                // The whole union is executed as one statement with every parameter gathered
                // above.
                mCmd1.CommandText = sb.ToString();
                mMuster = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                return mMuster;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Returns emp_code and WklyOff for EmpInfo rows that match mCond. WHERE 1=1 lets the
        /// condition text start with AND, and an empty string returns every employee.
        /// </summary>
        public DataSet Fill_WeeklyOff(string mCond)
        {
            DataSet pResult;

            try
            {
                sb = new System.Text.StringBuilder();
               // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);


                sb.Remove(0, sb.Length);
                sb.Append(" Select EmpInfo.emp_code,EmpInfo.WklyOff from EmpInfo Where 1=1 ");
                sb.Append(mCond);
                
                // No parameters are added here, so any values in mCond must be written into the
                // text itself.
                mCmd1.CommandText = sb.ToString();
                pResult = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                return pResult;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns one row per employee per holiday on mDate, pairing each employee with the
        /// holidays of their own EmpCalendar.
        /// </summary>
        public DataSet Fill_Holidays(string mCond, DateTime mDate)
        {
            DataSet pResult;

            try
            {
                sb = new System.Text.StringBuilder();
               // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                // The comma join combined with the EmpCalendar equality behaves as an inner join.
                // An employee whose calendar has no holiday on that date yields no row.
                sb.Append(" SELECT Holidays.Dt,empinfo.emp_code FROM empinfo,Holidays ");
                sb.Append(" WHERE empinfo.EmpCalendar = Holidays.EmpCalendar AND Holidays.Dt = ? ");
                sb.Append(mCond);
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@dt", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters["@dt"].Value = mDate;

                mCmd1.CommandText = sb.ToString();
                pResult = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                return pResult;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #region "Filter by empcode if param empcode is not equal to zero"
        /// <summary>
        /// Holidays in an inclusive range with Remarks and HolidayImage, one row per employee per
        /// holiday. An empCode of 0 means all employees.
        /// </summary>
        public DataSet Fill_Holidays(string mCond, DateTime mFromDate, DateTime mToDate, int empCode = 0)
        {
            DataSet pResult;

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                sb.Append("SELECT Holidays.Dt, empinfo.emp_code, Holidays.Remarks, HolidayImage FROM empinfo, Holidays ");
                sb.Append(" WHERE empinfo.EmpCalendar = Holidays.EmpCalendar ");
                sb.Append(" AND Holidays.Dt >= ? AND Holidays.Dt <= ? ");
                // The emp_code clause, its parameter and its value are all gated by the same
                // empCode test, so the third mark exists only when its parameter does.
                if (empCode != 0)
                {
                    sb.Append(" AND empinfo.emp_code = ? ");
                }
                // mCond follows the optional employee clause and precedes ORDER BY 1, which sorts
                // by the first selected column, Holidays.Dt.
                sb.Append(mCond);
                sb.Append(" ORDER BY 1 ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@mFromDate", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@mToDate", System.Data.OleDb.OleDbType.DBDate);
                if (empCode != 0)
                {
                    mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                }

                mCmd1.Parameters["@mFromDate"].Value = mFromDate;
                mCmd1.Parameters["@mToDate"].Value = mToDate;
                if (empCode != 0)
                {
                    mCmd1.Parameters["@emp_code"].Value = empCode;
                }

                mCmd1.CommandText = sb.ToString();
                pResult = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);

                return pResult;
       

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// Returns emp_code from each Atten row whose month period, DTFrom to DTto in the Month
        /// table, contains mDate.
        /// </summary>
        public DataSet Fill_Atten(DateTime mDate)
        {
            DataSet mAtten;

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                // The month table name is bracketed for Oracle and Access and left plain for SQL
                // Server and MySQL. Otherwise the two texts are the same.
                int mDatabaseType = WebConnection.SpineGlobal.GDatabaseType;
                switch (mDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:

                        sb.Remove(0, sb.Length);
                        sb.Append(" Select Atten.emp_code from Atten, [month] ");
                        sb.Append(" where (atten.mnth = [Month].mnth) and (atten.year = [Month].year) ");
                        sb.Append(" and DTFrom <= ? and DTto >= ? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Mysql:

                        sb.Remove(0, sb.Length);
                        sb.Append(" Select Atten.emp_code from Atten, month ");
                        sb.Append(" where (atten.mnth = Month.mnth) and (atten.year = Month.year) ");
                        sb.Append(" and DTFrom <= ? and DTto >= ? ");
                        break;
                }

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DTFrom", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@DTto", System.Data.OleDb.OleDbType.DBDate);

                sb.Append(" order by 1 ");

                // The one date fills both marks, giving DTFrom <= date and DTto >= date.
                mCmd1.Parameters["@DTFrom"].Value = mDate;
                mCmd1.Parameters["@DTto"].Value = mDate;

                mCmd1.CommandText = sb.ToString();
                mAtten = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                
                return mAtten;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { }
        }
        /// <summary>
        /// Matches only periods that cover the whole range, since DTFrom must be on or before
        /// mFromDate and DTto on or after mToDate. A period from day 1 to day 30 matches day 5 to
        /// day 20, but not day 25 to day 35.
        /// </summary>
        public DataSet Fill_Atten(DateTime mFromDate, DateTime mToDate)
        {
            DataSet mAtten;

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                int mDatabaseType = WebConnection.SpineGlobal.GDatabaseType;
                switch (mDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:

                        sb.Remove(0, sb.Length);
                        sb.Append(" Select Atten.emp_code from Atten, [month] ");
                        sb.Append(" where (atten.mnth = [Month].mnth) and (atten.year = [Month].year) ");
                        sb.Append(" and DTFrom <= ? and DTto >= ? ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Mysql:

                        sb.Remove(0, sb.Length);
                        sb.Append(" Select Atten.emp_code from Atten, month ");
                        sb.Append(" where (atten.mnth = Month.mnth) and (atten.year = Month.year) ");
                        sb.Append(" and DTFrom <= ? and DTto >= ? ");
                        break;
                }
                // Results are ordered by employee code.
                sb.Append(" order by Atten.emp_code ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@DTFrom", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@DTto", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters["@DTFrom"].Value = mFromDate;
                mCmd1.Parameters["@DTto"].Value = mToDate;

                mCmd1.CommandText = sb.ToString();
                mAtten = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                
                return mAtten;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            { }
        }

        /// <summary>
        /// Returns an employee's most recent shift assignment on or before mDate, joined twice to
        /// Shifts. N-prefixed columns describe the regular shift and S-prefixed columns the
        /// Saturday shift, including each one's IsWeeklyOff flag.
        /// </summary>
        public DataSet GetShiftDetails(int mEmpCode, DateTime mDate)
        {
            DataSet pData = new DataSet();
            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // The branches differ only in alias syntax: Shifts AS SatShifts versus Shifts
                // SatShifts.
                switch (WebConnection.SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.Access:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                    case (int)WebConnection.SpineGlobal.DatabaseType.Mysql:

                        sb.Remove(0, sb.Length);

                        sb.Append(" SELECT ShiftTrans.ShiftId as NShiftId, Shifts.InTime as NInTime,");
                        sb.Append(" Shifts.OutTime as NOutTime,Shifts.TotalHrs as NTotalHrs,  ");
                        sb.Append(" Shifts.HalfHrs as NHalfHrs, Shifts.nightshift as Nnightshift, ");
                        sb.Append(" ShiftTrans.SaturdayShiftId as SShiftId ,SatShifts.InTime as SInTime,");
                        sb.Append(" SatShifts.OutTime as SOutTime, SatShifts.TotalHrs as STotalHrs,");
                        sb.Append(" SatShifts.HalfHrs as SHalfHrs, SatShifts.nightshift as Snightshift, Shifts.IsWeeklyOff as NIsWeeklyOff, SatShifts.IsWeeklyOff as SIsWeeklyOff ");
                        sb.Append(" FROM Shifts,Shifts AS SatShifts, ShiftTrans ");
                        sb.Append(" WHERE Shifts.ShiftId = ShiftTrans.ShiftId ");
                        // Because these are inner joins, an assignment whose ShiftId or
                        // SaturdayShiftId has no Shifts row returns nothing.
                        sb.Append(" AND ShiftTrans.SaturdayShiftId = SatShifts.ShiftId ");
                        
                        // The subquery picks this employee's latest ShiftTrans date that is not
                        // after mDate, and the outer filter then takes that date's row.
                        sb.Append(" AND ShiftTrans.Dt=(select max(dt) from shifttrans ");
                        sb.Append(" WHERE dt<=?  AND emp_code=?) AND ShiftTrans.emp_code=? ");
                        break;

                    case (int)WebConnection.SpineGlobal.DatabaseType.SqlServer:
                        sb.Remove(0, sb.Length);
                        sb.Append(" SELECT ShiftTrans.ShiftId as NShiftId, Shifts.InTime as NInTime,");
                        sb.Append(" Shifts.OutTime as NOutTime,Shifts.TotalHrs as NTotalHrs,  ");
                        sb.Append(" Shifts.HalfHrs as NHalfHrs, Shifts.nightshift as Nnightshift, ");
                        sb.Append(" ShiftTrans.SaturdayShiftId as SShiftId ,SatShifts.InTime as SInTime,");
                        sb.Append(" SatShifts.OutTime as SOutTime, SatShifts.TotalHrs as STotalHrs,");
                        sb.Append(" SatShifts.HalfHrs as SHalfHrs, SatShifts.nightshift as Snightshift,Shifts.IsWeeklyOff as NIsWeeklyOff, SatShifts.IsWeeklyOff as SIsWeeklyOff ");
                        sb.Append(" FROM Shifts, Shifts SatShifts, ShiftTrans ");
                        sb.Append(" WHERE Shifts.ShiftId = ShiftTrans.ShiftId ");
                        sb.Append(" AND ShiftTrans.SaturdayShiftId = SatShifts.ShiftId ");
                        sb.Append(" AND ShiftTrans.Dt=(select max(dt) from shifttrans ");
                        sb.Append(" WHERE dt<=?  AND emp_code=?) AND ShiftTrans.emp_code=? ");
                        break;
                }
                mCmd1.Parameters.Clear();
                // The order follows the marks: date and emp code for the subquery, then emp code
                // again for the outer query.
                mCmd1.Parameters.Add("@dt", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@mEmpCode1", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@mEmpCode2", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@dt"].Value = mDate;
                mCmd1.Parameters["@mEmpCode1"].Value = mEmpCode;
                mCmd1.Parameters["@mEmpCode2"].Value = mEmpCode;
                
                mCmd1.CommandText = sb.ToString();
                pData = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                
                return pData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Looks up the Month row for a year and month and passes its DTFrom and DTto back through
        /// the ref arguments.
        /// </summary>
        public object GetProcessMonthDate(int mMonth, int mYear, ref DateTime mFromDt, ref DateTime mToDt)
        {
            object functionReturnValue = default(object);
            System.Data.Common.DbDataReader mData = null;
            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                // year is bound before mnth to match the marks, even though the method takes the
                // month argument first.
                sb.Append(" SELECT ProcessDT,DTFrom,DTto from Month where year=? and mnth=? ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@year", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@mnth", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters["@year"].Value = mYear;
                mCmd1.Parameters["@mnth"].Value = mMonth;
                mCmd1.CommandText = sb.ToString();
                mData = objDB.ExecReader(this.mCmd1.CommandText, mCmd1.Parameters);

                // Only the first row is read. With no matching row, the ref dates keep whatever
                // the caller passed in.
                if (mData.HasRows)
                {
                    mData.Read();
                    mFromDt = Convert.ToDateTime(mData["DTFrom"]);
                    mToDt = Convert.ToDateTime(mData["DTto"]);
                }
                mData.Close();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the reader here when an exception left it open, since the close inside
                // the try is skipped in that case.
                if (mData != null) if (!mData.IsClosed) mData.Close();
            }
            return functionReturnValue;
        }

        /// <summary>
        /// Sets DayLock for one employee and date. It returns true after the update runs, and false
        /// when the emp code is 0 or the update throws.
        /// </summary>
        public bool SetDailyAttenDayLock(int lEmpCode, DateTime lDate, byte lDayLock)
        {
            bool functionReturnValue = default(bool);

            try
            {
                // An emp code of 0 returns false before any SQL is built.
                if (lEmpCode == 0)
                    return functionReturnValue;
                sb = new StringBuilder();
                // Unlike Update_DailyAtten, this statement has no DayLock condition, so it can
                // both lock and unlock a day.
                sb.Append("UPDATE DailyAtten SET DayLock = ? ");
                sb.Append(" WHERE emp_code = ? AND Dt = ? ");

                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                // A TinyInt parameter carries the byte argument. Parameters follow the marks: lock
                // value, emp code, date.
                mCmd1.Parameters.Add("@DayLock", System.Data.OleDb.OleDbType.TinyInt);
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@Dt", System.Data.OleDb.OleDbType.Date);
                mCmd1.Parameters["@DayLock"].Value = lDayLock;
                mCmd1.Parameters["@emp_code"].Value = lEmpCode;
                mCmd1.Parameters["@Dt"].Value = lDate;
                objDB.ExecNonQuery(this.mCmd1.CommandText, mCmd1.Parameters);

                functionReturnValue = true;

            }
            catch (Exception Ex)
            {
                functionReturnValue = false;
            }
            finally
            {
            }
            return functionReturnValue;
        }
        /// <summary>
        /// Counts one employee's rows with LateMark above zero in an inclusive date range. It
        /// returns a one-row DataSet with the count in a column named LateMark.
        /// </summary>
        public DataSet GetLateMarkCount_Old(DateTime mFromDate, DateTime mToDate, int mEmpCode)
        {
            DataSet mData = new DataSet();
            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);
                
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT count(LateMark) LateMark from DAilyAtten ");
                sb.Append(" WHERE emp_code=? AND LateMark > 0 ");
                sb.Append(" AND dt >= ? and dt <= ? ");

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@DTFrom", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@DTto", System.Data.OleDb.OleDbType.DBDate);
                
                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@DTFrom"].Value = mFromDate;
                mCmd1.Parameters["@DTto"].Value = mToDate;

                mCmd1.CommandText = sb.ToString();
                mData = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                return mData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same count, with IsCallForArchive choosing DailyAttenArchiveList as the source table.
        /// </summary>
        public DataSet GetLateMarkCount(DateTime mFromDate, DateTime mToDate, int mEmpCode, bool IsCallForArchive = false)
        {
            DataSet mData = new DataSet();

            #region "DailyAtten archive"

            string lDailyAttenTable = "DailyAtten";
            if (IsCallForArchive)
                lDailyAttenTable = "DailyAttenArchiveList";

            #endregion

            try
            {
                sb = new System.Text.StringBuilder();
                // Method Command Is called for storing Connection Object And Command Object
                WebConnection.SpineGlobal.GetCommand(ref mCmd1);

                sb.Remove(0, sb.Length);
                // count(LateMark) counts non-null values, and the LateMark > 0 filter removes
                // nulls and zeros. LateMark values of 0, 0.5 and 1 in the range therefore give a
                // count of 2.
                sb.Append(" SELECT count(LateMark) LateMark from  " + lDailyAttenTable);
                sb.Append(" WHERE emp_code=? AND LateMark > 0 ");
                sb.Append(" AND dt >= ? and dt <= ? ");

                mCmd1.Parameters.Clear();
                // emp_code comes first to match the mark order: emp, then from and to dates.
                mCmd1.Parameters.Add("@emp_code", System.Data.OleDb.OleDbType.Integer);
                mCmd1.Parameters.Add("@DTFrom", System.Data.OleDb.OleDbType.DBDate);
                mCmd1.Parameters.Add("@DTto", System.Data.OleDb.OleDbType.DBDate);

                mCmd1.Parameters["@emp_code"].Value = mEmpCode;
                mCmd1.Parameters["@DTFrom"].Value = mFromDate;
                mCmd1.Parameters["@DTto"].Value = mToDate;

                mCmd1.CommandText = sb.ToString();
                mData = objDB.ExecDataSet(this.mCmd1.CommandText, mCmd1.Parameters);
                return mData;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
        }
    }
    #endregion
}
