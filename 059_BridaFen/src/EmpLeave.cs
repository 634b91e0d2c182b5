/*
 * Reads and derives per-employee leave figures from the leave_mast, atten, LeaveCredit,
 * leavecondata and leave summary tables, and writes automatic monthly adjustment rows into
 * LeaveAdjTrans. A caller creates the object with a provider string, sets FromYear, ToYear and
 * EmpCode, then calls GetLeaveBalance() to fill the Total, Cr, Bal, Used and MnthInc fields, or
 * GetLeaveLedger to get a month-by-month table with running balances. The increment utility runs
 * on a background delegate, walks the employee list for one month, and reports progress to
 * subscribers through LeaveUtilityProggChanged. Most queries share the command mCmd1 and the
 * builder sb, so the insert helpers must run in the order the utility uses: build the statement
 * first, then fill it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Text;
using HRUserSetup;
using System.Collections.Generic;
using SpineDBCommon;
using WebConnection;

namespace BridaFen
{
    /// <summary>
    /// Holds one employee's leave figures for one year pair and the queries that load, report and
    /// adjust them. Instances carry state between calls: the year and employee fields feed the
    /// queries, and the shared command object keeps its text and parameters from one helper to the
    /// next.
    /// </summary>
    public class EmpLeave
    {
        /// <summary>
        /// With mToYear and mEmpCode, this is bound into the WHERE clause of GetLeaveBalance() and
        /// GetLeaveLedger. The same values are compared with both leave_mast year columns and
        /// atten.mnth_year, so they must have the same form as mnth_year.
        /// </summary>
        private int mFromYear = 0;
        private int mToYear = 0;
        private int mEmpCode = 0;
        /// <summary>
        /// Opening totals per leave type, copied from the sk_leave, cas_leave, priv_leave,
        /// compen_leave and othleave columns by GetLeaveBalance(); they stay 0 until a matching row
        /// has been read.
        /// </summary>
        private float mTotalSL = 0, mTotalCL = 0, mTotalPL = 0, mTotalCO = 0, mTotalOTH = 0;
        /// <summary>
        /// Used, credited and balance amounts follow the same pattern, read from the used_, cr_ and
        /// bal_ column families of the same leave_mast row.
        /// </summary>
        private float mUsedSL = 0, mUsedCL = 0, mUsedPL = 0, mUsedCO = 0, mUsedOTH = 0;
        private float mCrSL = 0, mCrCL = 0, mCrPL = 0, mCrCO = 0, mCrOTH = 0;
        private float mBalSL = 0, mBalCL = 0, mBalPL = 0, mBalCO = 0, mBalOTH = 0;
        /// <summary>
        /// Monthly increment amounts, loaded from the y_ columns; these are the same columns the
        /// increment utility reads when it builds its adjustment rows.
        /// </summary>
        private float mMnthIncSL = 0;
        private float mMnthIncCL = 0;
        private float mMnthIncPL = 0;
        private float mMnthIncCO = 0;
        private float mMnthIncOTH = 0;
        /// <summary>
        /// Connection description passed to the database factory, to PayslipUserSetUp, to GetMaxID
        /// and, in GetLTC, used directly as the data source's connection string.
        /// </summary>
        private string mProvider = "";
        /// <summary>
        /// Shared OleDb command. Most methods refresh it through SpineGlobal.GetCommand and replace
        /// its text and parameters, so two calls on the same instance must not overlap, and a
        /// helper that relies on parameters set earlier has to run right after the method that set
        /// them.
        /// </summary>
        private OleDbCommand mCmd1;
        /// <summary>
        /// Shared query builder; most methods assign a new instance before use, while
        /// GetQueryAdjLeavTransReco writes into whichever builder it is handed.
        /// </summary>
        private StringBuilder sb;
        /// <summary>
        /// Database access object chosen by the provider string in the constructor; every query and
        /// non-query in this class goes through it.
        /// </summary>
        private SpineDBCommon.Interface.IDatabase objDB = null;
        public int FromYear
        {
            set
            {
                mFromYear = value;
            }
            get
            {
                return mFromYear;
            }
        }
        public int ToYear
        {
            set
            {
                mToYear = value;
            }
            get
            {
                return mToYear;
            }
        }
        public int EmpCode
        {
            set
            {
                mEmpCode = value;
            }
            get
            {
                return mEmpCode;
            }
        }
        /// <summary>
        /// Setting any of these figure properties only changes the in-memory field; nothing in this
        /// class writes the value back to leave_mast.
        /// </summary>
        public float TotalSL
        {
            set
            {
                mTotalSL = value;
            }
            get
            {
                return mTotalSL;
            }
        }
        public float TotalCL
        {
            set
            {
                mTotalCL = value;
            }
            get
            {
                return mTotalCL;
            }
        }
        public float TotalPL
        {
            set
            {
                mTotalPL = value;
            }
            get
            {
                return mTotalPL;
            }
        }
        public float TotalCO
        {
            set
            {
                mTotalCO = value;
            }
            get
            {
                return mTotalCO;
            }
        }
        public float TotalOTH
        {
            set
            {
                mTotalOTH = value;
            }
            get
            {
                return mTotalOTH;
            }
        }

        public float CrSL
        {
            set
            {
                mCrSL = value;
            }
            get
            {
                return mCrSL;
            }
        }
        public float CrCL
        {
            set
            {
                mCrCL = value;
            }
            get
            {
                return mCrCL;
            }
        }
        public float CrPL
        {
            set
            {
                mCrPL = value;
            }
            get
            {
                return mCrPL;
            }
        }
        public float CrCO
        {
            set
            {
                mCrCO = value;
            }
            get
            {
                return mCrCO;
            }
        }
        public float CrOTH
        {
            set
            {
                mCrOTH = value;
            }
            get
            {
                return mCrOTH;
            }
        }
        public float UsedSL
        {
            set
            {
                mUsedSL = value;
            }
            get
            {
                return mUsedSL;
            }
        }

        public float UsedCL
        {
            set
            {
                mUsedCL = value;
            }
            get
            {
                return mUsedCL;
            }
        }

        public float UsedPL
        {
            set
            {
                mUsedPL = value;
            }
            get
            {
                return mUsedPL;
            }
        }

        public float UsedCO
        {
            set
            {
                mUsedCO = value;
            }
            get
            {
                return mUsedCO;
            }
        }

        public float UsedOTH
        {
            set
            {
                mUsedOTH = value;
            }
            get
            {
                return mUsedOTH;
            }
        }

        public float BalSL
        {
            set
            {
                mBalSL = value;
            }
            get
            {
                return mBalSL;
            }
        }
        public float BalCL
        {
            set
            {
                mBalCL = value;
            }
            get
            {
                return mBalCL;
            }
        }
        public float BalPL
        {
            set
            {
                mBalPL = value;
            }
            get
            {
                return mBalPL;
            }
        }
        public float BalCO
        {
            set
            {
                mBalCO = value;
            }
            get
            {
                return mBalCO;
            }
        }
        public float BalOTH
        {
            set
            {
                mBalOTH = value;
            }
            get
            {
                return mBalOTH;
            }
        }
        public float MnthIncSL
        {
            set
            {
                mMnthIncSL = value;
            }
            get
            {
                return mMnthIncSL;
            }
        }
        public float MnthIncCL
        {
            set
            {
                mMnthIncCL = value;
            }
            get
            {
                return mMnthIncCL;
            }
        }
        public float MnthIncPL
        {
            set
            {
                mMnthIncPL = value;
            }
            get
            {
                return mMnthIncPL;
            }
        }
        public float MnthIncCO
        {
            set
            {
                mMnthIncCO = value;
            }
            get
            {
                return mMnthIncCO;
            }
        }
        public float MnthIncOTH
        {
            set
            {
                mMnthIncOTH = value;
            }
            get
            {
                return mMnthIncOTH;
            }
        }

        /// <summary>
        /// The L1 to L5 groups mirror the named leave types field for field and are filled by
        /// GetLeaveBalance() from the L1_leave to L5_leave column families.
        /// </summary>
        float mTotalL1 = 0, mTotalL2 = 0, mTotalL3 = 0, mTotalL4 = 0, mTotalL5 = 0;
        float mUsedL1 = 0, mUsedL2 = 0, mUsedL3 = 0, mUsedL4 = 0, mUsedL5 = 0;
        float mCrL1 = 0, mCrL2 = 0, mCrL3 = 0, mCrL4 = 0, mCrL5 = 0;
        float mBalL1 = 0, mBalL2 = 0, mBalL3 = 0, mBalL4 = 0, mBalL5 = 0;
        float mMnthIncL1 = 0, mMnthIncL2 = 0, mMnthIncL3 = 0, mMnthIncL4 = 0, mMnthIncL5 = 0;

        public float TotalL1
        {
            set
            {
                mTotalL1 = value;
            }
            get
            {
                return mTotalL1;
            }
        }
        public float UsedL1
        {
            set
            {
                mUsedL1 = value;
            }
            get
            {
                return mUsedL1;
            }
        }
        public float CrL1
        {
            set
            {
                mCrL1 = value;
            }
            get
            {
                return mCrL1;
            }
        }
        public float BalL1
        {
            set
            {
                mBalL1 = value;
            }
            get
            {
                return mBalL1;
            }
        }
        public float MnthIncL1
        {
            set
            {
                mMnthIncL1 = value;
            }
            get
            {
                return mMnthIncL1;
            }
        }
        //End

        //L2-Start
        public float TotalL2
        {
            set
            {
                mTotalL2 = value;
            }
            get
            {
                return mTotalL2;
            }
        }
        public float UsedL2
        {
            set
            {
                mUsedL2 = value;
            }
            get
            {
                return mUsedL2;
            }
        }
        public float CrL2
        {
            set
            {
                mCrL2= value;
            }
            get
            {
                return mCrL2; 
            }
        }
        public float BalL2
        {
            set
            {
                mBalL2 = value;
            }
            get
            {
                return mBalL2;
            }
        }
        public float MnthIncL2
        {
            set
            {
                mMnthIncL2 = value;
            }
            get
            {
                return mMnthIncL2;
            }
        }
        //End

        //L3-Start
        public float TotalL3
        {
            set
            {
                mTotalL3 = value;
            }
            get
            {
                return mTotalL3; 
            }
        }
        public float UsedL3
        {
            set
            {
                mUsedL3 = value;
            }
            get
            {
                return mUsedL3; 
            }
        }
        public float CrL3
        {
            set
            {
                mCrL3 = value;
            }
            get
            {
                return mCrL3;
            }
        }
        public float BalL3
        {
            set
            {
                mBalL3 = value;
            }
            get
            {
                return mBalL3; 
            }
        } 
        public float MnthIncL3
        {
            set
            {
                mMnthIncL3 = value;
            }
            get
            {
                return mMnthIncL3;
            }
        }
        //End

        //L4-Start
        public float TotalL4
        {
            set
            {
                mTotalL4 = value;
            }
            get
            {
                return mTotalL4;
            }
        }
        public float UsedL4
        {
            set
            {
                mUsedL4 = value;
            }
            get
            {
                return mUsedL4;
            }
        }
        public float CrL4
        {
            set
            {
                mCrL4 = value;
            }
            get
            {
                return mCrL4;
            }
        }
        public float BalL4
        {
            set
            {
                mBalL4 = value;
            }
            get
            {
                return mBalL4;
            }
        }
                 public float MnthIncL4
        {
            set
            {
                mMnthIncL4 = value;
            }
            get
            {
                return mMnthIncL4;
            }
        }
        //End

        //L5-Start
        public float TotalL5
        {
            set
            {
                mTotalL5 = value;
            }
            get
            {
                return mTotalL5;
            }
        }
        public float UsedL5
        {
            set
            {
                mUsedL5 = value;
            }
            get
            {
                return mUsedL5; 
            }
        }
        public float CrL5
        {
            set
            {
                mCrL5 = value;
            }
            get
            {
                return mCrL5; 
            }
        }
        public float BalL5
        {
            set
            {
                mBalL5 = value;
            }
            get
            {
                return mBalL5; 
            }
        }
        public float MnthIncL5
        {
            set
            {
                mMnthIncL5 = value;
            }
            get
            {
                return mMnthIncL5;
            }
        }
        //*********Monthly SSP*********
        public string MnthlySummGennTaskID = string.Empty;
        public string MnthlySummGennStatus = string.Empty;
        public bool MnthlySummGennCancelTask = false;
        /// <summary>
        /// Picks the column set GetLeaveLedger reads; the numbers run 1 to 10, one per leave type.
        /// </summary>
        public enum LeaveType
        {
            SL = 1,
            CL = 2,
            PL = 3,
            CO = 4,
            OTH = 5,
            L1 = 6,
            L2 = 7,
            L3 = 8,
            L4 = 9,
            L5 = 10
        }
        /// <summary>
        /// Holds the last message set by the increment utility. RunLeaveIncrUtility stops its
        /// employee loop as soon as this is non-blank, so a caller has to clear it before starting
        /// a new run.
        /// </summary>
        public string errorMsg { set; get; }
        /// <summary>
        /// When true, the attendance query of the increment utility also selects Atten.gradeID.
        /// </summary>
        public bool IsWebPayrollDB { set; get; }
        /// <summary>
        /// Date part of the RequestDt and Appr_Date values written by SetAdjLeaveTransRec;
        /// RunLeaveIncrUtility recomputes it for each employee before any insert.
        /// </summary>
        public DateTime dtofcr { set; get; }
        /// <summary>
        /// Set by SetUserApptype from AttenTypeMaster just before each insert and written into the
        /// UserAppType column; it becomes null when no default row matches.
        /// </summary>
        public string UserAppType { set; get; }
        /// <summary>
        /// Written unchanged as Appr_emp_code on every adjustment row, so the caller sets it before
        /// starting the utility.
        /// </summary>
        public int ApprEmpCode { set; get; }
        /// <summary>
        /// Number taken from GetMaxID for the row being inserted; after a run it holds the number
        /// of the last row inserted.
        /// </summary>
        public int TransNo { set; get; }
        public string unprocessMsg { set; get; }
        /// <summary>
        /// Matches the signature of RunLeaveIncrUtility so LeaveIncrUtilityExecute can start it
        /// with BeginInvoke on a thread-pool thread.
        /// </summary>
        private delegate bool LeaveIncrGenerationInvoker(DateTime fromDate, DateTime Todate, string mFilter, int MnthYear, string pLeaveTypeCollection, int RegenData, ref StringBuilder unprocempmsg, bool IsCallFromUtility = false);
        /// <summary>
        /// The provider string is kept for later calls and also chooses the database implementation
        /// through SpineDatabaseFactory, so it has to be valid before any method here is called.
        /// </summary>
        public EmpLeave(string mProvider)
        {
            this.mProvider = mProvider;
            objDB = SpineDBCommon.Factory.SpineDatabaseFactory.CreateFactory(this.mProvider);
        }
        /// <summary>
        /// Fills every Total, Cr, Bal, Used and MnthInc field from the leave_mast row matching
        /// mFromYear, mToYear and mEmpCode. With no matching row the fields keep their previous
        /// values (0 on a new object); with several rows the last one read wins. Nothing is
        /// returned or thrown: failures land in SpineCommon.GlobalFunctions.
        /// </summary>
        public void GetLeaveBalance()
        {
            DbDataReader mDataReader = null;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                // The three '?' placeholders are filled by position, so the Add calls below must
                // stay in the same order as they appear in the text; the names only serve as keys
                // for setting values.
                mCmd1.CommandText = "Select * from leave_mast where Year1=? and Year2=? and emp_code=?";
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Year1", OleDbType.Integer);
                mCmd1.Parameters.Add("@Year2", OleDbType.Integer);
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@Year1"].Value = mFromYear;
                mCmd1.Parameters["@Year2"].Value = mToYear;
                mCmd1.Parameters["@EmpCode"].Value = mEmpCode;
                mDataReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                while (mDataReader.Read())
                {
                    // Concatenating with "" turns DBNull into an empty string, and Conversion.Val
                    // of an empty string is 0, so missing columns read as 0. Val also reads only
                    // the leading number: "12.5" gives 12.5, and "7 days" gives 7.
                    mTotalSL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["sk_leave"] + "");
                    mTotalCL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cas_leave"] + "");
                    mTotalPL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["priv_leave"] + "");
                    mTotalCO = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["compen_leave"] + "");
                    mTotalOTH = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["othleave"] + "");

                    mTotalL1 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["L1_leave"] + "");
                    mTotalL2 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["L2_leave"] + "");
                    mTotalL3 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["L3_leave"] + "");
                    mTotalL4 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["L4_leave"] + "");
                    mTotalL5 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["L5_leave"] + "");

                    mCrSL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_sk_leave"] + "");
                    mCrCL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_cas_leave"] + "");
                    mCrPL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_priv_leave"] + "");
                    mCrCO = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_compen_leave"] + "");
                    mCrOTH = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_oth_leave"] + "");
                    mCrL1 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_L1_leave"] + "");
                    mCrL2 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_L2_leave"] + "");
                    mCrL3 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_L3_leave"] + "");
                    mCrL4 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_L4_leave"] + "");
                    mCrL5 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["cr_L5_leave"] + "");

                    mBalSL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_sk_leave"] + "");
                    mBalCL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_cas_leave"] + "");
                    mBalPL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_priv_leave"] + "");
                    mBalCO = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_compen_leave"] + "");
                    mBalOTH = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_oth_leave"] + "");
                    mBalL1 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_L1_leave"] + "");
                    mBalL2 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_L2_leave"] + "");
                    mBalL3 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_L3_leave"] + "");
                    mBalL4 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_L4_leave"] + "");
                    mBalL5 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["bal_L5_leave"] + "");

                    mUsedSL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_sk_leave"] + "");
                    mUsedCL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_cas_leave"] + "");
                    mUsedPL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_priv_leave"] + "");
                    mUsedCO = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_compen_leave"] + "");
                    mUsedOTH = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_oth_leave"] + "");
                    mUsedL1 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_L1_leave"] + "");
                    mUsedL2 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_L2_leave"] + "");
                    mUsedL3 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_L3_leave"] + "");
                    mUsedL4 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_L4_leave"] + "");
                    mUsedL5 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["used_L5_leave"] + "");

                    mMnthIncSL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_sk_leave"] + "");
                    mMnthIncCL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_cas_leave"] + "");
                    mMnthIncPL = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_priv_leave"] + "");
                    mMnthIncCO = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_compen_leave"] + "");
                    mMnthIncOTH = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_oth_leave"] + "");
                    mMnthIncL1 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_L1_leave"] + "");
                    mMnthIncL2 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_L2_leave"] + "");
                    mMnthIncL3 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_L3_leave"] + "");
                    mMnthIncL4 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_L4_leave"] + "");
                    mMnthIncL5 = (float)Microsoft.VisualBasic.Conversion.Val("" + mDataReader["y_L5_leave"] + "");
                }
                // Closed here on success; the finally block closes it only when it is still open,
                // which covers the path where Read or a column lookup threw.
                mDataReader.Close();
            }
            catch (Exception ex)
            {
                // Callers learn of a failure only by checking gException and GErrorMsg, because
                // this method returns nothing.
                SpineCommon.GlobalFunctions.gException = ex;
                SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
            }
            finally
            {
                if (mDataReader != null)
                {
                    if (!mDataReader.IsClosed)
                    {
                        mDataReader.Close();
                    }
                }
            }
        }
        /// <summary>
        /// Builds a month-by-month ledger for one leave type: leave_mast joined to atten for
        /// mEmpCode over the FromYear–ToYear range, one row per atten month ordered by mnth_year.
        /// An "Opening Balance" row is then inserted at the top, each month's closing balance is
        /// computed, and it is carried into the next month's opening. Any exception returns null.
        /// </summary>
        public DataSet GetLeaveLedger(LeaveType mType, ref string ErrMsg)
        {
            DataSet ds = new DataSet();
            DbDataReader dr;
            int i = 0;
            DataRow dr0;
            DataRow dr1;
            try
            {
                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Each case selects the same six output columns from a different column set: the
                // opening from leave_mast, then used, increment and encashment from atten. Only CO
                // has a real credit column; the others select 0. Closing_Bal is a placeholder that
                // the loop below overwrites.
                switch (mType)
                {
                    case LeaveType.SL:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append("SELECT atten.mnth,leave_mast.SK_leave as Op_bal,");
                            sb.Append("atten.sk_leave as Leave_used,atten.sk_increm as Leave_Inc,"); sb.Append("0 as Credit_Leave,atten.skench as Leave_Encash,leave_mast.sk_leave as Closing_Bal FROM leave_mast"); break;
                        }
                    case LeaveType.CL:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth,leave_mast.cas_leave as Op_bal, ");
                            sb.Append(" atten.cas_leave as Leave_used,atten.cas_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.clench as Leave_Encash,leave_mast.cas_leave as Closing_Bal  FROM leave_mast "); break;
                        }
                    case LeaveType.PL:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.priv_leave as Op_bal,");
                            sb.Append(" atten.priv_leave as Leave_used,");
                            sb.Append(" atten.priv_increm as Leave_Inc,0 as Credit_Leave,atten.plench as Leave_Encash,leave_mast.priv_leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast "); break;
                        }
                    case LeaveType.CO:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.compen_leave as Op_bal,");
                            sb.Append(" atten.compen_leave_enjoy as Leave_used,atten.compen_increm as Leave_Inc,");
                            sb.Append(" atten.compen_leave_accrued as Credit_Leave,atten.coench as Leave_Encash,leave_mast.compen_leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.OTH:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.othleave as Op_bal,");
                            sb.Append(" atten.othleave as Leave_used,atten.OthIncrement as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.otench as Leave_Encash,leave_mast.othleave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.L1:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.L1_Leave as Op_bal,");
                            sb.Append(" atten.L1 as Leave_used,atten.L1_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.L1_ench as Leave_Encash,leave_mast.L1_Leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.L2:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.L2_Leave as Op_bal,");
                            sb.Append(" atten.L2 as Leave_used,atten.L2_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.L2_ench as Leave_Encash,leave_mast.L2_Leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.L3:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.L3_Leave as Op_bal,");
                            sb.Append(" atten.L3 as Leave_used,atten.L3_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.L3_ench as Leave_Encash,leave_mast.L3_Leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.L4:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.L4_Leave as Op_bal,");
                            sb.Append(" atten.L4 as Leave_used,atten.L4_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.L4_ench as Leave_Encash,leave_mast.L4_Leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                    case LeaveType.L5:
                        {
                            sb.Remove(0, sb.Length);
                            sb.Append(" SELECT atten.mnth, leave_mast.L5_Leave as Op_bal,");
                            sb.Append(" atten.L5 as Leave_used,atten.L5_increm as Leave_Inc,");
                            sb.Append(" 0 as Credit_Leave,atten.L5_ench as Leave_Encash,leave_mast.L5_Leave as Closing_Bal ");
                            sb.Append(" FROM leave_mast ");
                            break;
                        }
                }
                // Access, SQL Server and PostgreSQL get an ANSI INNER JOIN; Oracle gets a comma
                // join, which is why its text starts with ",atten" so that it continues the "FROM
                // leave_mast" already in the builder.
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSAccess:
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                    case (int)WebConnection.SpineGlobal.DatabaseType.PostGre:
                        {
                            sb.Append(" INNER JOIN atten ON leave_mast.emp_code = atten.emp_code ");
                            sb.Append(" Where leave_mast.year1 >=? And leave_mast.year2 <=?");
                            sb.Append(" And atten.mnth_year >=? and atten.mnth_year <=?");
                            sb.Append(" and atten.emp_code=? order by atten.mnth_year ");
                            break;
                        }
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                        {
                            sb.Append(" ,atten where leave_mast.emp_code = atten.emp_code ");
                            sb.Append(" and leave_mast.year1 >=? And leave_mast.year2 <=?");
                            sb.Append(" And atten.mnth_year >=? and atten.mnth_year <=?");
                            sb.Append(" and atten.emp_code=? order by atten.mnth_year ");
                            break;
                        }
                }
                // Five positional values, in text order: the two leave_mast year bounds, then the
                // same two values again as atten.mnth_year bounds, then the employee code.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Year1", OleDbType.Integer);
                mCmd1.Parameters.Add("@Year2", OleDbType.Integer);
                mCmd1.Parameters.Add("@AttenYear1", OleDbType.Integer);
                mCmd1.Parameters.Add("@AttenYear2", OleDbType.Integer);
                mCmd1.Parameters.Add("@EmpCode", OleDbType.Integer);
                mCmd1.Parameters["@Year1"].Value = mFromYear;
                mCmd1.Parameters["@Year2"].Value = mToYear;
                mCmd1.Parameters["@AttenYear1"].Value = mFromYear;
                mCmd1.Parameters["@AttenYear2"].Value = mToYear;
                mCmd1.Parameters["@EmpCode"].Value = mEmpCode;
                mCmd1.CommandText = sb.ToString();
                ds = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // An empty result is returned unchanged, without the Month column or the renamed
                // headings, so callers must cope with both shapes.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataRow dr2;
                    // The display column is added at ordinal 0 so it shows first; it is filled
                    // with month names in the loop.
                    DataColumn dc = new DataColumn("Month", System.Type.GetType("System.String"));
                    ds.Tables[0].Columns.Add(dc);
                    dc.SetOrdinal(0);
                    // The new blank row at index 0 becomes the opening row, and the first real
                    // month moves to index 1. Its op_bal, the leave_mast total, is copied into
                    // both the opening and closing cells of the new row.
                    dr2 = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.InsertAt(dr2, 0);
                    dr0 = ds.Tables[0].Rows[0];
                    dr1 = ds.Tables[0].Rows[1];
                    dr0["op_bal"] = dr1["op_bal"];
                    dr0["Closing_Bal"] = dr1["op_bal"];
                    dr0["Month"] = "Opening Balance";
                    
                    // Each month's closing is op_bal + Credit_Leave + Leave_Inc − Leave_used −
                    // Leave_Encash, and that total becomes the next row's op_bal. Every month row
                    // starts with the same leave_mast total, but only the first month keeps it;
                    // the later ones are overwritten. Example: opening 10, credit 0, increment
                    // 1.5, used 2, encash 0 gives closing 9.5, which becomes the next month's
                    // opening.
                    for (i = 1; i < ds.Tables[0].Rows.Count; i++)
                    {
                        dr2 = ds.Tables[0].Rows[i];
                        dr2["Closing_Bal"] = Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val("" + dr2["op_bal"] + "")) +
                                Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val("" + dr2["Credit_Leave"] + "")) +
                            Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString("" + dr2["Leave_Inc"] + "")))
                            - Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString("" + dr2["Leave_used"] + "")))
                             - Convert.ToSingle(Microsoft.VisualBasic.Conversion.Val(Convert.ToString("" + dr2["Leave_Encash"] + "")));

                        // MonthName needs mnth between 1 and 12; any other value throws, and the
                        // outer catch then returns null for the whole ledger.
                        dr2["Month"] = Microsoft.VisualBasic.DateAndTime.MonthName(Convert.ToInt32(dr2["mnth"]), false);
                        
                        // The last row has no successor, so its closing is computed but not
                        // carried anywhere.
                        if (i < ds.Tables[0].Rows.Count - 1)
                        {
                            dr1 = ds.Tables[0].Rows[i + 1];
                            dr1["op_bal"] = (Microsoft.VisualBasic.Conversion.Val("" + dr2["op_bal"] + "") +
                             Microsoft.VisualBasic.Conversion.Val("" + dr2["Credit_Leave"] + "") +
                            Microsoft.VisualBasic.Conversion.Val("" + dr2["Leave_Inc"] + "")
                            - Microsoft.VisualBasic.Conversion.Val("" + dr2["Leave_used"] + "")
                             - Microsoft.VisualBasic.Conversion.Val("" + dr2["Leave_Encash"] + ""));
                            
                        }
                    }
                    // mnth is dropped only after all month names are built. The columns are
                    // renamed to display headings, so code reading the returned table must use the
                    // new names, such as "Closing Balance".
                    ds.Tables[0].Columns.Remove("mnth");
                    ds.Tables[0].Columns["Op_bal"].ColumnName = "Opening Balance";
                    ds.Tables[0].Columns["Leave_used"].ColumnName = "Leave Used";
                    ds.Tables[0].Columns["Leave_Inc"].ColumnName = "Monthly Addition";
                    ds.Tables[0].Columns["Credit_Leave"].ColumnName = "Credit Leave";
                    ds.Tables[0].Columns["Leave_Encash"].ColumnName = "Leave Encash";
                    ds.Tables[0].Columns["Closing_Bal"].ColumnName = "Closing Balance";
                }
                return ds;
            }
            catch (System.Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                ds = null;
                return null;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Lists the distinct year1/year2 pairs recorded for mEmpCode, newest first. Only pairs
        /// whose year1 is at least ESSDataFilter.LeaveMnthYear are kept, and that bound is written
        /// into the text rather than bound as a parameter.
        /// </summary>
        public DataSet GetLeavePeriod()
        {
            OleDbDataAdapter sqldaPeriod;
            DataSet dsPeriod = new DataSet();
            sb = new StringBuilder();
            String SQL = "";
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT distinct leave_mast.year1, leave_mast.year2");
                sb.Append(" FROM leave_mast where leave_mast.emp_code=? and leave_mast.year1>=" + ESSDataFilter.LeaveMnthYear + " order by leave_mast.year1 desc");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@Empcode", OleDbType.Integer);
                mCmd1.Parameters["@Empcode"].Value = mEmpCode;
                dsPeriod = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                // On failure GErrorMsg is set and null is returned, so callers must test for null
                // before reading Tables.
                return dsPeriod;
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
                dsPeriod = null;
                return null;
            }
        }
        /// <summary>
        /// Same listing as the parameterless overload, but the employee condition is added only
        /// when pEmpCode is non-zero; passing 0 returns the distinct periods of all employees.
        /// </summary>
        public DataSet GetLeavePeriod(int pEmpCode)
        {
            OleDbDataAdapter sqldaPeriod;
            DataSet dsPeriod = new DataSet();
            sb = new StringBuilder();
            String SQL = "";
            SpineGlobal.GetCommand(ref mCmd1);
            try
            {
                sb.Remove(0, sb.Length);
                sb.Append(" SELECT distinct leave_mast.year1, leave_mast.year2 ");
                sb.Append(" FROM leave_mast where leave_mast.year1>=" + ESSDataFilter.LeaveMnthYear + " ");

                if (pEmpCode != 0)
                {
                    sb.Append(" and leave_mast.emp_code=? ");
                    mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                    mCmd1.Parameters["@emp_code"].Value = pEmpCode;
                }
                sb.Append(" order by leave_mast.year1 desc ");
                mCmd1.CommandText = sb.ToString();
                dsPeriod = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dsPeriod;
            }
            catch (System.Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
                dsPeriod = null;
                return null;
            }
        }

        /// <summary>
        /// Returns leave_mast figures joined to employee names for one year pair. A non-zero
        /// pEmpCode does not select that employee; it limits the rows to employees whose
        /// WorkFlowEmpInfo approver is pEmpCode in work module workModuleID, skipping approval
        /// level 1. mFilter is raw SQL text appended after the year conditions, so it must start
        /// with its own "and".
        /// </summary>
        public DataSet GetLeaveBalance(string year1, string year2, string mFilter, int pEmpCode, int workModuleID, string strEmpStatus)
        {
            DataSet dsLeaveBalance = new DataSet();
            sb = new StringBuilder();
            SpineGlobal.GetCommand(ref mCmd1);
            OleDbDataAdapter sqldaLeaveBalance;
            double SLMonthMul = 0;

            try
            {
                HRUserSetup.PayslipUserSetUp objSetupSL = new HRUserSetup.PayslipUserSetUp(this.mProvider);
                objSetupSL.WebUserSetup();
                if (objSetupSL.SLHalfMode == "1")
                {
                    SLMonthMul = 2;
                }
                else
                {
                    SLMonthMul = 1;
                }
                sb.Remove(0, sb.Length);
                // The sick-leave columns are aliased with an m prefix (mSk_leave, mcr_sk_leave,
                // mbal_sk_leave, mused_sk_leave, my_sk_leave) while the other columns keep their
                // names, so consumers of this table must bind to those aliases.
                sb.Append(" select distinct leave_mast.emp_code,empinfo.emp_name,empinfo.emp_t_code, ");
                sb.Append(" year1,year2,sk_leave");
                sb.Append(" as mSk_leave ,cas_leave,priv_leave,compen_leave,othleave, ");
                sb.Append(" cr_sk_leave");
                sb.Append(" as mcr_sk_leave ,cr_cas_leave,cr_priv_leave,cr_compen_leave,cr_oth_leave, ");
                sb.Append(" bal_sk_leave");
                sb.Append(" as mbal_sk_leave ,bal_cas_leave, bal_priv_leave,bal_compen_leave, ");
                sb.Append(" bal_oth_leave,used_cas_leave,used_priv_leave,used_sk_leave");
                sb.Append(" as mused_sk_leave ,");
                sb.Append(" used_compen_leave,used_oth_leave,y_sk_leave");
                sb.Append(" as my_sk_leave ,y_cas_leave,y_priv_leave, ");
                sb.Append(" y_compen_leave,y_oth_leave, ");
                sb.Append(" l1_leave, l2_leave, l3_leave, l4_leave, l5_leave, ");
                sb.Append(" cr_l1_leave,cr_l2_leave,cr_l3_leave,cr_l4_leave,cr_l5_leave, ");
                sb.Append(" bal_l1_leave,bal_l2_leave,bal_l3_leave,bal_l4_leave, bal_l5_leave, ");
                sb.Append(" used_l1_leave,used_l2_leave,used_l3_leave,used_l4_leave,used_l5_leave, ");
                sb.Append(" y_l1_leave,y_l2_leave,y_l3_leave,y_l4_leave,y_l5_leave ");

                if (pEmpCode != 0)
                {
                    sb.Append(" from leave_mast, empinfo, WorkFlowEmpInfo, WorkFlow_Rule ");
                    sb.Append(" where leave_mast.emp_code=empinfo.emp_code ");
                    sb.Append(" and WorkFlowEmpInfo.Emp_Code=empinfo.emp_code ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlow_Rule.WorkModule_ID = ");
                    sb.Append(workModuleID);
                    sb.Append(" AND WorkFlowEmpInfo.Apr_level_id <> 1 ");
                    // "1=1" lets every later condition, including mFilter and the status filter,
                    // be appended uniformly as "and ...".
                    sb.Append(" and 1=1 and leave_mast.year1=? and leave_mast.year2=? ");
                }
                else
                {
                      sb.Append(" from leave_mast, empinfo ");
                    sb.Append(" where leave_mast.emp_code=empinfo.emp_code ");
                    sb.Append(" and 1=1 and leave_mast.year1=? and leave_mast.year2=? ");
                }

                // Parameters are added in placeholder order: year1 and year2 first, then the
                // approver code, which sits after mFilter in the text. The year strings must parse
                // as integers, or Convert.ToInt32 throws and the method returns null.
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@year1", OleDbType.Integer);
                mCmd1.Parameters["@year1"].Value = Convert.ToInt32(year1);
                mCmd1.Parameters.Add("@year2", OleDbType.Integer);
                mCmd1.Parameters["@year2"].Value = Convert.ToInt32(year2);

                if (mFilter != "")
                {
                    sb.Append(mFilter);
                }

                if (pEmpCode != 0)
                {
                    sb.Append(" and WorkFlowEmpInfo.Apr_Emp_Code=? ");
                    mCmd1.Parameters.Add("@Apr_Emp_Code", OleDbType.Integer);
                    mCmd1.Parameters["@Apr_Emp_Code"].Value = Convert.ToInt32(pEmpCode);
                }

                // Runs last because it receives both the command and the builder by reference and
                // may append its own condition and parameters after everything above.
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                mCmd1.CommandText = sb.ToString();
                dsLeaveBalance = objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters);
                return dsLeaveBalance;
            }
            catch (Exception ex)
            {
                SpineCommon.GlobalFunctions.gException = ex;
                SpineCommon.GlobalFunctions.GErrorMsg = ex.Message;
                dsLeaveBalance = null;
                return null;
            }
        }
        /// <summary>
        /// Returns the distinct yrblock values recorded in leavecondata for one employee, in
        /// ascending order, for use as the block choices of GetLTC. Errors return null without
        /// setting the global error fields.
        /// </summary>
        public DataSet GetYearBlock(int mEmpcode)
        {
            sb = new StringBuilder();
            DataSet ds = new DataSet();
            SpineGlobal.GetCommand(ref mCmd1);
            OleDbDataAdapter sqldaYrBlock;
            try
            {
                sb.Append(" select distinct yrblock ");
                sb.Append(" from leavecondata where emp_code=? ");
                sb.Append(" order by yrblock ");
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@emp_code", OleDbType.Integer);
                mCmd1.Parameters["@emp_code"].Value = Convert.ToInt32(mEmpcode);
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
        /// <summary>
        /// Configures the caller's SqlDataSource to list one employee's leavecondata rows for one
        /// block, ordered by fromdt. It takes the provider name from objDB and the connection
        /// string from this object, then hands the source to objDB.GetSqlDataSource. Parameters are
        /// added in placeholder order, employee then block.
        /// </summary>
        public void GetLTC(ref System.Web.UI.WebControls.SqlDataSource mSqlDataSource1, int mEmpcode, int mYrBlock)
        {
            sb = new StringBuilder();
            try
            {
                sb.Append(" SELECT YrBlock,FromDt,ToDt,LeaveDest,LTCType,LeaveDays ");
                sb.Append(" from leavecondata where emp_code=? and yrblock=? ");
                sb.Append(" order by fromdt ");
                mSqlDataSource1.SelectParameters.Clear();
                Parameter mParam1 = new Parameter("@emp_code", System.TypeCode.Int32, mEmpcode.ToString());
                Parameter mParam2 = new Parameter("@yrblock", System.TypeCode.Int32, mYrBlock.ToString());
                mSqlDataSource1.SelectParameters.Add(mParam1);
                mSqlDataSource1.SelectParameters.Add(mParam2);
                mSqlDataSource1.SelectCommand = sb.ToString();
                mSqlDataSource1.ProviderName = objDB.ProviderName;
                mSqlDataSource1.ConnectionString = this.mProvider;
                objDB.GetSqlDataSource(ref mSqlDataSource1);
            }
            catch (System.Exception ex)
            {
            }
        }

        #region Leave Utility
         /// <summary>
         /// Progress values raised during the increment utility: 0 to 100 is percent done, -1 means
         /// the run failed, and -2 means it finished but some employees were skipped and logged.
         /// </summary>
         public event LeaveUtilityGennProgess LeaveUtilityProggChanged;

       
        /// <summary>
        /// Starts RunLeaveIncrUtility on a background thread through the delegate and returns
        /// without waiting for it. The outcome reaches the caller through LeaveUtilityProggChanged.
        /// isCallFromUtility is always passed as false so that the worker raises those events.
        /// </summary>
        public bool LeaveIncrUtilityExecute(DateTime fromDate, DateTime Todate, string mFilter, int MnthYear,string pLeaveTypeCollection,int RegenData, ref StringBuilder unprocempmsg, bool IsCallFromUtility=false)
        {
            try
            {
                LeaveIncrGenerationInvoker LeaveInvoker = new LeaveIncrGenerationInvoker(RunLeaveIncrUtility);
                LeaveInvoker.BeginInvoke(fromDate, Todate, mFilter, MnthYear, pLeaveTypeCollection,  RegenData, ref unprocempmsg, false, null, null);

                // errorMsg is read right after the background call starts, so the return value
                // depends on the message state at that moment, not on how the run ends.
                if (Convert.ToString(errorMsg ?? "").Trim() == string.Empty)
                {
                    return true;
                }
                else
                {
                    LeaveUtilityProggChanged(this, -1);
                    return false;
                }
            }
            catch (Exception)
            {
                // Reached only if the delegate cannot be started; a fixed message is stored and -1
                // is raised to subscribers.
                errorMsg = "Failed to invoke Leave Increment Utility.";
                LeaveUtilityProggChanged(this, -1);
                return false;
            }
        }


        /// <summary>
        /// Run utility to Leave Increment Utility (call from Background progress work)
        /// </summary>
        /// <returns></returns>
        /// 
        public bool RunLeaveIncrUtility(DateTime fromDate, DateTime toDate, string filterCond, int mnthYear, string leaveTypeCollection, int del_RegenData, ref StringBuilder unprocessMsg, bool isCallFromUtility = false)
        {
            // For the month mnthYear, the method walks every employee active in the
            // fromDate–toDate window. Employees with no atten row for the month, and with a
            // leave_mast row covering it, are checked against each requested leave type. Where a
            // LeaveCredit entry has started for that type, one approved LeaveAdjTrans row (AdjType
            // 2) is written holding the negated monthly increment. The return value tells whether
            // any unprocessed employee was found; messages for skipped employees collect in
            // unprocessMsg.
            bool hasData = false; bool sstflag = false; bool isMonthFlag = false; bool isGradeFlag = false; bool bAlreadyDone = false;
            int emp_code = 0, SelectedGradeId = 0, counter = 0, MnthMonth = 0;
            decimal perc = 0;
            double AddnlDays = 0d;
            DateTime dt, dtTo;
            string empName = "", empTCode = "", SelectedGradeCode = "", adjRemark = "";
            // leaveTypeCollection is a comma-separated list of codes such as "PL,CL"; empty pieces
            // are dropped, so "PL,,CL," still yields two codes.
            string[] leaveTypes = leaveTypeCollection.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);//split leave type string by comma and add it in array "Leavetype"
            string pspLeaveTypes = string.Empty;
            // One '?' per code for the IN list, e.g. two codes give "?,?". With no codes the list
            // becomes '' so the IN clause matches nothing.
            pspLeaveTypes = leaveTypes.Length > 0 ? string.Join(",", leaveTypes.Select(x => "?")) : "''";
            DataTable dtoUEmpList = null, dtoAttenData = null; DataTable dtLeaveCreditData = null; DataTable dtLeaveAdjTypeData = null;
            DataTable dtLeaveCreditTypeData = null;
            DataTable dtLeaveAdjEmpList = null; DataRow drLeaveCreditData = null; DataView dvAttenTypeData = new DataView();

            // Maps each leave code to the leave_mast column holding its monthly increment. A
            // requested code missing from this map throws KeyNotFoundException when it is reached,
            // and the outer catch turns that into the generic error.
            Dictionary<string, string> dLeaveBalanceType = new Dictionary<string, string>()
            {
                {"PL","y_priv_leave"},{"CL","y_cas_leave"},{"SL","y_sk_leave"},{"OL","y_oth_leave"}
                ,{"CO","y_compen_leave"},{"L1","y_l1_leave"},{"L2","y_l2_leave"},{"L3","y_l3_leave"}
                ,{"L4","y_l4_leave"},{"L5","y_l5_leave"}
            };

            // Month number to prNN column; only PL reads these, adding the current month's value
            // to its increment.
            Dictionary<int, string> dMoonthDayClm = new Dictionary<int, string>()
            {
                {1,"pr01"},{2,"pr02"},{3,"pr03"},{4,"pr04"},{5,"pr05"},{6,"pr06"}
                ,{7,"pr07"},{8,"pr08"},{9,"pr09"},{10,"pr10"},{11,"pr11"},{12,"pr12"}
            };

            try
            {
                PayslipUserSetUp objSetup = new PayslipUserSetUp(mProvider);
                objSetup.WebUserSetup();
                // mnthYear is a year followed by a two-digit month, as GetAttenMonthDates builds
                // it, so its last two characters give the month: a value ending in 03 gives 3 and
                // selects column pr03.
                var MnthYearStr = Convert.ToString(mnthYear);
                MnthMonth = Convert.ToInt32(MnthYearStr.Substring(MnthYearStr.Length - 2));

                SpineGlobal.GetCommand(ref mCmd1);
                sb = new StringBuilder();
                // Selects employees who joined on or before toDate and whose do_left is on or
                // after fromDate, i.e. anyone present at some point in the window. filterCond is
                // raw SQL appended to this and three later queries, so it must start with "AND"
                // and may only use columns those joins provide.
                sb.Append(" SELECT emp_code, emp_name, emp_t_code, do_join, do_resign, gr_code, GradeId ");
                sb.Append(" FROM Empinfo ");
                sb.Append(" WHERE do_join <= ? AND do_left >= ? ");
                sb.Append(filterCond);
                sb.Append(" ORDER by emp_t_code, gr_code, GradeId ");
                mCmd1.Parameters.Clear();
                // toDate fills the do_join bound and fromDate the do_left bound, matching the
                // placeholder order; the parameter names do not match the columns they bind.
                mCmd1.Parameters.Add("@do_join", OleDbType.Date).Value = toDate;
                mCmd1.Parameters.Add("@do_resign", OleDbType.Date).Value = fromDate;
                mCmd1.CommandText = sb.ToString();
                dtoUEmpList = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));
                if (dtoUEmpList != null)
                {
                    // No employees in the window is treated as an error: the message is set, -1 is
                    // raised, and nothing is written.
                    if (dtoUEmpList.Rows.Count == 0)
                    {
                        errorMsg = "No employee found, Can not process Leave Increment Utility." ;
                        if (!isCallFromUtility)
                        {
                            LeaveUtilityProggChanged(this, -1);//-1 error
                        }
                     return false;
                    }

                    sb.Clear();
                    // Any employee with an atten row for this month is treated as already
                    // processed and is skipped by IsMonthProcessed.
                    sb.Append(" SELECT mnth_year, Atten.emp_code, Atten.gr_code ");
                    if (IsWebPayrollDB)
                    {
                        sb.Append(", Atten.gradeID ");
                    }
                    sb.Append(" FROM Atten INNER JOIN empinfo ");
                    sb.Append(" ON Atten.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE mnth_year = ? ");
                    sb.Append(filterCond);
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
                    mCmd1.CommandText = sb.ToString();
                    dtoAttenData = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


                    sb.Clear();
                    // Loads the increment amounts (y_ and pr columns) for employees with no atten
                    // row for the month whose year1–year2 range covers mnthYear. The same mnthYear
                    // value fills all three placeholders.
                    sb.Append(" SELECT y_sk_leave, y_oth_leave, y_priv_leave, y_cas_leave, y_compen_leave, ");
                    sb.Append(" y_l1_leave, y_l2_leave, y_l3_leave, y_l4_leave, y_l5_leave, ");
                    sb.Append(" pr01,pr02,pr03,pr04,pr05,pr06,pr07,pr08,pr09,pr10,pr11,pr12,leave_mast.emp_code ");
                    sb.Append(" FROM leave_mast INNER JOIN empinfo ");
                    sb.Append(" ON leave_mast.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE leave_mast.emp_code NOT IN (SELECT emp_code FROM atten WHERE mnth_year = ? ) ");
                    sb.Append(" AND year1 <= ? AND year2 >= ? ");
                    sb.Append(filterCond);
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
                    mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = mnthYear;
                    mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = mnthYear;
                    mCmd1.CommandText = sb.ToString();
                    dtLeaveCreditData = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));


                    sb.Clear();
                    // Lists every (employee, leave type) pair whose LeaveCredit start month is at
                    // or before this month; only those pairs receive an adjustment row.
                    sb.Append(" SELECT LeaveCredit.emp_code,LeaveType ");
                    sb.Append(" FROM LeaveCredit INNER JOIN empinfo ");
                    sb.Append(" ON LeaveCredit.emp_code = empinfo.emp_code ");
                    sb.Append(" WHERE LeaveCredit.start_mnth_year <= ? ");
                    sb.Append(filterCond);
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
                    mCmd1.CommandText = sb.ToString();
                    dtLeaveCreditTypeData = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                   
                    sb.Clear();
                    // Default AttenTypeMaster rows map a leave code (SpineType) to the user-facing
                    // type code written as UserAppType.
                    sb.Append(" SELECT UserAttenType, SpineType FROM AttenTypeMaster WHERE DefaultFlag = 'Y' ");
                    mCmd1.Parameters.Clear();
                    mCmd1.CommandText = sb.ToString();
                    dtLeaveAdjTypeData = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    sb.Clear();
                    // Loads the automatic adjustments already stored for this month and the
                    // requested codes. Parameters follow the text: the month first, then one per
                    // code in list order.
                    sb.Append(" SELECT emp_code,Remark FROM leaveadjtrans ");
                    sb.Append(" WHERE mnth_year = ? AND AdjType = 2 AND AppType IN (" + pspLeaveTypes + ") ");
                    sb.Append(" ORDER BY EMP_CODE ");
                    mCmd1.Parameters.Clear();
                    mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = mnthYear;
                    for (int k = 0; k < leaveTypes.Length; k++)
                    {
                        mCmd1.Parameters.Add("@AppType" + k, OleDbType.VarChar).Value = leaveTypes[k];
                    }
                    mCmd1.CommandText = sb.ToString();
                    dtLeaveAdjEmpList = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                    if (dtoUEmpList.Rows.Count > 0)
                    {
                        for (counter = 0; counter < dtoUEmpList.Rows.Count; counter++)
                        {
                            // Per-employee state is reset at the top of each pass so nothing leaks
                            // from the previous employee.
                            bAlreadyDone = false;sstflag = false;
                            drLeaveCreditData = null; AddnlDays = 0d; SelectedGradeId = 0; SelectedGradeCode = string.Empty; adjRemark = string.Empty;
                            emp_code = Convert.ToInt32(dtoUEmpList.Rows[counter]["emp_code"].ToString());
                            // Val turns an empty or non-numeric GradeId into 0 instead of
                            // throwing.
                            SelectedGradeId = Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(dtoUEmpList.Rows[counter]["GradeId"].ToString()));
                            SelectedGradeCode = Convert.ToString(dtoUEmpList.Rows[counter]["gr_code"].ToString());
                            empName = Convert.ToString(dtoUEmpList.Rows[counter]["emp_name"].ToString()); empTCode = Convert.ToString(dtoUEmpList.Rows[counter]["emp_t_code"].ToString());

                            isMonthFlag = IsMonthProcessed(emp_code,dtoAttenData);
                            if (!isMonthFlag)
                            {
                                // hasData becomes true as soon as one employee is found with no
                                // atten row for the month, even if no row is written for them
                                // later.
                                hasData = true;

                                // The check passes only when the employee has a row in the
                                // leave_mast selection above, i.e. a leave year covering the month
                                // and no atten row.
                                isGradeFlag = IsGradeWiseLeaveSettAvl(emp_code, dtLeaveCreditData);
                                //To check whether there is a grade wise setting when payslip flag is grade with new values
                                if (isGradeFlag && dtLeaveCreditData != null)
                                {
                                    // If an employee has more than one matching leave_mast row,
                                    // only the first one read is used for the amounts.
                                    drLeaveCreditData = dtLeaveCreditData.AsEnumerable().Where(x => Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(x["emp_code"].ToString())) == emp_code).FirstOrDefault();
                                    // Default record date: toDate's day with the current clock
                                    // time. SetAdjLeaveTransRec uses only the date part of dtofcr,
                                    // so the time set here and below has no effect on stored
                                    // values.
                                    dtofcr = new DateTime(toDate.Year, toDate.Month, toDate.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);

                                    DateTime paramFromDate = fromDate;
                                    DateTime paramToDate = toDate;

                                    // With "FirstDate", the record date is the later of fromDate
                                    // and the joining date. A do_join value that cannot be parsed
                                    // is ignored, and fromDate stays.
                                    if (objSetup.LeaveIncrementDate == "FirstDate")
                                    {
                                        try
                                        {
                                            dt = Convert.ToDateTime(dtoUEmpList.Rows[counter]["do_join"].ToString());
                                            if (fromDate < dt)
                                                paramFromDate = dt;
                                        }
                                        catch (Exception) { }

                                        dtofcr = new DateTime(paramFromDate.Year, paramFromDate.Month, paramFromDate.Day, paramFromDate.Hour, paramFromDate.Minute, paramFromDate.Second);
                                    }
                                    // With "LastDate", the record date is the earlier of toDate
                                    // and the resignation date. An unparsable do_resign keeps
                                    // toDate.
                                    if (objSetup.LeaveIncrementDate == "LastDate")
                                    {
                                        try
                                        {
                                            dtTo = Convert.ToDateTime(dtoUEmpList.Rows[counter]["do_resign"].ToString());
                                            if (toDate > dtTo)
                                                paramToDate = dtTo;
                                        }
                                        catch (Exception) { }
                                        dtofcr = new DateTime(paramToDate.Year, paramToDate.Month, paramToDate.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute, System.DateTime.Now.Second);
                                    }

                                    // The time of day of this moment is combined with dtofcr's
                                    // date in SetAdjLeaveTransRec.
                                    var RequestDate = SpineCommon.GlobalFunctions.getDateTimeNow();
                                    TimeSpan timeofcr = new TimeSpan(RequestDate.Hour, RequestDate.Minute, RequestDate.Second);

                                    if (dtLeaveAdjTypeData != null)
                                    {
                                        dvAttenTypeData.Table = dtLeaveAdjTypeData;
                                    }
                                        // Each requested code is handled on its own: amount,
                                        // eligibility and duplicate check are all recomputed per
                                        // code.
                                        for (int i = 0; i < leaveTypes.Count(); i++)
                                        {
                                            AddnlDays = 0;
                                            bAlreadyDone = false;
                                            if (dtLeaveCreditTypeData != null)
                                            {
                                                // Eligibility requires an exact match on both
                                                // employee code and leave code in the LeaveCredit
                                                // list.
                                                bAlreadyDone = dtLeaveCreditTypeData.AsEnumerable().Any(x => Convert.ToInt32(x["emp_code"].ToString()) == emp_code && Convert.ToString(x["LeaveType"].ToString()) == leaveTypes[i]);
                                            }
                                            if (bAlreadyDone)
                                            {
                                                if (dtLeaveAdjTypeData != null)
                                                {
                                                    // The remark carries the leave code, e.g. "[#Auto
                                                    // Increment.PL#]", and is the key used both to
                                                    // delete and to detect earlier automatic rows, so
                                                    // its text must stay identical in every run.
                                                    adjRemark = "[#Auto Increment." + leaveTypes[i] + "#]";
                                                    SetUserApptype(dtLeaveAdjTypeData, leaveTypes[i]);

                                                    // The amount starts from the code's y_ column. PL
                                                    // also adds the month's pr column, and the total is
                                                    // then negated. Example: y_priv_leave 1.25 and pr03
                                                    // 0.5 in month 3 give 1.75, stored as -1.75.
                                                    if (Microsoft.VisualBasic.Conversion.Val(drLeaveCreditData[dLeaveBalanceType[leaveTypes[i]]]) != 0)
                                                        AddnlDays = Microsoft.VisualBasic.Conversion.Val(drLeaveCreditData[dLeaveBalanceType[leaveTypes[i]]]);

                                                    if (leaveTypes[i] == "PL")
                                                        AddnlDays = AddnlDays + Microsoft.VisualBasic.Conversion.Val(drLeaveCreditData[dMoonthDayClm[MnthMonth]]);

                                                    AddnlDays = AddnlDays * -1;

                                                    // In regenerate mode, the earlier automatic row for
                                                    // this employee, month and code is deleted first and
                                                    // sstflag is never set, so a fresh row is always
                                                    // inserted. Otherwise the insert is skipped when a
                                                    // row with the same remark already exists.
                                                    if (del_RegenData > 0)
                                                        DeleteLeaveAdjTransReco(mnthYear, sb, emp_code, leaveTypes[i], adjRemark);
                                                    else
                                                        sstflag = IsEmpAdjEntryDone(emp_code, dtLeaveAdjEmpList, adjRemark);

                                                    // A zero amount writes no row; in regenerate mode
                                                    // the old row has still been removed.
                                                    if (AddnlDays != 0)
                                                    {
                                                        if (!sstflag)
                                                        {
                                                            // The insert text and its named parameters are
                                                            // rebuilt before every insert, because the delete
                                                            // helper and the earlier queries replace mCmd1's
                                                            // text and parameters, and SetAdjLeaveTransRec sets
                                                            // values by those names.
                                                            GetQueryAdjLeavTransReco(sb);
                                                            SetAdjLeaveTransRec(mnthYear, emp_code, AddnlDays, RequestDate, leaveTypes[i], adjRemark);
                                                        }
                                                    }
                                                    hasData = true;
                                                }
                                            }
                                        }
                                   
                                }
                                else
                                {
                                    // The employee has no leave_mast year covering the month, or
                                    // only rows that were not loaded, so only a message is
                                    // recorded.
                                    unprocessMsg.Append("For Employee " + empName + "-" + empTCode + " gradewise(Monthly Setting) leave settings is not defined." + System.Environment.NewLine);
                                }
                            }
                            else
                            {
                                unprocessMsg.Append("For Employee " + empName + "-" + empTCode + " Selected Month is processed." + System.Environment.NewLine);
                            }

                            if (!isCallFromUtility)
                            {
                                // Progress is (counter + 10) / (count + 10) × 100, which stays
                                // below 100 inside the loop: with 40 employees the first pass
                                // gives 10/50 = 20% and the last gives 49/50 = 98%.
                                perc = Convert.ToDecimal(counter + 10) / Convert.ToDecimal(dtoUEmpList.Rows.Count + 10) * 100;
                                LeaveUtilityProggChanged(this, Convert.ToInt32(perc));
                            }
                            // A non-blank errorMsg after any employee ends the loop, raises -1,
                            // and makes the method return false.
                            if (Convert.ToString(errorMsg ?? "").Trim() != "")
                            {
                                if (!isCallFromUtility)
                                {
                                    LeaveUtilityProggChanged(this, -1);//-1 error
                                }
                                hasData = false;
                                break;
                            }
                        }
                    }
                }
                // Skipped-employee messages are logged only for interactive runs; utility callers
                // get them back through unprocessMsg.
                if (!isCallFromUtility)
                {
                    if (unprocessMsg.ToString().Trim() != "")
                    {
                        SpineCommon.GlobalFunctions.WriteLogText(unprocessMsg.ToString(), "Leave", "Leave Increment Utility");
                    }
                }
                if (!isCallFromUtility)
                {
                    // After a loop perc is always below 100 (or 0 if the loop never ran), so this
                    // branch always decides the final event: -2 plus a "check log" message when
                    // employees were skipped, otherwise 100.
                    if (perc < 100)
                    {
                        if (unprocessMsg.ToString().Trim() != "")
                        {
                            errorMsg = "Utility Run Check log.";
                            LeaveUtilityProggChanged(this, -2);//-2 completed but not full //When Some Employes are not Processed
                        }
                        else
                        {
                            LeaveUtilityProggChanged(this, 100);
                        }
                    }
                }
                
                return hasData;
            }
            catch (Exception)
            {
                // Any exception in the run replaces errorMsg with a generic message, raises -1 for
                // interactive runs, and returns false.
                errorMsg = "Some error occured while processing utility.";
                if (!isCallFromUtility)
                {
                    LeaveUtilityProggChanged(this, -1);//-1 error
                }
                return false;
            }
        }

        /// <summary>
        /// Check Employee Already Processed or not 
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="dtLeaveAdjEmpList"></param>
        /// <returns></returns>
        private bool IsEmpAdjEntryDone(int emp_code, DataTable dtLeaveAdjEmpList,string Remark)
        {
            // The remark must match exactly, so an automatic row for one leave code does not count
            // as done for another code; an empty table yields false.
            bool IsEmpAdjEntryDone = false;

            if (dtLeaveAdjEmpList.Rows.Count > 0)
            {
                IsEmpAdjEntryDone = dtLeaveAdjEmpList.AsEnumerable().Any(x => Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(x["emp_code"].ToString())) == emp_code && Convert.ToString(x["Remark"]) == Remark);
            }

            return IsEmpAdjEntryDone;
        }

        /// <summary>
        /// Employeewise gradewise setting Leave is available or not 
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="dtLeaveCreditData"></param>
        /// <returns></returns>
        private bool IsGradeWiseLeaveSettAvl(int emp_code, DataTable dtLeaveCreditData)
        {
            //here to know flag as per grade setting
            bool IsGradewise = false;

            // Despite its name, the check only asks whether the employee appears in the table it
            // is given; an empty table gives false.
            if (dtLeaveCreditData.Rows.Count > 0)
            {
                IsGradewise = dtLeaveCreditData.AsEnumerable().Any(x => Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(x["emp_code"].ToString())).Equals(emp_code));
            }

            return IsGradewise;
        }

        /// <summary>
        /// To find emp code already processed or not 
        /// </summary>
        /// <param name="emp_code"></param>
        /// <param name="dtProcessedData"></param>
        /// <returns></returns>
        /// 
        private bool IsMonthProcessed(int emp_code, DataTable dtProcessedData)
        {
            // A null or empty table means no employee counts as processed.
            bool IsMonthFlag = false;
            if (dtProcessedData != null)
            {
                if (dtProcessedData.Rows.Count > 0)
                {
                    IsMonthFlag = dtProcessedData.AsEnumerable()
                                            .Any(x => Convert.ToInt32(Microsoft.VisualBasic.Conversion.Val(x["emp_code"].ToString())).Equals(emp_code));
                }
            }

            return IsMonthFlag;
        }

        /// <summary>
        /// To get type of entry UserAttenType 
        /// </summary>
        /// <param name="dtAttenTypes"></param>
        /// <param name="SpineType"></param>
        private void SetUserApptype(DataTable dtAttenTypes, string SpineType)
        {
            // For CO the lookup uses SpineType "CO+"; any other code is matched as given. With no
            // matching default row UserAppType becomes null, and that null is what gets inserted.
            if (SpineType == "CO")
            {
                UserAppType = dtAttenTypes.AsEnumerable().Where(x => Convert.ToString(x["SpineType"].ToString()) == "CO+").Select(y => y["UserAttenType"].ToString()).FirstOrDefault();
            }
            else
            {
                UserAppType = dtAttenTypes.AsEnumerable().Where(x => Convert.ToString(x["SpineType"].ToString()) == SpineType).Select(y => y["UserAttenType"].ToString()).FirstOrDefault();
            }
        }

        private void SetAdjLeaveTransRec(int MnthYear, int emp_code, double EncashDays, DateTime timeofcr, string AppType, string Remark)
        {
            // Requires GetQueryAdjLeavTransReco to have run just before, because every value below
            // is set by parameter name on the collection it built; setting a missing name throws.
            // The number comes from WebConnection.DbCommon.GetMaxID on LeaveAdjTrans.TransNo.
            TransNo = WebConnection.DbCommon.GetMaxID("LeaveAdjTrans", "TransNo", this.mProvider);
            mCmd1.Parameters["@TransNo"].Value = TransNo;
            // RequestDt and Appr_Date both combine dtofcr's year, month and day with timeofcr's
            // hour, minute and second, so the two columns hold the same value.
            mCmd1.Parameters["@RequestDt"].Value = new DateTime(dtofcr.Year,dtofcr.Month,dtofcr.Day,timeofcr.Hour , timeofcr.Minute, timeofcr.Second);
            mCmd1.Parameters["@emp_code"].Value = emp_code;
            mCmd1.Parameters["@EnchDays"].Value = EncashDays;
            mCmd1.Parameters["@UserAppType"].Value =UserAppType;
            mCmd1.Parameters["@AppType"].Value = AppType;
            mCmd1.Parameters["@mnth_year"].Value = MnthYear;
            mCmd1.Parameters["@Remark"].Value = Remark;
            // AdjType 2 is the value the duplicate check and the delete both filter on; each row
            // is stored already approved ("A") and marked "N" for IsEditable.
            mCmd1.Parameters["@AdjType"].Value = 2;
            mCmd1.Parameters["@AppStatus"].Value = "A";
            mCmd1.Parameters["@IsEditable"].Value = "N";
            mCmd1.Parameters["@Appr_emp_code"].Value = ApprEmpCode;
            mCmd1.Parameters["@Appr_Remark"].Value = "Monthly Incr Added";
            mCmd1.Parameters["@Appr_Date"].Value = new DateTime(dtofcr.Year, dtofcr.Month, dtofcr.Day, timeofcr.Hour, timeofcr.Minute, timeofcr.Second);
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
        }
        private void DeleteLeaveAdjTransReco(int pMnthYear, StringBuilder sb, int empcode, string apptype, string Remark)
        {

            // A new builder is assigned to the local parameter, so the caller's builder is left
            // untouched; mCmd1's text and parameters, however, are replaced.
            sb = new StringBuilder();
            sb.Append(" Delete from LeaveAdjTrans where mnth_year=? ");
            sb.Append(" and Remark=? ");
            sb.Append(" and emp_code=? and apptype=? AND AdjType = 2 ");
            mCmd1.CommandText = sb.ToString();

            mCmd1.Parameters.Clear();
            // Parameters are added in the order of the four placeholders: month, remark, employee
            // code, leave code.
            mCmd1.Parameters.Add("@mnth_year", OleDbType.Integer).Value = pMnthYear;
            mCmd1.Parameters.Add("@Remark", System.Data.OleDb.OleDbType.VarChar).Value =Remark;
            mCmd1.Parameters.Add("@empcode", System.Data.OleDb.OleDbType.Integer).Value = empcode;
            mCmd1.Parameters.Add("@apptype", System.Data.OleDb.OleDbType.VarChar).Value = apptype;
            objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);
        }
        private void GetQueryAdjLeavTransReco(StringBuilder sb)
        {
            // Writes into the builder it is given and prepares mCmd1 with fourteen typed, empty
            // parameters in column order; SetAdjLeaveTransRec then fills them by name.
            sb.Clear();
            sb.Append(" INSERT into LeaveadjTrans ");
            sb.Append(" (TransNo,RequestDt,emp_code, ");
            sb.Append(" EnchDays,UserAppType,AppType, ");
            sb.Append(" mnth_year,Remark,AdjType, ");
            sb.Append(" AppStatus,IsEditable,Appr_emp_code, ");
            sb.Append(" Appr_Remark,Appr_Date) ");
            sb.Append(" Values ");
            sb.Append(" ( ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ");
            sb.Append(" ?, ?, ?, ");
            sb.Append(" ?, ? ) ");

            mCmd1.CommandText = sb.ToString();
            mCmd1.Parameters.Clear();
            mCmd1.Parameters.Add("@TransNo",  OleDbType.Integer);
            mCmd1.Parameters.Add("@RequestDt",  OleDbType.DBTimeStamp);
            mCmd1.Parameters.Add("@emp_code",  OleDbType.Integer);
            mCmd1.Parameters.Add("@EnchDays", OleDbType.Double);
            mCmd1.Parameters.Add("@UserAppType",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@AppType",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@mnth_year",  OleDbType.Integer);
            mCmd1.Parameters.Add("@Remark",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@AdjType",  OleDbType.TinyInt);
            mCmd1.Parameters.Add("@AppStatus",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@IsEditable",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@Appr_emp_code",  OleDbType.Integer);
            mCmd1.Parameters.Add("@Appr_Remark",  OleDbType.VarChar);
            mCmd1.Parameters.Add("@Appr_Date",  OleDbType.DBTimeStamp);
        }
        public bool GetAttenMonthDates(DateTime dt, ref DateTime dtFrom, ref DateTime dtTo, ref int MnthYear, ref string LockSt)
        {
            // Finds the month record whose DTFrom–DTto span contains dt and returns its bounds,
            // its year-month number and lock_st through the ref arguments. When no row matches, it
            // returns false and leaves the ref values as they were.
            bool hasMonth = false;
            DbDataReader objReader = null;
            SpineGlobal.GetCommand(ref mCmd1);
            sb = new StringBuilder();
            sb.Append(" SELECT DTFrom, DTto,lock_st  ");
            try
            {
                switch (SpineGlobal.GDatabaseType)
                {
                    case (int)WebConnection.SpineGlobal.DatabaseType.MSSql:
                        // The month number is zero-padded to two digits after the year, so month 3
                        // gives the year followed by 03 and month 11 the year followed by 11; only
                        // SQL Server and Oracle get this column.
                        sb.Append(" ,case when len(mnth) <=1 then Concat(year,CONCAT(0,mnth)) else concat(year,mnth) end as 'mnthyear'  ");
                        break;
                    case (int)WebConnection.SpineGlobal.DatabaseType.Oracle:
                       sb.Append(" ,decode(length(mnth),'1',concat(year,concat(0,mnth)),concat(year,mnth)) as mnthyear  ");
                        break;
                }
                sb.Append(" FROM month WHERE DTFrom <=? and DTto >=? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@dtFrom",OleDbType.Date).Value =dt;
                mCmd1.Parameters.Add("@dtTo", OleDbType.Date).Value = dt;
                objReader = objDB.ExecReader(mCmd1.CommandText, mCmd1.Parameters);
                // Only the first matching row is read; later overlapping rows are ignored.
                if (objReader.HasRows)
                {
                    objReader.Read();
                    dtFrom = Convert.ToDateTime(objReader["DTFrom"]);
                    dtTo = Convert.ToDateTime(objReader["DTto"]);
                    MnthYear = Convert.ToInt32("" + objReader["mnthyear"] + "");
                    LockSt = Convert.ToString(""+objReader["lock_st"]+"");
                    hasMonth = true;
                }
                objReader.Close();
                return hasMonth;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing mnthyear column, returns false with no message.
                return false;
            }
            finally
            {
                if (objReader != null)
                {
                    if (!objReader.IsClosed)
                    {
                        objReader.Close();
                    }
                }
            }
        }

        #endregion

        #region Report
        public DataTable GetLeaveBalanceNxReport(string FilterCondition, int EmpCode, int pFromMnthYear, int pToMnthYear,
            string pLeaveType, string pCalfrm, int pModuleID,string strEmpStatus)
        {
            // Inserts a request row into temptblLeaveBalanceSummary under a new GUID, reads the
            // LeaveBalanceSummary rows tagged with that same id, then deletes the request row. Any
            // exception returns whatever dt held at that point, which may be null.
            DataTable dt = null;
            SpineGlobal.GetCommand(ref mCmd1);
            DbDataReader objReader = null;
            try
            {
                string U_ID = string.Empty;
                // A fresh GUID without dashes per call means each call reads only rows carrying
                // its own id.
                U_ID =System.Guid.NewGuid().ToString().Replace("-","");

                sb = new StringBuilder();
                sb.Append(" INSERT INTO temptblLeaveBalanceSummary(UserID, FromMnthYear, ToMnthYear, U_ID) ");
                sb.Append(" VALUES(?, ?, ?, ?) ");
                mCmd1.CommandText = sb.ToString();

                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = EmpCode;
                mCmd1.Parameters.Add("@FromMnthYear", OleDbType.Integer).Value = pFromMnthYear;
                mCmd1.Parameters.Add("@ToMnthYear", OleDbType.Integer).Value = pToMnthYear;
                mCmd1.Parameters.Add("@U_ID", OleDbType.VarChar).Value = U_ID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                sb = new StringBuilder();
                sb.Append(" SELECT LeaveBalanceSummary.U_ID, empinfo.emp_T_code, empinfo.emp_name, LeaveBalanceSummary.LeaveOrder, ");
                sb.Append(" LeaveBalanceSummary.LeaveType, LeaveBalanceSummary.Open_Leave, LeaveBalanceSummary.Incr_Leave, ");
                sb.Append(" LeaveBalanceSummary.Credit_Leave, LeaveBalanceSummary.Used_Leave, LeaveBalanceSummary.Ench_Leave, ");
                sb.Append(" LeaveBalanceSummary.Bal_Leave, LeaveBalanceSummary.emp_code, LeaveBalanceSummary.year1, LeaveBalanceSummary.year2 ");
                sb.Append(" ,Case When LeaveBalanceSummary.LeaveType = 'CO' Then 'CO- / CO+' Else AttenTypeMaster.UserAttenType End UserAttenType ");
                sb.Append(" FROM LeaveBalanceSummary INNER JOIN empinfo ");
                sb.Append(" ON LeaveBalanceSummary.emp_code = empinfo.emp_code LEFT JOIN AttenTypeMaster ");
                sb.Append(" ON AttenTypeMaster.SpineType = LeaveBalanceSummary.LeaveType AND AttenTypeMaster.DefaultFlag = 'Y' ");
                sb.Append(" WHERE 1=1 ");
                if (FilterCondition != "")
                {
                    sb.Append(FilterCondition);
                }

                // pLeaveType is a comma-separated list of codes; each becomes a '?' in the IN
                // list, and an empty string adds no leave-type condition.
                string[] reportLeaveTypes = pLeaveType != "" ? pLeaveType.Split(',') : new string[0];
                if (pLeaveType != "")
                {
                    sb.Append(" AND LeaveBalanceSummary.LeaveType IN(");
                    sb.Append(string.Join(",", reportLeaveTypes.Select(x => "?")));
                    sb.Append(") ");
                }
                // Keeps summary periods that fully cover the requested range: year1 no later than
                // the start and year2 no earlier than the end.
                sb.Append(" AND LeaveBalanceSummary.year1 <= ? AND LeaveBalanceSummary.year2 >= ? AND LeaveBalanceSummary.u_id = ? ");

                // For "hod" callers, compared case-insensitively, rows are limited to employees
                // whose approver is EmpCode above level 1 in module pModuleID. Both numbers are
                // written into the text directly.
                if (pCalfrm.ToLower() == "hod")
                {
                    sb.Append(" AND empinfo.emp_code in ( ");
                    sb.Append(" SELECT WorkFlowEmpInfo.emp_code  FROM WorkFlowEmpInfo ,WorkFlow_Rule ");
                    sb.Append(" WHERE WorkFlowEmpInfo.Apr_Level_Id = WorkFlow_Rule.Apr_level_Id ");
                    sb.Append(" AND WorkFlowEmpInfo.Apr_Level_Id > 1 AND WorkFlowEmpInfo.Apr_Emp_Code = ");
                    sb.Append(EmpCode);
                    sb.Append(" And WorkFlow_Rule.WorkModule_ID =");
                    sb.Append(pModuleID);
                    sb.Append(" ) ");
                }

                // Parameters are added in text order: one per leave code, then the two range
                // bounds and the id; SetEmployeeStatus then appends its own condition and values
                // after them.
                mCmd1.Parameters.Clear();
                for (int k = 0; k < reportLeaveTypes.Length; k++)
                {
                    mCmd1.Parameters.Add("@LeaveType" + k, OleDbType.VarChar).Value = reportLeaveTypes[k];
                }
                mCmd1.Parameters.Add("@year1", OleDbType.Integer).Value = pFromMnthYear;
                mCmd1.Parameters.Add("@year2", OleDbType.Integer).Value = pToMnthYear;
                mCmd1.Parameters.Add("@u_id", OleDbType.VarChar).Value = U_ID;
                SpineCommon.GlobalFunctions.SetEmployeeStatus(ref mCmd1, ref sb, strEmpStatus, "empinfo");

                // ORDER BY is appended only after SetEmployeeStatus so that the status condition
                // lands inside the WHERE clause.
                sb.Append(" ORDER BY LeaveBalanceSummary.LeaveOrder ");
                mCmd1.CommandText = sb.ToString();
                dt = SpineCommon.GlobalFunctions.getDataTable(objDB.ExecDataSet(mCmd1.CommandText, mCmd1.Parameters));

                sb.Clear();
                // Removes this call's request row by user and id once the result has been read.
                sb.Append(" DELETE FROM temptblLeaveBalanceSummary WHERE UserID = ? AND U_ID = ? ");
                mCmd1.CommandText = sb.ToString();
                mCmd1.Parameters.Clear();
                mCmd1.Parameters.Add("@UserID", OleDbType.Integer).Value = EmpCode;
                mCmd1.Parameters.Add("@U_ID", OleDbType.VarChar).Value = U_ID;
                objDB.ExecNonQuery(mCmd1.CommandText, mCmd1.Parameters);

                return dt;
            }
            catch (Exception ex)
            {
                return dt;
            }
            finally
            {
                if (objReader != null)
                {
                    if (!objReader.IsClosed)
                    {
                        objReader.Close();
                    }
                }
            }
        }

        #endregion
    }
}
